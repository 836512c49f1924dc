/*
 * Builds a three-tab tool window for stepping through, counting, marking and replacing matches in
 * the selected editor, and for starting a search over files on disk. Button handlers read the
 * tab's combo boxes and check boxes and pass them to a dispatcher that picks a scope from the
 * "search in" index, then runs a loop that drives the editor through late-bound member calls. The
 * shared main form supplies the editor index, the file list, the navigation tree and five-slot
 * history arrays; the Remember methods rotate those arrays and the Fill methods copy them back
 * into the combo boxes. Every editor-touching handler raises nEditorNoSelChange for the length of
 * its work, and the matchCount field collects hits between a dispatcher's reset and its final
 * report.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
	/// <summary>
	/// Each control field is reached through a getter/setter method pair. The setters for buttons
	/// and the tab control move the event handler from the old control to the new one, so assigning
	/// a control again never leaves a handler attached twice or attached to a discarded control.
	/// </summary>
	[DesignerGenerated]
	public class FormSearch : Form
	{
		private IContainer components;

		/// <summary>
		/// The attribute strings name the properties these fields are reached through. They differ
		/// from the field names and from the accessor methods below, so rename by field, not by
		/// attribute text.
		/// </summary>
		[AccessedThroughProperty("TabPage2")]
		private TabPage replaceTab;

		[AccessedThroughProperty("coReplaceWith")]
		private ComboBox replaceWithCombo;

		[AccessedThroughProperty("coSearchFor2")]
		private ComboBox searchForCombo2;

		[AccessedThroughProperty("btnReplaceAll")]
		private Button replaceAllButton;

		[AccessedThroughProperty("btnSearch2")]
		private Button replaceTabSearchButton;

		[AccessedThroughProperty("btnReplace")]
		private Button replaceButton;

		/// <summary>
		/// On the replace tab the check boxes feed SearchText and ReplaceMatches in a fixed order:
		/// CheckBox4 is matchCase, CheckBox5 is wholeWord, CheckBox8 is toTop and CheckBox6 is
		/// inFolds.
		/// </summary>
		[AccessedThroughProperty("CheckBox8")]
		private CheckBox replaceCheckBox8;

		[AccessedThroughProperty("CheckBox4")]
		private CheckBox replaceCheckBox4;

		[AccessedThroughProperty("CheckBox5")]
		private CheckBox replaceCheckBox5;

		[AccessedThroughProperty("CheckBox6")]
		private CheckBox replaceCheckBox6;

		[AccessedThroughProperty("Label5")]
		private Label replaceTabLabel5;

		/// <summary>
		/// Its SelectedIndex, 0 to 3, picks the branch of the scope switch in SearchText and
		/// ReplaceMatches. Because it is a drop-down list with no item chosen, the index can be -1,
		/// and then no branch runs.
		/// </summary>
		[AccessedThroughProperty("coSearchIn2")]
		private ComboBox replaceSearchInCombo;

		[AccessedThroughProperty("Label3")]
		private Label replaceTabLabel3;

		[AccessedThroughProperty("Label2")]
		private Label replaceTabLabel2;

		[AccessedThroughProperty("TabPage1")]
		private TabPage searchTab;

		[AccessedThroughProperty("btnMark")]
		private Button searchMarkButton;

		[AccessedThroughProperty("coSearchFor1")]
		private ComboBox searchForCombo1;

		[AccessedThroughProperty("btnSearch1")]
		private Button searchButton1;

		/// <summary>
		/// On the search tab the order is CheckBox1 matchCase, CheckBox2 wholeWord, CheckBox7 toTop
		/// and CheckBox3 inFolds, as passed by the search, count and mark handlers.
		/// </summary>
		[AccessedThroughProperty("CheckBox7")]
		private CheckBox searchCheckBox7;

		[AccessedThroughProperty("CheckBox3")]
		private CheckBox searchCheckBox3;

		[AccessedThroughProperty("CheckBox2")]
		private CheckBox searchCheckBox2;

		[AccessedThroughProperty("CheckBox1")]
		private CheckBox searchCheckBox1;

		[AccessedThroughProperty("Label4")]
		private Label searchLabel4;

		/// <summary>
		/// Its SelectedIndex picks the scope branch in SearchText, CountMatches and MarkMatches. An
		/// index of -1 matches no case, so the action does nothing beyond the guards and the final
		/// report.
		/// </summary>
		[AccessedThroughProperty("coSearchIn1")]
		private ComboBox searchInCombo1;

		[AccessedThroughProperty("btnCount")]
		private Button countButton;

		[AccessedThroughProperty("Label1")]
		private Label searchLabel1;

		[AccessedThroughProperty("TabControl1")]
		private TabControl modeTabControl;

		[AccessedThroughProperty("TabPage3")]
		private TabPage searchInFilesTab;

		[AccessedThroughProperty("CheckBox15")]
		private CheckBox searchInFilesCheckBox15;

		/// <summary>
		/// Read into bCaseSens of the find-in-files result form. The file search does not use the
		/// editor check boxes.
		/// </summary>
		[AccessedThroughProperty("chkCaseSens")]
		private CheckBox caseSensitiveCheck;

		[AccessedThroughProperty("coSearchFor3")]
		private ComboBox searchForCombo3;

		[AccessedThroughProperty("Label6")]
		private Label searchInFilesLabel6;

		[AccessedThroughProperty("Label7")]
		private Label searchInFilesLabel7;

		[AccessedThroughProperty("CheckBox9")]
		private CheckBox searchInFilesCheckBox9;

		[AccessedThroughProperty("CheckBox10")]
		private CheckBox searchInFilesCheckBox10;

		[AccessedThroughProperty("CheckBox11")]
		private CheckBox searchInFilesCheckBox11;

		[AccessedThroughProperty("CheckBox12")]
		private CheckBox searchInFilesCheckBox12;

		[AccessedThroughProperty("btnDirectory")]
		private Button directoryButton;

		/// <summary>
		/// Hidden in the designer. It still receives the replace history in FillReplaceHistory, and
		/// RememberReplaceText2 reads it.
		/// </summary>
		[AccessedThroughProperty("coReplaceWith2")]
		private ComboBox replaceWithCombo2;

		[AccessedThroughProperty("Label8")]
		private Label searchInFilesLabel8;

		[AccessedThroughProperty("btnReplaceInFiles")]
		private Button replaceInFilesButton;

		[AccessedThroughProperty("btnSearchInFiles")]
		private Button searchInFilesButton;

		/// <summary>
		/// Holds either a plain folder path or one of the bracketed entries that
		/// FillDirectoryHistory adds. SearchInFilesButton_Click tells the two apart by the marker
		/// text they contain.
		/// </summary>
		[AccessedThroughProperty("coDirectory")]
		private ComboBox directoryCombo;

		/// <summary>
		/// Checked by default, so file searches go into subfolders unless the user clears it.
		/// </summary>
		[AccessedThroughProperty("chkRecursive")]
		private CheckBox recursiveCheck;

		[AccessedThroughProperty("Label9")]
		private Label searchInFilesLabel9;

		/// <summary>
		/// The text is split on commas into the file patterns; the six preset items are only
		/// suggestions, and any typed text is used as it is.
		/// </summary>
		[AccessedThroughProperty("coFilter")]
		private ComboBox filterCombo;

		/// <summary>
		/// Hit counter shared by the Count, Mark and Replace paths. The dispatchers set it to 0,
		/// the per-document and per-selection loops add to it, and the dispatcher reports it, so in
		/// scope 3 it totals the hits across every file-list item.
		/// </summary>
		private int matchCount;

		/// <summary>
		/// Form events are hooked before InitializeComponent. InitializeComponent then hooks the
		/// button and tab handlers through the setter methods as it creates each control.
		/// </summary>
		public FormSearch()
		{
			FormClosed += FormSearch_FormClosed;
			KeyDown += FormSearch_KeyDown;
			Load += FormSearch_Load;
			Resize += FormSearch_Resize;
			ResizeEnd += FormSearch_ResizeEnd;
			Shown += FormSearch_Shown;
			InitializeComponent();
		}

		/// <summary>
		/// base.Dispose runs in the finally block, so the form's own resources are released even if
		/// disposing the container throws.
		/// </summary>
		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Creates each control through its setter, which hooks its handlers, and suspends layout
		/// on the pages, the tab control and the form while positions, names and texts are set. The
		/// pages are added in the order search, replace, files, which gives the SelectedIndex
		/// values 0, 1 and 2 that ModeTabControl_SelectedIndexChanged tests. Matching check boxes
		/// on different tabs share string-table entries for their captions. KeyPreview lets the
		/// form's KeyDown see Escape even when a combo box has focus. StartPosition is Manual, so
		/// the window's location must be set before it is shown.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			ReplaceTab(new TabPage());
			ReplaceCheckBox6(new CheckBox());
			ReplaceCheckBox8(new CheckBox());
			ReplaceWithCombo(new ComboBox());
			ReplaceCheckBox5(new CheckBox());
			ReplaceCheckBox4(new CheckBox());
			SearchForCombo2(new ComboBox());
			ReplaceAllButton(new Button());
			ReplaceTabSearchButton(new Button());
			ReplaceButton(new Button());
			ReplaceTabLabel5(new Label());
			ReplaceSearchInCombo(new ComboBox());
			ReplaceTabLabel3(new Label());
			ReplaceTabLabel2(new Label());
			SearchTab(new TabPage());
			SearchCheckBox3(new CheckBox());
			SearchCheckBox7(new CheckBox());
			SearchMarkButton(new Button());
			SearchForCombo1(new ComboBox());
			SearchCheckBox2(new CheckBox());
			SearchButton1(new Button());
			SearchCheckBox1(new CheckBox());
			SearchLabel4(new Label());
			SearchInCombo1(new ComboBox());
			CountButton(new Button());
			SearchLabel1(new Label());
			ModeTabControl(new TabControl());
			SearchInFilesTab(new TabPage());
			RecursiveCheck(new CheckBox());
			SearchInFilesLabel9(new Label());
			FilterCombo(new ComboBox());
			SearchInFilesCheckBox15(new CheckBox());
			DirectoryCombo(new ComboBox());
			CaseSensitiveCheck(new CheckBox());
			DirectoryButton(new Button());
			ReplaceWithCombo2(new ComboBox());
			SearchInFilesLabel8(new Label());
			ReplaceInFilesButton(new Button());
			SearchInFilesButton(new Button());
			SearchForCombo3(new ComboBox());
			SearchInFilesLabel6(new Label());
			SearchInFilesLabel7(new Label());
			SearchInFilesCheckBox9(new CheckBox());
			SearchInFilesCheckBox10(new CheckBox());
			SearchInFilesCheckBox11(new CheckBox());
			SearchInFilesCheckBox12(new CheckBox());
			ReplaceTab().SuspendLayout();
			SearchTab().SuspendLayout();
			ModeTabControl().SuspendLayout();
			SearchInFilesTab().SuspendLayout();
			SuspendLayout();
			ReplaceTab().Controls.Add(ReplaceCheckBox6());
			ReplaceTab().Controls.Add(ReplaceCheckBox8());
			ReplaceTab().Controls.Add(ReplaceWithCombo());
			ReplaceTab().Controls.Add(ReplaceCheckBox5());
			ReplaceTab().Controls.Add(ReplaceCheckBox4());
			ReplaceTab().Controls.Add(SearchForCombo2());
			ReplaceTab().Controls.Add(ReplaceAllButton());
			ReplaceTab().Controls.Add(ReplaceTabSearchButton());
			ReplaceTab().Controls.Add(ReplaceButton());
			ReplaceTab().Controls.Add(ReplaceTabLabel5());
			ReplaceTab().Controls.Add(ReplaceSearchInCombo());
			ReplaceTab().Controls.Add(ReplaceTabLabel3());
			ReplaceTab().Controls.Add(ReplaceTabLabel2());
			ReplaceTab().Location = new Point(4, 22);
			ReplaceTab().Name = StringTable.axp(291718561);
			ReplaceTab().Padding = new Padding(3);
			ReplaceTab().Size = new Size(466, 167);
			ReplaceTab().TabIndex = 1;
			ReplaceTab().Text = StringTable.axp(291751263);
			ReplaceTab().UseVisualStyleBackColor = true;
			ReplaceCheckBox6().AutoSize = true;
			ReplaceCheckBox6().Location = new Point(9, 162);
			ReplaceCheckBox6().Name = StringTable.axp(291743778);
			ReplaceCheckBox6().Size = new Size(168, 17);
			ReplaceCheckBox6().TabIndex = 0;
			ReplaceCheckBox6().Text = StringTable.axp(291744083);
			ReplaceCheckBox6().UseVisualStyleBackColor = true;
			ReplaceCheckBox8().AutoSize = true;
			ReplaceCheckBox8().Location = new Point(9, 139);
			ReplaceCheckBox8().Name = StringTable.axp(291744119);
			ReplaceCheckBox8().Size = new Size(143, 17);
			ReplaceCheckBox8().TabIndex = 3;
			ReplaceCheckBox8().Text = StringTable.axp(291744007);
			ReplaceCheckBox8().UseVisualStyleBackColor = true;
			ReplaceWithCombo().FormattingEnabled = true;
			ReplaceWithCombo().Location = new Point(93, 37);
			ReplaceWithCombo().Name = StringTable.axp(291744032);
			ReplaceWithCombo().Size = new Size(264, 21);
			ReplaceWithCombo().TabIndex = 12;
			ReplaceCheckBox5().AutoSize = true;
			ReplaceCheckBox5().Location = new Point(9, 116);
			ReplaceCheckBox5().Name = StringTable.axp(291744192);
			ReplaceCheckBox5().Size = new Size(144, 17);
			ReplaceCheckBox5().TabIndex = 1;
			ReplaceCheckBox5().Text = StringTable.axp(291744052);
			ReplaceCheckBox5().UseVisualStyleBackColor = true;
			ReplaceCheckBox4().AutoSize = true;
			ReplaceCheckBox4().Location = new Point(9, 93);
			ReplaceCheckBox4().Name = StringTable.axp(291717925);
			ReplaceCheckBox4().Size = new Size(180, 17);
			ReplaceCheckBox4().TabIndex = 2;
			ReplaceCheckBox4().Text = StringTable.axp(291657425);
			ReplaceCheckBox4().UseVisualStyleBackColor = true;
			SearchForCombo2().FormattingEnabled = true;
			SearchForCombo2().Location = new Point(93, 8);
			SearchForCombo2().Name = StringTable.axp(291657466);
			SearchForCombo2().Size = new Size(264, 21);
			SearchForCombo2().TabIndex = 11;
			ReplaceAllButton().Location = new Point(363, 64);
			ReplaceAllButton().Name = StringTable.axp(291657353);
			ReplaceAllButton().Size = new Size(95, 23);
			ReplaceAllButton().TabIndex = 10;
			ReplaceAllButton().Text = StringTable.axp(291657373);
			ReplaceAllButton().UseVisualStyleBackColor = true;
			ReplaceTabSearchButton().DialogResult = DialogResult.Abort;
			ReplaceTabSearchButton().Location = new Point(363, 6);
			ReplaceTabSearchButton().Name = StringTable.axp(291657393);
			ReplaceTabSearchButton().Size = new Size(95, 23);
			ReplaceTabSearchButton().TabIndex = 9;
			ReplaceTabSearchButton().Text = StringTable.axp(291657286);
			ReplaceTabSearchButton().UseVisualStyleBackColor = true;
			ReplaceButton().Location = new Point(363, 35);
			ReplaceButton().Name = StringTable.axp(291657301);
			ReplaceButton().Size = new Size(95, 23);
			ReplaceButton().TabIndex = 8;
			ReplaceButton().Text = StringTable.axp(291747345);
			ReplaceButton().UseVisualStyleBackColor = true;
			ReplaceTabLabel5().AutoSize = true;
			ReplaceTabLabel5().Location = new Point(6, 69);
			ReplaceTabLabel5().Name = StringTable.axp(291723606);
			ReplaceTabLabel5().Size = new Size(58, 13);
			ReplaceTabLabel5().TabIndex = 6;
			ReplaceTabLabel5().Text = StringTable.axp(291657322);
			ReplaceSearchInCombo().DropDownStyle = ComboBoxStyle.DropDownList;
			ReplaceSearchInCombo().FormattingEnabled = true;
			ReplaceSearchInCombo().Location = new Point(93, 66);
			ReplaceSearchInCombo().Name = StringTable.axp(291657339);
			ReplaceSearchInCombo().Size = new Size(180, 21);
			ReplaceSearchInCombo().TabIndex = 5;
			ReplaceTabLabel3().AutoSize = true;
			ReplaceTabLabel3().Location = new Point(6, 40);
			ReplaceTabLabel3().Name = StringTable.axp(291723677);
			ReplaceTabLabel3().Size = new Size(81, 13);
			ReplaceTabLabel3().TabIndex = 3;
			ReplaceTabLabel3().Text = StringTable.axp(291657225);
			ReplaceTabLabel2().AutoSize = true;
			ReplaceTabLabel2().Location = new Point(6, 11);
			ReplaceTabLabel2().Name = StringTable.axp(291723732);
			ReplaceTabLabel2().Size = new Size(74, 13);
			ReplaceTabLabel2().TabIndex = 1;
			ReplaceTabLabel2().Text = StringTable.axp(291657251);
			SearchTab().Controls.Add(SearchCheckBox3());
			SearchTab().Controls.Add(SearchCheckBox7());
			SearchTab().Controls.Add(SearchMarkButton());
			SearchTab().Controls.Add(SearchForCombo1());
			SearchTab().Controls.Add(SearchCheckBox2());
			SearchTab().Controls.Add(SearchButton1());
			SearchTab().Controls.Add(SearchCheckBox1());
			SearchTab().Controls.Add(SearchLabel4());
			SearchTab().Controls.Add(SearchInCombo1());
			SearchTab().Controls.Add(CountButton());
			SearchTab().Controls.Add(SearchLabel1());
			SearchTab().Location = new Point(4, 22);
			SearchTab().Name = StringTable.axp(291717656);
			SearchTab().Padding = new Padding(3);
			SearchTab().Size = new Size(466, 167);
			SearchTab().TabIndex = 0;
			SearchTab().Text = StringTable.axp(291657270);
			SearchTab().UseVisualStyleBackColor = true;
			SearchCheckBox3().AutoSize = true;
			SearchCheckBox3().Location = new Point(8, 139);
			SearchCheckBox3().Name = StringTable.axp(291718837);
			SearchCheckBox3().Size = new Size(168, 17);
			SearchCheckBox3().TabIndex = 2;
			SearchCheckBox3().Text = StringTable.axp(291744083);
			SearchCheckBox3().UseVisualStyleBackColor = true;
			SearchCheckBox7().AutoSize = true;
			SearchCheckBox7().Location = new Point(8, 116);
			SearchCheckBox7().Name = StringTable.axp(291717350);
			SearchCheckBox7().Size = new Size(143, 17);
			SearchCheckBox7().TabIndex = 3;
			SearchCheckBox7().Text = StringTable.axp(291744007);
			SearchCheckBox7().UseVisualStyleBackColor = true;
			SearchMarkButton().Location = new Point(363, 64);
			SearchMarkButton().Name = StringTable.axp(291657277);
			SearchMarkButton().Size = new Size(95, 23);
			SearchMarkButton().TabIndex = 8;
			SearchMarkButton().Text = StringTable.axp(291657679);
			SearchMarkButton().UseVisualStyleBackColor = true;
			SearchForCombo1().FormattingEnabled = true;
			SearchForCombo1().Location = new Point(86, 8);
			SearchForCombo1().Name = StringTable.axp(291657695);
			SearchForCombo1().Size = new Size(271, 21);
			SearchForCombo1().TabIndex = 7;
			SearchCheckBox2().AutoSize = true;
			SearchCheckBox2().Location = new Point(9, 93);
			SearchCheckBox2().Name = StringTable.axp(291718889);
			SearchCheckBox2().Size = new Size(144, 17);
			SearchCheckBox2().TabIndex = 1;
			SearchCheckBox2().Text = StringTable.axp(291744052);
			SearchCheckBox2().UseVisualStyleBackColor = true;
			SearchButton1().Location = new Point(363, 6);
			SearchButton1().Name = StringTable.axp(291657714);
			SearchButton1().Size = new Size(95, 23);
			SearchButton1().TabIndex = 1;
			SearchButton1().Text = StringTable.axp(291657286);
			SearchButton1().UseVisualStyleBackColor = true;
			SearchCheckBox1().AutoSize = true;
			SearchCheckBox1().Location = new Point(9, 70);
			SearchCheckBox1().Name = StringTable.axp(291723651);
			SearchCheckBox1().Size = new Size(180, 17);
			SearchCheckBox1().TabIndex = 0;
			SearchCheckBox1().Text = StringTable.axp(291657425);
			SearchCheckBox1().UseVisualStyleBackColor = true;
			SearchLabel4().AutoSize = true;
			SearchLabel4().Location = new Point(6, 40);
			SearchLabel4().Name = StringTable.axp(291723589);
			SearchLabel4().Size = new Size(58, 13);
			SearchLabel4().TabIndex = 4;
			SearchLabel4().Text = StringTable.axp(291657322);
			SearchInCombo1().DropDownStyle = ComboBoxStyle.DropDownList;
			SearchInCombo1().FormattingEnabled = true;
			SearchInCombo1().Location = new Point(86, 37);
			SearchInCombo1().Name = StringTable.axp(291657603);
			SearchInCombo1().Size = new Size(178, 21);
			SearchInCombo1().TabIndex = 3;
			CountButton().Location = new Point(363, 35);
			CountButton().Name = StringTable.axp(291657617);
			CountButton().Size = new Size(95, 23);
			CountButton().TabIndex = 2;
			CountButton().Text = StringTable.axp(291657632);
			CountButton().UseVisualStyleBackColor = true;
			SearchLabel1().AutoSize = true;
			SearchLabel1().Location = new Point(6, 11);
			SearchLabel1().Name = StringTable.axp(291723320);
			SearchLabel1().Size = new Size(74, 13);
			SearchLabel1().TabIndex = 0;
			SearchLabel1().Text = StringTable.axp(291657251);
			ModeTabControl().Controls.Add(SearchTab());
			ModeTabControl().Controls.Add(ReplaceTab());
			ModeTabControl().Controls.Add(SearchInFilesTab());
			ModeTabControl().Dock = DockStyle.Fill;
			ModeTabControl().Location = new Point(0, 0);
			ModeTabControl().Name = StringTable.axp(291717556);
			ModeTabControl().SelectedIndex = 0;
			ModeTabControl().Size = new Size(474, 193);
			ModeTabControl().TabIndex = 0;
			SearchInFilesTab().Controls.Add(RecursiveCheck());
			SearchInFilesTab().Controls.Add(SearchInFilesLabel9());
			SearchInFilesTab().Controls.Add(FilterCombo());
			SearchInFilesTab().Controls.Add(SearchInFilesCheckBox15());
			SearchInFilesTab().Controls.Add(DirectoryCombo());
			SearchInFilesTab().Controls.Add(CaseSensitiveCheck());
			SearchInFilesTab().Controls.Add(DirectoryButton());
			SearchInFilesTab().Controls.Add(ReplaceWithCombo2());
			SearchInFilesTab().Controls.Add(SearchInFilesLabel8());
			SearchInFilesTab().Controls.Add(ReplaceInFilesButton());
			SearchInFilesTab().Controls.Add(SearchInFilesButton());
			SearchInFilesTab().Controls.Add(SearchForCombo3());
			SearchInFilesTab().Controls.Add(SearchInFilesLabel6());
			SearchInFilesTab().Controls.Add(SearchInFilesLabel7());
			SearchInFilesTab().Location = new Point(4, 22);
			SearchInFilesTab().Name = StringTable.axp(291743176);
			SearchInFilesTab().Padding = new Padding(3);
			SearchInFilesTab().Size = new Size(466, 167);
			SearchInFilesTab().TabIndex = 2;
			SearchInFilesTab().Text = StringTable.axp(291657645);
			SearchInFilesTab().UseVisualStyleBackColor = true;
			RecursiveCheck().AutoSize = true;
			RecursiveCheck().Checked = true;
			RecursiveCheck().CheckState = CheckState.Checked;
			RecursiveCheck().Location = new Point(247, 116);
			RecursiveCheck().Name = StringTable.axp(291657537);
			RecursiveCheck().Size = new Size(139, 17);
			RecursiveCheck().TabIndex = 21;
			RecursiveCheck().Text = StringTable.axp(291657556);
			RecursiveCheck().UseVisualStyleBackColor = true;
			SearchInFilesLabel9().AutoSize = true;
			SearchInFilesLabel9().Location = new Point(6, 69);
			SearchInFilesLabel9().Name = StringTable.axp(291723554);
			SearchInFilesLabel9().Size = new Size(32, 13);
			SearchInFilesLabel9().TabIndex = 20;
			SearchInFilesLabel9().Text = StringTable.axp(291657588);
			FilterCombo().FormattingEnabled = true;
			FilterCombo().Items.AddRange(new object[6]
			{
				StringTable.axp(291657478),
				StringTable.axp(291749955),
				StringTable.axp(291757270),
				StringTable.axp(291758506),
				StringTable.axp(291758518),
				StringTable.axp(291752382)
			});
			FilterCombo().Location = new Point(93, 66);
			FilterCombo().Name = StringTable.axp(291657511);
			FilterCombo().Size = new Size(135, 21);
			FilterCombo().TabIndex = 19;
			FilterCombo().Text = StringTable.axp(291657526);
			SearchInFilesCheckBox15().AutoSize = true;
			SearchInFilesCheckBox15().Location = new Point(9, 143);
			SearchInFilesCheckBox15().Name = StringTable.axp(291656910);
			SearchInFilesCheckBox15().Size = new Size(144, 17);
			SearchInFilesCheckBox15().TabIndex = 1;
			SearchInFilesCheckBox15().Text = StringTable.axp(291744052);
			SearchInFilesCheckBox15().UseVisualStyleBackColor = true;
			SearchInFilesCheckBox15().Visible = false;
			DirectoryCombo().FormattingEnabled = true;
			DirectoryCombo().Location = new Point(93, 37);
			DirectoryCombo().Name = StringTable.axp(291656927);
			DirectoryCombo().Size = new Size(230, 21);
			DirectoryCombo().TabIndex = 18;
			CaseSensitiveCheck().AutoSize = true;
			CaseSensitiveCheck().Location = new Point(9, 116);
			CaseSensitiveCheck().Name = StringTable.axp(291656941);
			CaseSensitiveCheck().Size = new Size(180, 17);
			CaseSensitiveCheck().TabIndex = 0;
			CaseSensitiveCheck().Text = StringTable.axp(291657425);
			CaseSensitiveCheck().UseVisualStyleBackColor = true;
			DirectoryButton().Font = new Font(StringTable.axp(291725297), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			DirectoryButton().Location = new Point(329, 33);
			DirectoryButton().Name = StringTable.axp(291656835);
			DirectoryButton().Size = new Size(28, 23);
			DirectoryButton().TabIndex = 17;
			DirectoryButton().Text = StringTable.axp(291706671);
			DirectoryButton().UseVisualStyleBackColor = true;
			ReplaceWithCombo2().FormattingEnabled = true;
			ReplaceWithCombo2().Location = new Point(93, 166);
			ReplaceWithCombo2().Name = StringTable.axp(291656854);
			ReplaceWithCombo2().Size = new Size(264, 21);
			ReplaceWithCombo2().TabIndex = 16;
			ReplaceWithCombo2().Visible = false;
			SearchInFilesLabel8().AutoSize = true;
			SearchInFilesLabel8().Location = new Point(6, 169);
			SearchInFilesLabel8().Name = StringTable.axp(291723537);
			SearchInFilesLabel8().Size = new Size(81, 13);
			SearchInFilesLabel8().TabIndex = 15;
			SearchInFilesLabel8().Text = StringTable.axp(291657225);
			SearchInFilesLabel8().Visible = false;
			ReplaceInFilesButton().Location = new Point(363, 164);
			ReplaceInFilesButton().Name = StringTable.axp(291656875);
			ReplaceInFilesButton().Size = new Size(95, 23);
			ReplaceInFilesButton().TabIndex = 14;
			ReplaceInFilesButton().Text = StringTable.axp(291657373);
			ReplaceInFilesButton().UseVisualStyleBackColor = true;
			ReplaceInFilesButton().Visible = false;
			SearchInFilesButton().DialogResult = DialogResult.Abort;
			SearchInFilesButton().Location = new Point(363, 6);
			SearchInFilesButton().Name = StringTable.axp(291656771);
			SearchInFilesButton().Size = new Size(95, 23);
			SearchInFilesButton().TabIndex = 13;
			SearchInFilesButton().Text = StringTable.axp(291739629);
			SearchInFilesButton().UseVisualStyleBackColor = true;
			SearchForCombo3().FormattingEnabled = true;
			SearchForCombo3().Location = new Point(93, 8);
			SearchForCombo3().Name = StringTable.axp(291656794);
			SearchForCombo3().Size = new Size(264, 21);
			SearchForCombo3().TabIndex = 11;
			SearchInFilesLabel6().AutoSize = true;
			SearchInFilesLabel6().Location = new Point(6, 40);
			SearchInFilesLabel6().Name = StringTable.axp(291723619);
			SearchInFilesLabel6().Size = new Size(64, 13);
			SearchInFilesLabel6().TabIndex = 10;
			SearchInFilesLabel6().Text = StringTable.axp(291656809);
			SearchInFilesLabel7().AutoSize = true;
			SearchInFilesLabel7().Location = new Point(6, 11);
			SearchInFilesLabel7().Name = StringTable.axp(291723524);
			SearchInFilesLabel7().Size = new Size(74, 13);
			SearchInFilesLabel7().TabIndex = 8;
			SearchInFilesLabel7().Text = StringTable.axp(291657251);
			SearchInFilesCheckBox9().AutoSize = true;
			SearchInFilesCheckBox9().Location = new Point(6, 65);
			SearchInFilesCheckBox9().Name = StringTable.axp(291656828);
			SearchInFilesCheckBox9().Size = new Size(143, 17);
			SearchInFilesCheckBox9().TabIndex = 3;
			SearchInFilesCheckBox9().Text = StringTable.axp(291744007);
			SearchInFilesCheckBox9().UseVisualStyleBackColor = true;
			SearchInFilesCheckBox10().AutoSize = true;
			SearchInFilesCheckBox10().Location = new Point(6, 88);
			SearchInFilesCheckBox10().Name = StringTable.axp(291656716);
			SearchInFilesCheckBox10().Size = new Size(168, 17);
			SearchInFilesCheckBox10().TabIndex = 2;
			SearchInFilesCheckBox10().Text = StringTable.axp(291744083);
			SearchInFilesCheckBox10().UseVisualStyleBackColor = true;
			SearchInFilesCheckBox11().AutoSize = true;
			SearchInFilesCheckBox11().Location = new Point(6, 42);
			SearchInFilesCheckBox11().Name = StringTable.axp(291656733);
			SearchInFilesCheckBox11().Size = new Size(144, 17);
			SearchInFilesCheckBox11().TabIndex = 1;
			SearchInFilesCheckBox11().Text = StringTable.axp(291744052);
			SearchInFilesCheckBox11().UseVisualStyleBackColor = true;
			SearchInFilesCheckBox12().AutoSize = true;
			SearchInFilesCheckBox12().Location = new Point(6, 19);
			SearchInFilesCheckBox12().Name = StringTable.axp(291656754);
			SearchInFilesCheckBox12().Size = new Size(180, 17);
			SearchInFilesCheckBox12().TabIndex = 0;
			SearchInFilesCheckBox12().Text = StringTable.axp(291657425);
			SearchInFilesCheckBox12().UseVisualStyleBackColor = true;
			AcceptButton = SearchButton1();
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(474, 193);
			Controls.Add(ModeTabControl());
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = StringTable.axp(291657155);
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			Text = StringTable.axp(291657155);
			ReplaceTab().ResumeLayout(false);
			ReplaceTab().PerformLayout();
			SearchTab().ResumeLayout(false);
			SearchTab().PerformLayout();
			ModeTabControl().ResumeLayout(false);
			SearchInFilesTab().ResumeLayout(false);
			SearchInFilesTab().PerformLayout();
			ResumeLayout(false);
		}

		/// <summary>
		/// Plain getter/setter pair. The Synchronized setter locks on the form instance, and the
		/// other non-event pairs below follow the same shape.
		/// </summary>
		internal virtual TabPage ReplaceTab()
		{
			return replaceTab;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void ReplaceTab(TabPage a)
		{
			replaceTab = a;
		}

		internal virtual ComboBox ReplaceWithCombo()
		{
			return replaceWithCombo;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void ReplaceWithCombo(ComboBox a)
		{
			replaceWithCombo = a;
		}

		internal virtual ComboBox SearchForCombo2()
		{
			return searchForCombo2;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SearchForCombo2(ComboBox a)
		{
			searchForCombo2 = a;
		}

		internal virtual Button ReplaceAllButton()
		{
			return replaceAllButton;
		}

		/// <summary>
		/// The handler delegate is built once, so the same instance is removed from the old button
		/// and added to the new one. Passing null only detaches the handler. The other button
		/// setters below use the same steps with their own handlers.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void ReplaceAllButton(Button a)
		{
			EventHandler value = ReplaceAllButton_Click;
			Button button = replaceAllButton;
			// The null check covers the first call from InitializeComponent, when no button has
			// been stored yet.
			if (button != null)
			{
				button.Click -= value;
			}
			replaceAllButton = a;
			button = replaceAllButton;
			if (button != null)
			{
				button.Click += value;
			}
		}

		internal virtual Button ReplaceTabSearchButton()
		{
			return replaceTabSearchButton;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void ReplaceTabSearchButton(Button a)
		{
			EventHandler value = ReplaceTabSearchButton_Click;
			Button button = replaceTabSearchButton;
			if (button != null)
			{
				button.Click -= value;
			}
			replaceTabSearchButton = a;
			button = replaceTabSearchButton;
			if (button != null)
			{
				button.Click += value;
			}
		}

		internal virtual Button ReplaceButton()
		{
			return replaceButton;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void ReplaceButton(Button a)
		{
			EventHandler value = ReplaceButton_Click;
			Button button = replaceButton;
			if (button != null)
			{
				button.Click -= value;
			}
			replaceButton = a;
			button = replaceButton;
			if (button != null)
			{
				button.Click += value;
			}
		}

		internal virtual CheckBox ReplaceCheckBox8()
		{
			return replaceCheckBox8;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void ReplaceCheckBox8(CheckBox a)
		{
			replaceCheckBox8 = a;
		}

		internal virtual CheckBox ReplaceCheckBox4()
		{
			return replaceCheckBox4;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void ReplaceCheckBox4(CheckBox a)
		{
			replaceCheckBox4 = a;
		}

		internal virtual CheckBox ReplaceCheckBox5()
		{
			return replaceCheckBox5;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void ReplaceCheckBox5(CheckBox a)
		{
			replaceCheckBox5 = a;
		}

		internal virtual CheckBox ReplaceCheckBox6()
		{
			return replaceCheckBox6;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void ReplaceCheckBox6(CheckBox a)
		{
			replaceCheckBox6 = a;
		}

		internal virtual Label ReplaceTabLabel5()
		{
			return replaceTabLabel5;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void ReplaceTabLabel5(Label a)
		{
			replaceTabLabel5 = a;
		}

		internal virtual ComboBox ReplaceSearchInCombo()
		{
			return replaceSearchInCombo;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void ReplaceSearchInCombo(ComboBox a)
		{
			replaceSearchInCombo = a;
		}

		internal virtual Label ReplaceTabLabel3()
		{
			return replaceTabLabel3;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void ReplaceTabLabel3(Label a)
		{
			replaceTabLabel3 = a;
		}

		internal virtual Label ReplaceTabLabel2()
		{
			return replaceTabLabel2;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void ReplaceTabLabel2(Label a)
		{
			replaceTabLabel2 = a;
		}

		internal virtual TabPage SearchTab()
		{
			return searchTab;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SearchTab(TabPage a)
		{
			searchTab = a;
		}

		internal virtual Button SearchMarkButton()
		{
			return searchMarkButton;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SearchMarkButton(Button a)
		{
			EventHandler value = SearchMarkButton_Click;
			Button button = searchMarkButton;
			if (button != null)
			{
				button.Click -= value;
			}
			searchMarkButton = a;
			button = searchMarkButton;
			if (button != null)
			{
				button.Click += value;
			}
		}

		internal virtual ComboBox SearchForCombo1()
		{
			return searchForCombo1;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SearchForCombo1(ComboBox a)
		{
			searchForCombo1 = a;
		}

		internal virtual Button SearchButton1()
		{
			return searchButton1;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SearchButton1(Button a)
		{
			EventHandler value = SearchButton1_Click;
			Button button = searchButton1;
			if (button != null)
			{
				button.Click -= value;
			}
			searchButton1 = a;
			button = searchButton1;
			if (button != null)
			{
				button.Click += value;
			}
		}

		internal virtual CheckBox SearchCheckBox7()
		{
			return searchCheckBox7;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SearchCheckBox7(CheckBox a)
		{
			searchCheckBox7 = a;
		}

		internal virtual CheckBox SearchCheckBox3()
		{
			return searchCheckBox3;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SearchCheckBox3(CheckBox a)
		{
			searchCheckBox3 = a;
		}

		internal virtual CheckBox SearchCheckBox2()
		{
			return searchCheckBox2;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SearchCheckBox2(CheckBox a)
		{
			searchCheckBox2 = a;
		}

		internal virtual CheckBox SearchCheckBox1()
		{
			return searchCheckBox1;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SearchCheckBox1(CheckBox a)
		{
			searchCheckBox1 = a;
		}

		internal virtual Label SearchLabel4()
		{
			return searchLabel4;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SearchLabel4(Label a)
		{
			searchLabel4 = a;
		}

		internal virtual ComboBox SearchInCombo1()
		{
			return searchInCombo1;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SearchInCombo1(ComboBox a)
		{
			searchInCombo1 = a;
		}

		internal virtual Button CountButton()
		{
			return countButton;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void CountButton(Button a)
		{
			EventHandler value = CountButton_Click;
			Button button = countButton;
			if (button != null)
			{
				button.Click -= value;
			}
			countButton = a;
			button = countButton;
			if (button != null)
			{
				button.Click += value;
			}
		}

		internal virtual Label SearchLabel1()
		{
			return searchLabel1;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SearchLabel1(Label a)
		{
			searchLabel1 = a;
		}

		internal virtual TabControl ModeTabControl()
		{
			return modeTabControl;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void ModeTabControl(TabControl a)
		{
			// The same detach-then-attach steps as the button setters, applied to
			// SelectedIndexChanged, so switching tabs always resizes and re-seeds the form.
			EventHandler value = ModeTabControl_SelectedIndexChanged;
			TabControl tabControl = modeTabControl;
			if (tabControl != null)
			{
				tabControl.SelectedIndexChanged -= value;
			}
			modeTabControl = a;
			tabControl = modeTabControl;
			if (tabControl != null)
			{
				tabControl.SelectedIndexChanged += value;
			}
		}

		internal virtual TabPage SearchInFilesTab()
		{
			return searchInFilesTab;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SearchInFilesTab(TabPage a)
		{
			searchInFilesTab = a;
		}

		internal virtual CheckBox SearchInFilesCheckBox15()
		{
			return searchInFilesCheckBox15;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SearchInFilesCheckBox15(CheckBox a)
		{
			searchInFilesCheckBox15 = a;
		}

		internal virtual CheckBox CaseSensitiveCheck()
		{
			return caseSensitiveCheck;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void CaseSensitiveCheck(CheckBox a)
		{
			caseSensitiveCheck = a;
		}

		internal virtual ComboBox SearchForCombo3()
		{
			return searchForCombo3;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SearchForCombo3(ComboBox a)
		{
			searchForCombo3 = a;
		}

		internal virtual Label SearchInFilesLabel6()
		{
			return searchInFilesLabel6;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SearchInFilesLabel6(Label a)
		{
			searchInFilesLabel6 = a;
		}

		internal virtual Label SearchInFilesLabel7()
		{
			return searchInFilesLabel7;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SearchInFilesLabel7(Label a)
		{
			searchInFilesLabel7 = a;
		}

		internal virtual CheckBox SearchInFilesCheckBox9()
		{
			return searchInFilesCheckBox9;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SearchInFilesCheckBox9(CheckBox a)
		{
			searchInFilesCheckBox9 = a;
		}

		internal virtual CheckBox SearchInFilesCheckBox10()
		{
			return searchInFilesCheckBox10;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SearchInFilesCheckBox10(CheckBox a)
		{
			searchInFilesCheckBox10 = a;
		}

		internal virtual CheckBox SearchInFilesCheckBox11()
		{
			return searchInFilesCheckBox11;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SearchInFilesCheckBox11(CheckBox a)
		{
			searchInFilesCheckBox11 = a;
		}

		internal virtual CheckBox SearchInFilesCheckBox12()
		{
			return searchInFilesCheckBox12;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SearchInFilesCheckBox12(CheckBox a)
		{
			searchInFilesCheckBox12 = a;
		}

		internal virtual Button DirectoryButton()
		{
			return directoryButton;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void DirectoryButton(Button a)
		{
			EventHandler value = DirectoryButton_Click;
			Button button = directoryButton;
			if (button != null)
			{
				button.Click -= value;
			}
			directoryButton = a;
			button = directoryButton;
			if (button != null)
			{
				button.Click += value;
			}
		}

		internal virtual ComboBox ReplaceWithCombo2()
		{
			return replaceWithCombo2;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void ReplaceWithCombo2(ComboBox a)
		{
			replaceWithCombo2 = a;
		}

		internal virtual Label SearchInFilesLabel8()
		{
			return searchInFilesLabel8;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SearchInFilesLabel8(Label a)
		{
			searchInFilesLabel8 = a;
		}

		internal virtual Button ReplaceInFilesButton()
		{
			return replaceInFilesButton;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void ReplaceInFilesButton(Button a)
		{
			EventHandler value = ReplaceInFilesButton_Click;
			Button button = replaceInFilesButton;
			if (button != null)
			{
				button.Click -= value;
			}
			replaceInFilesButton = a;
			button = replaceInFilesButton;
			if (button != null)
			{
				button.Click += value;
			}
		}

		internal virtual Button SearchInFilesButton()
		{
			return searchInFilesButton;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SearchInFilesButton(Button a)
		{
			EventHandler value = SearchInFilesButton_Click;
			Button button = searchInFilesButton;
			if (button != null)
			{
				button.Click -= value;
			}
			searchInFilesButton = a;
			button = searchInFilesButton;
			if (button != null)
			{
				button.Click += value;
			}
		}

		internal virtual ComboBox DirectoryCombo()
		{
			return directoryCombo;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void DirectoryCombo(ComboBox a)
		{
			directoryCombo = a;
		}

		internal virtual CheckBox RecursiveCheck()
		{
			return recursiveCheck;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void RecursiveCheck(CheckBox a)
		{
			recursiveCheck = a;
		}

		internal virtual Label SearchInFilesLabel9()
		{
			return searchInFilesLabel9;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SearchInFilesLabel9(Label a)
		{
			searchInFilesLabel9 = a;
		}

		internal virtual ComboBox FilterCombo()
		{
			return filterCombo;
		}

		/// <summary>
		/// Second name for the find-in-files button. It returns the same control as
		/// SearchInFilesButton.
		/// </summary>
		internal virtual Button SearchButton3() { return SearchInFilesButton(); }
		// The scope of "find in files" (a folder or a project of the tree).
		internal virtual ComboBox GetSearchTextBox() { return DirectoryCombo(); }

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void FilterCombo(ComboBox a)
		{
			filterCombo = a;
		}

		/// <summary>
		/// Resizes the client area for the chosen tab, points AcceptButton at that tab's main
		/// button so Enter runs it, and carries the search text across. Width is always 500 and
		/// height is 188, 210 or 168, each multiplied by the main form's DPI scale. For a scale of
		/// 1.25, tab 0 gives 625 by 235. Math.Round rounds halves to even, so 500 × 1.125 = 562.5
		/// becomes 562, and the checked cast throws on overflow.
		/// </summary>
		private void ModeTabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (ModeTabControl().SelectedIndex == 0)
			{
				base.ClientSize = checked(new Size((int)Math.Round((double)(500f * AppGlobals.GetForms().GetFormMain().GetDpiScale())), (int)Math.Round((double)(188f * AppGlobals.GetForms().GetFormMain().GetDpiScale()))));
				AcceptButton = SearchButton1();
				Invalidate();
				SearchForCombo1().Focus();
				// Tab 0 takes the text from the replace tab's search box, so a term typed on the
				// replace tab appears here.
				SearchForCombo1().Text = SearchForCombo2().Text;
				Text = SearchTab().Text;
			}
			else if (ModeTabControl().SelectedIndex == 1)
			{
				base.ClientSize = checked(new Size((int)Math.Round((double)(500f * AppGlobals.GetForms().GetFormMain().GetDpiScale())), (int)Math.Round((double)(210f * AppGlobals.GetForms().GetFormMain().GetDpiScale()))));
				AcceptButton = ReplaceTabSearchButton();
				ReplaceWithCombo().Focus();
				// Tab 1 copies from the search tab's box. Text typed in the files tab's box is
				// never copied back to the other tabs.
				SearchForCombo2().Text = SearchForCombo1().Text;
				Text = ReplaceTab().Text;
			}
			else if (ModeTabControl().SelectedIndex == 2)
			{
				base.ClientSize = checked(new Size((int)Math.Round((double)(500f * AppGlobals.GetForms().GetFormMain().GetDpiScale())), (int)Math.Round((double)(168f * AppGlobals.GetForms().GetFormMain().GetDpiScale()))));
				AcceptButton = SearchInFilesButton();
				SearchForCombo3().Focus();
				// The files tab also copies from the search tab's box, not the replace tab's. A
				// term typed only on the replace tab reaches here only after a visit to tab 0.
				SearchForCombo3().Text = SearchForCombo1().Text;
				Text = SearchInFilesTab().Text;
			}
		}

		private void FormSearch_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The form is copied into an object local because the ref parameter needs an
			// assignable variable of type object, not the this reference.
			FormMain formMain = AppGlobals.GetForms().GetFormMain();
			object formSearch = this;
			formMain.UpdateWindowPosition(ref formSearch);
		}

		private void FormSearch_KeyDown(object sender, KeyEventArgs e)
		{
			// Escape closes the form from any child control, because KeyPreview routes keys to the
			// form first.
			if (e.KeyCode == Keys.Escape)
			{
				Close();
			}
		}

		/// <summary>
		/// Keeps sLastSearch as a five-slot most-recent-first list. Text already present in any
		/// slot, compared case-sensitively, leaves the list unchanged and is not moved to the
		/// front. Otherwise slots shift down one and slot 4 drops off. Example: a,b,c,d,e plus x
		/// gives x,a,b,c,d.
		/// </summary>
		private void RememberSearchText1()
		{
			for (int index = 0; index <= 4; index++)
			{
				// CompareString treats null and the empty string as equal, so empty text returns
				// here while any slot is still unset or empty.
				if (Operators.CompareString(AppGlobals.GetForms().GetFormMain().sLastSearch[index], SearchForCombo1().Text, TextCompare: false) == 0)
				{
					return;
				}
			}
			// The shift runs from slot 3 down to slot 0 so each value is copied before its own
			// slot is overwritten. Running it upward would spread slot 0 into every slot.
			for (int index = 3; index >= 0; index--)
			{
				AppGlobals.GetForms().GetFormMain().sLastSearch[index + 1] = AppGlobals.GetForms().GetFormMain().sLastSearch[index];
			}
			AppGlobals.GetForms().GetFormMain().sLastSearch[0] = SearchForCombo1().Text;
			// All three search combo boxes are rebuilt, so the new entry shows on every tab at
			// once.
			FillSearchHistory();
		}

		/// <summary>
		/// The same five-slot rotation as RememberSearchText1, fed from the replace tab's search
		/// box.
		/// </summary>
		private void RememberSearchText2()
		{
			for (int index = 0; index <= 4; index++)
			{
				if (Operators.CompareString(AppGlobals.GetForms().GetFormMain().sLastSearch[index], SearchForCombo2().Text, TextCompare: false) == 0)
				{
					return;
				}
			}
			for (int index = 3; index >= 0; index--)
			{
				AppGlobals.GetForms().GetFormMain().sLastSearch[index + 1] = AppGlobals.GetForms().GetFormMain().sLastSearch[index];
			}
			AppGlobals.GetForms().GetFormMain().sLastSearch[0] = SearchForCombo2().Text;
			FillSearchHistory();
		}

		/// <summary>
		/// The same rotation, fed from the files tab's search box.
		/// </summary>
		private void RememberSearchText3()
		{
			for (int index = 0; index <= 4; index++)
			{
				if (Operators.CompareString(AppGlobals.GetForms().GetFormMain().sLastSearch[index], SearchForCombo3().Text, TextCompare: false) == 0)
				{
					return;
				}
			}
			for (int index = 3; index >= 0; index--)
			{
				AppGlobals.GetForms().GetFormMain().sLastSearch[index + 1] = AppGlobals.GetForms().GetFormMain().sLastSearch[index];
			}
			AppGlobals.GetForms().GetFormMain().sLastSearch[0] = SearchForCombo3().Text;
			FillSearchHistory();
		}

		/// <summary>
		/// The same rotation on sLastReplace, fed from the visible replace box; it refreshes both
		/// replace combo boxes.
		/// </summary>
		private void RememberReplaceText()
		{
			for (int index = 0; index <= 4; index++)
			{
				if (Operators.CompareString(AppGlobals.GetForms().GetFormMain().sLastReplace[index], ReplaceWithCombo().Text, TextCompare: false) == 0)
				{
					return;
				}
			}
			for (int index = 3; index >= 0; index--)
			{
				AppGlobals.GetForms().GetFormMain().sLastReplace[index + 1] = AppGlobals.GetForms().GetFormMain().sLastReplace[index];
			}
			AppGlobals.GetForms().GetFormMain().sLastReplace[0] = ReplaceWithCombo().Text;
			FillReplaceHistory();
		}

		/// <summary>
		/// The same rotation on sLastReplace, fed from the hidden second replace box.
		/// </summary>
		private void RememberReplaceText2()
		{
			for (int index = 0; index <= 4; index++)
			{
				if (Operators.CompareString(AppGlobals.GetForms().GetFormMain().sLastReplace[index], ReplaceWithCombo2().Text, TextCompare: false) == 0)
				{
					return;
				}
			}
			for (int index = 3; index >= 0; index--)
			{
				AppGlobals.GetForms().GetFormMain().sLastReplace[index + 1] = AppGlobals.GetForms().GetFormMain().sLastReplace[index];
			}
			AppGlobals.GetForms().GetFormMain().sLastReplace[0] = ReplaceWithCombo2().Text;
			FillReplaceHistory();
		}

		/// <summary>
		/// Five-slot rotation on sLastDirectory, with one extra rule. Any text containing the
		/// marker that FillDirectoryHistory wraps around its generated entries is not stored, so
		/// those entries are rebuilt each time instead of filling the history.
		/// </summary>
		private void RememberDirectory()
		{
			if (DirectoryCombo().Text.Contains(StringTable.axp(291705562)))
			{
				return;
			}
			for (int index = 0; index <= 4; index++)
			{
				if (Operators.CompareString(AppGlobals.GetForms().GetFormMain().sLastDirectory[index], DirectoryCombo().Text, TextCompare: false) == 0)
				{
					return;
				}
			}
			for (int index = 3; index >= 0; index--)
			{
				AppGlobals.GetForms().GetFormMain().sLastDirectory[index + 1] = AppGlobals.GetForms().GetFormMain().sLastDirectory[index];
			}
			AppGlobals.GetForms().GetFormMain().sLastDirectory[0] = DirectoryCombo().Text;
			FillDirectoryHistory();
		}

		/// <summary>
		/// Clears and refills the three search combo boxes from sLastSearch in slot order, newest
		/// first, skipping empty or unset slots. All three lists therefore always hold the same
		/// items.
		/// </summary>
		private void FillSearchHistory()
		{
			SearchForCombo1().Items.Clear();
			SearchForCombo2().Items.Clear();
			SearchForCombo3().Items.Clear();
			for (int index = 0; index <= 4; index++)
			{
				if (Operators.CompareString(AppGlobals.GetForms().GetFormMain().sLastSearch[index], string.Empty, TextCompare: false) != 0)
				{
					SearchForCombo1().Items.Add(AppGlobals.GetForms().GetFormMain().sLastSearch[index]);
					SearchForCombo2().Items.Add(AppGlobals.GetForms().GetFormMain().sLastSearch[index]);
					SearchForCombo3().Items.Add(AppGlobals.GetForms().GetFormMain().sLastSearch[index]);
				}
			}
		}

		/// <summary>
		/// Refills both replace combo boxes from sLastReplace, newest first, skipping empty or
		/// unset slots.
		/// </summary>
		private void FillReplaceHistory()
		{
			ReplaceWithCombo().Items.Clear();
			ReplaceWithCombo2().Items.Clear();
			for (int index = 0; index <= 4; index++)
			{
				if (Operators.CompareString(AppGlobals.GetForms().GetFormMain().sLastReplace[index], string.Empty, TextCompare: false) != 0)
				{
					ReplaceWithCombo().Items.Add(AppGlobals.GetForms().GetFormMain().sLastReplace[index]);
					ReplaceWithCombo2().Items.Add(AppGlobals.GetForms().GetFormMain().sLastReplace[index]);
				}
			}
		}

		/// <summary>
		/// Lists the directory history first and then appends generated entries. The first
		/// generated entry is the marker, the translated label and the closing text. After it comes
		/// one entry per root node of the navigation tree, wrapped the same way.
		/// SearchInFilesButton_Click decodes these entries by looking for the translated label
		/// first and then for the marker.
		/// </summary>
		private void FillDirectoryHistory()
		{
			DirectoryCombo().Items.Clear();
			for (int index = 0; index <= 4; index++)
			{
				if (Operators.CompareString(AppGlobals.GetForms().GetFormMain().sLastDirectory[index], string.Empty, TextCompare: false) != 0)
				{
					DirectoryCombo().Items.Add(AppGlobals.GetForms().GetFormMain().sLastDirectory[index]);
				}
			}
			string text = StringTable.axp(291705562) + FormTranslator.Translate(StringTable.axp(291705887), string.Empty, string.Empty, string.Empty, string.Empty) + StringTable.axp(291705554);
			DirectoryCombo().Items.Add(text);
			foreach (TreeNode treeNode in AppGlobals.GetForms().GetFormMain().NavigationTree().Nodes)
			{
				// Only level-0 nodes become entries, and their Text is what the click handler
				// later matches to find the node's path.
				if (treeNode.Level == 0)
				{
					text = StringTable.axp(291705562) + treeNode.Text + StringTable.axp(291705554);
					DirectoryCombo().Items.Add(text);
				}
			}
		}

		/// <summary>
		/// The form's texts are translated before the histories are filled, so the translated label
		/// built into the directory entries matches the check made at search time.
		/// </summary>
		private void FormSearch_Load(object sender, EventArgs e)
		{
			FormTranslator.TranslateSearchForm(FormTranslator.CurrentLanguage);
			FillSearchHistory();
			FillReplaceHistory();
			FillDirectoryHistory();
			try
			{
				// The editor member read here is the same one that the replace code writes
				// replacement text into. When it is not empty, it seeds the search boxes of the
				// search and replace tabs, and the files tab gets the newest history entry
				// instead.
				if (Operators.ConditionalCompareObjectNotEqual(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291733500), new object[0], null, null, null), string.Empty, TextCompare: false))
				{
					SearchForCombo1().Text = Conversions.ToString(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291733500), new object[0], null, null, null));
					SearchForCombo2().Text = SearchForCombo1().Text;
					SearchForCombo3().Text = AppGlobals.GetForms().GetFormMain().sLastSearch[0];
				}
				else
				{
					// With no editor text, all three boxes start from the newest history entry,
					// which is null or empty before any search.
					SearchForCombo1().Text = AppGlobals.GetForms().GetFormMain().sLastSearch[0];
					SearchForCombo2().Text = AppGlobals.GetForms().GetFormMain().sLastSearch[0];
					SearchForCombo3().Text = AppGlobals.GetForms().GetFormMain().sLastSearch[0];
				}
			}
			catch (Exception)
			{
			}
			// Runs even when the late-bound reads above throw, because their exceptions are caught
			// and dropped; the replace box always starts from the newest replace entry.
			ReplaceWithCombo().Text = AppGlobals.GetForms().GetFormMain().sLastReplace[0];
		}

		/// <summary>
		/// nEditorNoSelChange is raised around the search and cleared afterwards. The text is
		/// stored in the history only after the search call returns.
		/// </summary>
		private void SearchButton1_Click(object sender, EventArgs e)
		{
			AppGlobals.GetForms().GetFormMain().nEditorNoSelChange = true;
			SearchText(SearchForCombo1().Text, SearchInCombo1().SelectedIndex, SearchCheckBox1().Checked, SearchCheckBox2().Checked, SearchCheckBox7().Checked, SearchCheckBox3().Checked);
			RememberSearchText1();
			AppGlobals.GetForms().GetFormMain().nEditorNoSelChange = false;
		}

		/// <summary>
		/// Checks that the main form has list items and that the text is not empty, logging a
		/// translated message in the empty case, then dispatches on the scope index. Scope 0
		/// searches once. Scope 1 searches once with wrap-around placement. Scope 2 searches, calls
		/// FindActiveItemIndex(true) on the main form, and searches again. Scope 3 selects each
		/// file-list item in turn and searches after each selection.
		/// </summary>
		private void SearchText(string text, int searchIn, bool matchCase, bool wholeWord, bool toTop, bool inFolds)
		{
			if (!AppGlobals.GetForms().GetFormMain().HasListItems(true))
			{
				return;
			}
			if (Operators.CompareString(text, string.Empty, TextCompare: false) == 0)
			{
				AppGlobals.GetForms().GetFormMain().AddEntry(FormTranslator.Translate(StringTable.axp(291657168), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.axp(291701284), 0, 0);
				return;
			}
			switch (searchIn)
			{
			case 0:
				SearchNext(text, matchCase, wholeWord, toTop, inFolds);
				break;
			case 1:
				SearchNext(text, matchCase, wholeWord, toTop, inFolds, bLoop: true);
				break;
			case 2:
				SearchNext(text, matchCase, wholeWord, toTop, inFolds);
				AppGlobals.GetForms().GetFormMain().FindActiveItemIndex(true);
				SearchNext(text, matchCase, wholeWord, toTop, inFolds);
				break;
			case 3:
				// Selecting an item is what moves the search to another document; each SearchNext
				// call reads FormMain.Editor at the current iSelected.
				foreach (ListViewItem item in AppGlobals.GetForms().GetFormMain().FileListView().Items)
				{
					item.Selected = true;
					SearchNext(text, matchCase, wholeWord, toTop, inFolds);
				}
				break;
			}
		}

		/// <summary>
		/// Finds the next or the previous hit of sTxt in the selected editor. The options map
		/// MatchCase, WholeWord and, for bToTop, Reverse. Forward searches run from the end of the
		/// current selection to the end value read from the editor. Reverse searches run from 0 up
		/// to the selection start. Example: a selection at 10 of length 3 searches forward from 13,
		/// or backward in 0 to 10 for the last hit before it.
		/// </summary>
		public void SearchNext(string sTxt, bool bMatchCase, bool bWholeWord, bool bToTop, bool bInFolds, bool bLoop = false)
		{
			bool searchAgain = true;
			RichTextBoxFinds options = RichTextBoxFinds.None;
			if (bMatchCase)
			{
				options |= RichTextBoxFinds.MatchCase;
			}
			if (bWholeWord)
			{
				options |= RichTextBoxFinds.WholeWord;
			}
			if (bToTop)
			{
				options |= RichTextBoxFinds.Reverse;
			}
			// Copies the options and adds NoHighlight for the wrap-around probe below, so that
			// probe only tests for a hit without selecting it.
			RichTextBoxFinds wrapOptions = options | RichTextBoxFinds.NoHighlight;
			// Each pass rereads the two selection members, so the loop moves on only because the
			// previous find changed them.
			while (searchAgain)
			{
				searchAgain = false;
				int selStart = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291731341), new object[0], null, null, null));
				int selLength = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291726031), new object[0], null, null, null));
				int start;
				int end;
				if (bToTop)
				{
					start = 0;
					end = selStart;
				}
				else
				{
					start = checked(selStart + selLength);
					end = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291725889), new object[0], null, null, null));
				}
				// The late-bound call takes text, start, end and options, and a result below 0
				// means no hit in that range.
				object found = NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291657270), new object[4] { sTxt, start, end, options }, null, null, null);
				if (Operators.ConditionalCompareObjectLess(found, 0, TextCompare: false))
				{
					// With nothing in range, the whole text is probed from 0 to pick the log
					// message: one for no hit anywhere, another when a hit exists outside the
					// range.
					object wrapped = NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291657270), new object[3] { sTxt, 0, wrapOptions }, null, null, null);
					if (Operators.ConditionalCompareObjectLess(wrapped, 0, TextCompare: false))
					{
						AppGlobals.GetForms().GetFormMain().AddEntry(FormTranslator.Translate(StringTable.axp(291657195), sTxt, string.Empty, string.Empty, string.Empty), StringTable.axp(291724138), 0, 0);
					}
					else
					{
						AppGlobals.GetForms().GetFormMain().AddEntry(FormTranslator.Translate(StringTable.axp(291657095), sTxt, string.Empty, string.Empty, string.Empty), StringTable.axp(291724138), 0, 0);
						if (bLoop)
						{
							// In loop mode the two selection members are set to 1 and 0, so the
							// next forward search begins at position 1 with no selection.
							NewLateBinding.LateSet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291731341), new object[1] { 1 }, null, null);
							NewLateBinding.LateSet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291726031), new object[1] { 0 }, null, null);
						}
					}
				}
				else if (Operators.CompareString(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291707100), new object[0], null, null, null).ToString(), StringTable.axp(291657141), TextCompare: false) == 0)
				{
					// A hit whose late-bound member equals the fixed string-table value is handled
					// by bInFolds. When true, the search stops there and the main form selects
					// range 0. When false, searchAgain repeats the search past the hit.
					if (bInFolds)
					{
						AppGlobals.GetForms().GetFormMain().SelectRange(0);
						AppGlobals.GetForms().GetFormMain().AddEntry(FormTranslator.Translate(StringTable.axp(291657048), sTxt, string.Empty, string.Empty, string.Empty), StringTable.axp(291724138), 0, 0);
					}
					else
					{
						searchAgain = true;
					}
				}
			}
		}

		/// <summary>
		/// Sets matchCount to 0 before the guards, so an early exit leaves it at 0. It then
		/// dispatches on the scope index as SearchText does, and reports the total with the search
		/// text through AddEntry. Scope 0 needs a non-zero selection length and returns without a
		/// report when it is 0.
		/// </summary>
		private void CountMatches(string text, int searchIn, bool matchCase, bool wholeWord, bool toTop, bool inFolds)
		{
			matchCount = 0;
			if (!AppGlobals.GetForms().GetFormMain().HasListItems(true))
			{
				return;
			}
			if (Operators.CompareString(text, string.Empty, TextCompare: false) == 0)
			{
				AppGlobals.GetForms().GetFormMain().AddEntry(FormTranslator.Translate(StringTable.axp(291657168), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.axp(291701284), 0, 0);
				return;
			}
			switch (searchIn)
			{
			case 0:
				if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291726031), new object[0], null, null, null), 0, TextCompare: false))
				{
					AppGlobals.GetForms().GetFormMain().AddEntry(FormTranslator.Translate(StringTable.axp(291657078), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.axp(291701284), 0, 0);
					return;
				}
				// toTop is passed on, but the counting loops build their options only from
				// matchCase and wholeWord.
				CountInSelection(text, matchCase, wholeWord, toTop, inFolds);
				break;
			case 1:
				CountInDocument(text, matchCase, wholeWord, toTop, inFolds);
				break;
			case 2:
				CountInDocument(text, matchCase, wholeWord, toTop, inFolds);
				AppGlobals.GetForms().GetFormMain().FindActiveItemIndex(true);
				CountInDocument(text, matchCase, wholeWord, toTop, inFolds);
				break;
			case 3:
				foreach (ListViewItem item in AppGlobals.GetForms().GetFormMain().FileListView().Items)
				{
					item.Selected = true;
					CountInDocument(text, matchCase, wholeWord, toTop, inFolds);
				}
				break;
			}
			AppGlobals.GetForms().GetFormMain().AddEntry(FormTranslator.Translate(StringTable.axp(291656969), Conversions.ToString(matchCount), text, string.Empty, string.Empty), StringTable.axp(291724138), 0, 0);
		}

		/// <summary>
		/// Same guards, dispatch and report as CountMatches, but the helpers also set the colour
		/// member to yellow for each counted hit. When at least one hit was marked, a translated
		/// information box appears after the log entry.
		/// </summary>
		private void MarkMatches(string text, int searchIn, bool matchCase, bool wholeWord, bool toTop, bool inFolds)
		{
			matchCount = 0;
			if (!AppGlobals.GetForms().GetFormMain().HasListItems(true))
			{
				return;
			}
			if (Operators.CompareString(text, string.Empty, TextCompare: false) == 0)
			{
				AppGlobals.GetForms().GetFormMain().AddEntry(FormTranslator.Translate(StringTable.axp(291657168), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.axp(291701284), 0, 0);
				return;
			}
			switch (searchIn)
			{
			case 0:
				if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291726031), new object[0], null, null, null), 0, TextCompare: false))
				{
					AppGlobals.GetForms().GetFormMain().AddEntry(FormTranslator.Translate(StringTable.axp(291657078), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.axp(291701284), 0, 0);
					return;
				}
				MarkInSelection(text, matchCase, wholeWord, toTop, inFolds);
				break;
			case 1:
				MarkInDocument(text, matchCase, wholeWord, toTop, inFolds);
				break;
			case 2:
				MarkInDocument(text, matchCase, wholeWord, toTop, inFolds);
				AppGlobals.GetForms().GetFormMain().FindActiveItemIndex(true);
				MarkInDocument(text, matchCase, wholeWord, toTop, inFolds);
				break;
			case 3:
				foreach (ListViewItem item in AppGlobals.GetForms().GetFormMain().FileListView().Items)
				{
					item.Selected = true;
					MarkInDocument(text, matchCase, wholeWord, toTop, inFolds);
				}
				break;
			}
			AppGlobals.GetForms().GetFormMain().AddEntry(FormTranslator.Translate(StringTable.axp(291657008), Conversions.ToString(matchCount), text, string.Empty, string.Empty), StringTable.axp(291724138), 0, 0);
			if (matchCount > 0)
			{
				Interaction.MsgBox(FormTranslator.Translate(StringTable.axp(291656410), string.Empty, string.Empty, string.Empty, string.Empty), MsgBoxStyle.Information);
			}
		}

		/// <summary>
		/// Counts hits inside the current selection. The range end is fixed at start plus length,
		/// and after each hit the start moves to the end of the new selection. Example: a selection
		/// at 100 of length 50 searches 100 to 150, and a 3-character hit at 120 moves the start to
		/// 123. Hits whose member equals the fixed value count only with inFolds. The original
		/// selection is restored at the end.
		/// </summary>
		private void CountInSelection(string text, bool matchCase, bool wholeWord, bool toTop, bool inFolds)
		{
			bool searchOn = true;
			RichTextBoxFinds options = RichTextBoxFinds.None;
			if (matchCase)
			{
				options |= RichTextBoxFinds.MatchCase;
			}
			if (wholeWord)
			{
				options |= RichTextBoxFinds.WholeWord;
			}
			int start = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291731341), new object[0], null, null, null));
			int originalStart = start;
			int originalLength = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291726031), new object[0], null, null, null));
			int end = checked(start + originalLength);
			while (searchOn)
			{
				searchOn = false;
				object found = NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291657270), new object[4] { text, start, end, options }, null, null, null);
				// There is no lastFound check in this loop, so it ends only when a find returns
				// below 0.
				if (Operators.ConditionalCompareObjectLess(found, 0, TextCompare: false))
				{
					searchOn = false;
				}
				else if (Operators.CompareString(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291707100), new object[0], null, null, null).ToString(), StringTable.axp(291657141), TextCompare: false) == 0)
				{
					if (inFolds)
					{
						matchCount = checked(matchCount + 1);
					}
					searchOn = true;
				}
				else
				{
					matchCount = checked(matchCount + 1);
					searchOn = true;
				}
				start = Conversions.ToInteger(Operators.AddObject(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291731341), new object[0], null, null, null), NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291726031), new object[0], null, null, null)));
			}
			// Restoring both members puts back the user's selection, which the find calls inside
			// the loop have changed.
			NewLateBinding.LateSet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291731341), new object[1] { originalStart }, null, null);
			NewLateBinding.LateSet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291726031), new object[1] { originalLength }, null, null);
		}

		/// <summary>
		/// Colours each hit inside the selection yellow and counts it. Hits whose member equals the
		/// fixed value are skipped whatever inFolds says. lastFound ends the loop when a find
		/// returns the same position twice. With inFolds, the view name read from the main form
		/// decides the marking calls. MarkFailed runs first when the name differs from one
		/// string-table value, and MarkDone or MarkInProgress runs after the loop for two others.
		/// </summary>
		private void MarkInSelection(string text, bool matchCase, bool wholeWord, bool toTop, bool inFolds)
		{
			bool searchOn = true;
			RichTextBoxFinds options = RichTextBoxFinds.None;
			int lastFound = -1;
			if (matchCase)
			{
				options |= RichTextBoxFinds.MatchCase;
			}
			if (wholeWord)
			{
				options |= RichTextBoxFinds.WholeWord;
			}
			string viewName = null;
			if (inFolds)
			{
				viewName = AppGlobals.GetForms().GetFormMain().FindViewName(-1);
				if (Operators.CompareString(viewName, StringTable.axp(291720782), TextCompare: false) != 0)
				{
					AppGlobals.GetForms().GetFormMain().MarkFailed();
				}
			}
			int start = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291731341), new object[0], null, null, null));
			int originalStart = start;
			int originalLength = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291726031), new object[0], null, null, null));
			int end = checked(start + originalLength);
			while (searchOn)
			{
				searchOn = false;
				int found = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291657270), new object[4] { text, start, end, options }, null, null, null));
				// A repeated position means the start did not advance, so stopping here keeps the
				// loop from spinning on one hit.
				if (found < 0 || found == lastFound)
				{
					searchOn = false;
				}
				else if (Operators.CompareString(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291707100), new object[0], null, null, null).ToString(), StringTable.axp(291657141), TextCompare: false) == 0)
				{
					searchOn = true;
				}
				else
				{
					// The colour member is set right after the find call, so it applies to the hit
					// that call produced.
					NewLateBinding.LateSet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291656320), new object[1] { Color.Yellow }, null, null);
					matchCount = checked(matchCount + 1);
					searchOn = true;
				}
				start = Conversions.ToInteger(Operators.AddObject(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291731341), new object[0], null, null, null), NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291726031), new object[0], null, null, null)));
				lastFound = found;
			}
			// The selection is restored before the view-name calls below, so those calls see the
			// user's original range.
			NewLateBinding.LateSet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291731341), new object[1] { originalStart }, null, null);
			NewLateBinding.LateSet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291726031), new object[1] { originalLength }, null, null);
			if (inFolds)
			{
				if (Operators.CompareString(viewName, StringTable.axp(291717127), TextCompare: false) == 0)
				{
					AppGlobals.GetForms().GetFormMain().MarkDone();
				}
				else if (Operators.CompareString(viewName, StringTable.axp(291720768), TextCompare: false) == 0)
				{
					AppGlobals.GetForms().GetFormMain().MarkInProgress();
				}
			}
		}

		/// <summary>
		/// Counts hits across the whole selected document. The selection is reset to 0 with length
		/// 0 first, so counting always starts at the top. Each pass searches from the end of the
		/// current selection to the editor's end value and stops on no hit or on a repeated
		/// position. The selection is not restored afterwards.
		/// </summary>
		private void CountInDocument(string text, bool matchCase, bool wholeWord, bool toTop, bool inFolds)
		{
			bool searchOn = true;
			RichTextBoxFinds options = RichTextBoxFinds.None;
			int lastFound = -1;
			if (matchCase)
			{
				options |= RichTextBoxFinds.MatchCase;
			}
			if (wholeWord)
			{
				options |= RichTextBoxFinds.WholeWord;
			}
			NewLateBinding.LateSet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291731341), new object[1] { 0 }, null, null);
			NewLateBinding.LateSet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291726031), new object[1] { 0 }, null, null);
			while (searchOn)
			{
				searchOn = false;
				int selStart = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291731341), new object[0], null, null, null));
				int selLength = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291726031), new object[0], null, null, null));
				int start = checked(selStart + selLength);
				int end = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291725889), new object[0], null, null, null));
				int found = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291657270), new object[4] { text, start, end, options }, null, null, null));
				if (found < 0 || found == lastFound)
				{
					searchOn = false;
				}
				else if (Operators.CompareString(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291707100), new object[0], null, null, null).ToString(), StringTable.axp(291657141), TextCompare: false) == 0)
				{
					if (inFolds)
					{
						matchCount = checked(matchCount + 1);
					}
					searchOn = true;
				}
				else
				{
					matchCount = checked(matchCount + 1);
					searchOn = true;
				}
				lastFound = found;
			}
		}

		/// <summary>
		/// Yellow-marks and counts every hit in the document, starting from a selection reset to 0
		/// and 0. Hits whose member equals the fixed value are skipped without counting. With
		/// inFolds, MarkFailed runs when the view name differs from the string-table value, and no
		/// follow-up marking call is made at the end.
		/// </summary>
		private void MarkInDocument(string text, bool matchCase, bool wholeWord, bool toTop, bool inFolds)
		{
			bool searchOn = true;
			RichTextBoxFinds options = RichTextBoxFinds.None;
			int lastFound = -1;
			if (matchCase)
			{
				options |= RichTextBoxFinds.MatchCase;
			}
			if (wholeWord)
			{
				options |= RichTextBoxFinds.WholeWord;
			}
			if (inFolds && Operators.CompareString(AppGlobals.GetForms().GetFormMain().FindViewName(-1), StringTable.axp(291720782), TextCompare: false) != 0)
			{
				AppGlobals.GetForms().GetFormMain().MarkFailed();
			}
			NewLateBinding.LateSet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291731341), new object[1] { 0 }, null, null);
			NewLateBinding.LateSet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291726031), new object[1] { 0 }, null, null);
			while (searchOn)
			{
				searchOn = false;
				int selStart = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291731341), new object[0], null, null, null));
				int selLength = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291726031), new object[0], null, null, null));
				int start = checked(selStart + selLength);
				int end = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291725889), new object[0], null, null, null));
				int found = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291657270), new object[4] { text, start, end, options }, null, null, null));
				if (found < 0 || found == lastFound)
				{
					searchOn = false;
				}
				else if (Operators.CompareString(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291707100), new object[0], null, null, null).ToString(), StringTable.axp(291657141), TextCompare: false) == 0)
				{
					searchOn = true;
				}
				else
				{
					matchCount = checked(matchCount + 1);
					NewLateBinding.LateSet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291656320), new object[1] { Color.Yellow }, null, null);
					searchOn = true;
				}
				lastFound = found;
			}
		}

		/// <summary>
		/// Same reset, guards and scope dispatch as CountMatches, calling the replace helpers
		/// instead. The replacement text always comes from the replace tab's visible combo box,
		/// inside the helpers. The final log entry reports matchCount and the search text.
		/// </summary>
		private void ReplaceMatches(string text, int searchIn, bool matchCase, bool wholeWord, bool toTop, bool inFolds)
		{
			matchCount = 0;
			if (!AppGlobals.GetForms().GetFormMain().HasListItems(true))
			{
				return;
			}
			if (Operators.CompareString(text, string.Empty, TextCompare: false) == 0)
			{
				AppGlobals.GetForms().GetFormMain().AddEntry(FormTranslator.Translate(StringTable.axp(291657168), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.axp(291701284), 0, 0);
				return;
			}
			switch (searchIn)
			{
			case 0:
				if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291726031), new object[0], null, null, null), 0, TextCompare: false))
				{
					AppGlobals.GetForms().GetFormMain().AddEntry(FormTranslator.Translate(StringTable.axp(291657078), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.axp(291701284), 0, 0);
					return;
				}
				ReplaceInSelection(text, matchCase, wholeWord, toTop, inFolds);
				break;
			case 1:
				ReplaceInDocument(text, matchCase, wholeWord, toTop, inFolds);
				break;
			case 2:
				ReplaceInDocument(text, matchCase, wholeWord, toTop, inFolds);
				AppGlobals.GetForms().GetFormMain().FindActiveItemIndex(true);
				ReplaceInDocument(text, matchCase, wholeWord, toTop, inFolds);
				break;
			case 3:
				foreach (ListViewItem item in AppGlobals.GetForms().GetFormMain().FileListView().Items)
				{
					item.Selected = true;
					ReplaceInDocument(text, matchCase, wholeWord, toTop, inFolds);
				}
				break;
			}
			AppGlobals.GetForms().GetFormMain().AddEntry(FormTranslator.Translate(StringTable.axp(291656345), Conversions.ToString(matchCount), text, string.Empty, string.Empty), StringTable.axp(291724138), 0, 0);
		}

		/// <summary>
		/// Replaces hits across the document from a selection reset to 0 and 0, writing the
		/// replacement into the same editor member that Load reads. With inFolds, MarkFailed runs
		/// up front without checking the view name, and MarkDone or MarkInProgress runs at the end
		/// depending on that name. Hits whose member equals the fixed value are replaced only with
		/// inFolds.
		/// </summary>
		private void ReplaceInDocument(string text, bool matchCase, bool wholeWord, bool toTop, bool inFolds)
		{
			bool searchOn = true;
			RichTextBoxFinds options = RichTextBoxFinds.None;
			int lastFound = -1;
			if (matchCase)
			{
				options |= RichTextBoxFinds.MatchCase;
			}
			if (wholeWord)
			{
				options |= RichTextBoxFinds.WholeWord;
			}
			string viewName = null;
			if (inFolds)
			{
				viewName = AppGlobals.GetForms().GetFormMain().FindViewName(-1);
				AppGlobals.GetForms().GetFormMain().MarkFailed();
			}
			NewLateBinding.LateSet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291731341), new object[1] { 0 }, null, null);
			NewLateBinding.LateSet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291726031), new object[1] { 0 }, null, null);
			while (searchOn)
			{
				searchOn = false;
				int selStart = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291731341), new object[0], null, null, null));
				int selLength = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291726031), new object[0], null, null, null));
				int start = checked(selStart + selLength);
				int end = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291725889), new object[0], null, null, null));
				int found = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291657270), new object[4] { text, start, end, options }, null, null, null));
				// A repeated position stops the loop only when the replacement is not empty.
				// Deleting a hit can leave the next hit at the same index: replacing "ab" with
				// nothing in "ababx" finds 0, leaves "abx", and finds 0 again.
				if (found < 0 || (found == lastFound && Strings.Len(ReplaceWithCombo().Text) > 0))
				{
					searchOn = false;
				}
				else if (Operators.CompareString(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291707100), new object[0], null, null, null).ToString(), StringTable.axp(291657141), TextCompare: false) == 0)
				{
					if (inFolds)
					{
						searchOn = true;
						NewLateBinding.LateSet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291733500), new object[1] { ReplaceWithCombo().Text }, null, null);
						matchCount = checked(matchCount + 1);
					}
					else
					{
						searchOn = true;
					}
				}
				else
				{
					searchOn = true;
					NewLateBinding.LateSet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291733500), new object[1] { ReplaceWithCombo().Text }, null, null);
					matchCount = checked(matchCount + 1);
				}
				lastFound = found;
			}
			if (inFolds)
			{
				if (Operators.CompareString(viewName, StringTable.axp(291717127), TextCompare: false) == 0)
				{
					AppGlobals.GetForms().GetFormMain().MarkDone();
				}
				else if (Operators.CompareString(viewName, StringTable.axp(291720768), TextCompare: false) == 0)
				{
					AppGlobals.GetForms().GetFormMain().MarkInProgress();
				}
			}
		}

		/// <summary>
		/// Replaces hits inside the selection, keeping the range end in step with the length
		/// change. Replacing "cat" (3) with "tiger" (5) in a selection from 100 to 150 moves the
		/// end to 152 after one replacement, and a hit at 110 moves the next start to 115, just
		/// past the inserted text. Hits whose member equals the fixed value are counted and
		/// replaced only with inFolds. Otherwise they are stepped over by the selection end.
		/// </summary>
		private void ReplaceInSelection(string text, bool matchCase, bool wholeWord, bool toTop, bool inFolds)
		{
			bool searchOn = true;
			RichTextBoxFinds options = RichTextBoxFinds.None;
			int lastFound = -1;
			if (matchCase)
			{
				options |= RichTextBoxFinds.MatchCase;
			}
			if (wholeWord)
			{
				options |= RichTextBoxFinds.WholeWord;
			}
			string viewName = null;
			if (inFolds)
			{
				viewName = AppGlobals.GetForms().GetFormMain().FindViewName(-1);
				if (Operators.CompareString(viewName, StringTable.axp(291720782), TextCompare: false) != 0)
				{
					AppGlobals.GetForms().GetFormMain().MarkFailed();
				}
			}
			int start = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291731341), new object[0], null, null, null));
			int originalStart = start;
			int originalLength = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291726031), new object[0], null, null, null));
			int end = checked(start + originalLength);
			while (searchOn)
			{
				searchOn = false;
				int found = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291657270), new object[4] { text, start, end, options }, null, null, null));
				if (found < 0 || (found == lastFound && Strings.Len(ReplaceWithCombo().Text) > 0))
				{
					searchOn = false;
				}
				else
				{
					if (Operators.CompareString(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291707100), new object[0], null, null, null).ToString(), StringTable.axp(291657141), TextCompare: false) == 0)
					{
						searchOn = true;
						if (inFolds)
						{
							matchCount = checked(matchCount + 1);
						}
						else
						{
							// A skipped hit only moves the start. The continue returns to the loop
							// test with searchOn already true, so the replacement and end
							// adjustment below are not run.
							start = Conversions.ToInteger(Operators.AddObject(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291731341), new object[0], null, null, null), NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291726031), new object[0], null, null, null)));
							lastFound = found;
							continue;
						}
					}
					else
					{
						matchCount = checked(matchCount + 1);
						searchOn = true;
					}
					// The next start is worked out from the hit start and the replacement length
					// before writing, while the selection still marks the hit.
					start = Conversions.ToInteger(Operators.AddObject(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291731341), new object[0], null, null, null), Strings.Len(ReplaceWithCombo().Text)));
					NewLateBinding.LateSet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291733500), new object[1] { ReplaceWithCombo().Text }, null, null);
					// This assumes the hit is exactly as long as the search text, which holds
					// because the find matches that text character for character apart from case.
					end = checked(end + Strings.Len(ReplaceWithCombo().Text) - Strings.Len(text));
				}
				lastFound = found;
			}
			// The start and length saved before the loop are restored as captured. Replacements
			// that change the text length do not adjust them.
			NewLateBinding.LateSet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291731341), new object[1] { originalStart }, null, null);
			NewLateBinding.LateSet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291726031), new object[1] { originalLength }, null, null);
			if (inFolds)
			{
				if (Operators.CompareString(viewName, StringTable.axp(291717127), TextCompare: false) == 0)
				{
					AppGlobals.GetForms().GetFormMain().MarkDone();
				}
				else if (Operators.CompareString(viewName, StringTable.axp(291720768), TextCompare: false) == 0)
				{
					AppGlobals.GetForms().GetFormMain().MarkInProgress();
				}
			}
		}

		/// <summary>
		/// Counts with the search tab's settings, then stores the search text in the history, with
		/// nEditorNoSelChange raised throughout.
		/// </summary>
		private void CountButton_Click(object sender, EventArgs e)
		{
			AppGlobals.GetForms().GetFormMain().nEditorNoSelChange = true;
			CountMatches(SearchForCombo1().Text, SearchInCombo1().SelectedIndex, SearchCheckBox1().Checked, SearchCheckBox2().Checked, SearchCheckBox7().Checked, SearchCheckBox3().Checked);
			RememberSearchText1();
			AppGlobals.GetForms().GetFormMain().nEditorNoSelChange = false;
		}

		/// <summary>
		/// Repaints the window during the resize, and again once the resize ends below.
		/// </summary>
		private void FormSearch_Resize(object sender, EventArgs e)
		{
			Refresh();
		}

		private void FormSearch_ResizeEnd(object sender, EventArgs e)
		{
			Refresh();
		}

		/// <summary>
		/// Focus is requested here because a control can only take focus once the form is visible.
		/// Requesting it in the constructor or in Load has no effect.
		/// </summary>
		private void FormSearch_Shown(object sender, EventArgs e)
		{
			SearchForCombo1().Focus();
		}

		/// <summary>
		/// Finds the next hit with the replace tab's settings and stores both the search text and
		/// the replace text in their histories.
		/// </summary>
		private void ReplaceTabSearchButton_Click(object sender, EventArgs e)
		{
			AppGlobals.GetForms().GetFormMain().nEditorNoSelChange = true;
			SearchText(SearchForCombo2().Text, ReplaceSearchInCombo().SelectedIndex, ReplaceCheckBox4().Checked, ReplaceCheckBox5().Checked, ReplaceCheckBox8().Checked, ReplaceCheckBox6().Checked);
			RememberSearchText2();
			RememberReplaceText();
			AppGlobals.GetForms().GetFormMain().nEditorNoSelChange = false;
		}

		/// <summary>
		/// Replaces once, then moves to the next hit. The editor value is passed through a further
		/// late-bound member and compared with the lower-cased search text. The replacement is
		/// written only on equality, so text that does not already hold a match is left alone and
		/// only the search runs. Each early exit clears nEditorNoSelChange itself.
		/// </summary>
		private void ReplaceButton_Click(object sender, EventArgs e)
		{
			AppGlobals.GetForms().GetFormMain().nEditorNoSelChange = true;
			if (!AppGlobals.GetForms().GetFormMain().HasListItems(true))
			{
				AppGlobals.GetForms().GetFormMain().nEditorNoSelChange = false;
				return;
			}
			if (Operators.CompareString(SearchForCombo2().Text, string.Empty, TextCompare: false) == 0)
			{
				AppGlobals.GetForms().GetFormMain().AddEntry(FormTranslator.Translate(StringTable.axp(291657168), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.axp(291701284), 0, 0);
				AppGlobals.GetForms().GetFormMain().nEditorNoSelChange = false;
				return;
			}
			if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291733500), new object[0], null, null, null), null, StringTable.axp(291752606), new object[0], null, null, null), SearchForCombo2().Text.ToLower(), TextCompare: false))
			{
				NewLateBinding.LateSet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291733500), new object[1] { ReplaceWithCombo().Text }, null, null);
			}
			RememberSearchText2();
			RememberReplaceText();
			SearchText(SearchForCombo2().Text, ReplaceSearchInCombo().SelectedIndex, ReplaceCheckBox4().Checked, ReplaceCheckBox5().Checked, ReplaceCheckBox8().Checked, ReplaceCheckBox6().Checked);
			AppGlobals.GetForms().GetFormMain().nEditorNoSelChange = false;
		}

		/// <summary>
		/// Runs ReplaceMatches with the replace tab's settings, then stores both texts in their
		/// histories.
		/// </summary>
		private void ReplaceAllButton_Click(object sender, EventArgs e)
		{
			AppGlobals.GetForms().GetFormMain().nEditorNoSelChange = true;
			ReplaceMatches(SearchForCombo2().Text, ReplaceSearchInCombo().SelectedIndex, ReplaceCheckBox4().Checked, ReplaceCheckBox5().Checked, ReplaceCheckBox8().Checked, ReplaceCheckBox6().Checked);
			RememberSearchText2();
			RememberReplaceText();
			AppGlobals.GetForms().GetFormMain().nEditorNoSelChange = false;
		}

		/// <summary>
		/// Yellow-marks hits with the search tab's settings, then stores the search text in the
		/// history.
		/// </summary>
		private void SearchMarkButton_Click(object sender, EventArgs e)
		{
			AppGlobals.GetForms().GetFormMain().nEditorNoSelChange = true;
			MarkMatches(SearchForCombo1().Text, SearchInCombo1().SelectedIndex, SearchCheckBox1().Checked, SearchCheckBox2().Checked, SearchCheckBox7().Checked, SearchCheckBox3().Checked);
			RememberSearchText1();
			AppGlobals.GetForms().GetFormMain().nEditorNoSelChange = false;
		}

		/// <summary>
		/// The histories are updated before any check, so an empty or invalid request still rotates
		/// them. The result form is created first and disposed on every early exit. The path comes
		/// from one of three sources. The translated label uses the main form's sEnvPath. A
		/// marker-wrapped name uses the Text of the matching root node's NodeData. Any other text
		/// is used as a folder path.
		/// </summary>
		private void SearchInFilesButton_Click(object sender, EventArgs e)
		{
			RememberSearchText3();
			RememberDirectory();
			FormFindResult formFindResult = new FormFindResult();
			if (Operators.CompareString(SearchForCombo3().Text, string.Empty, TextCompare: false) == 0)
			{
				AppGlobals.GetForms().GetFormMain().AddEntry(FormTranslator.Translate(StringTable.axp(291657168), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.axp(291701284), 0, 0);
				formFindResult.Dispose();
				return;
			}
			formFindResult.sSearch = SearchForCombo3().Text;
			// The label test must come before the marker test, because the label entry is itself
			// wrapped in the marker and would otherwise be taken for a node name.
			if (DirectoryCombo().Text.Contains(FormTranslator.Translate(StringTable.axp(291705887), string.Empty, string.Empty, string.Empty, string.Empty)))
			{
				formFindResult.sPath = AppGlobals.GetForms().GetFormMain().sEnvPath;
			}
			else if (DirectoryCombo().Text.Contains(StringTable.axp(291705562)))
			{
				string directory = DirectoryCombo().Text.Replace(StringTable.axp(291705562), string.Empty).Replace(StringTable.axp(291705554), string.Empty);
				foreach (TreeNode treeNode in AppGlobals.GetForms().GetFormMain().NavigationTree().Nodes)
				{
					// When no root node has the unwrapped name, sPath keeps whatever the result
					// form set, and the Directory.Exists check below decides whether to go on.
					if (treeNode.Level == 0 && Operators.CompareString(treeNode.Text, directory, TextCompare: false) == 0)
					{
						FileTreeView.NodeData nodeData = treeNode.Tag == null ? default(FileTreeView.NodeData) : (FileTreeView.NodeData)treeNode.Tag;
						formFindResult.sPath = nodeData.Text;
						break;
					}
				}
			}
			else
			{
				formFindResult.sPath = DirectoryCombo().Text;
			}
			// Directory.Exists also returns false for a null or empty path, so an unresolved node
			// entry ends here with a translated message.
			if (!Directory.Exists(formFindResult.sPath))
			{
				AppGlobals.GetForms().GetFormMain().AddEntry(FormTranslator.Translate(StringTable.axp(291656257), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.axp(291701284), 0, 0);
				formFindResult.Dispose();
				return;
			}
			if (RecursiveCheck().Checked)
			{
				// When the box is cleared, oRecursive is left at the result form's own value.
				formFindResult.oRecursive = SearchOption.AllDirectories;
			}
			// Items are not trimmed: "*.txt, *.log" yields "*.txt" and " *.log", the second with a
			// leading space.
			formFindResult.sPatterns = FilterCombo().Text.Split(',');
			formFindResult.bCaseSens = CaseSensitiveCheck().Checked;
			// The result window is shown before the search command runs, so it is already on
			// screen while the command works.
			formFindResult.Show();
			formFindResult.FindInFilesCmd();
		}

		/// <summary>
		/// This handler only rotates the search, replace and directory histories from the files
		/// tab's boxes.
		/// </summary>
		private void ReplaceInFilesButton_Click(object sender, EventArgs e)
		{
			RememberSearchText3();
			RememberReplaceText2();
			RememberDirectory();
		}

		/// <summary>
		/// The dialog starts at the folder in the directory box, or at the main form's sActDir when
		/// the box is empty. The chosen path is written back only when the dialog returns OK.
		/// </summary>
		private void DirectoryButton_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
			folderBrowserDialog.Description = FormTranslator.Translate(StringTable.axp(291656293), string.Empty, string.Empty, string.Empty, string.Empty);
			if (Operators.CompareString(DirectoryCombo().Text, string.Empty, TextCompare: false) == 0)
			{
				folderBrowserDialog.SelectedPath = AppGlobals.GetForms().GetFormMain().sActDir;
			}
			else
			{
				folderBrowserDialog.SelectedPath = DirectoryCombo().Text;
			}
			folderBrowserDialog.ShowNewFolderButton = false;
			if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				DirectoryCombo().Text = folderBrowserDialog.SelectedPath;
			}
		}
	}
}
