/*
 * Clicking Button1 adds two IlfParam controls to FlowLayoutPanel1 and subscribes to their focus
 * event. When either gains focus, Panel1 moves to a position computed from the flow panel's
 * location plus values read from the focused control.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
    public partial class FormTextContainer : System.Windows.Forms.Form
    {
        public FormTextContainer()
        {
            // Holds 33 slots, but only slots 0 and 1 are ever filled, by Button1_Click.
            IlfParam = new IlfParam[33];
            InitializeComponent();
        }

        public global::TorriRen.IlfParam[] IlfParam;

        private void Button1_Click(object sender, global::System.EventArgs e)
        {
            // Each click puts new instances in slots 0 and 1 and adds them to the panel, so
            // earlier pairs stay in the panel.
            IlfParam[0] = new IlfParam();
            FlowLayoutPanel1.Controls.Add(IlfParam[0]);
            IlfParam[0].ParamGotFocus += new IlfParam.ParamEventHandler(IlfParam_ParamGotFocus);
            IlfParam[1] = new IlfParam();
            FlowLayoutPanel1.Controls.Add(IlfParam[1]);
            IlfParam[1].ParamGotFocus += new IlfParam.ParamEventHandler(IlfParam_ParamGotFocus);
            IlfParam[1].ShowKomma = true;
        }

        private void IlfParam_ParamGotFocus(object sender)
        {
            // The sum is the flow panel's Left plus one late-bound member of sender; for example,
            // 12 + 30 gives 42.
            Panel1.Left = Conversions.ToInteger(Operators.AddObject(FlowLayoutPanel1.Left, NewLateBinding.LateGet(RuntimeHelpers.GetObjectValue(sender), null, global::StringTable.axp(291655867), new object[0], null, null, null)));
            // Adds two late-bound members of sender and 1 to the flow panel's Top; for example, 56
            // + 3 + 22 + 1 gives 82.
            Panel1.Top = Conversions.ToInteger (Operators.AddObject(Operators.AddObject(Operators.AddObject(FlowLayoutPanel1.Top, NewLateBinding.LateGet(RuntimeHelpers.GetObjectValue(sender), null, global::StringTable.axp(291655750), new object[0], null, null, null)), NewLateBinding.LateGet(RuntimeHelpers.GetObjectValue(sender), null, global::StringTable.axp(291655756), new object[0], null, null, null)), 1));
        }
    }
}
