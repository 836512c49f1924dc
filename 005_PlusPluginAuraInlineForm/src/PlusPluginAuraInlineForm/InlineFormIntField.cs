/*
 * Edits one integer through a label, a text box and a unit label laid out left to right. Value
 * parses the box text with String2Int and returns "0" if that throws. Each text change passes the
 * previous and new integers to the callback, stores the new one as valueOld and turns the box red
 * when it falls outside Min..Max. The constructor colours the box once before the callback is
 * assigned and before TextChanged is hooked, so the starting value raises no notification.
 */
using SyvaRa;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace SyvaRa
{
	public class InlineFormIntField : InlineFormFieldBase
	{
		public bool IsSliderEnabled { get; set; }
		public int Max { get; set; }
		public int Min { get; set; }
		public int Step { get; set; }

		public string Unit
		{
			get
			{
				return unit.Text;
			}
			set
			{
				unit.Text = value;
			}
		}

		public string Label
		{
			get
			{
				return label.Text;
			}
			set
			{
				label.Text = value;
			}
		}

		public override string Value
		{
			get
			{
				try
				{
					int i = IlfUtils.String2Int(txt.Text);
					return i.ToString();
				}
				catch (Exception)
				{
					return "0";
				}
			}

			set
			{
				txt.Text = value.ToString();
			}
		}

		private IlfLabel label = new IlfLabel();
		private IlfTextBox txt = new IlfTextBox();
		private IlfLabel unit = new IlfLabel();

		public InlineFormIntField(string key, int min, int max, int value, Action<object, int, int> onChangedAction)
		{
			Key = key;
			Min = min;
			Max = max;
			// The box's TextChanged is not hooked yet, so this assignment fires no handler.
			Value = value.ToString();

			valueOld = value;

			AutoSize = true;
			FlowDirection = FlowDirection.LeftToRight;
			Margin = new Padding(5, 0, 0, 0);

			Txt_TextChanged(txt, null);

			OnChangedAction = onChangedAction;

			txt.TextChanged += Txt_TextChanged;
			Controls.Add(label);
			Controls.Add(txt);
			Controls.Add(unit);
		}

		private Action<object, int, int> OnChangedAction = null;
		private int valueOld;

		private void Txt_TextChanged(object sender, EventArgs e)
		{
			// Reads Value rather than the raw text, so text that String2Int throws on reaches the
			// callback as 0.
			OnChangedAction?.Invoke(this, valueOld, IlfUtils.String2Int(Value));

			valueOld = IlfUtils.String2Int(Value);

			// Both bounds are inclusive: with Min 1 and Max 10, "10" keeps the window colour and
			// "11" turns red.
			txt.BackColor = (valueOld < Min || valueOld > Max) ? Color.Red : SystemColors.Window;
		}
	}
}
