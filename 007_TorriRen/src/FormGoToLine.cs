/*
 * Shows a small dialog that moves the editor selected in FormMain to a line number the user types.
 * On Load it reads a zero-based value from that editor by late binding and shows that value plus
 * one in the text box. OkButton_Click turns the typed number back into a zero-based index,
 * late-binds it into the editor, calls one more member and closes the form. The Click handler is
 * attached in SetOkButton, so it follows whichever button InitializeComponent stores there.
 * Exceptions in either handler are caught and dropped.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
    [DesignerGenerated]
    public class FormGoToLine : Form
    {
        private IContainer components;

        [AccessedThroughProperty("btnOk")]
        private Button okButton;

        [AccessedThroughProperty("Label1")]
        private Label promptLabel;

        [AccessedThroughProperty("TextBox1")]
        private TextBox lineNumberBox;

        public FormGoToLine()
        {
            Load += new EventHandler(FormGoToLine_Load);
            InitializeComponent();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            SetOkButton(new Button());
            SetPromptLabel(new Label());
            SetLineNumberBox(new TextBox());
            SuspendLayout();
            GetOkButton().DialogResult = DialogResult.OK;
            GetOkButton().Location = new Point(86, 54);
            GetOkButton().Name = Conversions.ToString(StringTable.GetString(291724536));
            GetOkButton().Size = new Size(75, 23);
            GetOkButton().TabIndex = 0;
            GetOkButton().Text = Conversions.ToString(StringTable.GetString(291721373));
            GetOkButton().UseVisualStyleBackColor = true;
            GetPromptLabel().AutoSize = true;
            GetPromptLabel().Location = new Point(12, 9);
            GetPromptLabel().Name = Conversions.ToString(StringTable.GetString(291723320));
            GetPromptLabel().Size = new Size(65, 13);
            GetPromptLabel().TabIndex = 1;
            GetPromptLabel().Text = Conversions.ToString(StringTable.GetString(291705769));
            GetLineNumberBox().Location = new Point(12, 25);
            GetLineNumberBox().Name = Conversions.ToString(StringTable.GetString(291723305));
            GetLineNumberBox().Size = new Size(149, 20);
            GetLineNumberBox().TabIndex = 2;
            GetLineNumberBox().Text = Conversions.ToString(StringTable.GetString(291722914));
            this.AcceptButton = GetOkButton();
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(174, 85);
            Controls.Add(GetLineNumberBox());
            Controls.Add(GetPromptLabel());
            Controls.Add(GetOkButton());
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = Conversions.ToString(StringTable.GetString(291705791));
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = Conversions.ToString(StringTable.GetString(291705682));
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual Button GetOkButton()
        {
            return this.okButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetOkButton(Button value)
        {
            // A fresh delegate for the same method and instance compares equal to the one added
            // earlier, so -= detaches it from the outgoing button; without this step, a replaced
            // button would still call OkButton_Click.
            EventHandler value2 = new EventHandler(OkButton_Click);
            Button button = this.okButton;
            if (button != null)
            {
                button.Click -= value2;
            }
            this.okButton = value;
            button = this.okButton;
            if (button != null)
            {
                button.Click += value2;
            }
        }

        internal virtual Label GetPromptLabel()
        {
            return this.promptLabel;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetPromptLabel(Label value)
        {
            this.promptLabel = value;
        }

        internal virtual TextBox GetLineNumberBox()
        {
            return this.lineNumberBox;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetLineNumberBox(TextBox value)
        {
            this.lineNumberBox = value;
        }

        private void FormGoToLine_Load(object sender, EventArgs e)
        {
            // If a late-bound call throws, for example because there is no editor at iSelected,
            // the translated title and prompt stay but the text box keeps its designer text.
            try
            {
                Text = Conversions.ToString(global::FormTranslator.Translate(
                    StringTable.GetString(291705698),
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty));
                GetPromptLabel().Text = Conversions.ToString(global::FormTranslator.Translate(
                    StringTable.GetString(291705769),
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty));
                TextBox lineBox = GetLineNumberBox();
                // The editor is looked up twice with the same index; the second lookup is the
                // object whose member supplies the argument and receives any copied-back value.
                object editor = FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected];
                string methodName = StringTable.GetString(291725962);
                object positionEditor = FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected];
                object[] arguments = new object[]
                {
                    NewLateBinding.LateGet(
                        positionEditor,
                        null,
                        StringTable.GetString(291731341),
                        new object[0],
                        null,
                        null,
                        null)
                };
                // A true entry has the late binder pass the first argument by reference; if the
                // flag is still set after the call, the possibly updated argument is written back
                // to the member it came from.
                bool[] copyBack = new[] { true };
                object line = NewLateBinding.LateGet(
                    editor,
                    null,
                    methodName,
                    arguments,
                    null,
                    null,
                    copyBack);
                if (copyBack[0])
                {
                    NewLateBinding.LateSetComplex(
                        positionEditor,
                        null,
                        StringTable.GetString(291731341),
                        new object[] { arguments[0] },
                        null,
                        null,
                        true,
                        false);
                }
                // AddObject adds 1 to the late-bound result, so a returned 0 displays as 1 and the
                // box shows a one-based number.
                lineBox.Text = Conversions.ToString(Operators.AddObject(line, 1));
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // Empty text skips everything, including Close, but because the button's DialogResult
            // is OK, a modal dialog still closes after the click.
            if (Operators.CompareString(GetLineNumberBox().Text, string.Empty, false) != 0)
            {
                try
                {
                    // ToInteger throws on non-numeric text and the catch swallows the exception;
                    // zero or a negative number skips the update, yet the form still closes.
                    if (Conversions.ToInteger(GetLineNumberBox().Text) > 0)
                    {
                        // The typed number is made zero-based (12 becomes 11), the lookup result
                        // is assigned to the same member that FormGoToLine_Load read, and a
                        // parameterless member is then invoked on the editor.
                        NewLateBinding.LateSet(
                            FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected],
                            null,
                            StringTable.GetString(291731341),
                            new object[]
                            {
                                NewLateBinding.LateGet(
                                    FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected],
                                    null,
                                    StringTable.GetString(291725985),
                                    new object[]{checked(Conversions.ToInteger(GetLineNumberBox().Text) - 1)},
                                    null,
                                    null,
                                    null)
                            },
                            null,
                            null);
                        NewLateBinding.LateCall(
                            FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected],
                            null,
                            StringTable.GetString(291705713),
                            new object[0],
                            null,
                            null,
                            null,
                            true);
                    }
                }
                catch (Exception ex)
                {
                    // SetProjectError records the exception in the Visual Basic Err state and
                    // ClearProjectError resets that state, so the error is discarded.
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
                Close();
            }
        }
    }
}
