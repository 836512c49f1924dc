/*
 * A small fixed tool window with two text boxes and connect and disconnect buttons that switches
 * the main form's auto check on and off. On load it fills both boxes from
 * AppFileHelper.ProductFolderName and AppFileHelper.VendorFolderName. It then enables controls
 * according to whether the main form's ConnectTimer is enabled. Connect turns auto check on,
 * writes both texts back into those same properties and locks the inputs; Disconnect turns auto
 * check off and unlocks them. Closing hands the form to the main form's UpdateWindowPosition.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TorriRen
{
    [DesignerGenerated]
    public class FormSocket : Form
    {
        private IContainer components;

        [AccessedThroughProperty("TextBox1")]
        private TextBox hostTextBox;

        [AccessedThroughProperty("TextBox2")]
        private TextBox portTextBox;

        [AccessedThroughProperty("Button1")]
        private Button connectButton;

        [AccessedThroughProperty("Button2")]
        private Button disconnectButton;

        public FormSocket()
            : base()
        {
            // この呼び出しは、Windows フォーム デザイナで必要です。
            FormClosed += new FormClosedEventHandler(FormSocket_FormClosed);
            Load += new EventHandler(FormSocket_Load);
            // InitializeComponent creates the controls through the setters, which attach the
            // button Click handlers; Load runs only later, once the controls exist.
            this.InitializeComponent();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // When disposing is false (finalizer path), only the base class cleanup runs; the
                // finally makes sure base disposal happens even if releasing components throws.
                if (disposing && this.components != null)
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
            this.SetHostTextBox(new TextBox());
            this.SetPortTextBox(new TextBox());
            this.SetConnectButton(new Button());
            this.SetDisconnectButton(new Button());
            this.SuspendLayout();
            this.GetHostTextBox().Location = new System.Drawing.Point(12, 12);
            this.GetHostTextBox().Name = StringTable.axp(291723305);
            this.GetHostTextBox().Size = new System.Drawing.Size(98, 20);
            this.GetHostTextBox().TabIndex = 0;
            this.GetHostTextBox().Text = StringTable.axp(291656451);
            this.GetPortTextBox().Location = new System.Drawing.Point(116, 12);
            this.GetPortTextBox().Name = StringTable.axp(291723760);
            this.GetPortTextBox().Size = new System.Drawing.Size(41, 20);
            this.GetPortTextBox().TabIndex = 1;
            this.GetPortTextBox().Text = StringTable.axp(291656467);
            this.GetConnectButton().Location = new System.Drawing.Point(12, 38);
            this.GetConnectButton().Name = StringTable.axp(291721097);
            this.GetConnectButton().Size = new System.Drawing.Size(70, 23);
            this.GetConnectButton().TabIndex = 2;
            this.GetConnectButton().Text = StringTable.axp(291656478);
            this.GetConnectButton().UseVisualStyleBackColor = true;
            this.GetDisconnectButton().Enabled = false;
            this.GetDisconnectButton().Location = new System.Drawing.Point(88, 38);
            this.GetDisconnectButton().Name = StringTable.axp(291702709);
            this.GetDisconnectButton().Size = new System.Drawing.Size(70, 23);
            this.GetDisconnectButton().TabIndex = 3;
            this.GetDisconnectButton().Text = StringTable.axp(291656490);
            this.GetDisconnectButton().UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(169, 72);
            this.Controls.Add(this.GetDisconnectButton());
            this.Controls.Add(this.GetConnectButton());
            this.Controls.Add(this.GetPortTextBox());
            this.Controls.Add(this.GetHostTextBox());
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.axp(291656497);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = StringTable.axp(291655878);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual TextBox GetHostTextBox()
        {
            return this.hostTextBox;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetHostTextBox(TextBox WithEventsValue)
        {
            this.hostTextBox = WithEventsValue;
        }

        internal virtual TextBox GetPortTextBox()
        {
            return this.portTextBox;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetPortTextBox(TextBox WithEventsValue)
        {
            this.portTextBox = WithEventsValue;
        }

        internal virtual Button GetConnectButton()
        {
            return this.connectButton;
        }

        /// <summary>
        /// Detaches ConnectButton_Click from the old button before storing the new one, so a
        /// replaced button stops triggering it and a repeated set never double-subscribes. Removal
        /// works with a fresh delegate because delegates compare equal by target and method;
        /// Synchronized locks on this form instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetConnectButton(Button WithEventsValue)
        {
            EventHandler value = new EventHandler(ConnectButton_Click);
            var button1 = this.GetConnectButton();
            if (button1 != null)
            {
                button1.Click -= value;
            }
            this.connectButton = WithEventsValue;
            button1 = this.GetConnectButton();
            if (button1 != null)
            {
                button1.Click += value;
            }
        }

        internal virtual Button GetDisconnectButton()
        {
            return this.disconnectButton;
        }

        /// <summary>
        /// Same rewiring as SetConnectButton, for DisconnectButton_Click on the disconnect button.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetDisconnectButton(Button WithEventsValue)
        {
            EventHandler value = new EventHandler(DisconnectButton_Click);
            var button2 = this.GetDisconnectButton();
            if (button2 != null)
            {
                button2.Click -= value;
            }
            this.disconnectButton = WithEventsValue;
            button2 = this.GetDisconnectButton();
            if (button2 != null)
            {
                button2.Click += value;
            }
        }

        private void FormSocket_FormClosed(object sender, FormClosedEventArgs e)
        {
            object wnd = this;
            // UpdateWindowPosition takes its argument as a ref object, so the form is first stored
            // in an object variable.
            AppGlobals.GetForms().GetFormMain().UpdateWindowPosition(ref wnd);
        }

        private void ConnectButton_Click(object sender, EventArgs e)
        {
            AppGlobals.GetForms().GetFormMain().EnableAutoCheck();
            // Texts are stored as typed, with no checks; an empty box stores an empty string, and
            // Load shows these values again on the next open.
            AppFileHelper.ProductFolderName = this.GetHostTextBox().Text;
            AppFileHelper.VendorFolderName = this.GetPortTextBox().Text;
            // These four states are the exact inverse of DisconnectButton_Click, so only one of
            // the two buttons is clickable at a time.
            this.GetConnectButton().Enabled = false;
            this.GetDisconnectButton().Enabled = true;
            this.GetHostTextBox().Enabled = false;
            this.GetPortTextBox().Enabled = false;
        }

        private void DisconnectButton_Click(object sender, EventArgs e)
        {
            AppGlobals.GetForms().GetFormMain().DisableAutoCheck();
            this.GetConnectButton().Enabled = true;
            this.GetDisconnectButton().Enabled = false;
            this.GetHostTextBox().Enabled = true;
            this.GetPortTextBox().Enabled = true;
        }

        private void FormSocket_Load(object sender, EventArgs e)
        {
            this.GetHostTextBox().Text = AppFileHelper.ProductFolderName;
            this.GetPortTextBox().Text = AppFileHelper.VendorFolderName;
            // Reopening the form reflects the current state: a running ConnectTimer gives the same
            // layout as after Connect, a stopped one the same as after Disconnect.
            if (!AppGlobals.GetForms().GetFormMain().ConnectTimer().Enabled)
            {
                this.GetConnectButton().Enabled = true;
                this.GetDisconnectButton().Enabled = false;
                this.GetHostTextBox().Enabled = true;
                this.GetPortTextBox().Enabled = true;
            }
            else
            {
                this.GetConnectButton().Enabled = false;
                this.GetDisconnectButton().Enabled = true;
                this.GetHostTextBox().Enabled = false;
                this.GetPortTextBox().Enabled = false;
            }
        }
    }
}
