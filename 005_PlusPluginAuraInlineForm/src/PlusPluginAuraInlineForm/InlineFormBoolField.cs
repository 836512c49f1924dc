/*
 * A boolean row for an inline form: a label, a check box and a unit label laid out left to right,
 * with the check state exposed as a string. Each toggle of the box passes the field, its previous
 * state and its new state to the callback given at construction.
 */
using System.Windows.Forms;

namespace SyvaRa
{
    public class InlineFormBoolField : InlineFormFieldBase
    {
        IlfLabel label = new IlfLabel();
        IlfCheckBox chk = new IlfCheckBox();
        IlfLabel unit = new IlfLabel();
        private System.Action<object, bool, bool> OnChangedAction;
        private bool valueOld;

        public string Unit
        {
            get => unit.Text;
            set => unit.Text = value;
        }
        public string Label
        {
            get => label.Text;
            set => label.Text = value;
        }
        public override string Value 
        {
            get => chk.Checked.ToString();
            set => chk.Checked = IlfUtils.String2Bool(value);
        }

        public InlineFormBoolField(string key, bool value, System.Action<object, bool, bool> onChangedAction)
        {
            Key = key;
            Value = value.ToString();
            valueOld = value;
            this.AutoSize = true;
            FlowDirection = FlowDirection.LeftToRight;
            this.Margin = new Padding(5, 0, 0, 0);
            OnChangedAction = onChangedAction;
            // The handler is attached only after the initial value is set, so construction never
            // invokes the callback.
            chk.CheckedChanged += Chk_CheckedChanged;

            this.Controls.Add(label);
            this.Controls.Add(chk);
            this.Controls.Add(unit);
        }

        private void Chk_CheckedChanged(object sender, System.EventArgs e)
        {
            OnChangedAction?.Invoke(this, valueOld, IlfUtils.String2Bool(Value));
            // The previous state is updated only after the callback, so each call receives the
            // state from before this toggle.
            valueOld = IlfUtils.String2Bool(Value);
        }
    }
}
