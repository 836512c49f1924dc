/*
 * A flow panel field that shows a label, an editable text box and a unit label. It passes every
 * text change to a callback as this field, the previous text and the new text, and colours the box
 * by whether the text is a valid name.
 */
using SyvaRa;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace SyvaRa
{
	public class InlineFormNameField : InlineFormFieldBase
	{
		public bool IsSliderEnabled { get; set; }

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
				return txt.Text;
			}

			set
			{
				txt.Text = value;
			}
		}

		private IlfLabel label = new IlfLabel();
		private IlfTextBox txt = new IlfTextBox();
		private IlfLabel unit = new IlfLabel();

		public InlineFormNameField(string key, string value, Action<object, string, string> onChangedAction)
		{
			Key = key;
			Value = value;

			valueOld = value;

			AutoSize = true;
			FlowDirection = FlowDirection.LeftToRight;
			Margin = new Padding(5, 0, 0, 0);

			// This runs before the callback is attached, so it only stores the initial text and
			// colours it.
			Txt_TextChanged(txt, null);

			OnChangedAction = onChangedAction;

			txt.TextChanged += Txt_TextChanged;
			Controls.Add(label);
			Controls.Add(txt);
			Controls.Add(unit);
		}

		private Action<object, string, string> OnChangedAction = null;
		private string valueOld;

		private void Txt_TextChanged(object sender, EventArgs e)
		{
			OnChangedAction?.Invoke(this, valueOld, Value);

			valueOld = Value;
			// A valid name starts with a letter or underscore, followed by at most 24 letters,
			// digits, underscores or dollar signs. For example, "a$1" passes, while "1a" or an
			// empty box turns red.
			txt.BackColor = new Regex("^[A-Za-z_][A-Za-z0-9_$]{0,24}$").IsMatch(valueOld) ? SystemColors.Window : Color.Red;
		}
	}
}
