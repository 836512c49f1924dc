/*
 * Edits one double through a label, a text box and a unit label laid out left to right. Value
 * parses the box text with String2Double and returns "0" if that throws. Each text change passes
 * the previous and new doubles to the callback, stores the new one and turns the box red when it
 * falls outside Min..Max. As in the constructor, the colour is set once before the callback and
 * the TextChanged hook exist.
 */
using SyvaRa;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace SyvaRa
{
	public class InlineFormRealField : InlineFormFieldBase
	{
		public bool IsSliderEnabled { get; set; }
		public double Max { get; set; }
		public double Min { get; set; }
		public double Step { get; set; }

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
					double i = IlfUtils.String2Double(txt.Text);
					// Replaces a decimal comma so the result always uses a period: 1.5 printed as
					// "1,5" under a comma culture becomes "1.5".
					return i.ToString().Replace(",", ".");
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

		public InlineFormRealField(string key, double min, double max, double value, Action<object, double, double> onChangedAction)
		{
			Key = key;
			Min = min;
			Max = max;
			Value = IlfUtils.Double2String(value);

			// Keeps the raw argument, not a value reparsed from the text, as the first old value.
			valueOld = value;

			AutoSize = true;
			FlowDirection = FlowDirection.LeftToRight;
			Margin = new Padding(5, 0, 0, 0);

			// Runs with no callback assigned, so it only sets the starting colour.
			Txt_TextChanged(txt, null);

			OnChangedAction = onChangedAction;

			txt.TextChanged += Txt_TextChanged;
			Controls.Add(label);
			Controls.Add(txt);
			Controls.Add(unit);
		}

		private Action<object, double, double> OnChangedAction = null;
		private double valueOld;

		private void Txt_TextChanged(object sender, EventArgs e)
		{
			OnChangedAction?.Invoke(this, valueOld, IlfUtils.String2Double(Value));

			valueOld = IlfUtils.String2Double(Value);

			// Inclusive range: with Min 0.5 and Max 2, 2.0 stays white and 2.01 turns red.
			txt.BackColor = (valueOld < Min || valueOld > Max) ? Color.Red : SystemColors.Window;
		}
	}
}
