/*
 * Implements a find-references command and tracks which routine encloses the caret in the active
 * editor. FindReferencesClick asks FindSymbolLocation which symbol-table row matches the word at
 * iSelected. The returned kind decides the search range handed to a new FormFindResult: one
 * routine's character span, the declaring file plus its .src sibling, or every .dat and .src file
 * on disk and in open editors. ParseScopeLines, run from OnBackgroundWork, scans backward for the
 * nearest DEF or DEFFCT header, saving the previous scope in BusyName. OnBackgroundWorkCompleted
 * fires CompletedCallback only when that scope changed.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
    public partial class FormMain : global::System.Windows.Forms.Form
    {



        /// <summary>
        /// Resolves the word at iSelected and opens a FormFindResult whose file list and range
        /// depend on the symbol kind FindSymbolLocation reports. An unknown or empty kind, and any
        /// exception thrown along the way (for example a failed integer conversion), both end in
        /// the same translated "Search4Var" entry via AddEntry.
        /// </summary>
        private void FindReferencesClick(object sender, EventArgs e)
        {
            // Receives column 6 of the matching table row; the Variable case uses it as a
            // character offset into the editor text.
            int n = 0;
            string cActRTBFullFileName = null;
            string cActRTBFile;
            string cActRTBType = null;
            string cControl = GetWordAt(iSelected);

            try
            {
                // Starts as the active file name; FindSymbolLocation overwrites it with the
                // declaring file, or with an empty string when nothing matched.
                cActRTBFile = sActFileName;
                FindSymbolLocation(cControl, ref cActRTBFile, ref n, ref cActRTBFullFileName, ref cActRTBType);

                switch (cActRTBType)
                {
                    // Symbol declared inside the current routine of the active file: the search
                    // covers only that routine, from its declaration line to its END or ENDFCT
                    // line.
                    case "Variable":
                        {
                            // Counts characters from offset n, one extra per line for the stripped
                            // line break. Starting at -1 with lines "x=1" and "END" gives -1+4 =
                            // 3, then 3+4 = 7. The add runs before the END test, so the END line
                            // is included.
                            var lFoundIn = -1;
                            var textObject = NewLateBinding.LateGet(Editor[FindItemIdByPath(cActRTBFile, false)], null, "Text", new object[0], null, null, null);
                            var reader = new StringReader(Conversions.ToString(NewLateBinding.LateGet(textObject, null, "Substring", new object[] { n }, null, null, null)));
                            while (true)
                            {
                                var line = reader.ReadLine();
                                if (line == null)
                                    break;
                                lFoundIn = checked(lFoundIn + (line.Length + 1));
                                // The line's text before the separator, as
                                // AppFileHelper.GetBeforeSeparator returns it, is trimmed and
                                // compared case-insensitively with END and ENDFCT; the
                                // non-short-circuit | evaluates both comparisons.
                                if (string.Compare(AppFileHelper.GetBeforeSeparator(line).Trim(), "END", true) == 0 | string.Compare(AppFileHelper.GetBeforeSeparator(line).Trim(), "ENDFCT", true) == 0)
                                    break;
                            }

                            reader = null;
                            var i1 = FindItemIdByPath(cActRTBFile, false);
                            var editor = Editor[i1];
                            var rtb = Editor[i1];
                            object[] args1 = { null };
                            var cch = new object[] { n };
                            var argIndexMap1 = new[] { true };
                            var cchIndexMap = argIndexMap1;
                            // Late-bound GetLineFromCharIndex gives the line holding offset n.
                            // Because the copy-back flag is true, the late binder may write the
                            // argument back into cch[0], which is then converted into n.
                            var value1 = NewLateBinding.LateGet(rtb, null, "GetLineFromCharIndex", cch, null, null, argIndexMap1);
                            if (cchIndexMap[0])
                                n = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(cch[0]), typeof(int));
                            args1[0] = value1;
                            var argIndexMap2 = new[] { true };
                            // Feeding that line number into GetFirstCharIndexFromLine yields the
                            // offset where the declaration's line starts, so the search begins at
                            // column 0 of that line rather than at n.
                            var value2 = NewLateBinding.LateGet(editor, null, "GetFirstCharIndexFromLine", args1, null, null, argIndexMap2);
                            if (argIndexMap2[0])
                                NewLateBinding.LateSetComplex(rtb, null, "GetFirstCharIndexFromLine", new[] { n, args1[0] }, null, null, true, false);
                            var value = Conversions.ToInteger(value2);
                            var f = new FormFindResult();
                            f.Show();
                            // Both bounds are passed as strings: the start of the declaration line
                            // and n plus the routine length measured above.
                            f.FindInFilesCmd(cControl, new[] { cActRTBFile }, Conversions.ToString(value), Conversions.ToString(checked(n + lFoundIn)));
                            break;
                        }
                    // File-level symbol: search the declaring file, plus the same path with a .src
                    // extension when one exists. The lowercase extension is tried first, then the
                    // uppercase one, because File.Exists may be case sensitive on the underlying
                    // file system.
                    case "Global":
                        {
                            var text = "";
                            if (File.Exists(Path.ChangeExtension(cActRTBFile, ".src")))
                                text = Path.ChangeExtension(cActRTBFile, ".src");
                            else
                if (File.Exists(Path.ChangeExtension(cActRTBFile, ".SRC")))
                                text = Path.ChangeExtension(cActRTBFile, ".SRC");
                            if (Operators.CompareString(text, string.Empty, false) != 0)
                            {
                                var f = new FormFindResult();
                                f.Show();
                                // Both bounds are "-1" here, in place of the character range the
                                // Variable case passes.
                                f.FindInFilesCmd(cControl, new[] { cActRTBFile, text }, Conversions.ToString(-1), Conversions.ToString(-1));
                            }
                            else
                            {
                                var f = new FormFindResult();
                                f.Show();
                                f.FindInFilesCmd(cControl, new[] { cActRTBFile }, Conversions.ToString(-1), Conversions.ToString(-1));
                            }

                            break;
                        }
                    // Symbols whose row carries the "True" flag in column 4 may be used anywhere.
                    // The file list therefore takes every .dat and .src file found recursively
                    // under sEnvPathKrc, then the files of open editors with those extensions.
                    case "Local":
                    case "All":
                        {
                            var rtbCollection = new List<string>();
                            var files = Directory.GetFiles(sEnvPathKrc, "*.*", SearchOption.AllDirectories);
                            var i1 = 0;
                            while (i1 < files.Length)
                            {
                                var path_Renamed = files[i1];
                                // The extension is lowercased first, so .SRC and .DAT files also
                                // match the lowercase literals.
                                var extension = Path.GetExtension(path_Renamed).ToLower();
                                if (Operators.CompareString(extension, ".dat", false) == 0 | Operators.CompareString(extension, ".src", false) == 0 | Operators.CompareString(extension, ".dat", false) == 0)
                                    rtbCollection.Add(path_Renamed);
                                i1++;
                            }

                            var array = Editor;
                            var i = 0;
                            while (i < array.Length)
                            {
                                // Entries that are not RichTextBoxEx, or that have no file name,
                                // are skipped.
                                var rtb = array[i] as RichTextBoxEx;
                                if (rtb != null && Operators.CompareString(rtb.File, string.Empty, false) != 0)
                                {
                                    var extension = Path.GetExtension(rtb.File).ToLower();
                                    if (Operators.CompareString(extension, ".dat", false) == 0 | Operators.CompareString(extension, ".src", false) == 0 | Operators.CompareString(extension, ".dat", false) == 0)
                                        rtbCollection.Add(rtb.File);
                                }

                                i = checked(i + 1);
                            }

                            var f = new FormFindResult();
                            f.Show();
                            f.FindInFilesCmd(cControl, rtbCollection.ToArray(), Conversions.ToString(-1), Conversions.ToString(-1));
                            break;
                        }
                    default:
                        {
                            // Reached when cActRTBType is empty (nothing matched) or holds a value
                            // none of the cases above handle; the message is a translated
                            // StringTable entry filled with the searched word.
                            AddEntry(FormTranslator.Translate(StringTable.axp(291756859), cControl, string.Empty, string.Empty, string.Empty), "Search4Var", 0, 0);
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                AddEntry(FormTranslator.Translate(StringTable.axp(291756859), cControl, string.Empty, string.Empty, string.Empty), "Search4Var", 0, 0);
                ProjectData.ClearProjectError();
            }
        }
        /// <summary>
        /// Runs linear searches over sVar, sFunc, sStruc and sEnum in a fixed priority order, and
        /// the first hit wins. Names compare case-insensitively; file names compare in binary mode.
        /// cLine receives the row's line column (6, or 5 for enums). cRTBFileNameFullPath receives
        /// a category label ("Variable", "Funktions", "Struc" or "Enum"), not a path. cRTBType
        /// receives "Variable", "Global", "Local", "All" or an empty string.
        /// </summary>
        private void FindSymbolLocation(string cVarName, ref string cRTBFileName, ref int cLine, ref string cRTBFileNameFullPath, ref string cRTBType)
        {
            int n;
            int num;
            string text;
            // The routine-local pass only runs when the incoming file is not a .dat. A row matches
            // when its file (column 3) is the active file, its name matches, and column 7 equals
            // CurrentScope.
            if (Operators.CompareString(Path.GetExtension(cRTBFileName).ToLower(), ".dat", false) != 0)
            {
                n = GetLastVariableIndex();
                for (num = 0; num <= n; num = checked(num + 1))
                {
                    text = sVar[num, 0];
                    if (Operators.CompareString(text, string.Empty, false) != 0)
                    {
                        // Declarations stored with an initializer are cut at " =": "counter = 5"
                        // compares as "counter".
                        if (text.Contains(" ="))
                            text = text.Substring(0, text.IndexOf(" =")).Trim();
                        if (Operators.CompareString(sVar[num, 3], sActFileName, false) == 0 && Operators.CompareString(text.ToLower(), cVarName.ToLower(), false) == 0 && Operators.CompareString(sVar[num, 7], CurrentScope, false) == 0)
                        {
                            cRTBFileName = sActFileName;
                            cLine = Conversions.ToInteger(sVar[num, 6]);
                            cRTBFileNameFullPath = "Variable";
                            cRTBType = "Variable";
                            return;
                        }
                    }
                }
            }

            // File-level pass: rows with an empty column 7 whose file is the active file or its
            // .dat counterpart. For "MAIN.src" that counterpart is "MAIN.dat", compared
            // case-insensitively. These report "Global".
            var n2 = GetLastVariableIndex();
            for (num = 0; num <= n2; num = checked(num + 1))
            {
                text = sVar[num, 0];
                if (Operators.CompareString(text, string.Empty, false) != 0)
                {
                    if (text.Contains(" ="))
                        text = text.Substring(0, text.IndexOf(" =")).Trim();
                    if (Operators.CompareString(sVar[num, 3], sActFileName, false) == 0 || Operators.CompareString(sVar[num, 3].ToLower(), Path.ChangeExtension(sActFileName, ".dat").ToLower(), false) == 0)
                    {
                        if (Operators.CompareString(text.ToLower(), cVarName.ToLower(), false) == 0 && Operators.CompareString(sVar[num, 7], string.Empty, false) == 0)
                        {
                            cRTBFileName = sVar[num, 3];
                            cLine = Conversions.ToInteger(sVar[num, 6]);
                            cRTBFileNameFullPath = "Variable";
                            cRTBType = "Global";
                            return;
                        }
                    }
                }
            }

            // Pass over every file: any row flagged "True" in column 4 matches. The exact name
            // "$CONFIG.DAT" yields "All", and any other file yields "Local".
            var n3 = GetLastVariableIndex();
            for (num = 0; num <= n3; num = checked(num + 1))
            {
                text = sVar[num, 0];
                if (Operators.CompareString(text, string.Empty, false) != 0)
                {
                    if (text.Contains(" ="))
                        text = text.Substring(0, text.IndexOf(" =")).Trim();
                    if (Operators.CompareString(sVar[num, 4], "True", false) == 0 && Operators.CompareString(text.ToLower(), cVarName.ToLower(), false) == 0)
                    {
                        if (Operators.CompareString(sVar[num, 3], "$CONFIG.DAT", false) == 0)
                        {
                            cRTBFileName = sVar[num, 3];
                            cLine = Conversions.ToInteger(sVar[num, 6]);
                            cRTBFileNameFullPath = "Variable";
                            cRTBType = "All";
                            return;
                        }

                        cRTBFileName = sVar[num, 3];
                        cLine = Conversions.ToInteger(sVar[num, 6]);
                        cRTBFileNameFullPath = "Variable";
                        cRTBType = "Local";
                        return;
                    }
                }
            }

            // Functions in the active file: the name is the text of column 0 before its first "(",
            // trimmed. For "Calc(a, b)" that is "Calc".
            var n4 = LastFunctionIndex();
            for (num = 0; num <= n4; num = checked(num + 1))
            {
                if (Operators.CompareString(sFunc[num, 3], sActFileName, false) == 0 && Operators.CompareString(sFunc[num, 0].Substring(0, sFunc[num, 0].IndexOf("(")).Trim().ToLower(), cVarName.ToLower(), false) == 0)
                {
                    cRTBFileName = sFunc[num, 3];
                    cLine = Conversions.ToInteger(sFunc[num, 6]);
                    cRTBFileNameFullPath = "Funktions";
                    cRTBType = "Global";
                    return;
                }
            }

            // Functions flagged "True" in column 4, from any file; they split into "All" and
            // "Local" by the same $CONFIG.DAT rule as variables.
            var n5 = LastFunctionIndex();
            for (num = 0; num <= n5; num = checked(num + 1))
            {
                if (Operators.CompareString(sFunc[num, 4], "True", false) == 0 && Operators.CompareString(sFunc[num, 0].Substring(0, sFunc[num, 0].IndexOf("(")).Trim().ToLower(), cVarName.ToLower(), false) == 0)
                {
                    if (Operators.CompareString(sFunc[num, 3], "$CONFIG.DAT", false) == 0)
                    {
                        cRTBFileName = sFunc[num, 3];
                        cLine = Conversions.ToInteger(sFunc[num, 6]);
                        cRTBFileNameFullPath = "Funktions";
                        cRTBType = "All";
                        return;
                    }

                    cRTBFileName = sFunc[num, 3];
                    cLine = Conversions.ToInteger(sFunc[num, 6]);
                    cRTBFileNameFullPath = "Funktions";
                    cRTBType = "Local";
                    return;
                }
            }

            // Structures follow the variable pattern on the same columns: first the active file or
            // its .dat counterpart ("Global"), then flagged rows from any file.
            var n6 = LastStructureIndex();
            for (num = 0; num <= n6; num = checked(num + 1))
            {
                text = sStruc[num, 0];
                if (Operators.CompareString(text, string.Empty, false) != 0)
                {
                    if (Operators.CompareString(sStruc[num, 3], sActFileName, false) == 0 || Operators.CompareString(sStruc[num, 3].ToLower(), Path.ChangeExtension(sActFileName, ".dat").ToLower(), false) == 0)
                    {
                        if (Operators.CompareString(text.ToLower(), cVarName.ToLower(), false) == 0)
                        {
                            cRTBFileName = sStruc[num, 3];
                            cLine = Conversions.ToInteger(sStruc[num, 6]);
                            cRTBFileNameFullPath = "Struc";
                            cRTBType = "Global";
                            return;
                        }
                    }
                }
            }

            var n7 = LastStructureIndex();
            for (num = 0; num <= n7; num = checked(num + 1))
            {
                text = sStruc[num, 0];
                if (Operators.CompareString(text, string.Empty, false) != 0 && Operators.CompareString(sStruc[num, 4], "True", false) == 0 && Operators.CompareString(text.ToLower(), cVarName.ToLower(), false) == 0)
                {
                    if (Operators.CompareString(sStruc[num, 3], "$CONFIG.DAT", false) == 0)
                        cRTBType = "All";
                    else
                        cRTBType = "Local";
                    cRTBFileName = sStruc[num, 3];
                    cLine = Conversions.ToInteger(sStruc[num, 6]);
                    cRTBFileNameFullPath = "Struc";
                    return;
                }
            }

            // Enums keep the file in column 2, the flag in column 3 and the line in column 5;
            // otherwise the same two passes apply.
            var n8 = LastEnumIndex();
            for (num = 0; num <= n8; num = checked(num + 1))
            {
                text = sEnum[num, 0];
                if (Operators.CompareString(text, string.Empty, false) != 0)
                {
                    if (Operators.CompareString(sEnum[num, 2], sActFileName, false) == 0 || Operators.CompareString(sEnum[num, 2].ToLower(), Path.ChangeExtension(sActFileName, ".dat").ToLower(), false) == 0)
                    {
                        if (Operators.CompareString(text.ToLower(), cVarName.ToLower(), false) == 0)
                        {
                            cRTBFileName = sEnum[num, 2];
                            cLine = Conversions.ToInteger(sEnum[num, 5]);
                            cRTBFileNameFullPath = "Enum";
                            cRTBType = "Global";
                            return;
                        }
                    }
                }
            }

            var n9 = LastEnumIndex();
            for (num = 0; num <= n9; num = checked(num + 1))
            {
                text = sEnum[num, 0];
                if (Operators.CompareString(text, string.Empty, false) != 0 && Operators.CompareString(sEnum[num, 3], "True", false) == 0 && Operators.CompareString(text.ToLower(), cVarName.ToLower(), false) == 0)
                {
                    if (Operators.CompareString(sEnum[num, 2], "$CONFIG.DAT", false) == 0)
                        cRTBType = "All";
                    else
                        cRTBType = "Local";
                    cRTBFileName = sEnum[num, 2];
                    cLine = Conversions.ToInteger(sEnum[num, 5]);
                    cRTBFileNameFullPath = "Enum";
                    return;
                }
            }

            // No match: every output is cleared and cLine becomes -1, so the caller falls through
            // to its default case.
            cRTBFileName = string.Empty;
            cLine = -1;
            cRTBFileNameFullPath = string.Empty;
            cRTBType = string.Empty;
        }

        /// <summary>
        /// Sets CurrentScope to the name of the nearest DEF or DEFFCT header at or above iLineEnd,
        /// after copying the previous scope into BusyName. The early returns happen before the
        /// reset on the next lines, so those paths leave CurrentScope unchanged; exceptions are
        /// swallowed.
        /// </summary>
        private void ParseScopeLines(string text, int iLineEnd)
        {
            try
            {
                var num37 = 0;
                BusyName = CurrentScope;
                if (iLineEnd > text.Length)
                    return;

                if (bw.CancellationPending)
                    return;

                // Only text before iLineEnd is split on LF, and lines are visited from the last
                // one upward, so the closest header above the caret is found first.
                var array = Strings.Split(text.Substring(0, iLineEnd), Strings.Chr(10).ToString(), -1, CompareMethod.Binary);
                // Cleared before the scan: if no header is found, or cancellation stops the loop,
                // CurrentScope ends up empty.
                CurrentScope = string.Empty;
                num37 = checked(unchecked(array.Length) - 1);
                while (num37 >= 0)
                {
                    if (bw.CancellationPending)
                        return;

                    // The line is split on spaces into at most four tokens. A header needs at
                    // least two: DEF or DEFFCT followed by a name, or GLOBAL followed by DEF or
                    // DEFFCT. The non-short-circuit | and & evaluate every comparison.
                    var SPLIT_learn = SplitText(array[num37].Trim(), ' ', 4);
                    if (SPLIT_learn.Length >= 2)
                    {
                        if (Operators.CompareString(SPLIT_learn[0].ToUpper(), "DEFFCT", false) == 0 | Operators.CompareString(SPLIT_learn[0].ToUpper(), "DEF", false) == 0 | (Operators.CompareString(SPLIT_learn[0].ToUpper(), "GLOBAL", false) == 0 & (Operators.CompareString(SPLIT_learn[1].ToUpper(), "DEFFCT", false) == 0 | Operators.CompareString(SPLIT_learn[1].ToUpper(), "DEF", false) == 0)))
                        {
                            // Lines without both "(" and ")" after position 0 are not treated as
                            // headers and leave CurrentScope empty.
                            if (array[num37].IndexOf("(") > 0 && array[num37].IndexOf(")") > 0)
                            {
                                // Removes only the first GLOBAL, case-insensitively: "GLOBAL DEF
                                // Main(x)" becomes "DEF Main(x)".
                                array[num37] = Strings.Replace(array[num37], "GLOBAL", string.Empty, 1, 1, CompareMethod.Text).Trim();
                                // "DEF Main(x)" splits at the first space into "Main(x)", giving
                                // "Main". DEFFCT lines also start with DEF and pass through here,
                                // but the next block replaces the result.
                                if (array[num37].StartsWith("DEF", StringComparison.OrdinalIgnoreCase))
                                {
                                    var array2 = Strings.Split(array[num37], " ", 2, CompareMethod.Binary);
                                    if (array2.Length > 1)
                                        CurrentScope = array2[1].Substring(0, array2[1].IndexOf("(")).Trim();
                                }

                                // For "DEFFCT INT Calc(a)" the previous block yields "INT Calc";
                                // splitting into three here skips the return type and gives
                                // "Calc".
                                if (array[num37].StartsWith("DEFFCT", StringComparison.OrdinalIgnoreCase))
                                {
                                    var array2 = Strings.Split(array[num37], " ", 3, CompareMethod.Binary);
                                    if (array2.Length > 2)
                                        CurrentScope = array2[2].Substring(0, array2[2].IndexOf("(")).Trim();
                                }
                            }

                            // Stops at the first header that produced a name; a header without one
                            // lets the scan continue upward.
                            if (Operators.CompareString(CurrentScope, string.Empty, false) != 0)
                                break;
                        }
                    }

                    num37 = checked(num37 + -1);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Splits str on c into at most cCountMax fields, or without limit when cCountMax is -1;
        /// the last field keeps any further delimiters. Fields are then trimmed and empty ones
        /// removed, walking backward so RemoveAt never shifts an unvisited index. Empty fields
        /// still count toward the cap. For example, "DEF  Main( a b )" with a cap of 4 gives "DEF",
        /// "", "Main(", "a b )", which becomes "DEF", "Main(", "a b )".
        /// </summary>
        internal string[] SplitText(string str, char c, int cCountMax)
        {
            var list = new List<string>();
            var num5 = 0;
            list.Add(string.Empty);
            var array = str.ToCharArray();
            for (var i = 0; i < array.Length; i = checked(i + 1))
            {
                var c2 = array[i];
                if (c2 == c && (cCountMax == -1 || num5 < checked(cCountMax - 1)))
                {
                    num5 = checked(num5 + 1);
                    list.Add(string.Empty);
                }
                else
                {
                    list[num5] = list[num5] + Conversions.ToString(c2);
                }
            }

            while (num5 >= 0)
            {
                if (Operators.CompareString(list[num5], string.Empty, false) != 0)
                    list[num5] = list[num5].Trim();
                else
                    list.RemoveAt(num5);
                num5 = checked(num5 + -1);
            }

            return list.ToArray();
        }

        /// <summary>
        /// Like SplitText, but any character in c splits. Once a "/" appears, every character up to
        /// and including the next LF is appended unsplit. With ',' as the delimiter, "a,b/c,d\ne,f"
        /// yields "a", "b/c,d\ne", "f"; Trim only strips the field ends, so the inner LF stays.
        /// </summary>
        internal string[] SplitTextByAnyDelimiter(string str, char[] c, int cCountMax)
        {
            var list = new List<string>();
            var num6 = 0;
            var flag = false;
            list.Add(string.Empty);
            var array = str.ToCharArray();
            for (var num2 = 0; num2 < array.Length; num2 = checked(num2 + 1))
            {
                var @char = array[num2];
                if (Operators.CompareString(Conversions.ToString(@char), "/", false) == 0)
                {
                    list[num6] = list[num6] + Conversions.ToString(@char);
                    flag = true;
                }
                else if (flag)
                {
                    list[num6] = list[num6] + Conversions.ToString(@char);
                    if (Operators.CompareString(Conversions.ToString(@char), "\n", false) == 0)
                        flag = false;
                }
                else
                {
                    var flag2 = false;
                    var array2 = c;
                    foreach (var c2 in array2)
                        if (c2 == @char)
                        {
                            flag2 = true;
                            break;
                        }

                    if (flag2 && (cCountMax == -1 || num6 < checked(cCountMax - 1)))
                    {
                        num6 = checked(num6 + 1);
                        list.Add(string.Empty);
                    }
                    else
                    {
                        list[num6] = list[num6] + Conversions.ToString(@char);
                    }
                }
            }

            while (num6 >= 0)
            {
                if (Operators.CompareString(list[num6], string.Empty, false) != 0)
                    list[num6] = list[num6].Trim();
                else
                    list.RemoveAt(num6);
                num6 = checked(num6 + -1);
            }

            return list.ToArray();
        }

        /// <summary>
        /// Adds a handler to CompletedCallback without a lock. It combines with the value just read
        /// and publishes the result only if the field still holds that value; otherwise it retries
        /// with the newer value, so concurrent adds are not lost.
        /// </summary>
        private void AddCompletedHandler(NoArgCallback value)
        {
            var eventHandler = CompletedCallback;
            NoArgCallback previousHandler;
            do
            {
                previousHandler = eventHandler;
                var value2 = (NoArgCallback)Delegate.Combine(previousHandler, value);
                eventHandler = Interlocked.CompareExchange(ref CompletedCallback, value2, previousHandler);
            }
            while ((object)eventHandler != (object)previousHandler);
        }

        /// <summary>
        /// Removal uses the same compare-and-retry loop; when the last handler is removed, the
        /// field becomes null.
        /// </summary>
        private void RemoveCompletedHandler(NoArgCallback value)
        {
            var eventHandler = CompletedCallback;
            NoArgCallback previousHandler;
            do
            {
                previousHandler = eventHandler;
                var value2 = (NoArgCallback)Delegate.Remove(previousHandler, value);
                eventHandler = Interlocked.CompareExchange(ref CompletedCallback, value2, previousHandler);
            }
            while ((object)eventHandler != (object)previousHandler);
        }

        /// <summary>
        /// Selects the function-list combo entry for CurrentScope, but only for files whose
        /// sActFileTyp is exactly ".src" or ".dat". IsSelectingItem is set to true while
        /// SelectedIndex changes. The left combo is used when the editor's SelectedItem is the same
        /// object as GetEditorHost(), otherwise the right one.
        /// </summary>
        private void SelectCurrentScopeItem()
        {
            try
            {
                if (Operators.CompareString(sActFileTyp, ".src", false) != 0 && Operators.CompareString(sActFileTyp, ".dat", false) != 0)
                    return;

                IsSelectingItem = true;
                ComboIcon cComboIcon;
                if (NewLateBinding.LateGet(Editor[iSelected], null, "SelectedItem", new object[0], null, null, null) == (object)GetEditorHost())
                    cComboIcon = LeftFunctionListCombo();
                else
                    cComboIcon = RightFunctionListCombo();
                var num = checked(cComboIcon.Items.Count - 1);
                var i = 0;
                while (i <= num)
                {
                    // An entry matches when its Text starts with CurrentScope followed by "(" (a
                    // routine) or by " =" (an initialized declaration); the loop stops at the
                    // first match.
                    if (Conversions.ToBoolean(Conversions.ToBoolean(NewLateBinding.LateGet(NewLateBinding.LateGet(cComboIcon.Items[i], null, "Text", new object[0], null, null, null), null, "StartsWith", new object[] { CurrentScope + "(" }, null, null, null)) || Conversions.ToBoolean(NewLateBinding.LateGet(NewLateBinding.LateGet(cComboIcon.Items[i], null, "Text", new object[0], null, null, null), null, "StartsWith", new object[] { CurrentScope + " =" }, null, null, null))))
                    {
                        cComboIcon.SelectedIndex = i;
                        break;
                    }

                    i = checked(i + 1);
                }

                IsSelectingItem = false;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }
        /// <summary>
        /// Runs ParseScopeLines on MarkerText up to iCurrentLineEnd. Since DoWorkEventArgs marks a
        /// BackgroundWorker job, CurrentScope and BusyName are written off the UI thread here.
        /// </summary>
        private void OnBackgroundWork(object sender, global::System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                ParseScopeLines(MarkerText, iCurrentLineEnd);
            }
            catch (global::System.Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// BusyName holds the scope from before the parse, so listeners fire only when the scope
        /// actually changed; the comparison is case-sensitive. The delegate is copied to a local
        /// before the null check, so a concurrent removal cannot null it between the check and the
        /// call.
        /// </summary>
        private void OnBackgroundWorkCompleted(object sender, global::System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (Operators.CompareString(BusyName, CurrentScope, false) != 0)
            {
                var completedHandler = CompletedCallback;
                if (completedHandler != null)
                    completedHandler();
            }
        }

        /// <summary>
        /// Returns the 1-based position of the last LF within the first position characters, or 0
        /// when there is none. With "ab\ncd" and position 4, the head is "ab\nc" and the result is
        /// 3, which is also the 0-based index just after that LF.
        /// </summary>
        private int FindLastLineBreak(int position)
        {
            var editorText = NewLateBinding.LateGet(Editor[iSelected], null, "Text", new object[0], null, null, null);
            var head = NewLateBinding.LateGet(editorText, null, "Substring", new object[] { 0, position }, null, null, null);
            return Strings.InStrRev(Conversions.ToString(head), Strings.Chr(10).ToString(), -1, CompareMethod.Binary);
        }

        /// <summary>
        /// Returns position plus the 1-based InStr index of the next LF; with "ab\ncd" and position
        /// 1 that is 1+2 = 3, the 0-based index after the LF. If no LF follows, the full text
        /// length is returned instead.
        /// </summary>
        private int FindNextLineBreak(int position)
        {
            var editorText = NewLateBinding.LateGet(Editor[iSelected], null, "Text", new object[0], null, null, null);
            var tail = NewLateBinding.LateGet(editorText, null, "Substring", new object[] { position }, null, null, null);
            var index = Strings.InStr(Conversions.ToString(tail), Strings.Chr(10).ToString(), CompareMethod.Binary);
            if (index == 0)
                return Conversions.ToInteger(NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[iSelected], null, "Text", new object[0], null, null, null), null, "Length", new object[0], null, null, null));
            return checked(index + position);
        }
    }
}
