/*
 * Builds a small fixed-size modal dialog with a prompt label, a single-select list, and an OK
 * button. The list shows one visible column and carries eight more columns, seven of them set to
 * zero width, so extra values can travel with each row. InitializeComponent creates every control
 * through its setter, then lays the controls out. The dialog closes with OK in three ways:
 * clicking the button, pressing Enter (the button is the AcceptButton), or double-clicking the
 * list. This code adds no list items.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TorriRen
{
    [DesignerGenerated]
    public class FormSelectTPVersion : Form
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null here, and the null
        /// check in Dispose skips it.
        /// </summary>
        private IContainer components = null;

        [AccessedThroughProperty("Button1")]
        private Button okButton;

        [AccessedThroughProperty("ListView1")]
        private ListView versionList;

        [AccessedThroughProperty("ColumnHeader15")]
        private ColumnHeader primaryColumn;

        [AccessedThroughProperty("ColumnHeader16")]
        private ColumnHeader hiddenColumn1;

        [AccessedThroughProperty("ColumnHeader17")]
        private ColumnHeader hiddenColumn2;

        [AccessedThroughProperty("ColumnHeader18")]
        private ColumnHeader hiddenColumn3;

        [AccessedThroughProperty("ColumnHeader19")]
        private ColumnHeader hiddenColumn4;

        [AccessedThroughProperty("ColumnHeader20")]
        private ColumnHeader hiddenColumn5;

        [AccessedThroughProperty("ColumnHeader21")]
        private ColumnHeader hiddenColumn6;

        [AccessedThroughProperty("ColumnHeader22")]
        private ColumnHeader hiddenColumn7;

        [AccessedThroughProperty("ColumnHeader23")]
        private ColumnHeader hiddenColumn8;

        [AccessedThroughProperty("Label1")]
        private Label hintLabel;

        public FormSelectTPVersion()
        {
            this.InitializeComponent();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even if disposing the container throws.
            try
            {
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

        /// <summary>
        /// Each control is created through its setter before any property is set, so SetVersionList
        /// has wired the double-click handler by the time the list is configured. The layout stacks
        /// vertically: the label spans y 9 to 99, the list spans 99 to 195 (99 + 96), and the
        /// button starts at 198. MultiSelect false limits the list to at most one selected row, and
        /// HideSelection false keeps that row highlighted when focus moves to the button.
        /// SuspendLayout and ResumeLayout(false) batch the layout work for all these property
        /// changes.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormSelectTPVersion));
            this.SetOkButton(new Button());
            this.SetVersionList(new ListView());
            this.SetPrimaryColumn(new ColumnHeader());
            this.SetHiddenColumn1(new ColumnHeader());
            this.SetHiddenColumn2(new ColumnHeader());
            this.SetHiddenColumn3(new ColumnHeader());
            this.SetHiddenColumn4(new ColumnHeader());
            this.SetHiddenColumn5(new ColumnHeader());
            this.SetHiddenColumn6(new ColumnHeader());
            this.SetHiddenColumn7(new ColumnHeader());
            this.SetHiddenColumn8(new ColumnHeader());
            this.SetHintLabel(new Label());
            this.SuspendLayout();
            this.GetOkButton().DialogResult = DialogResult.OK;
            this.GetOkButton().Location = new Point(92, 198);
            this.GetOkButton().Name = StringTable.axp(291721097);
            this.GetOkButton().Size = new Size(102, 27);
            this.GetOkButton().TabIndex = 2;
            this.GetOkButton().Text = StringTable.axp(291706821);
            this.GetOkButton().UseVisualStyleBackColor = true;
            this.GetVersionList().Columns.AddRange(new ColumnHeader[9]
            {
          this.GetPrimaryColumn(),
          this.GetHiddenColumn1(),
          this.GetHiddenColumn2(),
          this.GetHiddenColumn3(),
          this.GetHiddenColumn4(),
          this.GetHiddenColumn5(),
          this.GetHiddenColumn6(),
          this.GetHiddenColumn7(),
          this.GetHiddenColumn8()
            });
            this.GetVersionList().FullRowSelect = true;
            this.GetVersionList().HeaderStyle = ColumnHeaderStyle.None;
            this.GetVersionList().HideSelection = false;
            this.GetVersionList().Location = new Point(9, 99);
            this.GetVersionList().Margin = new Padding(0);
            this.GetVersionList().MultiSelect = false;
            this.GetVersionList().Name = StringTable.axp(291718981);
            this.GetVersionList().ShowGroups = false;
            this.GetVersionList().ShowItemToolTips = true;
            this.GetVersionList().Size = new Size(185, 96);
            this.GetVersionList().TabIndex = 3;
            this.GetVersionList().UseCompatibleStateImageBehavior = false;
            this.GetVersionList().View = View.Details;
            this.GetPrimaryColumn().Text = StringTable.axp(291760383);
            this.GetPrimaryColumn().Width = 100;
            this.GetHiddenColumn1().Text = StringTable.axp(291758969);
            this.GetHiddenColumn1().Width = 0;
            this.GetHiddenColumn2().Text = StringTable.axp(291656194);
            this.GetHiddenColumn2().Width = 0;
            this.GetHiddenColumn3().Text = StringTable.axp(291656203);
            this.GetHiddenColumn3().Width = 0;
            this.GetHiddenColumn4().Text = StringTable.axp(291656209);
            this.GetHiddenColumn4().Width = 0;
            this.GetHiddenColumn5().Text = StringTable.axp(291656220);
            this.GetHiddenColumn5().Width = 0;
            this.GetHiddenColumn6().Text = StringTable.axp(291656232);
            this.GetHiddenColumn6().Width = 0;
            this.GetHiddenColumn7().Text = StringTable.axp(291656244);
            this.GetHiddenColumn7().Width = 0;
            this.GetHiddenColumn8().Text = StringTable.axp(291724146);
            this.GetHintLabel().Location = new Point(12, 9);
            this.GetHintLabel().Name = StringTable.axp(291723320);
            this.GetHintLabel().Size = new Size(182, 90);
            this.GetHintLabel().TabIndex = 4;
            this.GetHintLabel().Text = StringTable.axp(291656641);
            this.AcceptButton = this.GetOkButton();
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(203, 237);
            this.Controls.Add(this.GetHintLabel());
            this.Controls.Add(this.GetVersionList());
            this.Controls.Add(this.GetOkButton());
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)componentResourceManager.GetObject(StringTable.axp(291720694));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.axp(291656535);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = StringTable.axp(291656557);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// This returns null until InitializeComponent has run SetOkButton.
        /// </summary>
        internal virtual Button GetOkButton()
        {
            return this.okButton;
        }

        /// <summary>
        /// Synchronized locks on the form instance, so calls to the synchronized setters run one at
        /// a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetOkButton(Button WithEventsValue)
        {
            this.okButton = WithEventsValue;
        }

        internal virtual ListView GetVersionList()
        {
            return this.versionList;
        }

        /// <summary>
        /// The handler is removed from the old list, the field is swapped, and the handler is added
        /// to the new list. If the first step were skipped, a replaced list would still close this
        /// dialog on double-click.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetVersionList(ListView WithEventsValue)
        {
            // A fresh delegate for the same method and target compares equal to the one added
            // earlier, so the -= below removes it.
            MouseEventHandler value = new MouseEventHandler(this.VersionList_MouseDoubleClick);
            var listView1 = this.GetVersionList();
            if (listView1 != null)
            {
                listView1.MouseDoubleClick -= value;
            }
            this.versionList = WithEventsValue;
            listView1 = this.GetVersionList();
            if (listView1 != null)
            {
                listView1.MouseDoubleClick += value;
            }
        }

        internal virtual ColumnHeader GetPrimaryColumn()
        {
            return this.primaryColumn;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetPrimaryColumn(ColumnHeader WithEventsValue)
        {
            this.primaryColumn = WithEventsValue;
        }

        internal virtual ColumnHeader GetHiddenColumn1()
        {
            return this.hiddenColumn1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetHiddenColumn1(ColumnHeader WithEventsValue)
        {
            this.hiddenColumn1 = WithEventsValue;
        }

        internal virtual ColumnHeader GetHiddenColumn2()
        {
            return this.hiddenColumn2;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetHiddenColumn2(ColumnHeader WithEventsValue)
        {
            this.hiddenColumn2 = WithEventsValue;
        }

        internal virtual ColumnHeader GetHiddenColumn3()
        {
            return this.hiddenColumn3;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetHiddenColumn3(ColumnHeader WithEventsValue)
        {
            this.hiddenColumn3 = WithEventsValue;
        }

        internal virtual ColumnHeader GetHiddenColumn4()
        {
            return this.hiddenColumn4;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetHiddenColumn4(ColumnHeader WithEventsValue)
        {
            this.hiddenColumn4 = WithEventsValue;
        }

        internal virtual ColumnHeader GetHiddenColumn5()
        {
            return this.hiddenColumn5;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetHiddenColumn5(ColumnHeader WithEventsValue)
        {
            this.hiddenColumn5 = WithEventsValue;
        }

        internal virtual ColumnHeader GetHiddenColumn6()
        {
            return this.hiddenColumn6;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetHiddenColumn6(ColumnHeader WithEventsValue)
        {
            this.hiddenColumn6 = WithEventsValue;
        }

        internal virtual ColumnHeader GetHiddenColumn7()
        {
            return this.hiddenColumn7;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetHiddenColumn7(ColumnHeader WithEventsValue)
        {
            this.hiddenColumn7 = WithEventsValue;
        }

        internal virtual ColumnHeader GetHiddenColumn8()
        {
            return this.hiddenColumn8;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetHiddenColumn8(ColumnHeader WithEventsValue)
        {
            this.hiddenColumn8 = WithEventsValue;
        }

        internal virtual Label GetHintLabel()
        {
            return this.hintLabel;
        }

        /// <summary>
        /// These return the same control objects as GetVersionList and GetHintLabel.
        /// </summary>
        internal virtual ListView GetChoiceList() { return GetVersionList(); }
        internal virtual Label GetPromptLabel() { return GetHintLabel(); }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetHintLabel(Label WithEventsValue)
        {
            this.hintLabel = WithEventsValue;
        }

        /// <summary>
        /// Setting DialogResult on a form shown modally closes it with that result, just as the OK
        /// button does.
        /// </summary>
        private void VersionList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            base.DialogResult = DialogResult.OK;
        }
    }
}
