/*
 * Lists label variables that belong to the active file's .dat companion, lets the user check which
 * ones to keep, and rewrites the active editor's text so the checked entries, sorted by the second
 * or the first list column, sit just before its last ENDDAT marker. When the form is shown it
 * picks a list mode, and the combo's SelectedIndexChanged refills the list through LabelAdd or
 * LabelAddSelected, which match rows of MainForm.sVar against the editor lines. Every check change
 * recounts, and OK is enabled only while at least one row is checked. OK asks for confirmation and
 * runs RestoreIndexes, which hands each checked row to the main form, rebuilds the editor text,
 * refreshes the main form and reloads the list. All data comes from the main form, fetched through
 * AppGlobals on each access.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class FormDatSort : System.Windows.Forms.Form
    {
        /// <summary>
        /// The Load and Shown handlers are attached here, while the control-level handlers are
        /// attached by the property setters as InitializeComponent assigns each control.
        /// </summary>
        public FormDatSort()
        {
            this.Load += this.FormDatSort_Load;
            this.Shown += this.FormDatSort_Shown;
            this.InitializeComponent();
        }

        /// <summary>
        /// The component container is released only when disposing is true. base.Dispose sits in
        /// finally, so the form and its child controls are released even if the container throws.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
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
        /// Builds the control tree: a 2x1 table holding OK and Cancel, a hidden progress bar, a
        /// group with the variable list, mode combo and selection buttons, and a group with two
        /// sort radio buttons, the first checked by default. Layout is suspended while children are
        /// added and resumed at the end. Cancel carries DialogResult.Cancel and is the form's
        /// CancelButton, so Esc closes the dialog, whereas OK has no DialogResult and leaves the
        /// form open. StartPosition is Manual, so the form appears at whatever Location it has.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDatSort));
            this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ConfirmButton = new System.Windows.Forms.Button();
            this.DismissButton = new System.Windows.Forms.Button();
            this.ProgressIndicator = new System.Windows.Forms.ProgressBar();
            this.VariablesGroup = new System.Windows.Forms.GroupBox();
            this.VarListLabel = new System.Windows.Forms.Label();
            this.SelectAllButton = new System.Windows.Forms.Button();
            this.SelectInvertButton = new System.Windows.Forms.Button();
            this.VarListView = new System.Windows.Forms.ListView();
            this.NameHeader = new System.Windows.Forms.ColumnHeader();
            this.SizeHeader = new System.Windows.Forms.ColumnHeader();
            this.TypeHeader = new System.Windows.Forms.ColumnHeader();
            this.DateHeader = new System.Windows.Forms.ColumnHeader();
            this.HiddenFileHeader = new System.Windows.Forms.ColumnHeader();
            this.HiddenPathHeader = new System.Windows.Forms.ColumnHeader();
            this.VarListCombo = new System.Windows.Forms.ComboBox();
            this.SelectedLabel = new System.Windows.Forms.Label();
            this.SortGroup = new System.Windows.Forms.GroupBox();
            this.SortRadioTwo = new System.Windows.Forms.RadioButton();
            this.SortRadioOne = new System.Windows.Forms.RadioButton();
            this.TableLayoutPanel1.SuspendLayout();
            this.VariablesGroup.SuspendLayout();
            this.SortGroup.SuspendLayout();
            this.SuspendLayout();
            this.TableLayoutPanel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.TableLayoutPanel1.ColumnCount = 2;
            this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.TableLayoutPanel1.Controls.Add(this.ConfirmButton, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.DismissButton, 1, 0);
            this.TableLayoutPanel1.Location = new System.Drawing.Point(402, 274);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            this.TableLayoutPanel1.RowCount = 1;
            this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            this.TableLayoutPanel1.Size = new System.Drawing.Size(146, 29);
            this.TableLayoutPanel1.TabIndex = 1;
            this.ConfirmButton.Anchor = AnchorStyles.None;
            this.ConfirmButton.Location = new System.Drawing.Point(3, 3);
            this.ConfirmButton.Name = "OK_Button";
            this.ConfirmButton.Size = new System.Drawing.Size(67, 23);
            this.ConfirmButton.TabIndex = 0;
            this.ConfirmButton.Text = "OK";
            this.DismissButton.Anchor = AnchorStyles.None;
            this.DismissButton.DialogResult = DialogResult.Cancel;
            this.DismissButton.Location = new System.Drawing.Point(76, 3);
            this.DismissButton.Name = "Cancel_Button";
            this.DismissButton.Size = new System.Drawing.Size(67, 23);
            this.DismissButton.TabIndex = 1;
            this.DismissButton.Text = "Cancel";
            this.ProgressIndicator.Location = new System.Drawing.Point(12, 276);
            this.ProgressIndicator.Maximum = 20;
            this.ProgressIndicator.Name = "ProgressBar1";
            this.ProgressIndicator.Size = new System.Drawing.Size(536, 25);
            this.ProgressIndicator.Step = 1;
            this.ProgressIndicator.TabIndex = 22;
            this.ProgressIndicator.UseWaitCursor = true;
            this.ProgressIndicator.Visible = false;
            this.VariablesGroup.Controls.Add(this.SelectedLabel);
            this.VariablesGroup.Controls.Add(this.SelectInvertButton);
            this.VariablesGroup.Controls.Add(this.SelectAllButton);
            this.VariablesGroup.Controls.Add(this.VarListView);
            this.VariablesGroup.Controls.Add(this.VarListCombo);
            this.VariablesGroup.Controls.Add(this.VarListLabel);
            this.VariablesGroup.Location = new System.Drawing.Point(12, 12);
            this.VariablesGroup.Name = "GroupBoxVariables";
            this.VariablesGroup.Size = new System.Drawing.Size(348, 256);
            this.VariablesGroup.TabIndex = 23;
            this.VariablesGroup.TabStop = false;
            this.VariablesGroup.Text = "Variablen/Label";
            this.SelectedLabel.AutoSize = true;
            this.SelectedLabel.Location = new System.Drawing.Point(241, 231);
            this.SelectedLabel.Name = "LabelSelected";
            this.SelectedLabel.Size = new System.Drawing.Size(87, 13);
            this.SelectedLabel.TabIndex = 16;
            this.SelectedLabel.Text = "LabelSelected";
            this.SelectInvertButton.Location = new System.Drawing.Point(125, 225);
            this.SelectInvertButton.Name = "ButtonSelectInv";
            this.SelectInvertButton.Size = new System.Drawing.Size(110, 25);
            this.SelectInvertButton.TabIndex = 15;
            this.SelectInvertButton.Text = "Auswahl Invertieren";
            this.SelectInvertButton.UseVisualStyleBackColor = true;
            this.SelectAllButton.Location = new System.Drawing.Point(9, 225);
            this.SelectAllButton.Name = "ButtonSelectAll";
            this.SelectAllButton.Size = new System.Drawing.Size(110, 25);
            this.SelectAllButton.TabIndex = 14;
            this.SelectAllButton.Text = "Alle Auswählen";
            this.SelectAllButton.UseVisualStyleBackColor = true;
            this.VarListView.CheckBoxes = true;
            this.VarListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																this.NameHeader,
																this.SizeHeader,
																this.TypeHeader,
																this.DateHeader,
																this.HiddenFileHeader,
																this.HiddenPathHeader});
            this.VarListView.FullRowSelect = true;
            this.VarListView.GridLines = true;
            this.VarListView.Location = new System.Drawing.Point(9, 46);
            this.VarListView.Name = "ListViewVar";
            this.VarListView.ShowItemToolTips = true;
            this.VarListView.Size = new System.Drawing.Size(333, 173);
            this.VarListView.TabIndex = 4;
            this.VarListView.UseCompatibleStateImageBehavior = false;
            this.VarListView.View = System.Windows.Forms.View.Details;
            this.NameHeader.Text = "Label";
            this.NameHeader.Width = 90;
            this.SizeHeader.Text = "Text";
            this.SizeHeader.Width = 50;
            this.TypeHeader.Text = "Dateiname";
            this.TypeHeader.Width = 85;
            this.DateHeader.Text = "Dateipfad";
            this.DateHeader.Width = 80;
            this.HiddenFileHeader.Text = "Alt";
            this.HiddenFileHeader.Width = 0;
            this.HiddenPathHeader.Text = "x";
            this.HiddenPathHeader.Width = 0;
            this.VarListCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VarListCombo.FormattingEnabled = true;
            this.VarListCombo.Items.AddRange(new object[] {
																"Textvariablen und Farbeigenschaften",
																"Alle"});
            this.VarListCombo.Location = new System.Drawing.Point(193, 19);
            this.VarListCombo.Name = "ComboBoxVarList";
            this.VarListCombo.Size = new System.Drawing.Size(149, 21);
            this.VarListCombo.TabIndex = 3;
            this.VarListLabel.AutoSize = true;
            this.VarListLabel.Location = new System.Drawing.Point(6, 22);
            this.VarListLabel.Name = "LabelVarList";
            this.VarListLabel.Size = new System.Drawing.Size(181, 13);
            this.VarListLabel.TabIndex = 2;
            this.VarListLabel.Text = "Liste der verwendeten Labelvariablen:";
            this.SortGroup.Controls.Add(this.SortRadioTwo);
            this.SortGroup.Controls.Add(this.SortRadioOne);
            this.SortGroup.Location = new System.Drawing.Point(366, 12);
            this.SortGroup.Name = "GroupBoxSort";
            this.SortGroup.Size = new System.Drawing.Size(182, 256);
            this.SortGroup.TabIndex = 25;
            this.SortGroup.TabStop = false;
            this.SortGroup.Text = "Sortierung";
            this.SortRadioTwo.AutoSize = true;
            this.SortRadioTwo.Location = new System.Drawing.Point(6, 46);
            this.SortRadioTwo.Name = "Radio2";
            this.SortRadioTwo.Size = new System.Drawing.Size(112, 17);
            this.SortRadioTwo.TabIndex = 3;
            this.SortRadioTwo.TabStop = true;
            this.SortRadioTwo.Text = "Labelname (Index)";
            this.SortRadioTwo.UseVisualStyleBackColor = true;
            this.SortRadioOne.AutoSize = true;
            this.SortRadioOne.Checked = true;
            this.SortRadioOne.Location = new System.Drawing.Point(6, 23);
            this.SortRadioOne.Name = "Radio1";
            this.SortRadioOne.Size = new System.Drawing.Size(107, 17);
            this.SortRadioOne.TabIndex = 2;
            this.SortRadioOne.TabStop = true;
            this.SortRadioOne.Text = "Dateipositionen";
            this.SortRadioOne.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.DismissButton;
            this.ClientSize = new System.Drawing.Size(560, 315);
            this.Controls.Add(this.SortGroup);
            this.Controls.Add(this.VariablesGroup);
            this.Controls.Add(this.ProgressIndicator);
            this.Controls.Add(this.TableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDatSort";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FormDatSort";
            this.TableLayoutPanel1.ResumeLayout(false);
            this.VariablesGroup.ResumeLayout(false);
            this.VariablesGroup.PerformLayout();
            this.SortGroup.ResumeLayout(false);
            this.SortGroup.PerformLayout();
            this.ResumeLayout(false);
        }

        internal virtual System.Windows.Forms.TableLayoutPanel TableLayoutPanel1 { get; set; }

        /// <summary>
        /// The setter follows the WithEvents pattern: it detaches OK_Button_Click from the previous
        /// button, stores the new one and attaches the handler to it. Replacing the control
        /// therefore never leaves the handler on two buttons or on none. The combo, the list view
        /// and both selection buttons below are wired the same way.
        /// </summary>
        internal virtual System.Windows.Forms.Button ConfirmButton
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _ConfirmButton; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                if (_ConfirmButton != null)
                {
                    _ConfirmButton.Click -= OK_Button_Click;
                }

                _ConfirmButton = value;
                if (_ConfirmButton != null)
                {
                    _ConfirmButton.Click += OK_Button_Click;
                }
            }
        }

        /// <summary>
        /// Needs no handler, because its DialogResult of Cancel closes the form on click.
        /// </summary>
        internal virtual System.Windows.Forms.Button DismissButton
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _DismissButton; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _DismissButton = value;
            }
        }

        /// <summary>
        /// Hidden except while RestoreIndexes runs. The designer Maximum of 20 is replaced there by
        /// the checked-row count.
        /// </summary>
        internal virtual System.Windows.Forms.ProgressBar ProgressIndicator
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _ProgressIndicator; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _ProgressIndicator = value;
            }
        }

        internal virtual System.Windows.Forms.GroupBox VariablesGroup
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _VariablesGroup; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _VariablesGroup = value;
            }
        }

        internal virtual System.Windows.Forms.Label VarListLabel
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _VarListLabel; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _VarListLabel = value;
            }
        }

        /// <summary>
        /// Every index change clears and refills the list, so assigning SelectedIndex is also how
        /// other methods force a reload.
        /// </summary>
        internal virtual System.Windows.Forms.ComboBox VarListCombo
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _VarListCombo; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                if (_VarListCombo != null)
                {
                    _VarListCombo.SelectedIndexChanged -= ComboBoxVarList_SelectedIndexChanged;
                }

                _VarListCombo = value;
                if (_VarListCombo != null)
                {
                    _VarListCombo.SelectedIndexChanged += ComboBoxVarList_SelectedIndexChanged;
                }
            }
        }

        /// <summary>
        /// ItemChecked keeps the count label and the OK button in step with every check change,
        /// including the changes made by the two selection buttons.
        /// </summary>
        internal virtual System.Windows.Forms.ListView VarListView
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _VarListView; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                if (_VarListView != null)
                {
                    _VarListView.ItemChecked -= ListViewVar_ItemChecked;
                }

                _VarListView = value;
                if (_VarListView != null)
                {
                    _VarListView.ItemChecked += ListViewVar_ItemChecked;
                }
            }
        }

        internal virtual System.Windows.Forms.ColumnHeader NameHeader
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _NameHeader; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _NameHeader = value;
            }
        }

        internal virtual System.Windows.Forms.ColumnHeader SizeHeader
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _SizeHeader; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _SizeHeader = value;
            }
        }

        internal virtual System.Windows.Forms.ColumnHeader TypeHeader
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _TypeHeader; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _TypeHeader = value;
            }
        }

        internal virtual System.Windows.Forms.ColumnHeader DateHeader
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _DateHeader; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _DateHeader = value;
            }
        }

        /// <summary>
        /// This column and the next have zero width. They carry the variable's full file path and
        /// the matched editor line, which RestoreIndexes reads back, without showing them.
        /// </summary>
        internal virtual System.Windows.Forms.ColumnHeader HiddenFileHeader
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _HiddenFileHeader; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _HiddenFileHeader = value;
            }
        }

        internal virtual System.Windows.Forms.ColumnHeader HiddenPathHeader
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _HiddenPathHeader; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _HiddenPathHeader = value;
            }
        }

        /// <summary>
        /// Its Click checks every row.
        /// </summary>
        internal virtual System.Windows.Forms.Button SelectAllButton
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _SelectAllButton; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                if (_SelectAllButton != null)
                {
                    _SelectAllButton.Click -= ButtonSelectAll_Click;
                }

                _SelectAllButton = value;
                if (_SelectAllButton != null)
                {
                    _SelectAllButton.Click += ButtonSelectAll_Click;
                }
            }
        }

        /// <summary>
        /// Its Click toggles every row.
        /// </summary>
        internal virtual System.Windows.Forms.Button SelectInvertButton
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _SelectInvertButton; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                if (_SelectInvertButton != null)
                {
                    _SelectInvertButton.Click -= ButtonSelectInv_Click;
                }

                _SelectInvertButton = value;
                if (_SelectInvertButton != null)
                {
                    _SelectInvertButton.Click += ButtonSelectInv_Click;
                }
            }
        }

        /// <summary>
        /// Shows the checked and total row counts written by UpdateSelectedCount.
        /// </summary>
        internal virtual System.Windows.Forms.Label SelectedLabel
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _SelectedLabel; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _SelectedLabel = value;
            }
        }

        internal virtual System.Windows.Forms.GroupBox SortGroup
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _SortGroup; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _SortGroup = value;
            }
        }

        internal virtual System.Windows.Forms.RadioButton SortRadioTwo
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _SortRadioTwo; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _SortRadioTwo = value;
            }
        }

        /// <summary>
        /// Starts checked. Its state selects both the sort column and whether RestoreIndexes writes
        /// group heading lines.
        /// </summary>
        internal virtual System.Windows.Forms.RadioButton SortRadioOne
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _SortRadioOne; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _SortRadioOne = value;
            }
        }

        // Deklaration der Variablen:
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button _ConfirmButton;
        private System.Windows.Forms.Button _DismissButton;
        private System.Windows.Forms.ProgressBar _ProgressIndicator;
        private System.Windows.Forms.GroupBox _VariablesGroup;
        private System.Windows.Forms.Label _VarListLabel;
        private System.Windows.Forms.ComboBox _VarListCombo;
        private System.Windows.Forms.ListView _VarListView;
        private System.Windows.Forms.ColumnHeader _NameHeader;
        private System.Windows.Forms.ColumnHeader _SizeHeader;
        private System.Windows.Forms.ColumnHeader _TypeHeader;
        private System.Windows.Forms.ColumnHeader _DateHeader;
        private System.Windows.Forms.ColumnHeader _HiddenFileHeader;
        private System.Windows.Forms.ColumnHeader _HiddenPathHeader;
        private System.Windows.Forms.Button _SelectAllButton;
        private System.Windows.Forms.Button _SelectInvertButton;
        private System.Windows.Forms.Label _SelectedLabel;
        private System.Windows.Forms.GroupBox _SortGroup;
        private System.Windows.Forms.RadioButton _SortRadioTwo;
        private System.Windows.Forms.RadioButton _SortRadioOne;
        /// <summary>
        /// Created anew by each RestoreIndexes call and installed as the list's sorter.
        /// FormDatSort_Shown removes any sorter from the list again.
        /// </summary>
        private ListColumnSorter oListViewItemSorter;

        /// <summary>
        /// Looked up through AppGlobals on every access rather than cached, so each use reaches the
        /// main form registered at that moment.
        /// </summary>
        private FormMain MainForm
        {
            get { return AppGlobals.GetForms().FormMain; }
        }

        /// <summary>
        /// Empty: nothing is prepared on Load, and all list filling happens on Shown.
        /// </summary>
        private void FormDatSort_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The list is cleared first, so the fill methods only ever append. Index 0 reads the
        /// editor's "sort" member through LabelAddSelected, and index 1 reads "msg" through
        /// LabelAdd. Index -1, which RestoreIndexes sets briefly, matches no case and leaves the
        /// list empty with a count of 0/0.
        /// </summary>
        private void ComboBoxVarList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            VarListView.Items.Clear();

            switch (VarListCombo.SelectedIndex)
            {
                case 0:
                    // Textvariablen + Farbvariablen
                    //
                    LabelAddSelected(-1);
                    break;

                case 1:
                    // Alle Variablen
                    //
                    LabelAdd(-1);
                    break;

                case 2:
                    // Leere Liste
                    //
                    VarListView.Items.Clear();
                    UpdateSelectedCount();
                    break;
            }
            // Mono raises no ItemChecked for items added checked
            UpdateSelectedCount();
        }

        /// <summary>
        /// Adds one row per variable of the active file's .dat companion that the editor's "msg"
        /// text uses. A negative argument means "look up the active item". The argument only
        /// chooses the file name, because a second index for the editor array is fetched
        /// afterwards. The .dat name drops the last four characters of the file name, so
        /// "C:\w\part.lab" becomes "C:\w\part.dat". Mid rejects a negative length, so the name must
        /// have at least four characters.
        /// </summary>
        private void LabelAdd(int _dat)
        {
            if (_dat < 0)
            {
                _dat = MainForm.FindActiveItemNumber(false);
            }

            if (_dat >= 0)
            {
                string da = MainForm.GetFileNameByIndex(_dat);
                string db = Strings.Mid(da, 1, Strings.Len(da) - 4) + ".dat";

                _dat = MainForm.FindActiveItemIndex(false);

                if (_dat >= 0)
                {
                    // Splitting on "\n" alone means that, with CRLF text, each line keeps its
                    // trailing "\r". LabelAdd trims it before storing the line.
                    string[] sLab = (string[])NewLateBinding.LateGet(
                        NewLateBinding.LateGet(FormMain.Editor[_dat], null, "msg", new object[0], null, null, null),
                        null, "Split", new object[] {"\n"}, null, null, null);

                    int bVar = MainForm.GetLastVariableIndex();
                    string orgTextFull = null;
                    // Every variable index up to GetLastVariableIndex inclusive is scanned. Column
                    // 3 of sVar is compared case-sensitively with the derived .dat name. A
                    // variable is listed at most once, with the first editor line that mentions
                    // it.
                    for (int i = 0; i <= bVar; i++)
                    {
                        if (string.Compare(MainForm.sVar[i, 3], db, false) == 0)
                        {
                            // Variable für diese Datei gefunden
                            bool isVarInUsed = false;
                            // Each line is cut after its first "=", if it has one. Brackets, "="
                            // and ";" become spaces, and the result is padded so the name can be
                            // found as a whole word. For example, "LBL[3]=ABC;" becomes " LBL 3
                            // ". Variable "LBL[1]" is cut to "LBL" (InStr is 1-based, so position
                            // 4 minus 1 gives length 3), and " LBL " is then found, ignoring case.
                            // A name such as "LBLX" would not match.
                            foreach (string a1 in sLab)
                            {
                                orgTextFull = a1;
                                string newTextFull = a1;

                                if (newTextFull.IndexOf("=", StringComparison.Ordinal) >= 0)
                                {
                                    newTextFull =
                                        newTextFull.Substring(0, newTextFull.IndexOf("=", StringComparison.Ordinal) + 1);
                                }

                                newTextFull = ' ' + newTextFull.Replace('[', ' ').Replace(']', ' ').Replace('=', ' ')
                                    .Replace(';', ' ') + ' ';

                                // prüfen, ob die Variable selber indiziert ist
                                string tVar = MainForm.sVar[i, 0];
                                if (tVar.IndexOf("[", StringComparison.Ordinal) >= 0)
                                {
                                    tVar = tVar.Substring(0, Strings.InStr(tVar, "[") - 1);
                                }

                                if (Strings.InStr(newTextFull, ' ' + tVar + ' ', CompareMethod.Text) <= 0)
                                {
                                    continue;
                                }
                                isVarInUsed = true;
                                break;
                            }

                            // orgTextFull still holds the line that ended the loop. If no line
                            // matched, the flag stays false and the variable is skipped.
                            if (isVarInUsed)
                            {
                                LabelAdd(i, orgTextFull);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same matching as LabelAdd, but over the editor's "sort" member instead of "msg". Both
        /// lists only follow the same rules while the two copies are changed together.
        /// </summary>
        private void LabelAddSelected(int _dat)
        {
            if (_dat < 0)
            {
                _dat = MainForm.FindActiveItemNumber(false);
            }

            if (_dat >= 0)
            {
                string da = MainForm.GetFileNameByIndex(_dat);
                string db = Strings.Mid(da, 1, Strings.Len(da) - 4) + ".dat";

                _dat = MainForm.FindActiveItemIndex(false);

                if (_dat >= 0)
                {
                    string[] sLab = (string[])NewLateBinding.LateGet(
                        NewLateBinding.LateGet(FormMain.Editor[_dat], null, "sort", new object[0], null, null, null),
                        null, "Split", new object[] {"\n"}, null, null, null);

                    int bVar = MainForm.GetLastVariableIndex();
                    string orgTextFull = null;
                    for (int i = 0; i <= bVar; i++)
                    {
                        if (string.Compare(MainForm.sVar[i, 3], db, false) == 0)
                        {
                            // Variable für diese Datei gefunden
                            bool isVarInUsed = false;
                            foreach (string a1 in sLab)
                            {
                                orgTextFull = a1;
                                string newTextFull = a1;

                                if (newTextFull.IndexOf("=", StringComparison.Ordinal) >= 0)
                                {
                                    newTextFull =
                                        newTextFull.Substring(0, newTextFull.IndexOf("=", StringComparison.Ordinal) + 1);
                                }

                                newTextFull = ' ' + newTextFull.Replace('[', ' ').Replace(']', ' ').Replace('=', ' ')
                                    .Replace(';', ' ') + ' ';

                                // prüfen, ob die Variable selber indiziert ist
                                string tVar = MainForm.sVar[i, 0];
                                if (tVar.IndexOf("[", StringComparison.Ordinal) >= 0)
                                {
                                    tVar = tVar.Substring(0, Strings.InStr(tVar, "[") - 1);
                                }

                                if (Strings.InStr(newTextFull, ' ' + tVar + ' ', CompareMethod.Text) <= 0)
                                {
                                    continue;
                                }
                                isVarInUsed = true;
                                break;
                            }

                            if (isVarInUsed)
                            {
                                LabelAdd(i, orgTextFull);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a row whose column 0 is sVar column 0. Then come sVar columns 1 and 2, the bare
        /// file name, the full path, and the matched editor line with surrounding whitespace
        /// trimmed. RestoreIndexes relies on these positions: index 1 for sorting and grouping, 4
        /// for the path and 5 for the line. A row whose name is exactly "NULL" (case-sensitive) is
        /// not added.
        /// </summary>
        private void LabelAdd(int iVar, string DatName)
        {
            // ListItem für die Auswahl-ListView erstellen
            //
            var lv = new ListViewItem();
            lv.Text = MainForm.sVar[iVar, 0];

            if (string.Compare(lv.Text, "NULL", false) != 0)
            {
                lv.SubItems.Add(MainForm.sVar[iVar, 1]);
                lv.SubItems.Add(MainForm.sVar[iVar, 2]);
                lv.SubItems.Add(System.IO.Path.GetFileName(MainForm.sVar[iVar, 3]));
                lv.SubItems.Add(MainForm.sVar[iVar, 3]);
                lv.SubItems.Add(DatName.Trim());
                // Checked is set before the row joins the list, so no ItemChecked event fires for
                // it.
                lv.Checked = true;
                VarListView.Items.Add(lv);
            }
        }

        /// <summary>
        /// Counts all rows and the checked rows, and enables OK only when at least one row is
        /// checked. It writes the translated "[Sort]" text plus, for three of five checked, " :
        /// 3/5[Labels]". Any exception is recorded and cleared in ProjectData and goes no further.
        /// Returns the total row count.
        /// </summary>
        private long UpdateSelectedCount()
        {
            long iUnits = 0;
            int iAct = 0;

            try
            {
                foreach (ListViewItem lv in VarListView.Items)
                {
                    iUnits = checked(iUnits + 1);
                    if (lv.Checked)
                    {
                        iAct = checked(iAct + 1);
                    }
                }

                if (iAct > 0)
                {
                    ConfirmButton.Enabled = true;
                }
                else
                {
                    ConfirmButton.Enabled = false;
                }

                SelectedLabel.Text = FormTranslator.Translate("[Sort]", string.Empty, string.Empty, string.Empty, string.Empty) +
                                     " : " + Conversions.ToString(iAct) +
                                     "/" + Conversions.ToString(iUnits) + "[Labels]";
            }
            catch (Exception exc)
            {
                ProjectData.SetProjectError(exc);
                ProjectData.ClearProjectError();
            }
            return iUnits;
        }

        /// <summary>
        /// Runs on every single check change, so bulk operations recount once per row.
        /// </summary>
        private void ListViewVar_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
        {
            UpdateSelectedCount();
        }

        /// <summary>
        /// Each assignment raises ItemChecked, which refreshes the count label.
        /// </summary>
        private void ButtonSelectAll_Click(object sender, System.EventArgs e)
        {
            foreach (ListViewItem est in VarListView.Items)
            {
                est.Checked = true;
            }
        }

        /// <summary>
        /// Flips each row's Checked through late binding. As with select-all, every flip raises
        /// ItemChecked and recounts.
        /// </summary>
        private void ButtonSelectInv_Click(object sender, System.EventArgs e)
        {
            foreach (object lv in VarListView.Items)
            {
                if (Conversions.ToBoolean(NewLateBinding.LateGet(lv, null, "Checked", new object[0], null, null, null)))
                {
                    NewLateBinding.LateSet(lv, null, "Checked", new object[] {false}, null, null);
                }
                else
                {
                    NewLateBinding.LateSet(lv, null, "Checked", new object[] {true}, null, null);
                }
            }
        }

        /// <summary>
        /// The list is sorted first, so CheckedItems is walked, and the new text built, in sorted
        /// order. The sort is column 1 ascending with the first radio, column 0 ascending with the
        /// second, and none if neither is checked. Any exception shows the translated failure
        /// message and hides the progress bar. This method does not undo steps already done, such
        /// as the ApplyGridEdit calls.
        /// </summary>
        private void RestoreIndexes()
        {
            int iTungSelected;
            string sk = string.Empty;

            try
            {
                oListViewItemSorter = new ListColumnSorter();
                VarListView.ListViewItemSorter = (System.Collections.IComparer)oListViewItemSorter;

                if (SortRadioOne.Checked)
                {
                    oListViewItemSorter.Column = 1;
                    oListViewItemSorter.Order = SortOrder.Ascending;
                    VarListView.Sort();
                }
                else if (SortRadioTwo.Checked)
                {
                    oListViewItemSorter.Column = 0;
                    oListViewItemSorter.Order = SortOrder.Ascending;
                    VarListView.Sort();
                }

                VarListView.Sorting = System.Windows.Forms.SortOrder.None;

                iTungSelected = VarListCombo.SelectedIndex;

                // Maximum is the checked count and Step is 1, so the bar advances one step per
                // row. With nothing checked, Maximum is 0 and the loop body never runs.
                ProgressIndicator.Minimum = 0;
                ProgressIndicator.Value = 0;
                ProgressIndicator.Maximum = VarListView.CheckedItems.Count;
                ProgressIndicator.Visible = true;

                string sTextLabelNew = string.Empty;

                foreach (ListViewItem lv in VarListView.CheckedItems)
                {
                    ProgressIndicator.PerformStep();
                    ProgressIndicator.Update();
                    // Passes the row's label and its full path (hidden column 4) to the main form,
                    // one call per checked row, before the text is rebuilt.
                    MainForm.ApplyGridEdit(lv.Text, lv.SubItems[4].Text, string.Empty, false, false, false);
                    VarListView.Refresh();

                    // In the first sort mode, a ";" line carrying the column 1 value is written
                    // each time that value differs from the previous row's. For example, values A,
                    // A, B give ";A", line1, line2, ";B", line3. sk starts empty, so a first row
                    // with an empty value gets no heading.
                    if (SortRadioOne.Checked)
                    {
                        if (string.Compare(lv.SubItems[1].Text, sk, false) != 0)
                        {
                            sk = lv.SubItems[1].Text;
                            sTextLabelNew += ";" + sk + "\r\n";
                        }
                    }

                    // Each checked row contributes its stored editor line (hidden column 5)
                    // followed by CRLF.
                    sTextLabelNew += lv.SubItems[5].Text + "\r\n";
                }

                int iLib = MainForm.FindActiveItemIndex(false);

                // InStrRev returns the 1-based position of the last "ENDDAT", ignoring case, or 0
                // if there is none. Substring(0, iT - 1) keeps everything before it: for
                // "HEAD\r\nENDDAT\r\n", iT is 7 and the head is "HEAD\r\n". With no marker the
                // length is -1, Substring throws, and the catch reports failure before the text is
                // changed.
                int iT = Strings.InStrRev(
                    Conversions.ToString(NewLateBinding.LateGet(FormMain.Editor[iLib], null, "msg", new object[0], null, null, null)),
                    "ENDDAT", -1, CompareMethod.Text);
                object sHead = NewLateBinding.LateGet(
                    NewLateBinding.LateGet(FormMain.Editor[iLib], null, "msg", new object[0], null, null, null),
                    null, "Substring", new object[] {0, iT - 1}, null, null, null);
                // The new text is the head, then the rebuilt lines, then "ENDDAT" and CRLF.
                // Anything after the last marker in the old text is dropped.
                NewLateBinding.LateSet(FormMain.Editor[iLib], null, "msg",
                    new object[]
                    {
                        Operators.ConcatenateObject(
                            Operators.ConcatenateObject(Operators.ConcatenateObject(sHead, sTextLabelNew), "ENDDAT"),
                            "\r\n")
                    }, null, null);

                // The updated text is split on "\n" and pushed back to the main form. The file
                // registry and then the tool list are refreshed for the same file.
                MainForm.SetEditorLines(iLib,
                    (string[])NewLateBinding.LateGet(
                        NewLateBinding.LateGet(FormMain.Editor[iLib], null, "msg", new object[0], null, null, null),
                        null, "Split", new object[] {"\n"}, null, null, null), true);

                MainForm.UpdateFileRegistry(MainForm.GetFileNameByIndex(iLib));
                MainForm.ParseToolList(iLib, MainForm.GetFileNameByIndex(iLib), string.Empty);

                // Forces the bar to full after the loop, whatever the step count reached.
                ProgressIndicator.Value = ProgressIndicator.Maximum;
                ProgressIndicator.Update();

                MainForm.ProcessMatchingItems();

                // Setting -1 and then the old index raises SelectedIndexChanged twice, so the list
                // is rebuilt from the edited text even though the mode is unchanged.
                VarListCombo.SelectedIndex = -1;
                VarListCombo.SelectedIndex = iTungSelected;

                Interaction.MsgBox(
                    FormTranslator.Translate("[RestoreIndexSuccess]", string.Empty, string.Empty, string.Empty, string.Empty),
                    MsgBoxStyle.Information);

                ProgressIndicator.Visible = false;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);

                Interaction.MsgBox(
                    FormTranslator.Translate("[RestoreIndexFailed]", string.Empty, string.Empty, string.Empty, string.Empty),
                    MsgBoxStyle.Critical);

                ProgressIndicator.Visible = false;
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Only a Yes answer runs RestoreIndexes. Every "\n" in the translated prompt is widened to
        /// "\r\n" for the message box. The dialog stays open either way.
        /// </summary>
        private void OK_Button_Click(object sender, System.EventArgs e)
        {
            if (Interaction.MsgBox(
                    Strings.Replace(FormTranslator.Translate("[RestoreAllIndexesInDatFile]", string.Empty, string.Empty, string.Empty, string.Empty), "\n", "\r\n", 1,
                        -1), MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
            {
                RestoreIndexes();
            }
        }

        /// <summary>
        /// The sorter is removed and Sorting switched off, so rows appear in the order they were
        /// added.
        /// </summary>
        private void FormDatSort_Shown(object sender, System.EventArgs e)
        {
            // Aktualisieren, falls von außen verändert wurde.:
            //
            this.Refresh();
            // Runs before the list is filled, so the label first reflects whatever the list holds
            // at that moment.
            UpdateSelectedCount();

            try
            {
                VarListView.Sorting = System.Windows.Forms.SortOrder.None;
                VarListView.ListViewItemSorter = null;

                VarListCombo.SelectedIndex = 2;

                // Alle .dat-Labels? sonst nur bearbeitetes .lab-Label
                if (Operators.ConditionalCompareObjectNotEqual(
                        NewLateBinding.LateGet(FormMain.Editor[MainForm.iSelected], null, "sort", new object[0], null, null, null),
                        string.Empty, false) && string.Compare(MainForm.sActFileTyp, ".dat", false) == 0)
                {
                    VarListCombo.SelectedIndex = 0;
                }
                else
                {
                    VarListCombo.SelectedIndex = 1;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                VarListCombo.SelectedIndex = 1;

                ProjectData.ClearProjectError();
            }
        }
    }
}
