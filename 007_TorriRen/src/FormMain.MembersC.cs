using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
    public partial class FormMain : Form
    {
        // The highlighter in OseCmdWords.cs (MarkUpWords/MarkUpLine) is the readable twin of
        // HighlightLine (FormMain.LineHighlightAndLongtexts.cs); its names stand for the same strings.
        internal static class srCode
        {
            // characters marked as operators (HighlightLine: markChars)
            internal static readonly string iMesCodeCommented0 = StringTable.axp(291713285);
            // the same for .dat files (altMarkChars)
            internal static readonly string iMesCodeDecision = StringTable.axp(291713307);
            // the view/mode that uses them (".dat")
            internal static readonly string iMesCodeDecisionExtended = StringTable.axp(291718146);
        }

        internal static class srMessages
        {
            // "Formatting..." (the progress text FormatFoldedText shows)
            internal static readonly string iAla004 = StringTable.axp(291713380);
        }

        // the line separator the editor's text and FormBlockEdit's blocks are split/joined on
        private static readonly string ILF_LINE = StringTable.axp(291719529);
        // the closing brace of the RTF document (FormatFoldedText ends with it)
        private const string subRunEnd = "}";

        // Word delimiters of the highlighter. Where OseCmdWords' use fixes the value, the use wins over the name:
        // Comma ends the colour tag (SetCurrentName(n) + it, like GetSeparator()) and splits the command-word alternatives
        // after '|' became ' ' (HighlightLine uses " " in both places); Slash marks those alternatives (Contains, then Replace('|', ' '));
        // Tag splits off the comment (HighlightLine splits on ";"); Brace is the escape before RTF braces (\{ \}).
        private const string subDelimiterComma = " ";
        private const string subDelimiterSlash = "|";
        private const string subDelimiterTag = ";";
        private const string subDelimiterBrace = "\\";
        private const string subDelimiterQuote = "\"";
        private const string subDelimiterSpace = " ";
        private const string subDelimiterDot = ".";
        private const string subDelimiterColon = ":";
        private const string subDelimiterEquals = "=";
        private const string subDelimiterGreater = ">";
        private const string subDelimiterLess = "<";
        private const string subDelimiterParenthesesOpen = "(";
        private const string subDelimiterParenthesesClose = ")";
        private const string subDelimiterBracketOpen = "[";
        private const string subDelimiterBracketClose = "]";
        private const string subDelimiterBraceOpen = "{";
        private const string subDelimiterBraceClose = "}";

        // New value of a record in a batch (name, new value, file, scope, reload at the last one): the value
        // that follows the name's declaration in the file's editor is replaced (ApplyRecordEdit renames).
        internal void ReplaceRecordValue(string a, string b, string c, string d, bool e)
        {
            int editorIndex = FindItemIdByPath(c, false);
            int last = GetLastVariableIndex();
            for (int index = 0; editorIndex >= 0 && index <= last; index = checked(index + 1))
            {
                if (Operators.CompareString(sVar[index, 0], a, true) == 0 && Operators.CompareString(sVar[index, 3], c, false) == 0 && Operators.CompareString(sVar[index, 7], d, false) == 0)
                {
                    RichTextBoxEx richTextBoxEx = (RichTextBoxEx)Editor[editorIndex];
                    string text = richTextBoxEx.Text;
                    int start = text.IndexOf(sVar[index, 2], Conversions.ToInteger(sVar[index, 6]), StringComparison.Ordinal);
                    richTextBoxEx.TextChanged -= OnTextChanged;
                    richTextBoxEx.Text = text.Remove(start, sVar[index, 2].Length).Insert(start, b);
                    ParseToolList(editorIndex, c, richTextBoxEx.Text);
                    richTextBoxEx.TextChanged += OnTextChanged;
                    if (e)
                    {
                        ReloadEditor(editorIndex);
                    }
                    break;
                }
            }
        }

        internal void LoadNCFile(string a, string b, string c, string d, bool e)
        {
            ReplaceRecordValue(a, b, c, d, e);
        }

        // splits into the tokens between blanks and the separator b
        internal string[] SplitTokens(string a, string b)
        {
            return SplitNonEmpty(Strings.Replace(a, b, " ", 1, -1, CompareMethod.Binary), " ");
        }

        internal void ShowError()
        {
            ShowErrorDetails();
        }

        internal void ShowDebug()
        {
            ShowErrorDetails();
        }

        internal int GetLastFunctionIndex()
        {
            return LastFunctionIndex();
        }

        internal int GetLastStructIndex()
        {
            return LastStructureIndex();
        }

        internal int GetLastEnumIndex()
        {
            return LastEnumIndex();
        }

        // Long-text database (LangText.mdb)
        internal void ReadLongtexts(string path)
        {
            LoadLanguageText(path);
        }

        internal void WriteEntry(string category, string key, string text)
        {
            SaveRecord(category, key, text);
        }

        internal void DeleteEntry(string key)
        {
            RemoveEntry(key);
        }

        internal void DeleteAllEntries()
        {
            RemoveMarkedEntries();
        }

        // Copies the long texts of another long-text database into the editor's own one.
        internal void ImportDatabase(string path)
        {
            List<string> keys = new List<string>();
            List<string> texts = new List<string>();
            try
            {
                if (!File.Exists(path))
                {
                    return;
                }

                OleDbConnection connection = new OleDbConnection(StringTable.axp(291716816) + path + StringTable.axp(291723936));
                connection.Open();
                OleDbCommand command = new OleDbCommand(StringTable.axp(291716740), connection);
                OleDbDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    keys.Add(reader.GetValue(0).ToString());
                    texts.Add(reader.GetValue(1).ToString());
                }

                reader.Close();
                command.Dispose();
                connection.Close();
                OpenDatabase(string.Empty);
                int last = checked(keys.Count - 1);
                for (int i = 0; i <= last; i = checked(i + 1))
                {
                    if (Operators.CompareString(texts[i], string.Empty, false) != 0)
                    {
                        SaveRecord(StringTable.axp(291703067), keys[i], texts[i]);
                    }
                }

                CloseDatabase();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ShowErrorDetails();
                ProjectData.ClearProjectError();
            }
        }

        // GET request; returns the response body, or an empty string when offline or on any failure
        // (the callers treat an empty answer as their error case).
        internal string HttpGet(string url, bool showStatus)
        {
            string result = string.Empty;
            try
            {
                try
                {
                    int connectionFlags = 0;
                    if (!FormMain.InternetGetConnectedState(ref connectionFlags, 0))
                    {
                        if (showStatus)
                        {
                            AddEntry("Currently offline", "Orange.NET", 0, 0);
                        }
                        return string.Empty;
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "GET";
                request.Timeout = 6000;
                try
                {
                    request.UseDefaultCredentials = true;
                    request.Proxy = WebRequest.DefaultWebProxy;
                }
                catch (Exception ex2)
                {
                    ProjectData.SetProjectError(ex2);
                    request.Proxy = null;
                    ProjectData.ClearProjectError();
                }

                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                StreamReader reader = new StreamReader(response.GetResponseStream());
                result = reader.ReadToEnd();
                reader.Close();
                response.Close();
            }
            catch (Exception ex3)
            {
                ProjectData.SetProjectError(ex3);
                if (showStatus)
                {
                    ShowErrorDetails();
                }
                result = string.Empty;
                ProjectData.ClearProjectError();
            }

            return result;
        }
    }
}
