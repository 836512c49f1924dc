/*
 * Lists the tools and bases held in FormMain's shared arrays, where array column 1 holds tools and
 * column 0 holds bases, and exports either list as semicolon-separated text. On load the form is
 * translated first and then both ListViews are built by the parameterless
 * FormToolBaseOverview_Resize. A filter checkbox change rebuilds both lists, while the real Resize
 * event only widens the first columns. The export routines read the ListView subitems, not the
 * arrays, so they depend on the column order set up while the lists are built. Closing the form
 * reports its position back to FormMain.
 */
#pragma warning disable 1591

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace TorriRen
{
    [DesignerGenerated()]
    public partial class FormToolBaseOverview : Form
    {
        /// <summary>
        /// Handlers are subscribed before InitializeComponent, so Load still arrives after the
        /// controls exist. The Resize subscription binds the two-argument overload, which only
        /// adjusts column widths.
        /// </summary>
        public FormToolBaseOverview()
        {
            FormClosed += new FormClosedEventHandler(FormToolBaseOverview_FormClosed);
            Load += new EventHandler(FormToolBaseOverview_Load);
            Resize += new EventHandler(FormToolBaseOverview_Resize);
            InitializeComponent();
        }

        private void FormToolBaseOverview_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormMain stores the window position; the form is passed boxed as an object by
            // reference because UpdateWindowPosition takes a ref object.
            FormMain MyBase = AppGlobals.GetForms().GetFormMain();
            object s = this;
            MyBase.UpdateWindowPosition(ref s);
        }

        private void FormToolBaseOverview_Load(object sender, EventArgs e)
        {
            // Translation runs before the lists are filled so that labels produced by Translate
            // during filling use the current language.
            FormTranslator.TranslateToolBaseOverviewForm(FormTranslator.CurrentLanguage);
            FormToolBaseOverview_Resize();
        }

        /// <summary>
        /// Despite its name, this overload rebuilds both lists from scratch; it is called on load
        /// and when a filter checkbox changes, not on resize.
        /// </summary>
        private void FormToolBaseOverview_Resize()
        {
            try
            {
                GetToolsList().Items.Clear();
                GetBasesList().Items.Clear();

                GetToolsList().SetRowHeight(60);
                // The arrays are read from index 1 through iToolCount inclusive; row 0 is never
                // listed, and the count is read once before the loop.
                for (int l = AppGlobals.GetForms().GetFormMain().iToolCount, i = 1; i <= l; i++)
                {
                    // With the filter checked, tools whose type starts with a fixed StringTable
                    // prefix are hidden; unchecked, every tool passes this test.
                    if (!GetFilterToolsCheck().Checked || !AppGlobals.GetForms().GetFormMain().sBaseToolType[i, 1].StartsWith(StringTable.axp(291656183)))
                    {
                        // Entries with an empty type are treated as unused slots and skipped.
                        if (Operators.CompareString(AppGlobals.GetForms().GetFormMain().sBaseToolType[i, 1], string.Empty, false) != 0)
                        {
                            string txt = AppGlobals.GetForms().GetFormMain().sBaseToolName[i, 1];

                            if (txt == null) txt = string.Empty;
                            // Subitem order is index, name, data, formatted type, raw type, load
                            // text; the export code reads positions 1, 2, 4 and 5, so this order
                            // must be kept.
                            ListViewItem lvi = new ListViewItem(i.ToString());
                            lvi.SubItems.Add(txt);
                            lvi.SubItems.Add(AppGlobals.GetForms().GetFormMain().sBaseToolData[i, 1]);
                            lvi.SubItems.Add(formatMw(AppGlobals.GetForms().GetFormMain().sBaseToolType[i, 1]));
                            lvi.SubItems.Add(AppGlobals.GetForms().GetFormMain().sBaseToolType[i, 1]);//Typ
                            // The load text is a translated label, a separator, the load value and
                            // a suffix; RemoveEmptyElems removes that same suffix string when
                            // exporting.
                            lvi.SubItems.Add(FormTranslator.Translate(StringTable.axp(291656188), string.Empty, string.Empty, string.Empty, string.Empty) + StringTable.axp(291714543) + AppGlobals.GetForms().GetFormMain().sBaseToolLoad[i, 1] + StringTable.axp(291725660));
                            GetToolsList().Items.Add(lvi);
                        }
                    }
                }

                // The first column spans the list width minus the vertical scrollbar and 4 pixels
                // of margin.
                GetToolsList().Columns[0].Width = GetToolsList().Width - SystemInformation.VerticalScrollBarWidth - 4;

                // Base rows use a height of 39 against 60 for tools, and bases have no load
                // column.
                GetBasesList().SetRowHeight(39);

                for (int l = AppGlobals.GetForms().GetFormMain().iBaseCount, i = 1; i <= l; i++)
                {
                    if (!GetFilterBasesCheck().Checked || !AppGlobals.GetForms().GetFormMain().sBaseToolType[i, 0].StartsWith(StringTable.axp(291656183)))
                    {
                        if (Operators.CompareString(AppGlobals.GetForms().GetFormMain().sBaseToolType[i, 0], string.Empty, false) != 0)
                        {
                            string txt = AppGlobals.GetForms().GetFormMain().sBaseToolName[i, 0];

                            if (txt == null) txt = string.Empty;
                            ListViewItem lvi = new ListViewItem(i.ToString());
                            lvi.SubItems.Add(txt);
                            lvi.SubItems.Add(AppGlobals.GetForms().GetFormMain().sBaseToolData[i, 0]);
                            lvi.SubItems.Add(formatWerk(AppGlobals.GetForms().GetFormMain().sBaseToolType[i, 0]));
                            lvi.SubItems.Add(AppGlobals.GetForms().GetFormMain().sBaseToolType[i, 0]);//Typ
                            GetBasesList().Items.Add(lvi);
                        }
                    }
                }
                GetBasesList().Columns[0].Width = GetBasesList().Width - SystemInformation.VerticalScrollBarWidth - 4;
            }
            catch (Exception ex)
            {
                // The VB project error state is set and cleared around a message box showing the
                // full exception text, so a failed rebuild leaves partly filled lists.
                ProjectData.SetProjectError(ex);
                var Ex = ex;
                Interaction.MsgBox(Ex.ToString(), MsgBoxStyle.OkOnly);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Trims and upper-cases the type, then compares it with two StringTable keys; each key
        /// maps to its own translated label, and any other value falls back to a third.
        /// </summary>
        private string formatMw(string sMw)
        {
            string r;
            if (Operators.CompareString(sMw.Trim().ToUpper(), StringTable.axp(291656075), false) == 0)
            {
                r = FormTranslator.Translate(StringTable.axp(291656087), string.Empty, string.Empty, string.Empty, string.Empty);
            }
            else if (Operators.CompareString(sMw.Trim().ToUpper(), StringTable.axp(291656096), false) == 0)
            {
                r = FormTranslator.Translate(StringTable.axp(291656111), string.Empty, string.Empty, string.Empty, string.Empty);
            }
            else
            {
                r = FormTranslator.Translate(StringTable.axp(291656125), string.Empty, string.Empty, string.Empty, string.Empty);
            }

            return r;
        }
        /// <summary>
        /// Uses the same two keys and fallback as formatMw, but maps them to different labels: the
        /// second key here yields the label formatMw gives for the first.
        /// </summary>
        private string formatWerk(string sMw)
        {
            string r;
            if (Operators.CompareString(sMw.Trim().ToUpper(), StringTable.axp(291656075), false) == 0)
            {
                r = FormTranslator.Translate(StringTable.axp(291656017), string.Empty, string.Empty, string.Empty, string.Empty);
            }
            else if (Operators.CompareString(sMw.Trim().ToUpper(), StringTable.axp(291656096), false) == 0)
            {
                r = FormTranslator.Translate(StringTable.axp(291656087), string.Empty, string.Empty, string.Empty, string.Empty);
            }
            else
            {
                r = FormTranslator.Translate(StringTable.axp(291656125), string.Empty, string.Empty, string.Empty, string.Empty);
            }

            return r;
        }

        /// <summary>
        /// Only recalculates the first-column widths; the items are not rebuilt on resize.
        /// </summary>
        private void FormToolBaseOverview_Resize(object sender, EventArgs e)
        {
            GetToolsList().Columns[0].Width = GetToolsList().Width - SystemInformation.VerticalScrollBarWidth - 4;
            GetBasesList().Columns[0].Width = GetBasesList().Width - SystemInformation.VerticalScrollBarWidth - 4;
        }

        private void chkFilter_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds both lists so the new filter setting takes effect.
            FormToolBaseOverview_Resize();
        }

        // Handle key presses on either ListView
        private void ListViewForToolTip_KeyUp(object sender, KeyEventArgs e)
        {
            // Reacts only to Ctrl+C; the members of sender are reached through late binding by
            // names from StringTable, so the copy happens only when the nested value read that way
            // is not zero, and it fails at runtime if sender lacks those members.
            if (e.Control && e.KeyCode == Keys.C && !Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(NewLateBinding.LateGet(sender, null, StringTable.axp(291656034), new object[] { }, null, null, null), null, StringTable.axp(291710267), new object[] { }, null, null, null), 0, false))
                Clipboard.SetText(Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateGet(NewLateBinding.LateGet(sender, null, StringTable.axp(291656034), new object[] { 0 }, null, null, null), null, StringTable.axp(291750175), new object[] { 2 }, null, null, null), null, StringTable.axp(291733354), new object[] { }, null, null, null)));// Copy to clipboard
        }

        private void btnExporTools_Click()
        {
            try
            {
                // The StringBuilder starts with a header line from StringTable, and each row is
                // written as index;name;raw type followed by the cleaned data values and load
                // values.
                StringBuilder csvBuilder = new StringBuilder(StringTable.axp(291656054));
                csvBuilder.AppendLine();
                foreach (ListViewItem row in GetToolsList().Items)
                {
                    csvBuilder.Append(row.Text);
                    csvBuilder.Append(';');
                    csvBuilder.Append(row.SubItems[1].Text);
                    csvBuilder.Append(';');
                    csvBuilder.Append(row.SubItems[4].Text);
                    string[] parts = RemoveEmptyElems(row.SubItems[2].Text);
                    foreach (string s in parts)
                    {
                        csvBuilder.Append(';');
                        csvBuilder.Append(s);
                    }
                    // The first five characters of the load text are dropped before cleaning.
                    string[] parts2 = RemoveEmptyElems(row.SubItems[5].Text.Substring(5));
                    foreach (string s in parts2)
                    {
                        csvBuilder.Append(';');
                        csvBuilder.Append(s);
                    }
                    csvBuilder.AppendLine();
                }

                SaveFileDialog SaveFile = new SaveFileDialog();
                SaveFile.InitialDirectory = AppGlobals.GetForms().GetFormMain().sActDir;
                SaveFile.Filter = FormTranslator.Translate(StringTable.axp(291655988), string.Empty, string.Empty, string.Empty, string.Empty);

                // The file is written only when the dialog returns OK, and WriteAllText replaces
                // any existing file.
                if (SaveFile.ShowDialog() == DialogResult.OK)
                {
                    System.IO.File.WriteAllText(SaveFile.FileName, csvBuilder.ToString());
                }
            }
            catch (Exception ex)
            {
                // Any export failure is caught and cleared without a message.
                ProjectData.SetProjectError(ex);
                var Ex = ex;
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Works like the tool export with a different header, but writes no load values, because
        /// base rows have no load column.
        /// </summary>
        private void btnExporteBases_Click()
        {
            try
            {
                StringBuilder csvBuilder = new StringBuilder(StringTable.axp(291659473));
                csvBuilder.AppendLine();
                foreach (ListViewItem row in GetBasesList().Items)
                {
                    csvBuilder.Append(row.Text);
                    csvBuilder.Append(';');
                    csvBuilder.Append(row.SubItems[1].Text);
                    csvBuilder.Append(';');
                    csvBuilder.Append(row.SubItems[4].Text);
                    string[] parts = RemoveEmptyElems(row.SubItems[2].Text);
                    foreach (string s in parts)
                    {
                        csvBuilder.Append(';');
                        csvBuilder.Append(s);
                    }
                    csvBuilder.AppendLine();
                }

                SaveFileDialog SaveFile = new SaveFileDialog();
                SaveFile.InitialDirectory = AppGlobals.GetForms().GetFormMain().sActDir;
                SaveFile.Filter = FormTranslator.Translate(StringTable.axp(291655988), string.Empty, string.Empty, string.Empty, string.Empty);

                if (SaveFile.ShowDialog() == DialogResult.OK)
                {
                    System.IO.File.WriteAllText(SaveFile.FileName, csvBuilder.ToString());
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var Ex = ex;
                ProjectData.ClearProjectError();
            }
        }

        private string[] RemoveEmptyElems(string sZeile)
        {
            // Removes two StringTable strings, turns commas into spaces and replaces two further
            // strings with a common replacement, so that only space-separated tokens remain.
            sZeile = sZeile.Replace(StringTable.axp(291725652), string.Empty).Replace(StringTable.axp(291725660), string.Empty).Replace(',', ' ').Replace(StringTable.axp(291659504), StringTable.axp(291724062))
                .Replace(StringTable.axp(291659518), StringTable.axp(291724062))
                .Trim();

            string[] tmp = sZeile.Split(new[] {' ' }, StringSplitOptions.RemoveEmptyEntries);
            string[] erg = new string[] { };
            // Keeps only the tokens at odd positions; for tokens A,1,B,2,C,3 the result is 1,2,3,
            // five tokens give two values, and fewer than two tokens give an empty array.
            for (int i = 1, loopTo = tmp.Length - 1; i <= loopTo; i = checked(i + 2))
            {
                // Utils.CopyArray keeps the existing elements while the array grows by one slot
                // for each kept token.
                erg = (string[])Utils.CopyArray(erg, new string[erg.Length + 1]);
                erg[erg.Length - 1] = tmp[i];
            }

            return erg;
        }

        private void btnExportTools_Click(object sender, EventArgs e)
        {
            // The designer-wired click handler forwards to the parameterless export routine.
            btnExporTools_Click();
        }

        private void btnExportBases_Click(object sender, EventArgs e)
        {
            // Same forwarding for the bases export.
            btnExporteBases_Click();
        }
    }
}
#pragma warning restore 1591
