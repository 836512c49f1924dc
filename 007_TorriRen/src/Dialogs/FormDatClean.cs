using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
    // Clean up a .dat file: lists the declarations of the .dat that belongs to the active file
    // which neither its .src (and the other files of the mask list, in the folder of the .dat)
    // nor the .dat itself use, and deletes or comments out the checked ones.
    public partial class FormDatClean : Form
    {
        private static readonly string[] PointTypes = new string[] { "E6POS", "E6AXIS", "POS", "AXIS", "FRAME", "FDAT", "PDAT", "LDAT" };

        private static readonly string[] SimpleTypes = new string[] { "INT", "REAL", "BOOL", "CHAR", "E6POS", "E6AXIS", "POS", "AXIS", "FRAME", "FDAT", "PDAT", "LDAT", "SIGNAL" };

        // The .dat the list was made from.
        private string sDatFile;

        public FormDatClean()
        {
            this.Shown += this.FormDatClean_Shown;
            sDatFile = string.Empty;
            this.InitializeComponent();
        }

        private FormMain MainForm
        {
            get { return AppGlobals.GetForms().GetFormMain(); }
        }

        private void FormDatClean_Shown(object sender, EventArgs e)
        {
            this.Refresh();
            if (FilterCombo().SelectedIndex == 1)
            {
                FillList();
            }
            else
            {
                FilterCombo().SelectedIndex = 1;
            }
        }

        private void FilterCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillList();
        }

        private void Option_CheckedChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                FillList();
            }
        }

        // The .dat of the active file (".src" -> ".dat"), or "".
        private string FindDatFile()
        {
            string file = MainForm.sActFileName;
            if (string.IsNullOrEmpty(file))
            {
                return string.Empty;
            }
            string extension = Path.GetExtension(file).ToLower();
            if (Operators.CompareString(extension, ".dat", false) == 0)
            {
                return file;
            }
            if (Operators.CompareString(extension, ".src", false) == 0)
            {
                return Path.ChangeExtension(file, ".dat");
            }
            return string.Empty;
        }

        // The text of a file: from its editor when it is open, else from the disk.
        private string ReadFileText(string file)
        {
            int editorIndex = MainForm.FindItemIdByPath(file, false);
            if (editorIndex >= 0)
            {
                return Conversions.ToString(NewLateBinding.LateGet(FormMain.Editor[editorIndex], null, "Text", new object[0], null, null, null));
            }
            if (File.Exists(file))
            {
                return File.ReadAllText(file, Encoding.Default);
            }
            return string.Empty;
        }

        private static string[] SplitLines(string text)
        {
            return text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
        }

        // Counts every word of the code (comments left out) in words.
        private static void CountWords(string code, Dictionary<string, int> words)
        {
            int start = -1;
            for (int index = 0; index <= code.Length; index = checked(index + 1))
            {
                bool isWordChar = index < code.Length && (char.IsLetterOrDigit(code[index]) || code[index] == '_' || code[index] == '$');
                if (isWordChar)
                {
                    if (start < 0)
                    {
                        start = index;
                    }
                }
                else if (start >= 0)
                {
                    string word = code.Substring(start, checked(index - start));
                    int count = 0;
                    words.TryGetValue(word, out count);
                    words[word] = checked(count + 1);
                    start = -1;
                }
            }
        }

        // Name, type and GLOBAL of a declaration line of a .dat; false for other lines and for lines declaring several names.
        private static bool ParseDeclaration(string code, ref string name, ref string type, ref bool isGlobal)
        {
            string[] parts = code.Trim().Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            int index = 0;
            bool hasDecl = false;
            isGlobal = false;
            while (index < parts.Length)
            {
                string part = parts[index].ToUpper();
                if (Operators.CompareString(part, "DECL", false) == 0)
                {
                    hasDecl = true;
                }
                else if (Operators.CompareString(part, "GLOBAL", false) == 0)
                {
                    isGlobal = true;
                }
                else if (Operators.CompareString(part, "CONST", false) != 0)
                {
                    break;
                }
                index = checked(index + 1);
            }
            if (checked(index + 1) >= parts.Length)
            {
                return false;
            }
            type = parts[index].ToUpper();
            if (!hasDecl && Array.IndexOf(SimpleTypes, type) < 0)
            {
                return false;
            }
            if (Operators.CompareString(type, "STRUC", false) == 0 || Operators.CompareString(type, "ENUM", false) == 0)
            {
                return false;
            }
            string rest = string.Join(" ", parts, checked(index + 1), checked(parts.Length - index - 1));
            int end = rest.IndexOfAny(new char[] { '=', '[', ' ', ',' });
            string declared = end < 0 ? rest : rest.Substring(0, end);
            string tail = end < 0 ? string.Empty : rest.Substring(end);
            int equal = tail.IndexOf('=');
            string names = equal < 0 ? tail : tail.Substring(0, equal);
            while (names.Contains("[") && names.IndexOf(']', names.IndexOf('[')) > 0)
            {
                names = names.Remove(names.IndexOf('['), checked(names.IndexOf(']', names.IndexOf('[')) - names.IndexOf('[') + 1));
            }
            if (names.Contains(","))
            {
                return false;
            }
            // "DECL INT a=1, b=2": a second name after the value
            int depth = 0;
            bool inString = false;
            for (int position = checked(equal + 1); equal >= 0 && position < tail.Length; position = checked(position + 1))
            {
                char c = tail[position];
                if (c == '"')
                {
                    inString = !inString;
                }
                else if (!inString && (c == '{' || c == '[' || c == '('))
                {
                    depth = checked(depth + 1);
                }
                else if (!inString && (c == '}' || c == ']' || c == ')'))
                {
                    depth = checked(depth - 1);
                }
                else if (!inString && depth == 0 && c == ',')
                {
                    return false;
                }
            }
            if (declared.Length == 0 || !(char.IsLetter(declared[0]) || declared[0] == '_' || declared[0] == '$'))
            {
                return false;
            }
            name = declared;
            return true;
        }

        private void FillList()
        {
            ListView list = DeclarationList();
            list.BeginUpdate();
            try
            {
                list.Items.Clear();
                int filter = FilterCombo().SelectedIndex;
                sDatFile = FindDatFile();
                if (filter < 0 || filter > 2 || Operators.CompareString(sDatFile, string.Empty, false) == 0)
                {
                    return;
                }
                string[] datLines = SplitLines(ReadFileText(sDatFile));

                // Words of the files that use the .dat
                Dictionary<string, int> usedWords = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
                string folder = Path.GetDirectoryName(sDatFile);
                SearchOption option = SubFoldersCheckBox().Checked ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
                List<string> searched = new List<string>();
                foreach (object mask in MaskListBox().Items)
                {
                    string pattern = Conversions.ToString(mask).Trim();
                    if (pattern.Length == 0 || !Directory.Exists(folder))
                    {
                        continue;
                    }
                    foreach (string file in Directory.GetFiles(folder, pattern, option))
                    {
                        if (string.Compare(file, sDatFile, true) == 0 || searched.Contains(file.ToLower()))
                        {
                            continue;
                        }
                        searched.Add(file.ToLower());
                        foreach (string line in SplitLines(ReadFileText(file)))
                        {
                            CountWords(AppFileHelper.GetBeforeSeparator(line), usedWords);
                        }
                    }
                }

                // Words of the .dat itself
                Dictionary<string, int> datWords = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
                foreach (string line in datLines)
                {
                    CountWords(AppFileHelper.GetBeforeSeparator(line), datWords);
                }

                bool keepGlobal = GlobalCheckBox().Checked;
                bool inData = false;
                for (int index = 0; index < datLines.Length; index = checked(index + 1))
                {
                    string code = AppFileHelper.GetBeforeSeparator(datLines[index]).Trim();
                    string upper = code.ToUpper();
                    if (upper.StartsWith("DEFDAT"))
                    {
                        inData = true;
                        continue;
                    }
                    if (upper.StartsWith("ENDDAT"))
                    {
                        break;
                    }
                    if (!inData || code.Length == 0)
                    {
                        continue;
                    }
                    string name = string.Empty;
                    string type = string.Empty;
                    bool isGlobal = false;
                    if (!ParseDeclaration(code, ref name, ref type, ref isGlobal))
                    {
                        continue;
                    }
                    if (isGlobal && keepGlobal)
                    {
                        continue;
                    }
                    bool isPoint = Array.IndexOf(PointTypes, type) >= 0;
                    if ((filter == 0 && !isPoint) || (filter == 2 && isPoint))
                    {
                        continue;
                    }
                    if (usedWords.ContainsKey(name))
                    {
                        continue;
                    }
                    Dictionary<string, int> ownWords = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
                    CountWords(code, ownWords);
                    if (datWords[name] > ownWords[name])
                    {
                        continue;
                    }
                    ListViewItem item = new ListViewItem(name);
                    item.SubItems.Add(type);
                    item.SubItems.Add(Path.GetFileName(sDatFile));
                    item.SubItems.Add(sDatFile);
                    item.SubItems.Add(Conversions.ToString(index));
                    item.SubItems.Add(datLines[index]);
                    item.ToolTipText = datLines[index].Trim();
                    item.Checked = true;
                    list.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, null);
                ProjectData.ClearProjectError();
            }
            finally
            {
                list.EndUpdate();
                UpdateSelectedCount();
            }
        }

        private void UpdateSelectedCount()
        {
            int total = DeclarationList().Items.Count;
            int selected = DeclarationList().CheckedItems.Count;
            OkButton().Enabled = selected > 0;
            SelectedLabel().Text = Conversions.ToString(selected) + "/" + Conversions.ToString(total);
        }

        private void DeclarationList_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            UpdateSelectedCount();
        }

        private void SelectAllButton_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in DeclarationList().Items)
            {
                item.Checked = true;
            }
        }

        private void SelectInvertButton_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in DeclarationList().Items)
            {
                item.Checked = !item.Checked;
            }
        }

        private void AddMaskButton_Click(object sender, EventArgs e)
        {
            string mask = Interaction.InputBox(FormTranslator.Translate("File mask (e.g. *.src)", string.Empty, string.Empty, string.Empty, string.Empty), this.Text, "*.src").Trim();
            if (mask.Length > 0 && !MaskListBox().Items.Contains(mask))
            {
                MaskListBox().Items.Add(mask);
                FillList();
            }
        }

        private void RemoveMaskButton_Click(object sender, EventArgs e)
        {
            if (MaskListBox().SelectedIndex >= 0)
            {
                MaskListBox().Items.RemoveAt(MaskListBox().SelectedIndex);
                FillList();
            }
        }

        private void DefaultMaskButton_Click(object sender, EventArgs e)
        {
            MaskListBox().Items.Clear();
            MaskListBox().Items.Add("*.src");
            FillList();
        }

        private void DismissButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            if (DeclarationList().CheckedItems.Count == 0 || Operators.CompareString(sDatFile, string.Empty, false) == 0)
            {
                return;
            }
            bool commentOut = CommentRadioButton().Checked;
            string question = commentOut ? "Comment out the selected declarations in {0}?" : "Delete the selected declarations from {0}?";
            if (Interaction.MsgBox(string.Format(FormTranslator.Translate(question, string.Empty, string.Empty, string.Empty, string.Empty), Path.GetFileName(sDatFile)), MsgBoxStyle.YesNo | MsgBoxStyle.Question, null) != MsgBoxResult.Yes)
            {
                return;
            }
            try
            {
                List<string> lines = new List<string>(SplitLines(ReadFileText(sDatFile)));
                List<int> indexes = new List<int>();
                foreach (ListViewItem item in DeclarationList().CheckedItems)
                {
                    int index = Conversions.ToInteger(item.SubItems[4].Text);
                    // Only lines that are still as they were listed
                    if (index < lines.Count && Operators.CompareString(lines[index], item.SubItems[5].Text, false) == 0)
                    {
                        indexes.Add(index);
                    }
                }
                indexes.Sort();
                for (int position = checked(indexes.Count - 1); position >= 0; position = checked(position - 1))
                {
                    int index = indexes[position];
                    if (commentOut)
                    {
                        lines[index] = ";" + lines[index];
                    }
                    else
                    {
                        lines.RemoveAt(index);
                    }
                }
                int editorIndex = MainForm.FindItemIdByPath(sDatFile, false);
                if (editorIndex >= 0)
                {
                    MainForm.SetEditorLines(editorIndex, lines.ToArray(), true);
                }
                else
                {
                    File.WriteAllText(sDatFile, string.Join("\r\n", lines.ToArray()), Encoding.Default);
                }
                Interaction.MsgBox(FormTranslator.Translate("Declarations cleaned up: ", string.Empty, string.Empty, string.Empty, string.Empty) + Conversions.ToString(indexes.Count), MsgBoxStyle.Information, null);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, null);
                ProjectData.ClearProjectError();
            }
            FillList();
        }
    }
}
