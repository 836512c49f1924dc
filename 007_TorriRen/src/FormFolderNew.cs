/*
 * Builds a fixed-size dialog with a label, one text box and OK and Cancel buttons. The buttons
 * only set the dialog result, so a caller that shows the form modally reads the result and the
 * text box afterwards. InitializeComponent creates the controls through the setter methods and
 * lays them out. The Load handler, wired in the constructor, then overwrites the label and button
 * captions with the output of FormTranslator.Translate. Nothing here reads or checks the entered
 * text.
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
    public class FormFolderNew : Form
    {
        private IContainer components;

        [AccessedThroughProperty("ButtonOk")]
        private Button buttonOk;

        [AccessedThroughProperty("ButtonCancel")]
        private Button buttonCancel;

        [AccessedThroughProperty("TextBoxFolder")]
        private TextBox textBoxFolder;

        [AccessedThroughProperty("LabelFolderNew")]
        private Label labelFolderNew;

        public FormFolderNew()
        {
            // Subscribing before InitializeComponent is harmless because Load fires only when the
            // form is first shown, after construction has finished.
            Load += new EventHandler(FormFolderNew_Load);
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
                // Because this sits in finally, the base disposal still runs if disposing the
                // container throws.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// The buttons close a modal dialog through their DialogResult values, and AcceptButton and
        /// CancelButton map Enter and Escape to them; the text box has TabIndex 0, so it gets focus
        /// first.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            SetButtonOk(new Button());
            SetButtonCancel(new Button());
            SetTextBoxFolder(new TextBox());
            SetLabelFolderNew(new Label());
            SuspendLayout();
            GetButtonOk().DialogResult = DialogResult.OK;
            GetButtonOk().Location = new Point(192, 60);
            GetButtonOk().Name = Conversions.ToString(StringTable.GetString(291706426));
            GetButtonOk().Size = new Size(80, 27);
            GetButtonOk().TabIndex = 2;
            GetButtonOk().Text = Conversions.ToString(StringTable.GetString(291706821));
            GetButtonOk().UseVisualStyleBackColor = true;
            GetButtonCancel().DialogResult = DialogResult.Cancel;
            GetButtonCancel().Location = new Point(106, 60);
            GetButtonCancel().Name = Conversions.ToString(StringTable.GetString(291720504));
            GetButtonCancel().Size = new Size(80, 27);
            GetButtonCancel().TabIndex = 1;
            GetButtonCancel().Text = Conversions.ToString(StringTable.GetString(291721399));
            GetButtonCancel().UseVisualStyleBackColor = true;
            GetTextBoxFolder().Location = new Point(15, 34);
            GetTextBoxFolder().Name = Conversions.ToString(StringTable.GetString(291705386));
            GetTextBoxFolder().Size = new Size(257, 20);
            GetTextBoxFolder().TabIndex = 0;
            GetLabelFolderNew().AutoSize = true;
            GetLabelFolderNew().Location = new Point(12, 9);
            GetLabelFolderNew().Name = Conversions.ToString(StringTable.GetString(291705406));
            GetLabelFolderNew().Size = new Size(245, 13);
            GetLabelFolderNew().TabIndex = 3;
            GetLabelFolderNew().Text = Conversions.ToString(StringTable.GetString(291705811));
            this.AcceptButton = GetButtonOk();
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = GetButtonCancel();
            ClientSize = new Size(284, 99);
            ControlBox = false;
            Controls.Add(GetLabelFolderNew());
            Controls.Add(GetTextBoxFolder());
            Controls.Add(GetButtonCancel());
            Controls.Add(GetButtonOk());
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = Conversions.ToString(StringTable.GetString(291705732));
            StartPosition = FormStartPosition.CenterParent;
            Text = Conversions.ToString(StringTable.GetString(291705752));
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual Button GetButtonOk()
        {
            return this.buttonOk;
        }

        /// <summary>
        /// Synchronized locks on the form instance for each call, so concurrent setter calls on one
        /// form run one at a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetButtonOk(Button value)
        {
            this.buttonOk = value;
        }

        internal virtual Button GetButtonCancel()
        {
            return this.buttonCancel;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetButtonCancel(Button value)
        {
            this.buttonCancel = value;
        }

        internal virtual TextBox GetTextBoxFolder()
        {
            return this.textBoxFolder;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetTextBoxFolder(TextBox value)
        {
            this.textBoxFolder = value;
        }

        internal virtual Label GetLabelFolderNew()
        {
            return this.labelFolderNew;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetLabelFolderNew(Label value)
        {
            this.labelFolderNew = value;
        }

        private void FormFolderNew_Load(object sender, EventArgs e)
        {
            // Each caption becomes Translate's result for a StringTable entry plus four empty
            // strings; the Cancel caption uses a different entry from the one set in
            // InitializeComponent.
            GetLabelFolderNew().Text = Conversions.ToString(global::FormTranslator.Translate(
                StringTable.GetString(291706703),
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty));
            GetButtonOk().Text = Conversions.ToString(global::FormTranslator.Translate(
                StringTable.GetString(291706821),
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty));
            GetButtonCancel().Text = Conversions.ToString(global::FormTranslator.Translate(
                StringTable.GetString(291721386),
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty));
        }
    }
}
