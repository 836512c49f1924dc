/*
 * Turns raw lines into marked-up text for the editor controls. ConvertLines writes the settings
 * block and sets the command and variable-type table bounds in iCmdWords and iVarType. It then
 * runs each line through a few substitutions and MarkUpWords, and MarkUpLine is a view-aware
 * variant of the same tokenizer. Both markup methods cut a line into tokens at delimiter
 * characters, wrap known command words and variable types in markers built by SetCurrentName, and
 * then wrap comment characters and quoted text in further markers. FormatLinesToEditor and
 * SelectEditor split stored text on ILF_LINE, format it with FormatFoldedText and the view that
 * FindViewName returns, and assign the result to an editor's IlfContent property through late
 * binding.
 */
using TorriRen;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
    partial class FormMain
    {



        #region IlfParser
        /// <summary>
        /// Splits the stored text into lines at each ILF_LINE separator and assigns the formatted
        /// result to IlfContent of the editor at iSelectOld. The property is set through late
        /// binding, so the name "IlfContent" is resolved at run time against whatever object sits
        /// in Editor, and a missing property fails only when this line runs.
        /// </summary>
        internal void FormatLinesToEditor(string sLines, int iSelectOld)
        {
            // A limit of -1 means no cap on the number of pieces, and the binary compare makes the
            // separator match case-sensitive.
            var sArray = Strings.Split(sLines, ILF_LINE, -1, CompareMethod.Binary);
            // The return value of GetFileNameByIndex is not kept; only the call itself happens,
            // before formatting.
            GetFileNameByIndex(iSelectOld);
            // FormatFoldedText receives the split lines, two zero arguments, true and the view
            // name looked up for the same index, so the editor content follows the view recorded
            // in the file list.
            NewLateBinding.LateSet(Editor[iSelectOld], null, "IlfContent", new object[] { FormatFoldedText(sArray, 0, 0, true, FindViewName(iSelectOld)) }, null, null);
        }

        /// <summary>
        /// Same formatting as FormatLinesToEditor, but it first assigns false to IlfContent of the
        /// editor at iSelected and then fills the editor at iSelectOld.
        /// </summary>
        internal void SelectEditor(string sLines, int iSelectOld)
        {
            string[] sArray;
            sArray = Strings.Split(sLines, ILF_LINE, -1, CompareMethod.Binary);
            GetFileNameByIndex(iSelectOld);
            // This runs before the fill below. If iSelected equals iSelectOld, the second
            // assignment wins, so swapping the two lines would leave that editor holding false
            // instead of the new content.
            NewLateBinding.LateSet(Editor[iSelected], null, "IlfContent", new object[] { false }, null, null);
            NewLateBinding.LateSet(Editor[iSelectOld], null, "IlfContent", new object[] { FormatFoldedText(sArray, 0, 0, true, FindViewName(iSelectOld)) }, null, null);
        }

        /// <summary>
        /// Returns the view text of the first file-list row whose sub-item 3 holds HMIID as a
        /// number, reading the view from sub-item 4. A negative HMIID means the current selection
        /// iSelected. No matching row returns string.Empty. Any exception during the scan, such as
        /// non-numeric text in sub-item 3 or a row with too few sub-items, returns sDefaultView
        /// instead.
        /// </summary>
        internal string FindViewName(int HMIID)
        {
            string r = string.Empty;
            try
            {
                if (HMIID < 0)
                {
                    HMIID = iSelected;
                }

                var HMI = Conversions.ToInteger(HMIID);
                // Rows are walked in list order and the scan stops at the first match, so with
                // duplicate ids the earliest row decides the view.
                foreach (ListViewItem hMILabels in FileListView().Items)
                {
                    // Conversions.ToInteger parses the cell text. Text that is not numeric throws
                    // and lands in the catch below, which ends the whole search rather than
                    // skipping that row.
                    if (Conversions.ToInteger(hMILabels.SubItems[3].Text) == HMI)
                    {
                        r = hMILabels.SubItems[4].Text;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // The project-error calls record and clear the exception; the exception object is
                // not used further.
                ProjectData.SetProjectError(ex);
                var e = ex;
                // Any failure during the scan falls back to the default view name.
                r = sDefaultView;
                ProjectData.ClearProjectError();
            }

            return r;

        }

        /// <summary>
        /// Builds the full output: the settings block, then for each input line a prefix marker and
        /// the markup of that line, then subRunEnd. If anything throws, ShowErrorDetails runs and
        /// string.Empty is returned, so partly built output is discarded. An empty aLines array
        /// still yields the settings block followed by subRunEnd.
        /// </summary>
        private string ConvertLines(string[] aLines, bool bShowProgress)
        {
            var oOutput = new System.Text.StringBuilder();
            // sReturn is assigned only after the loop completes, which is why any exception leaves
            // it empty.
            var sReturn = string.Empty;
            try
            {
                oOutput.Append(GetSettingsBlock());
                // These shared flags are set before the first line is processed. FirstLine is
                // cleared at the end of each iteration, so it is true only during the first pass
                // of the loop below.
                HeaderWritten = true;
                FirstLine = true;
                InFoldBlock = true;
                if (bShowProgress)
                {
                    // The progress maximum is the last line index, matching the values passed to
                    // SetProgressValue. For example, 10 lines give a maximum of 9 and values 0
                    // through 9.
                    ShowProgress(FormTranslator.Translate(srMessages.iAla004, string.Empty, string.Empty, string.Empty, string.Empty), aLines.Length - 1);
                }

                // Both bounds must be set before MarkUpWords runs, because its loops read
                // iCmdWords and iVarType as inclusive last indexes into sCmdWords and sVarType.
                iCmdWords = FindFreeCommandSlot();
                iVarType = LastVariableTypeIndex();
                int i;
                var loopTo = aLines.Length - 1;
                for (i = 0; i <= loopTo; i++)
                {
                    string _sLine = aLines[i];
                    // Three fixed substitutions are applied to every line before markup, in this
                    // order, so each later replacement sees the output of the earlier ones. Each
                    // replaces every occurrence with case-sensitive matching.
                    _sLine = Strings.Replace(_sLine, StringTable.GetString(291723878), StringTable.GetString(291714150), 1, -1, Microsoft.VisualBasic.Constants.vbBinaryCompare);
                    _sLine = Strings.Replace(_sLine, StringTable.GetString(291725652), StringTable.GetString(291713399), 1, -1, Microsoft.VisualBasic.Constants.vbBinaryCompare);
                    _sLine = Strings.Replace(_sLine, StringTable.GetString(291725660), StringTable.GetString(291713404), 1, -1, Microsoft.VisualBasic.Constants.vbBinaryCompare);
                    // C# evaluates operands left to right, so GetPrefixMarker is called before
                    // MarkUpWords for the same line. An empty line contributes only the prefix
                    // marker, because MarkUpWords returns string.Empty for it.
                    _sLine = GetPrefixMarker() + MarkUpWords(_sLine);
                    oOutput.Append(_sLine);
                    FirstLine = false;
                    if (bShowProgress)
                    {
                        SetProgressValue(i);
                    }
                }

                // subRunEnd is appended once after all lines, not after each line.
                sReturn = oOutput.ToString() + subRunEnd;
                if (bShowProgress)
                {
                    HideProgress();
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var e = ex;
                ShowErrorDetails();
                ProjectData.ClearProjectError();
            }

            return sReturn;
        }

        /// <summary>
        /// Marks up one line for the given view. Tokens are cut at delimiter characters outside
        /// quotes. A token equal to a known command word is wrapped in the "5" marker, and
        /// otherwise a token equal to a known variable type gets the "6" marker; each is closed by
        /// the "1" marker. After that, comment characters outside quotes get the "4" marker, quoted
        /// runs get the "3" marker, less and greater signs are replaced, and text from each tag
        /// delimiter onward becomes a "2" segment. An empty line returns string.Empty.
        /// </summary>
        private string MarkUpLine(string sLine, string sView)
        {
            bool bIsCommand = false, bIsType = false, bInQuote = false, bIsToolTip = false, bQuitString = false;
            // The characters of sComment are used one by one as comment markers in the pass
            // further down. For the decision-extended view they are replaced by the characters of
            // sDecision.
            string sComment = srCode.iMesCodeCommented0;
            string sDecision = srCode.iMesCodeDecision;

            var oOutput = new System.Text.StringBuilder();
            var sTmp = string.Empty;

            if (Strings.Len(sLine) != 0)
            {
                // try to figure out if we need to bother with commands(cpu optimization)
                int ii;
                var loopTo = iCmdWords;
                // Pre-scan over command entries 0 through iCmdWords inclusive, skipping empty or
                // null entries. A substring hit anywhere in the line is enough to set bIsCommand,
                // even inside a longer word; the per-token lookup below then just finds no exact
                // match.
                for (ii = 0; ii <= loopTo; ii++)
                {
                    if ((sCmdWords[ii, 0] ?? "") != (string.Empty ?? ""))
                    {
                        // Outside the decision-extended view, an entry containing the slash
                        // delimiter is treated as a list. Pipe characters become spaces, the entry
                        // is split at the comma delimiter, and every piece not starting with the
                        // closing-parenthesis delimiter is searched for in the line. For example,
                        // name1, comma, name2, slash, rest splits into name1 and name2-slash-rest.
                        // Any other entry, and every entry in the decision-extended view, is
                        // searched for as a whole.
                        if (Operators.CompareString(sView, srCode.iMesCodeDecisionExtended, false) != 0 && sCmdWords[ii, 0].Contains(subDelimiterSlash))
                        {
                            string[] sACmd = Strings.Split(sCmdWords[ii, 0].Replace('|', ' '), subDelimiterComma);
                            for (int iii = 0; iii < sACmd.Length; iii++)
                            {
                                string sCmd = sACmd[iii];
                                if (!sCmd.StartsWith(subDelimiterParenthesesClose) && sLine.IndexOf(sCmd, StringComparison.OrdinalIgnoreCase) >= 0)
                                {
                                    bIsCommand = true;
                                    break;
                                }
                            }
                        }
                        else if (sLine.IndexOf(sCmdWords[ii, 0], StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            bIsCommand = true;
                            break;
                        }
                    }
                }

                var loopTo1 = iVarType;
                // Same pre-scan for variable types, without list handling: each non-empty entry is
                // searched for as a whole, ignoring case.
                for (ii = 0; ii <= loopTo1; ii++)
                {
                    if ((sVarType[ii, 0] ?? "") != (string.Empty ?? ""))
                    {
                        if (sLine.IndexOf(sVarType[ii, 0], StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            bIsType = true;
                            break;
                        }
                    }
                }

                char[] ctmpArray = sLine.ToCharArray();

                // The loop runs one step past the last character. At i equal to the length no
                // character is read; that step only flushes the pending token, with bQuitString
                // set so nothing is appended after it. For a three-character line, i takes 0 to 3
                // and step 3 is the final flush.
                for (int i = 0, loopTo2 = ctmpArray.Length; i <= loopTo2; i++)
                {
                    bool bPrintTmp = false;
                    if (i > checked(ctmpArray.Length - 1))
                    {
                        bPrintTmp = true;
                        bQuitString = true;
                    }

                    else if (Operators.CompareString(ctmpArray[i].ToString(), (string)subDelimiterQuote, false) == 0)
                    {
                        // A quote always flushes the pending token and toggles bInQuote.
                        // Delimiters are honoured only while bInQuote is false, so everything
                        // between two quotes builds up as one token. A quoted phrase containing
                        // spaces is therefore flushed whole at the closing quote.
                        if (bInQuote)
                        {
                            bPrintTmp = true;
                            bInQuote = false;
                        }

                        else
                        {
                            bInQuote = true;
                            bPrintTmp = true;
                        }
                    }

                    else if ((Operators.CompareString(ctmpArray[i].ToString(), subDelimiterComma, false) == 0 | Operators.CompareString(ctmpArray[i].ToString(), subDelimiterBraceClose, false) == 0 | Operators.CompareString(ctmpArray[i].ToString(), subDelimiterBraceOpen, false) == 0 | Operators.CompareString(ctmpArray[i].ToString(), subDelimiterBracketOpen, false) == 0 | Operators.CompareString(ctmpArray[i].ToString(), subDelimiterBracketClose, false) == 0 | Operators.CompareString(ctmpArray[i].ToString(), subDelimiterDot, false) == 0 | Operators.CompareString(ctmpArray[i].ToString(), subDelimiterEquals, false) == 0 | Operators.CompareString(ctmpArray[i].ToString(), subDelimiterGreater, false) == 0 | Operators.CompareString(ctmpArray[i].ToString(), subDelimiterLess, false) == 0 | Operators.CompareString(ctmpArray[i].ToString(), subDelimiterBrace, false) == 0 | Operators.CompareString(ctmpArray[i].ToString(), subDelimiterParenthesesClose, false) == 0 | Operators.CompareString(ctmpArray[i].ToString(), subDelimiterParenthesesOpen, false) == 0 | Operators.CompareString(ctmpArray[i].ToString(), subDelimiterSlash, false) == 0 | Operators.CompareString(ctmpArray[i].ToString(), subDelimiterSpace, false) == 0 | Operators.CompareString(ctmpArray[i].ToString(), subDelimiterColon, false) == 0 | ctmpArray[i] == '\n' | ctmpArray[i] == '\r') && !bInQuote)
                    {
                        // Any of these delimiters outside quotes ends the current token. The
                        // delimiter itself is written out after the token at the flush below, so
                        // the characters of the line stay in their original order.
                        bPrintTmp = true;
                    }

                    else
                    {
                        // Non-delimiter characters, and delimiters inside quotes, accumulate in
                        // sTmp until the next flush.
                        sTmp += ctmpArray[i].ToString();
                    }

                    if (bPrintTmp)
                    {
                        // Lookups happen only when bInQuote is false at flush time, and the quote
                        // branch has already updated bInQuote for the current character.
                        if (!bInQuote)
                        {
                            // command
                            if (!bIsToolTip)
                            {
                                // Each token is compared whole, ignoring case, against the same
                                // entries with the same list rule as the pre-scan. A match wraps
                                // the token in the "5" marker and sets bIsToolTip, so the type
                                // lookup below leaves it alone.
                                if (bIsCommand)
                                {
                                    var loopTo3 = iCmdWords;
                                    for (ii = 0; ii <= loopTo3; ii++)
                                    {
                                        if ((sCmdWords[ii, 0] ?? "") != (string.Empty ?? ""))
                                        {
                                            if (Operators.CompareString(sView, srCode.iMesCodeDecisionExtended, false) != 0 && sCmdWords[ii, 0].Contains(subDelimiterSlash))
                                            {
                                                string[] sACmp = Strings.Split(sCmdWords[ii, 0].Replace('|', ' '), subDelimiterComma);
                                                for (int iiii = 0; iiii < sACmp.Length; iiii++)
                                                {
                                                    string sCmp = sACmp[iiii];
                                                    if (!sCmp.StartsWith(subDelimiterParenthesesClose) && string.Compare(sCmp, sTmp, true) == 0)
                                                    {
                                                        // The wrapped form is the "5" marker and comma, then
                                                        // the token, then the "1" marker and comma; the
                                                        // comma separates each marker from the text after
                                                        // it.
                                                        sTmp = SetCurrentName("5") + subDelimiterComma + sTmp + SetCurrentName("1") + subDelimiterComma;
                                                        bIsToolTip = true;
                                                        break;
                                                    }
                                                }
                                            }
                                            else if (string.Compare(sCmdWords[ii, 0], sTmp, true) == 0)
                                            {
                                                sTmp = SetCurrentName("5") + subDelimiterComma + sTmp + SetCurrentName("1") + subDelimiterComma;
                                                bIsToolTip = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }

                            if (!bIsToolTip)
                            {
                                // The type lookup runs only when the pre-scan found a type
                                // somewhere in the line and the token was not already marked as a
                                // command. A match gets the "6" marker.
                                if (bIsType)
                                {
                                    int ii5;
                                    var loopTo5 = iVarType;
                                    for (ii5 = 0; ii5 <= loopTo5; ii5++)
                                    {
                                        if ((sVarType[ii5, 0] ?? "") != (string.Empty ?? ""))
                                        {
                                            if (string.Compare(sVarType[ii5, 0], sTmp, true) == 0)
                                            {
                                                sTmp = SetCurrentName("6") + subDelimiterComma + sTmp + SetCurrentName("1") + subDelimiterComma;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }

                            // bIsToolTip is cleared after every flush outside quotes, so the
                            // command flag never carries over to the next token.
                            bIsToolTip = false;
                        }

                        // At the final step there is no current character, so only the token is
                        // written.
                        if (bQuitString)
                            oOutput.Append(sTmp);
                        else
                        {
                            oOutput.Append(sTmp);
                            oOutput.Append(ctmpArray[i]);
                        }

                        // sTmp is emptied after every flush. Two adjacent delimiters produce an
                        // empty token, which adds no text of its own.
                        sTmp = string.Empty;
                    }
                }

                if (Operators.CompareString(sView, srCode.iMesCodeDecisionExtended, false) == 0)
                {
                    sComment = sDecision;
                }

                // Second pass over the finished string, with one round per comment character. The
                // string is split at quotes: even-indexed pieces lie outside quotes and
                // odd-indexed pieces lie inside.
                string sTmp2 = oOutput.ToString();
                var Comparers = sComment.ToCharArray();

                int ikk;
                char cTmp;

                for (ikk = 0; ikk < Comparers.Length; ikk++)
                {
                    cTmp = Comparers[ikk];
                    // Worked case: text a, quote, b, quote, c splits into a, b and c. b has an odd
                    // index, so its quotes are restored, the "5", "6" and "4" markers are stripped
                    // from it, and it is wrapped in the "3" marker. In a and c, every occurrence
                    // of the comment character is wrapped in the "4" marker. With an odd number of
                    // quotes, the last piece lies in an unclosed quote and gets only a leading
                    // quote back.
                    if (Strings.InStr(sTmp2, subDelimiterQuote, CompareMethod.Binary) > 0)
                    {
                        string[] sACmp = Strings.Split(sTmp2, subDelimiterQuote);
                        sTmp2 = string.Empty;
                        bool bFlipFlop = false;
                        var loopTo6 = (int)sACmp.Length - 1;
                        for (ii = 0; ii <= loopTo6; ii++)
                        {
                            // have to flip flop here
                            if (bFlipFlop)
                            {
                                if (ii == checked(sACmp.Length - 1))
                                {
                                    sACmp[ii] = subDelimiterQuote + sACmp[ii];
                                }
                                else
                                {
                                    sACmp[ii] = subDelimiterQuote + sACmp[ii] + subDelimiterQuote;
                                }

                                sACmp[ii] = Strings.Replace(sACmp[ii], SetCurrentName("5") + subDelimiterComma, string.Empty, 1, -1, Microsoft.VisualBasic.Constants.vbBinaryCompare);
                                sACmp[ii] = Strings.Replace(sACmp[ii], SetCurrentName("6") + subDelimiterComma, string.Empty, 1, -1, Microsoft.VisualBasic.Constants.vbBinaryCompare);
                                sACmp[ii] = Strings.Replace(sACmp[ii], SetCurrentName("4") + subDelimiterComma, string.Empty, 1, -1, Microsoft.VisualBasic.Constants.vbBinaryCompare);
                                sTmp2 = sTmp2 + SetCurrentName("3") + subDelimiterComma + sACmp[ii] + SetCurrentName("1") + subDelimiterComma;
                            }
                            else
                            {
                                sTmp2 = sTmp2 + Strings.Replace(sACmp[ii], cTmp.ToString(), SetCurrentName("4") + subDelimiterComma + cTmp + SetCurrentName("1") + subDelimiterComma, 1, -1, Microsoft.VisualBasic.Constants.vbBinaryCompare);
                            }

                            bFlipFlop = !bFlipFlop;
                        }
                    }
                    else
                    {
                        // Without any quote in the string, the comment character is wrapped
                        // everywhere.
                        sTmp2 = Strings.Replace(sTmp2, cTmp.ToString(), SetCurrentName("4") + subDelimiterComma + cTmp + SetCurrentName("1") + subDelimiterComma, 1, -1, Microsoft.VisualBasic.Constants.vbBinaryCompare);
                    }
                }

                // The less and greater delimiters themselves are not kept: each is replaced by "&"
                // or "#" between the "4" and "1" markers. This runs on the whole string after the
                // comment pass, so it also reaches those characters inside quoted runs.
                sTmp2 = Strings.Replace(sTmp2, subDelimiterLess, SetCurrentName("4") + "&" + SetCurrentName("1") + subDelimiterComma, 1, -1, Microsoft.VisualBasic.Constants.vbBinaryCompare);
                sTmp2 = Strings.Replace(sTmp2, subDelimiterGreater, SetCurrentName("4") + "#" + SetCurrentName("1") + subDelimiterComma, 1, -1, Microsoft.VisualBasic.Constants.vbBinaryCompare);
                // From each tag delimiter onward, the text becomes its own segment. Piece 0,
                // before the first tag, is kept unchanged. Every later piece gets the tag back,
                // loses all "5", "6", "4", "3" and "1" markers, and is wrapped in the "2" marker.
                // For example, x, tag, y, tag, z becomes x followed by two "2" segments: tag plus
                // y, and tag plus z.
                if (sTmp2.Contains(subDelimiterTag))
                {
                    string[] sACmp = Strings.Split(sTmp2, subDelimiterTag);
                    sTmp2 = string.Empty;
                    var loopTo7 = (int)sACmp.Length - 1;
                    for (int iii = 1; iii <= loopTo7; iii++)
                    {

                        sACmp[iii] = subDelimiterTag + sACmp[iii];

                        sACmp[iii] = Strings.Replace(sACmp[iii], SetCurrentName("5") + subDelimiterComma, string.Empty, 1, -1, Microsoft.VisualBasic.Constants.vbBinaryCompare);
                        sACmp[iii] = Strings.Replace(sACmp[iii], SetCurrentName("6") + subDelimiterComma, string.Empty, 1, -1, Microsoft.VisualBasic.Constants.vbBinaryCompare);
                        sACmp[iii] = Strings.Replace(sACmp[iii], SetCurrentName("4") + subDelimiterComma, string.Empty, 1, -1, Microsoft.VisualBasic.Constants.vbBinaryCompare);
                        sACmp[iii] = Strings.Replace(sACmp[iii], SetCurrentName("3") + subDelimiterComma, string.Empty, 1, -1, Microsoft.VisualBasic.Constants.vbBinaryCompare);
                        sACmp[iii] = Strings.Replace(sACmp[iii], SetCurrentName("1") + subDelimiterComma, string.Empty, 1, -1, Microsoft.VisualBasic.Constants.vbBinaryCompare);
                        sTmp2 = sTmp2 + SetCurrentName("2") + subDelimiterComma + sACmp[iii] + SetCurrentName("1") + subDelimiterComma;
                    }

                    // Piece 0 is put back in front only after the loop, because the loop starts at
                    // index 1 and rebuilds sTmp2 from empty.
                    sTmp2 = sACmp[0] + sTmp2;
                }

                // The line always ends with a bare "1" marker, without the trailing comma used
                // after the inner markers.
                sTmp = sTmp2 + SetCurrentName("1");
            }

            return sTmp;
        }

        /// <summary>
        /// Marks up one line for ConvertLines. A trailing comment found by FindCommentStart is cut
        /// off first and appended unchanged at the end in a "2" segment. The rest is tokenized as
        /// in MarkUpLine, with these differences: the output begins with the "1" marker, command
        /// tokens get the "5" marker, variable types get the "9" marker, there is no view switch,
        /// and only the comment-character pass follows. An empty line returns string.Empty.
        /// </summary>
        internal string MarkUpWords(string sLine)
        {
            string sToolTip = null;
            bool bIsCommand = false, bInQuote = false, bIsToolTip = default, bQuitString = default;
            string sComment = srCode.iMesCodeCommented0;

            var oOutput = new System.Text.StringBuilder();
            var sTmp = string.Empty;

            if (Strings.Len(sLine) != 0)
            {
                var iToolTip = -1;
                // iToolTip starts at -1 and is used only when FindCommentStart returns true. In
                // that case it is taken as the start index of the comment within sLine.
                if (FindCommentStart(sLine, ref iToolTip))
                {
                    sToolTip = sLine.Substring(iToolTip);
                    sLine = sLine.Substring(0, iToolTip);
                }

                // try to figure out if we need to bother with commands(cpu optimization)
                int ii;
                var loopTo = iCmdWords;
                // Pre-scan for commands: each entry is cut at the slash delimiter and then at the
                // first comma, and only that first name is searched for in the line. For example,
                // name1, comma, name2, slash, rest tests only name1, so a line containing only
                // name2 leaves bIsCommand false and skips the command lookup.
                for (ii = 0; ii <= loopTo; ii++)
                {
                    if ((sCmdWords[ii, 0] ?? "") != (string.Empty ?? ""))
                    {
                        bool bIsCmd = sCmdWords[ii, 0].Contains(subDelimiterSlash);
                        string sCmd;
                        if (bIsCmd)
                        {
                            sCmd = sCmdWords[ii, 0].Substring(0, sCmdWords[ii, 0].IndexOf(subDelimiterSlash));
                        }
                        else
                            sCmd = sCmdWords[ii, 0];
                        if (sCmd.Contains(subDelimiterComma))
                        {
                            sCmd = sCmd.Substring(0, sCmd.IndexOf(subDelimiterComma));
                        }

                        if (sLine.IndexOf(sCmd, StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            bIsCommand = true;
                            break;
                        }
                    }
                }

                char[] ctmpArray = sLine.ToCharArray();
                // The opening "1" marker comes before any token, so every non-empty result starts
                // in the reset state.
                oOutput.Append(SetCurrentName("1") + subDelimiterComma);

                // Same one-step-past-the-end loop as in MarkUpLine: the step at i equal to the
                // length flushes the last token without writing a character.
                for (int i = 0, loopTo2 = ctmpArray.Length; i <= loopTo2; i++)
                {
                    bool bPrintTmp = false;
                    if (i > checked(ctmpArray.Length - 1))
                    {
                        bPrintTmp = true;
                        bQuitString = true;
                    }

                    else if (Operators.CompareString(ctmpArray[i].ToString(), (string)subDelimiterQuote, false) == 0 & !bIsToolTip)
                    {
                        // Quotes toggle bInQuote and force a flush, so quoted text collects as a
                        // single token.
                        if (bInQuote)
                        {
                            bPrintTmp = true;
                            bInQuote = false;
                        }

                        else
                        {
                            bInQuote = true;
                            bPrintTmp = true;
                        }
                    }

                    else if ((Operators.CompareString(ctmpArray[i].ToString(), subDelimiterComma, false) == 0 | Operators.CompareString(ctmpArray[i].ToString(), subDelimiterBraceClose, false) == 0 | Operators.CompareString(ctmpArray[i].ToString(), subDelimiterBraceOpen, false) == 0 | Operators.CompareString(ctmpArray[i].ToString(), subDelimiterBracketOpen, false) == 0 | Operators.CompareString(ctmpArray[i].ToString(), subDelimiterBracketClose, false) == 0 | Operators.CompareString(ctmpArray[i].ToString(), subDelimiterDot, false) == 0 | Operators.CompareString(ctmpArray[i].ToString(), subDelimiterEquals, false) == 0 | Operators.CompareString(ctmpArray[i].ToString(), subDelimiterGreater, false) == 0 | Operators.CompareString(ctmpArray[i].ToString(), subDelimiterLess, false) == 0 | Operators.CompareString(ctmpArray[i].ToString(), subDelimiterBrace, false) == 0 | Operators.CompareString(ctmpArray[i].ToString(), subDelimiterParenthesesClose, false) == 0 | Operators.CompareString(ctmpArray[i].ToString(), subDelimiterParenthesesOpen, false) == 0 | Operators.CompareString(ctmpArray[i].ToString(), subDelimiterSlash, false) == 0 | Operators.CompareString(ctmpArray[i].ToString(), subDelimiterSpace, false) == 0 | Operators.CompareString(ctmpArray[i].ToString(), subDelimiterColon, false) == 0 | ctmpArray[i] == '\n' | ctmpArray[i] == '\r') && !bInQuote)
                    {
                        // Delimiters outside quotes end the token, and the delimiter is written
                        // right after it at the flush.
                        bPrintTmp = true;
                    }

                    else
                    {
                        sTmp += ctmpArray[i].ToString();
                    }

                    if (bPrintTmp)
                    {
                        if (!bInQuote)
                        {
                            // command
                            if (!bIsToolTip)
                            {
                                // The lookup is skipped entirely when the pre-scan found no
                                // command name in the line.
                                if (bIsCommand)
                                {
                                    int iii;
                                    var loopTo3 = iCmdWords;
                                    for (iii = 0; iii <= loopTo3; iii++)
                                    {
                                        if ((sCmdWords[iii, 0] ?? "") != (string.Empty ?? ""))
                                        {
                                            // An entry is considered only if it contains the token
                                            // as a substring, ignoring case; an exact comparison
                                            // follows. The part before the slash is used. If it
                                            // holds commas, a name not starting with the
                                            // closing-parenthesis delimiter must equal the token;
                                            // otherwise the whole part must equal it.
                                            if (sCmdWords[iii, 0].IndexOf(sTmp, StringComparison.OrdinalIgnoreCase) >= 0)
                                            {
                                                string sCmp;
                                                if (sCmdWords[iii, 0].Contains(subDelimiterSlash))
                                                {
                                                    sCmp = sCmdWords[iii, 0].Substring(0, sCmdWords[iii, 0].IndexOf(subDelimiterSlash));
                                                }
                                                else
                                                    sCmp = sCmdWords[iii, 0];
                                                if (sCmp.Contains(subDelimiterComma))
                                                {
                                                    string[] sACmp = Strings.Split(sCmp, subDelimiterComma);
                                                    var loopTo4 = (int)sACmp.Length - 1;
                                                    for (int iiii = 0; iiii <= loopTo4; iiii++)
                                                    {
                                                        string DeclCmpn = sACmp[iiii];
                                                        if (Operators.CompareString(Strings.Mid(DeclCmpn, 1, 1), subDelimiterParenthesesClose, false) != 0)
                                                        {
                                                            if (string.Compare(DeclCmpn, sTmp, true) == 0)
                                                            {
                                                                // A match wraps the token in the "5" marker. This
                                                                // break leaves only the loop over names, while the
                                                                // break in the single-name case below leaves the
                                                                // loop over entries.
                                                                sTmp = SetCurrentName("5") + subDelimiterComma + sTmp + SetCurrentName("1") + subDelimiterComma;
                                                                bIsToolTip = true;
                                                                break;
                                                            }
                                                        }
                                                    }
                                                }
                                                else if (string.Compare(sCmp, sTmp, true) == 0)
                                                {
                                                    sTmp = SetCurrentName("5") + subDelimiterComma + sTmp + SetCurrentName("1") + subDelimiterComma;
                                                    bIsToolTip = true;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            if (!bIsToolTip)
                            {
                                // There is no type pre-scan here, so every token not marked as a
                                // command is compared with all variable types 0 through iVarType.
                                // A match gets the "9" marker rather than "6".
                                int ii5;
                                var loopTo5 = iVarType;
                                for (ii5 = 0; ii5 <= loopTo5; ii5++)
                                {
                                    if ((sVarType[ii5, 0] ?? "") != (string.Empty ?? ""))
                                    {
                                        if (string.Compare(sVarType[ii5, 0], sTmp, true) == 0)
                                        {
                                            sTmp = SetCurrentName("9") + subDelimiterComma + sTmp + SetCurrentName("1") + subDelimiterComma;
                                            break;
                                        }
                                    }
                                }
                            }

                            // Reset after each flush outside quotes, so the command flag applies
                            // only to the token just processed.
                            bIsToolTip = false;
                        }

                        // The final step writes only the token, since there is no current
                        // character.
                        if (bQuitString)
                            oOutput.Append(sTmp);
                        else
                        {
                            oOutput.Append(sTmp);
                            oOutput.Append(ctmpArray[i]);
                        }

                        sTmp = string.Empty;
                    }
                }

                // Comment-character pass, as in MarkUpLine. Pieces between quotes are restored,
                // stripped of the "5", "6" and "4" markers, and wrapped in "3". Pieces outside
                // quotes get each comment character wrapped in "4".
                string sTmp2 = oOutput.ToString();
                var Comparers = sComment.ToCharArray();

                int ikk;
                char cTmp;

                for (ikk = 0; ikk < Comparers.Length; ikk++)
                {
                    cTmp = Comparers[ikk];
                    // IndexOf returns -1 when no quote is present, so adding 1 makes the test true
                    // exactly when a quote exists.
                    if (sTmp2.IndexOf(subDelimiterQuote) + 1 > 0)
                    {
                        string[] sACmp = Strings.Split(sTmp2, subDelimiterQuote);
                        sTmp2 = string.Empty;
                        bool bFlipFlop = false;
                        var loopTo6 = (int)sACmp.Length - 1;
                        for (ii = 0; ii <= loopTo6; ii++)
                        {
                            // have to flip flop here
                            if (bFlipFlop)
                            {
                                if (ii == checked(sACmp.Length - 1))
                                {
                                    sACmp[ii] = subDelimiterQuote + sACmp[ii];
                                }
                                else
                                {
                                    sACmp[ii] = subDelimiterQuote + sACmp[ii] + subDelimiterQuote;
                                }

                                sACmp[ii] = Strings.Replace(sACmp[ii], SetCurrentName("5") + subDelimiterComma, string.Empty, 1, -1, Microsoft.VisualBasic.Constants.vbBinaryCompare);
                                sACmp[ii] = Strings.Replace(sACmp[ii], SetCurrentName("6") + subDelimiterComma, string.Empty, 1, -1, Microsoft.VisualBasic.Constants.vbBinaryCompare);
                                sACmp[ii] = Strings.Replace(sACmp[ii], SetCurrentName("4") + subDelimiterComma, string.Empty, 1, -1, Microsoft.VisualBasic.Constants.vbBinaryCompare);
                                sTmp2 = sTmp2 + SetCurrentName("3") + subDelimiterComma + sACmp[ii] + SetCurrentName("1") + subDelimiterComma;
                            }
                            else
                            {
                                sTmp2 = sTmp2 + Strings.Replace(sACmp[ii], cTmp.ToString(), SetCurrentName("4") + subDelimiterComma + cTmp + SetCurrentName("1") + subDelimiterComma, 1, -1, Microsoft.VisualBasic.Constants.vbBinaryCompare);
                            }

                            bFlipFlop = !bFlipFlop;
                        }
                    }
                    else if (sTmp2.Contains(cTmp.ToString()))
                    {
                        // Without quotes, the replacement runs only if the comment character
                        // occurs in the string; otherwise the string is left as it is.
                        sTmp2 = Strings.Replace(sTmp2, cTmp.ToString(), SetCurrentName("4") + subDelimiterComma + cTmp + SetCurrentName("1") + subDelimiterComma, 1, -1, Microsoft.VisualBasic.Constants.vbBinaryCompare);
                    }
                }

                // The comment split off at the start is appended after the "2" marker and comma
                // exactly as it was, with no tokenizing or markup.
                if (!string.IsNullOrEmpty(sToolTip))
                {
                    sTmp2 = sTmp2 + SetCurrentName("2") + subDelimiterComma + sToolTip;
                }

                // As in MarkUpLine, the result ends with a bare "1" marker, and ConvertLines
                // appends it directly after the prefix marker.
                sTmp = sTmp2 + SetCurrentName("1");
            }

            return sTmp;
        }
        #endregion

    }
}
