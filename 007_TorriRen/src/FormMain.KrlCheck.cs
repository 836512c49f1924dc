/*
 * Scans the source text of one editor tab for structural problems and stores them as KrlError
 * entries on that editor. ValidateSource walks the text line by line and keeps each line's
 * absolute character offset. It cuts comments with FindCommentStart and matches opening and
 * closing lines on per-kind stacks of start offsets. Inside a function header's scope it checks
 * marker balance with StripCommentChars and CountChar, and it checks operand lists with
 * ExtractOperandList. Every finding goes through AddKrlError, which drops duplicates. At the end,
 * openings that were never closed are reported, and RefreshErrorList runs through Invoke if
 * anything changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
	public partial class FormMain : Form
	{



        /// <summary>
        /// Validates sSrc, the text of Editor[i], and rebuilds that editor's KrlErrors list.
        /// sFileId selects the rows of the sVar table used for the parameter lookup. Error offsets
        /// are absolute character positions in sSrc, built as i_Pos + 1 plus an index into the
        /// untrimmed line.
        /// </summary>
        private void ValidateSource(int i, string sSrc, string sFileId)
        {
            // Each stack holds the offset (i_Pos + 1) of an opening line. A matching closer pops
            // the newest entry, so nesting is resolved last-in-first-out. Entries still present
            // after the loop are reported as unclosed.
            List<int> mErrorStackFoldOpen = new List<int>();
            List<int> mErrorStackFoldClose = new List<int>();
            List<int> mErrorStackIf = new List<int>();
            List<int> mErrorStackSwitch = new List<int>();
            List<int> mErrorStackFor = new List<int>();
            List<int> mErrorStackLoop = new List<int>();
            List<int> mErrorStackRepeat = new List<int>();
            List<int> mErrorStackAdd = new List<int>();
            List<int> mErrorStackMacro = new List<int>();
            // Holds the error count from the previous run, read before the list is replaced, so
            // the end of the method can tell whether the result changed.
            int iErrCount;
            // i_Pos is the offset of the current line's first character in sSrc, and iNextPos is
            // where the next line starts.
            int i_Pos = 0;
            int iNextPos = 0;
            string sLine;
            string sSaveFctName;
            string[] sLines;
            // Set by a function header line and cleared by either of the two header-closing lines.
            // While it is false, any non-empty ordinary line is reported on its own.
            bool IsFunctionUsed = false;
            StringComparison mSC = StringComparison.OrdinalIgnoreCase;
            // Becomes true when an operand-list check reports a problem. It forces a refresh even
            // if the error count is unchanged, and it is passed on to RefreshErrorList.
            bool iEx;

            // Reads the old count and then replaces the list. AddKrlError only compares against
            // errors from this run, so entries from earlier runs never block new ones.
            RichTextBoxEx oTmp = (RichTextBoxEx)Editor[i];
            iErrCount = oTmp.KrlErrors.Count;
            oTmp.KrlErrors = new List<RichTextBoxEx.KrlError>();

            // Splits on '\n' only, so a trailing '\r' stays in sLineO and is counted in its
            // length. This keeps offsets aligned with sSrc, and the later TrimEnd removes the '\r'
            // from sLine.
            sLines = sSrc.Split('\n');

            sSaveFctName = string.Empty;
            iEx = false;
            foreach (string sLineO in sLines)
            {
                // The + 1 makes up for the '\n' that Split removed. For "ab\ncd", the first line
                // starts at 0 and the second at 3.
                i_Pos = iNextPos;
                iNextPos = i_Pos + sLineO.Length + 1;
                sLine = sLineO;
                int inst = 0;

                // Hands the left-trimmed line to ReplaceAndShiftOffset, which may rewrite sLine
                // and inst through its ref parameters. sLineO keeps the raw text for offset
                // lookups.
                ReplaceAndShiftOffset(ref sLine, sLine.TrimStart(), ref inst);

                // A directive line is one that starts with the directive marker and is longer than
                // four characters. Its command is the text after the first character, trimmed. One
                // command pushes onto the directive stack and another pops it. Only the popping
                // form skips the rest of the loop, so a pushing line also goes through the normal
                // checks.
                if (sLine.StartsWith(StringTable.axp(291723936)) && sLine.Length > 4)
                {
                    string s_Cmd = sLine.Substring(1).Trim();
                    if (s_Cmd.StartsWith(StringTable.axp(291716359), mSC))
                    {
                        mErrorStackMacro.Add(i_Pos + 1);
                    }
                    else if (s_Cmd.StartsWith(StringTable.axp(291715749), mSC))
                    {
                        if (mErrorStackMacro.Count == 0)
                        {
                            // A closing directive with nothing open is reported at the start of
                            // its line and then skipped.
                            AddKrlError(ref oTmp, (i_Pos + 1), StringTable.axp(291715176), string.Empty, sSrc);
                            continue;
                        }
                        mErrorStackMacro.RemoveAt(mErrorStackMacro.Count - 1);
                        continue;
                    }
                }

                // Comment text is cut away before any keyword test, so a keyword that appears only
                // in a comment does not count. If there is no comment, only trailing whitespace,
                // including a leftover '\r', is removed.
                int iColo = -1;
                if (FindCommentStart(sLine, ref iColo))
                {
                    sLine = sLine.Substring(0, iColo).TrimEnd();
                }
                else
                {
                    sLine = sLine.TrimEnd();
                }

                // Lines that start with the skip marker, and lines left empty after comment
                // removal, take part in no check. They still advance the offsets.
                if (!sLine.StartsWith(StringTable.axp(291705538)) && String.CompareOrdinal(sLine, string.Empty) != 0)
                {
                    // When the line starts with this prefix, its first seven characters are
                    // dropped and the rest is trimmed. The header tests below then see the text
                    // that followed the prefix.
                    if (sLine.StartsWith(StringTable.axp(291732758), mSC))
                    {
                        ReplaceAndShiftOffset(ref sLine, sLine.Remove(0, 7).TrimStart(), ref inst);
                    }

                    bool isFCT = false;
                    bool isValue = false;
                    // For the first header kind, the line is split into at most three parts on the
                    // delimiter characters, and the third part keeps the rest of the line. The
                    // function name is that part cut before the open marker. The name is
                    // remembered in sSaveFctName for the parameter lookup and for later lines.
                    if (sLine.StartsWith(StringTable.axp(291715095), mSC))
                    {
                        isFCT = true;
                        IsFunctionUsed = true;
                        string[] sTemp = sLine.Split(StringTable.axp(291724062).ToCharArray(), 3, StringSplitOptions.RemoveEmptyEntries);
                        if (sTemp.Length > 2)
                        {
                            sSaveFctName = sTemp[2].Trim();
                            if (sSaveFctName.Contains(StringTable.axp(291705586)))
                            {
                                sSaveFctName = sSaveFctName.Substring(0, sSaveFctName.IndexOf(StringTable.axp(291705586))).Trim();
                            }
                        }
                    }
                    else if (sLine.StartsWith(StringTable.axp(291715105), mSC))
                    {
                        isValue = true;
                        IsFunctionUsed = true;
                        string[] sTemp = sLine.Split(StringTable.axp(291724062).ToCharArray(), 2, StringSplitOptions.RemoveEmptyEntries);
                        if (sTemp.Length > 1)
                        {
                            sSaveFctName = sTemp[1].Trim();
                            if (sSaveFctName.Contains(StringTable.axp(291705586)))
                            {
                                sSaveFctName = sSaveFctName.Substring(0, sSaveFctName.IndexOf(StringTable.axp(291705586))).Trim();
                            }
                        }
                    }

                    // A new header while an earlier header of either kind is still open is
                    // reported at the offset of that earlier header, not at this line. The stacks
                    // are not popped here, so the same open header is reported again by the loop
                    // after the last line. AddKrlError keeps only one of these because Chr and
                    // Description are equal.
                    if (isValue || isFCT)
                    {
                        if (mErrorStackFoldOpen.Count > 0)
                        {
                            AddKrlError(ref oTmp, mErrorStackFoldOpen[mErrorStackFoldOpen.Count - 1], StringTable.axp(291715116), StringTable.axp(291715537), sSrc);
                        }
                        if (mErrorStackFoldClose.Count > 0)
                        {
                            AddKrlError(ref oTmp, mErrorStackFoldClose[mErrorStackFoldClose.Count - 1], StringTable.axp(291715116), StringTable.axp(291715551), sSrc);
                        }

                        // Missing markers are reported at the offset just past the end of the raw
                        // line. If both markers are missing, one error names both; otherwise it
                        // names the one that is missing.
                        if (!sLine.Contains(StringTable.axp(291705586)) && !sLine.Contains(StringTable.axp(291727341)))
                        {
                            AddKrlError(ref oTmp, i_Pos + 1 + sLineO.Length, StringTable.axp(291715560), StringTable.axp(291715582), sSrc);
                        }
                        else if (!sLine.Contains(StringTable.axp(291705586)))
                        {
                            AddKrlError(ref oTmp, i_Pos + 1 + sLineO.Length, StringTable.axp(291715560), StringTable.axp(291705586), sSrc);
                        }
                        else
                            if (!sLine.Contains(StringTable.axp(291727341)))
                        {
                            AddKrlError(ref oTmp, i_Pos + 1 + sLineO.Length, StringTable.axp(291715560), StringTable.axp(291727341), sSrc);
                        }
                        else
                        {
                            // The parameter text lies between the first open marker and the first
                            // close marker, with delimiter characters removed. If the close marker
                            // comes first, iStart is not below iEnd and no parameter is checked.
                            int iStart = sLine.IndexOf(StringTable.axp(291705586)) + 1;
                            int iEnd = sLine.IndexOf(StringTable.axp(291727341));
                            if (iStart < iEnd)
                            {
                                string sName = sLine.Substring(iStart, iEnd - iStart).Replace(StringTable.axp(291724062), string.Empty).Trim();
                                if (sName.Length > 0)
                                {
                                    // Each parameter is shortened before the lookup. If it ends in
                                    // either of the two suffixes, it is cut at the first
                                    // suffix-separator character. It is also cut at the first
                                    // placeholder marker, so only the bare name is compared.
                                    string[] arrUser = SplitTextByAnyDelimiter(sName, StringTable.axp(291720718).ToCharArray(), -1);
                                    for (int ii = 0; ii < arrUser.Length; ii++)
                                    {
                                        string sVarUser = arrUser[ii];
                                        bool bFound = false;
                                        if (sVarUser.EndsWith(StringTable.axp(291715463), mSC))
                                        {
                                            sVarUser = sVarUser.Substring(0, sVarUser.IndexOf(StringTable.axp(291721089)));
                                        }
                                        if (sVarUser.EndsWith(StringTable.axp(291715469), mSC))
                                        {
                                            sVarUser = sVarUser.Substring(0, sVarUser.IndexOf(StringTable.axp(291721089)));
                                        }
                                        if (sVarUser.Contains(StringTable.axp(291732768)))
                                        {
                                            sVarUser = sVarUser.Substring(0, sVarUser.IndexOf(StringTable.axp(291732768)));
                                        }

                                        // Looks only at rows 0 through GetLastVariableIndex(),
                                        // both ends included. A row matches when its column 3 is
                                        // this file id and its column 7 is the current function
                                        // name. Column 0 is cut at the same marker as the
                                        // parameter and then compared case-insensitively.
                                        int iLast = GetLastVariableIndex();
                                        for (int iVar = 0; iVar <= iLast; iVar++)
                                        {
                                            if (String.CompareOrdinal(sVar[iVar, 3], sFileId) == 0 && String.CompareOrdinal(sVar[iVar, 7], sSaveFctName) == 0)
                                            {
                                                string sCmp = sVar[iVar, 0];
                                                if (sCmp.Contains(StringTable.axp(291732768)))
                                                {
                                                    sCmp = sCmp.Substring(0, sCmp.IndexOf(StringTable.axp(291732768)));
                                                }
                                                if (String.CompareOrdinal(sCmp.ToLower(), sVarUser.ToLower()) == 0)
                                                {
                                                    bFound = true;
                                                    break;
                                                }
                                            }
                                        }
                                        if (!bFound)
                                        {
                                            // The offset is the first place the shortened name
                                            // occurs in the raw line. The error therefore points
                                            // into the original text even after trimming and
                                            // prefix removal.
                                            AddKrlError(ref oTmp, i_Pos + 1 + sLineO.IndexOf(sVarUser), StringTable.axp(291715480), sVarUser, sSrc);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Each header is pushed only after its own checks, so the nested-header test
                    // above never reports the line it is looking at.
                    if (isValue)
                    {
                        mErrorStackFoldOpen.Add(i_Pos + 1);
                    }
                    else if (isFCT)
                    {
                        mErrorStackFoldClose.Add(i_Pos + 1);
                    }
                    else if (string.Compare(sLine, StringTable.axp(291715537), true) == 0)
                    {
                        IsFunctionUsed = false;
                        if (mErrorStackFoldOpen.Count == 0)
                        {
                            AddKrlError(ref oTmp, i_Pos + 1 + sLineO.LastIndexOf(StringTable.axp(291715537)), StringTable.axp(291715519), StringTable.axp(291715537), sSrc);
                        }
                        else
                        {
                            mErrorStackFoldOpen.RemoveAt(mErrorStackFoldOpen.Count - 1);
                        }
                    }
                    else if (String.Compare(sLine, StringTable.axp(291715551), true) == 0)
                    {
                        IsFunctionUsed = false;
                        if (mErrorStackFoldClose.Count == 0)
                        {
                            AddKrlError(ref oTmp, i_Pos + 1 + sLineO.LastIndexOf(StringTable.axp(291715551)), StringTable.axp(291715519), StringTable.axp(291715551), sSrc);
                        }
                        else
                        {
                            mErrorStackFoldClose.RemoveAt(mErrorStackFoldClose.Count - 1);
                        }
                    }
                    else
                    {
                        // Inside a function, three marker pairs are checked on the line after
                        // StripCommentChars, so markers inside quoted text do not count. If there
                        // are more openers, the error is at the last opener. If there are more
                        // closers, it is at the first closer. If the counts match but the first
                        // closer comes before the first opener, the error is at the last closer.
                        // For example, two openers and one closer give a missing-closer error at
                        // the last opener.
                        if (IsFunctionUsed)
                        {
                            string sTmpCmp = StripCommentChars(sLine);

                            int iBeg = CountChar(sTmpCmp, StringTable.axp(291705586));
                            int iEnd = CountChar(sTmpCmp, StringTable.axp(291727341));
                            if (iBeg > iEnd)
                            {
                                AddKrlError(ref oTmp, i_Pos + 1 + sLineO.LastIndexOf(StringTable.axp(291705586)), StringTable.axp(291715560), StringTable.axp(291727341), sSrc);
                            }
                            else if (iBeg < iEnd)
                            {
                                AddKrlError(ref oTmp, i_Pos + 1 + sLineO.IndexOf(StringTable.axp(291727341)), StringTable.axp(291715560), StringTable.axp(291705586), sSrc);
                            }
                            else if (sLine.Contains(StringTable.axp(291727341)) && sLine.IndexOf(StringTable.axp(291727341)) < sLine.IndexOf(StringTable.axp(291705586)))
                            {
                                AddKrlError(ref oTmp, i_Pos + 1 + sLineO.LastIndexOf(StringTable.axp(291727341)), StringTable.axp(291715560), StringTable.axp(291705586), sSrc);
                            }
                            iBeg = CountChar(sTmpCmp, StringTable.axp(291725652));
                            iEnd = CountChar(sTmpCmp, StringTable.axp(291725660));
                            if (iBeg > iEnd)
                            {
                                AddKrlError(ref oTmp, i_Pos + 1 + sLineO.LastIndexOf(StringTable.axp(291725652)), StringTable.axp(291715560), StringTable.axp(291725660), sSrc);
                            }
                            else if (iBeg < iEnd)
                            {
                                AddKrlError(ref oTmp, i_Pos + 1 + sLineO.IndexOf(StringTable.axp(291725660)), StringTable.axp(291715560), StringTable.axp(291725652), sSrc);
                            }
                            else if (sLine.Contains(StringTable.axp(291725660)) && sLine.IndexOf(StringTable.axp(291725660)) < sLine.IndexOf(StringTable.axp(291725652)))
                            {
                                AddKrlError(ref oTmp, i_Pos + 1 + sLineO.LastIndexOf(StringTable.axp(291725660)), StringTable.axp(291715560), StringTable.axp(291725652), sSrc);
                            }
                            iBeg = CountChar(sTmpCmp, StringTable.axp(291732768));
                            iEnd = CountChar(sTmpCmp, StringTable.axp(291730698));
                            if (iBeg > iEnd)
                            {
                                AddKrlError(ref oTmp, i_Pos + 1 + sLineO.LastIndexOf(StringTable.axp(291732768)), StringTable.axp(291715560), StringTable.axp(291730698), sSrc);
                            }
                            else if (iBeg < iEnd)
                            {
                                AddKrlError(ref oTmp, i_Pos + 1 + sLineO.IndexOf(StringTable.axp(291730698)), StringTable.axp(291715560), StringTable.axp(291732768), sSrc);
                            }
                            else if (sLine.Contains(StringTable.axp(291730698)) && sLine.IndexOf(StringTable.axp(291730698)) < sLine.IndexOf(StringTable.axp(291732768)))
                            {
                                AddKrlError(ref oTmp, i_Pos + 1 + sLineO.LastIndexOf(StringTable.axp(291730698)), StringTable.axp(291715560), StringTable.axp(291732768), sSrc);
                            }

                            // Counts one more marker and reports it only when the count is odd and
                            // between 1 and 19. The error offset is that marker's first occurrence
                            // in the raw line. Even counts, and counts of 21 or more, are not
                            // reported.
                            switch (iBeg = CountChar(sTmpCmp, StringTable.axp(291713312)))
                            {
                                case 1:
                                case 3:
                                case 5:
                                case 7:
                                case 9:
                                case 11:
                                case 13:
                                case 15:
                                case 17:
                                case 19:
                                    AddKrlError(ref oTmp, i_Pos + 1 + sLineO.IndexOf(StringTable.axp(291713312)), StringTable.axp(291715560), StringTable.axp(291713312), sSrc);
                                    break;
                            }
                        }
                        else if (Strings.Trim(sLine) != string.Empty)
                        {
                            AddKrlError(ref oTmp, i_Pos + 1, StringTable.axp(291715418), string.Empty, sSrc);
                            continue;
                        }

                        // An opening line of this block must end with one of three suffixes.
                        // Otherwise the error offset comes from IndexOf on the raw line, and if
                        // that text is missing, IndexOf gives -1 and the offset becomes i_Pos. The
                        // closer must match the whole line, and continue skips all later checks
                        // for it.
                        if (sLine.StartsWith(StringTable.axp(291715335), mSC) || sLine.StartsWith(StringTable.axp(291715341), mSC))
                        {
                            mErrorStackIf.Add(i_Pos + 1);
                            if (!sLine.EndsWith(StringTable.axp(291715355), mSC) && !sLine.EndsWith(StringTable.axp(291715367), mSC) && !sLine.EndsWith(StringTable.axp(291715379), mSC))
                            {
                                AddKrlError(ref oTmp, i_Pos + 1 + sLineO.IndexOf(StringTable.axp(291715391), mSC), StringTable.axp(291715560), StringTable.axp(291710660), sSrc);
                            }
                        }
                        else if (string.Compare(sLine, StringTable.axp(291710675), true) == 0)
                        {
                            if (mErrorStackIf.Count == 0)
                            {
                                AddKrlError(ref oTmp, i_Pos + 1 + sLineO.IndexOf(StringTable.axp(291710675), mSC), StringTable.axp(291710687), StringTable.axp(291710675), sSrc);
                            }
                            else
                            {
                                mErrorStackIf.RemoveAt(mErrorStackIf.Count - 1);
                            }
                            continue;
                        }

                        // A loop header whose required word is missing, matched without regard to
                        // case, is reported. The offset is where a different word sits in the raw
                        // line.
                        if (sLine.StartsWith(StringTable.axp(291710604), mSC))
                        {
                            mErrorStackFor.Add(i_Pos + 1);
                            if (sLine.IndexOf(StringTable.axp(291710619), mSC) < 0)
                            {
                                AddKrlError(ref oTmp, i_Pos + 1 + sLineO.IndexOf(StringTable.axp(291710630), mSC), StringTable.axp(291715560), StringTable.axp(291710636), sSrc);
                            }
                        }
                        else if (string.Compare(sLine, StringTable.axp(291710645), true) == 0)
                        {
                            if (mErrorStackFor.Count == 0)
                            {
                                AddKrlError(ref oTmp, i_Pos + 1 + sLineO.IndexOf(StringTable.axp(291710645), mSC), StringTable.axp(291710687), StringTable.axp(291710645), sSrc);
                            }
                            else
                            {
                                mErrorStackFor.RemoveAt(mErrorStackFor.Count - 1);
                            }
                            continue;
                        }

                        // Either of two prefixes opens this block, and only an exact closing line
                        // pops it.
                        if (sLine.StartsWith(StringTable.axp(291710534), mSC) || sLine.StartsWith(StringTable.axp(291710547), mSC))
                        {
                            mErrorStackLoop.Add(i_Pos + 1);
                        }
                        else if (string.Compare(sLine, StringTable.axp(291710556), true) == 0)
                        {
                            if (mErrorStackLoop.Count == 0)
                            {
                                AddKrlError(ref oTmp, i_Pos + 1 + sLineO.IndexOf(StringTable.axp(291710556), mSC), StringTable.axp(291710687), StringTable.axp(291710556), sSrc);
                            }
                            else
                            {
                                mErrorStackLoop.RemoveAt(mErrorStackLoop.Count - 1);
                            }
                            continue;
                        }
                        else if (string.Compare(sLine, StringTable.axp(291710575), true) == 0)
                        {
                            AddKrlError(ref oTmp, i_Pos + 1 + sLineO.IndexOf(StringTable.axp(291710575), mSC) + 5, StringTable.axp(291710587), string.Empty, sSrc);
                        }

                        // Here both the opener and the closer must match the whole line. A line
                        // that differs from either is not treated as part of this block.
                        if (string.Compare(sLine, StringTable.axp(291710492), true) == 0)
                        {
                            mErrorStackRepeat.Add(i_Pos + 1);
                        }
                        else if (string.Compare(sLine, StringTable.axp(291710507), true) == 0)
                        {
                            if (mErrorStackRepeat.Count == 0)
                            {
                                AddKrlError(ref oTmp, i_Pos + 1 + sLineO.IndexOf(StringTable.axp(291710507), mSC), StringTable.axp(291710687), StringTable.axp(291710507), sSrc);
                            }
                            else
                            {
                                mErrorStackRepeat.RemoveAt(mErrorStackRepeat.Count - 1);
                            }
                            continue;
                        }

                        if (sLine.StartsWith(StringTable.axp(291710517), mSC) || sLine.StartsWith(StringTable.axp(291710919), mSC))
                        {
                            mErrorStackSwitch.Add(i_Pos + 1);
                        }
                        else if (string.Compare(sLine, StringTable.axp(291710929), true) == 0)
                        {
                            if (mErrorStackSwitch.Count == 0)
                            {
                                AddKrlError(ref oTmp, i_Pos + 1 + sLineO.IndexOf(StringTable.axp(291710929), mSC), StringTable.axp(291710687), StringTable.axp(291710929), sSrc);
                            }
                            else
                            {
                                mErrorStackSwitch.RemoveAt(mErrorStackSwitch.Count - 1);
                            }
                            continue;
                        }
                        else if (string.Compare(sLine, StringTable.axp(291710945), true) == 0)
                        {
                            AddKrlError(ref oTmp, i_Pos + 1 + sLineO.IndexOf(StringTable.axp(291710945), mSC), StringTable.axp(291710587), string.Empty, sSrc);
                        }

                        // This block opens only on an exact line, and it closes on any line that
                        // starts with either of two prefixes. The offset for an unmatched closer
                        // is found by searching a third word.
                        if (string.Compare(sLine, StringTable.axp(291710962), true) == 0)
                        {
                            mErrorStackAdd.Add(i_Pos + 1);
                        }
                        else if (sLine.StartsWith(StringTable.axp(291710975), mSC) || sLine.StartsWith(StringTable.axp(291710856), mSC))
                        {
                            if (mErrorStackAdd.Count == 0)
                            {
                                AddKrlError(ref oTmp, i_Pos + 1 + sLineO.IndexOf(StringTable.axp(291710869), mSC), StringTable.axp(291710687), StringTable.axp(291710962), sSrc);
                            }
                            else
                            {
                                mErrorStackAdd.RemoveAt(mErrorStackAdd.Count - 1);
                            }
                            continue;
                        }
                        else if (string.Compare(sLine, StringTable.axp(291710869), true) == 0)
                        {
                            AddKrlError(ref oTmp, i_Pos + 1 + sLineO.IndexOf(StringTable.axp(291710869), mSC), StringTable.axp(291710587), string.Empty, sSrc);
                        }

                        // Operand checks: the line is compared to one or more word patterns. A
                        // non-empty result from ExtractOperandList lists what is missing and also
                        // sets iEx. The first branch applies a single-character replacement only
                        // for its prefix test.
                        if (sLine.Replace(StringTable.axp(291710881), StringTable.axp(291724062)).StartsWith(StringTable.axp(291710894), mSC))
                        {
                            string sResult = string.Empty;
                            sResult = ExtractOperandList(sLine, new string[]{
						StringTable.axp(291710787)
					});
                            if (String.CompareOrdinal(sResult, string.Empty) != 0)
                            {
                                AddKrlError(ref oTmp, i_Pos + 1 + sLineO.IndexOf(StringTable.axp(291710725), mSC), StringTable.axp(291715560), sResult, sSrc);
                                iEx = true;
                            }
                        }
                        else if (sLine.StartsWith(StringTable.axp(291710741), mSC))
                        {
                            string sResult = ExtractOperandList(sLine, new string[]{
						StringTable.axp(291710762), StringTable.axp(291710154), StringTable.axp(291710187), StringTable.axp(291710095)
					});
                            if (String.CompareOrdinal(sResult, string.Empty) != 0)
                            {
                                // This branch puts fixed text in front of the list of missing
                                // items before storing it as the error parameter.
                                AddKrlError(ref oTmp, i_Pos + 1 + sLineO.IndexOf(StringTable.axp(291710725), mSC), StringTable.axp(291715560), StringTable.axp(291710128) + sResult, sSrc);
                                iEx = true;
                            }
                        }
                        else if (sLine.StartsWith(StringTable.axp(291710141), mSC))
                        {
                            string sResult = ExtractOperandList(sLine, new string[]{
						StringTable.axp(291710028), StringTable.axp(291709993)
					});
                            if (String.CompareOrdinal(sResult, string.Empty) != 0)
                            {
                                AddKrlError(ref oTmp, i_Pos + 1 + sLineO.IndexOf(StringTable.axp(291710345), mSC), StringTable.axp(291715560), sResult, sSrc);
                                iEx = true;
                            }
                        }
                        else if (sLine.StartsWith(StringTable.axp(291710363), mSC))
                        {
                            string sResult = ExtractOperandList(sLine, new string[]{
						StringTable.axp(291710375), StringTable.axp(291710277)
					});
                            if (String.CompareOrdinal(sResult, string.Empty) != 0)
                            {
                                AddKrlError(ref oTmp, i_Pos + 1 + sLineO.IndexOf(StringTable.axp(291710313), mSC), StringTable.axp(291715560), sResult, sSrc);
                                iEx = true;
                            }
                        }
                    }
                }
            }

            // Every opening left on a stack becomes an error at its own offset. The two header
            // kinds use the header description, and all the other blocks and directives share one
            // unclosed description.
            foreach (int iPos in mErrorStackFoldOpen)
            {
                AddKrlError(ref oTmp, iPos, StringTable.axp(291715116), StringTable.axp(291715537), sSrc);
            }
            foreach (int iPos in mErrorStackFoldClose)
            {
                AddKrlError(ref oTmp, iPos, StringTable.axp(291715116), StringTable.axp(291715551), sSrc);
            }
            foreach (int iPos in mErrorStackIf)
            {
                AddKrlError(ref oTmp, iPos, StringTable.axp(291710324), StringTable.axp(291710675), sSrc);
            }
            foreach (int iPos in mErrorStackFor)
            {
                AddKrlError(ref oTmp, iPos, StringTable.axp(291710324), StringTable.axp(291710645), sSrc);
            }
            foreach (int iPos in mErrorStackLoop)
            {
                AddKrlError(ref oTmp, iPos, StringTable.axp(291710324), StringTable.axp(291710556), sSrc);
            }
            foreach (int iPos in mErrorStackRepeat)
            {
                AddKrlError(ref oTmp, iPos, StringTable.axp(291710324), StringTable.axp(291710507), sSrc);
            }
            foreach (int iPos in mErrorStackSwitch)
            {
                AddKrlError(ref oTmp, iPos, StringTable.axp(291710324), StringTable.axp(291710929), sSrc);
            }
            foreach (int iPos in mErrorStackAdd)
            {
                AddKrlError(ref oTmp, iPos, StringTable.axp(291710324), StringTable.axp(291710869), sSrc);
            }
            foreach (int iPos in mErrorStackMacro)
            {
                AddKrlError(ref oTmp, iPos, StringTable.axp(291710324), StringTable.axp(291710213), sSrc);
            }


            // The refresh runs only if the number of errors changed or an operand check failed.
            // Control.Invoke runs RefreshErrorList on the thread that owns the form, with the file
            // id and iEx.
            if (iErrCount != oTmp.KrlErrors.Count || iEx == true)
            {
                Invoke(new ApplyResultHandler(RefreshErrorList), new object[]{
			sFileId,
			iEx
		});
            }
        }
        /// <summary>
        /// Returns the line unchanged unless it contains the marker that the odd-count check also
        /// counts. Otherwise it copies the line with the contents of double-quoted text removed,
        /// keeping both quote characters. For example, A "x(y" B becomes A "" B, so markers inside
        /// the quotes are not counted.
        /// </summary>
        private string StripCommentChars(string sLine)
        {
            string sResult;
            if (!sLine.Contains(StringTable.axp(291713312)))
            {
                sResult = sLine;
            }
            else
            {
                bool hasString = false;
                bool isMacro = false;
                char[] arrChar = sLine.ToCharArray();
                string result = string.Empty;
                for (int i = 0, loopTo = arrChar.Length - 1; i <= loopTo; i++)
                {
                    char chr = arrChar[i];
                    // A '/' is copied, and the character right after it is dropped with no other
                    // effect. For example, a/"b" becomes a/b" because the quote after the slash
                    // never opens a string.
                    if (isMacro == true)
                    {
                        isMacro = false;
                    }
                    else
                    {
                        switch (chr)
                        {
                            case '"':
                                {
                                    hasString = !hasString;
                                    // The opening quote is added here while hasString is true. The
                                    // closing quote is added by the check below once hasString is
                                    // false again, so each quote is written once.
                                    if (hasString)
                                    {
                                        result = result + chr;
                                    }
                                    break;
                                }
                            case '/':
                                {
                                    isMacro = true;
                                    break;
                                }
                        }

                        if (hasString == false)
                        {
                            result = result + chr;
                        }
                    }

                }

                sResult = result;
            }
            return sResult;
        }
        /// <summary>
        /// Returns true and sets pos to the index of the first ';' outside double quotes. Otherwise
        /// pos is -1. Quotes only toggle the state and there is no escape, so in A = "x;y" ; n the
        /// result is 10.
        /// </summary>
        private bool FindCommentStart(string s, ref int pos)
        {
            bool hasString = false;
            int count = 0;
            char[] arrChar = s.ToCharArray();
            bool functionReturnValue;
            for (int i = 0, loopTo = arrChar.Length - 1; i <= loopTo; i++)
            {
                switch (arrChar[i])
                {
                    case '"':
                        {
                            hasString = !hasString;
                            break;
                        }
                    case ';':
                        {
                            if (hasString == false)
                            {
                                pos = count;
                                functionReturnValue = true;
                                return functionReturnValue;
                            }
                            break;
                        }
                }
                count += 1;
            }
            pos = -1;
            functionReturnValue = false;
            return functionReturnValue;
        }
        /// <summary>
        /// Compares the line's words to each pattern in arr, one word at a time. It returns an
        /// empty string if any pattern gets through. Otherwise it returns the missing items from
        /// the patterns that failed furthest along, joined by the separator.
        /// </summary>
        private string ExtractOperandList(string sLine, string[] arr)
        {
            // Special characters are turned into spaces so that arrValues holds only the words of
            // the line, in order.
            string sLineTmp = sLine.Replace(StringTable.axp(291725526), StringTable.axp(291710228)).Replace('(', ' ').Replace(')', ' ').Replace('[', ' ').Replace(']', ' ').Replace('+', ' ').Replace('-', ' ');
            string[] arrValues = sLineTmp.Split(new char[]{' '}, StringSplitOptions.RemoveEmptyEntries);
            string sResult = string.Empty;
            List<string> sqlValues = new List<string>();
            List<int> intPos = new List<int>();

            for (int i = 0, loopTo = arr.Length - 1; i <= loopTo; i++)
            {
                checked{string[] arrLine = arr[i].Split(' ');
                int iSkip = 0;
                bool bAdded = false;
                for (int ii = 0, loopTo1 = arrLine.Length - 1; ii <= loopTo1; ii++)
                {
                    // A placeholder word is reported only when the line has no word at that index.
                    // If it is reported, its first and last characters are removed and '_' becomes
                    // a space. For a line with one word X and the pattern L P, where L matches X
                    // and P is a placeholder, the result is P cut that way, at position 1.
                    if (arrLine[ii].StartsWith(StringTable.axp(291732768)))
                    {
                        if (ii > arrValues.Length - 1)
                        {
                            sqlValues.Add(arrLine[ii].Replace('_', ' ').Substring(1, arrLine[ii].Length - 2));
                            intPos.Add(ii);
                            bAdded = true;
                            break;
                        }
                    }
                    else if (arrLine[ii].StartsWith(StringTable.axp(291705562)))
                    {
                        iSkip += 1;
                    }
                    else
                    {
                        bool Done = false;
                        for (int ian = 0, loopTo2 = arrValues.Length - 1; ian <= loopTo2; ian++)
                        {
                            if (string.Compare(arrLine[ii], arrValues[ian], true) == 0)
                            {
                                // A literal found earlier than its expected index, minus the
                                // skips, means the word before it is missing. That earlier pattern
                                // word is reported instead. A literal found at or after its index
                                // only marks that word as done.
                                if (ian < ii - iSkip)
                                {
                                    sqlValues.Add(arrLine[ii - 1].Replace('_', ' ').Substring(1, arrLine[ii - 1].Length - 2));
                                    intPos.Add(ii - 1);
                                    bAdded = true;
                                    break;
                                }
                                else
                                {
                                    Done = true;
                                    break;
                                }
                            }
                        }
                        if (bAdded)
                        {
                            break;
                        }
                        // A literal that is nowhere in the line is itself the missing item.
                        if (Done == false)
                        {
                            sqlValues.Add(arrLine[ii]);
                            intPos.Add(ii);
                            bAdded = true;
                            break;
                        }
                    }
                }

                // A pattern that adds nothing gets position 0 with no matching entry in sqlValues.
                // The early return below stops any index lookup from using that misaligned entry.
                if (!bAdded)
                {
                    intPos.Add(0);
                }}
            }
            int iHigh = 0;
            foreach (int idx in intPos)
            {
                if (idx > iHigh)
                {
                    iHigh = idx;
                }
                // Any position of 0 returns empty, whether from a full match or from a failure at
                // the first pattern word.
                if (idx == 0)
                {
                    return string.Empty;
                }
            }

            checked{for (int ii = 0, loopTo3 = intPos.Count - 1; ii <= loopTo3; ii++)
            {
                if (intPos[ii] == iHigh)
                {
                    // Only items recorded at the highest position are joined. The Trim then
                    // removes commas, NUL characters and leading whitespace at the ends of the
                    // joined text.
                    sResult = sResult + StringTable.axp(291710242) + sqlValues[ii];
                }
            }}
            sResult = sResult.Trim(new char[]{',', '\0'}).TrimStart();
            return sResult;
        }
        /// <summary>
        /// Counts the characters of s that are equal, ordinally, to chr as a one-character string.
        /// A chr of any other length always gives 0.
        /// </summary>
        private int CountChar(string s, string chr)
        {
            int functionReturnValue = default;
            functionReturnValue = 0;
            foreach (var y in s)
            {
                if (String.CompareOrdinal(y.ToString(), chr) == 0)
                {
                    functionReturnValue += 1;
                }
            }
            return functionReturnValue;
        }
        /// <summary>
        /// Skips an error whose offset and description both match one already in the list, even if
        /// DescriptionPar differs. Otherwise it adds the error with Line set one below the result
        /// of FindLineOfOffset and Col set from that call's ref output.
        /// </summary>
        private void AddKrlError(ref RichTextBoxEx o, int i, string sDesc, string sDescPar, string sSrc)
        {
            foreach (var eT in o.KrlErrors)
            {
                var t = eT;
                if (t.Chr == i && String.CompareOrdinal(t.Description, sDesc) == 0)
                {
                    return;
                }
            }

            RichTextBoxEx.KrlError tmp;
            tmp = new RichTextBoxEx.KrlError();
            tmp.Chr = i;
            int stmp = 0;
            tmp.Line = FindLineOfOffset(sSrc, i, ref stmp) - 1;
            tmp.Col = stmp;
            tmp.Description = sDesc;
            tmp.DescriptionPar = sDescPar;
            o.KrlErrors.Add(tmp);
        }
    }
}
