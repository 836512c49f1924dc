/*
 * Turns arrays of source lines into colored, fold-aware markup strings, and reads back which kind
 * of fold line sits at a character position in the selected editor. BuildColorSettings sets the
 * shared Colors palette and writes it out as a string of StringTable fragments. GetSettingsBlock
 * wraps that string with sFont to form the head of FormatFoldedText's output. FormatFoldedText,
 * RenderColoredLines and RenderColoredBlock each walk the lines once, keeping a nesting level that
 * rises on opening lines and falls on closing lines, and compare it with an open limit to choose
 * the fragments and color names placed around each line. They share form state: iCmdWords and
 * iVarType are refreshed before MarkUpWords runs, and the two Render methods also update
 * InFoldBlock, HeaderWritten and FirstLine as they go.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Management;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
namespace TorriRen
{
    public partial class FormMain : Form
    {



        /// <summary>
        /// Resets every Colors field to a fixed value on each call, then serialises the palette
        /// into one string. Callers that only need the palette, such as RenderColoredLines, call it
        /// and discard the string. Each color is written as a separator fragment followed by its R,
        /// G and B bytes in decimal, each preceded by its own fragment. For example, ColorCmd (0,
        /// 0, 254) produces fragment, "0", fragment, "0", fragment, "254".
        /// </summary>
        private string BuildColorSettings()
        {
            StringBuilder colorTable = new StringBuilder();
            // These assignments overwrite any palette set elsewhere, so changing a color here
            // changes it for every method that reads Colors after this call.
            Colors.ColorText = Color.Black;
            Colors.ColorTextInFold = Color.FromArgb(0, 130, 0);
            Colors.ColorFoldLevel1Cls = Color.FromArgb(130, 0, 0);
            Colors.ColorFoldLevel1Opn = Color.FromArgb(230, 0, 0);
            Colors.ColorFoldLevel2Cls = Color.FromArgb(0, 0, 150);
            Colors.ColorFoldLevel2Opn = Color.Blue;
            Colors.ColorCmd = Color.FromArgb(0, 0, 254);
            Colors.ColorComment = Color.FromArgb(0, 129, 0);
            Colors.ColorVarTyp = Color.FromArgb(43, 135, 160);
            Colors.ColorString = Color.FromArgb(163, 21, 21);
            Colors.ColorOperator = Color.FromArgb(250, 0, 0);
            Colors.ColorCommentBack = Color.FromArgb(215, 225, 190);
            // Opening fragment of the table, followed directly by the separator that begins the
            // first entry.
            _ = colorTable.Append(StringTable.GetString(291716144));
            _ = colorTable.Append(StringTable.GetString(291716550));
            // Each entry appends the byte values with ToString, so they come out as plain decimal
            // digits with no padding, from 0 to 255.
            _ = colorTable.Append(Colors.ColorText.R.ToString());
            _ = colorTable.Append(StringTable.GetString(291716562));
            _ = colorTable.Append(Colors.ColorText.G.ToString());
            _ = colorTable.Append(StringTable.GetString(291716575));
            _ = colorTable.Append(Colors.ColorText.B.ToString());

            _ = colorTable.Append(StringTable.GetString(291716550));
            _ = colorTable.Append(Colors.ColorTextInFold.R.ToString());
            _ = colorTable.Append(StringTable.GetString(291716562));
            _ = colorTable.Append(Colors.ColorTextInFold.G.ToString());
            _ = colorTable.Append(StringTable.GetString(291716575));
            _ = colorTable.Append(Colors.ColorTextInFold.B.ToString());

            _ = colorTable.Append(StringTable.GetString(291716550));
            _ = colorTable.Append(Colors.ColorFoldLevel1Cls.R.ToString());
            _ = colorTable.Append(StringTable.GetString(291716562));
            _ = colorTable.Append(Colors.ColorFoldLevel1Cls.G.ToString());
            _ = colorTable.Append(StringTable.GetString(291716575));
            _ = colorTable.Append(Colors.ColorFoldLevel1Cls.B.ToString());

            _ = colorTable.Append(StringTable.GetString(291716550));
            _ = colorTable.Append(Colors.ColorFoldLevel1Opn.R.ToString());
            _ = colorTable.Append(StringTable.GetString(291716562));
            _ = colorTable.Append(Colors.ColorFoldLevel1Opn.G.ToString());
            _ = colorTable.Append(StringTable.GetString(291716575));
            _ = colorTable.Append(Colors.ColorFoldLevel1Opn.B.ToString());

            _ = colorTable.Append(StringTable.GetString(291716550));
            _ = colorTable.Append(Colors.ColorFoldLevel2Cls.R.ToString());
            _ = colorTable.Append(StringTable.GetString(291716562));
            _ = colorTable.Append(Colors.ColorFoldLevel2Cls.G.ToString());
            _ = colorTable.Append(StringTable.GetString(291716575));
            _ = colorTable.Append(Colors.ColorFoldLevel2Cls.B.ToString());

            _ = colorTable.Append(StringTable.GetString(291716550));
            _ = colorTable.Append(Colors.ColorFoldLevel2Opn.R.ToString());
            _ = colorTable.Append(StringTable.GetString(291716562));
            _ = colorTable.Append(Colors.ColorFoldLevel2Opn.G.ToString());
            _ = colorTable.Append(StringTable.GetString(291716575));
            _ = colorTable.Append(Colors.ColorFoldLevel2Opn.B.ToString());

            // An extra fragment is inserted only before the ColorCmd entry. It sits between the
            // sixth and seventh entries and changes nothing about the R, G and B values that
            // follow.
            _ = colorTable.Append(StringTable.GetString(291716587));
            _ = colorTable.Append(StringTable.GetString(291716550));
            _ = colorTable.Append(Colors.ColorCmd.R.ToString());
            _ = colorTable.Append(StringTable.GetString(291716562));
            _ = colorTable.Append(Colors.ColorCmd.G.ToString());
            _ = colorTable.Append(StringTable.GetString(291716575));
            _ = colorTable.Append(Colors.ColorCmd.B.ToString());

            // From here the write order (VarTyp, then Comment) differs from the assignment order
            // above (Comment, then VarTyp). Any reader that locates a color by its position in
            // this string depends on the order used here, not on the assignments.
            _ = colorTable.Append(StringTable.GetString(291716550));
            _ = colorTable.Append(Colors.ColorVarTyp.R.ToString());
            _ = colorTable.Append(StringTable.GetString(291716562));
            _ = colorTable.Append(Colors.ColorVarTyp.G.ToString());
            _ = colorTable.Append(StringTable.GetString(291716575));
            _ = colorTable.Append(Colors.ColorVarTyp.B.ToString());

            _ = colorTable.Append(StringTable.GetString(291716550));
            _ = colorTable.Append(Colors.ColorComment.R.ToString());
            _ = colorTable.Append(StringTable.GetString(291716562));
            _ = colorTable.Append(Colors.ColorComment.G.ToString());
            _ = colorTable.Append(StringTable.GetString(291716575));
            _ = colorTable.Append(Colors.ColorComment.B.ToString());

            _ = colorTable.Append(StringTable.GetString(291716550));
            _ = colorTable.Append(Colors.ColorString.R.ToString());
            _ = colorTable.Append(StringTable.GetString(291716562));
            _ = colorTable.Append(Colors.ColorString.G.ToString());
            _ = colorTable.Append(StringTable.GetString(291716575));
            _ = colorTable.Append(Colors.ColorString.B.ToString());

            _ = colorTable.Append(StringTable.GetString(291716550));
            _ = colorTable.Append(Colors.ColorOperator.R.ToString());
            _ = colorTable.Append(StringTable.GetString(291716562));
            _ = colorTable.Append(Colors.ColorOperator.G.ToString());
            _ = colorTable.Append(StringTable.GetString(291716575));
            _ = colorTable.Append(Colors.ColorOperator.B.ToString());

            _ = colorTable.Append(StringTable.GetString(291716550));
            _ = colorTable.Append(Colors.ColorCommentBack.R.ToString());
            _ = colorTable.Append(StringTable.GetString(291716562));
            _ = colorTable.Append(Colors.ColorCommentBack.G.ToString());
            _ = colorTable.Append(StringTable.GetString(291716575));
            _ = colorTable.Append(Colors.ColorCommentBack.B.ToString());

            // Closing fragment; there are twelve entries in all, ending with ColorCommentBack.
            _ = colorTable.Append(StringTable.GetString(291716481));
            string result = colorTable.ToString();
            return result;
        }

        /// <summary>
        /// Builds the header for FormatFoldedText by concatenating a fragment, the color settings,
        /// a fragment, the current sFont value and a final fragment. Because it calls
        /// BuildColorSettings, it also resets the Colors palette as a side effect.
        /// </summary>
        internal string GetSettingsBlock()
        {
            return StringTable.GetString(291716494) + BuildColorSettings() + StringTable.GetString(291716542) + sFont + StringTable.GetString(291716450);
        }

        /// <summary>
        /// Produces one string from the lines, prefixed with GetSettingsBlock and closed with '}'.
        /// A comment line whose text starts with the opening keyword raises level by one, and one
        /// starting with the closing keyword lowers it, never below 0. Every line is compared with
        /// openLimit to choose its fragments. Example: startLevel 0 and openLevels 1 give openLimit
        /// 1. The first opener (level 0 &lt; 1) gets the fragment from 291716407, and a nested
        /// opener (level 1 == 1) gets the one from 291715778. Body lines at level 2 exceed the
        /// limit and get the 291715796 fragment first. On any exception the result is an empty
        /// string.
        /// </summary>
        private string FormatFoldedText(string[] lines, int startLevel, int openLevels, bool showProgress, string viewName)
        {
            StringBuilder rtf = new StringBuilder();
            int level = startLevel;
            int openLimit = 0;
            bool atStart = true;
            string separator = string.Empty;
            bool autoOpen = false;
            // An openLevels of -1 switches to auto mode: the limit starts at level + 1 and is then
            // reset per opening line from that line's own comment text.
            if (openLevels == -1)
            {
                autoOpen = true;
                openLevels = 1;
            }
            string result = string.Empty;
            try
            {
                // Paired with EndBusy in both the success path and the catch, so the busy state is
                // ended whether or not an exception occurs.
                BeginBusy();
                if (string.IsNullOrEmpty(viewName))
                {
                    viewName = FindViewName(-1);
                }
                // iCmdWords and iVarType are refreshed only for views that will run MarkUpWords.
                // The view compared against here skips markup in the plain-line branch further
                // down.
                if (!viewName.Equals(StringTable.GetString(291717127)))
                {
                    iCmdWords = FindFreeCommandSlot();
                    iVarType = LastVariableTypeIndex();
                }
                // Computed after the -1 adjustment, so in auto mode this is startLevel + 1 until
                // the first opening line overrides it.
                openLimit = level + openLevels;
                _ = rtf.Append(GetSettingsBlock());
                foreach (string sourceLine in lines)
                {
                    // These three replacements run on every line before any test, in this order. A
                    // later Replace therefore sees the output of the earlier ones.
                    string line = sourceLine.Replace(StringTable.GetString(291723878), StringTable.GetString(291714150));
                    line = line.Replace(StringTable.GetString(291725652), StringTable.GetString(291713399));
                    line = line.Replace(StringTable.GetString(291725660), StringTable.GetString(291713404));
                    bool isCommentLine = false;
                    string commentText = string.Empty;
                    // TrimStart with an empty array trims whitespace, so indented comment markers
                    // are also recognised.
                    if (line.TrimStart(new char[] { }).StartsWith(StringTable.GetString(291723936)))
                    {
                        isCommentLine = true;
                        // Takes the text after the first occurrence of the marker, skipping one
                        // character. This assumes the marker is one character long.
                        commentText = line.Substring(line.IndexOf(StringTable.GetString(291723936)) + 1);
                    }

                    string colorTag;
                    if (isCommentLine && commentText.TrimStart(new char[] { }).StartsWith(StringTable.GetString(291716359), StringComparison.OrdinalIgnoreCase))
                    {
                        colorTag = StringTable.GetString(291716370);
                        // In auto mode at top level, the limit becomes 1 or 0 depending on whether
                        // the comment contains a given fragment. Inside a fold, a different
                        // fragment forces the limit to 0, and without it the limit is left as it
                        // is.
                        if (autoOpen)
                        {
                            if (level == 0)
                            {
                                if (commentText.Contains(StringTable.GetString(291716377)))
                                {
                                    openLimit = 1;
                                }
                                else
                                {
                                    openLimit = 0;
                                }
                            }
                            else if (commentText.Contains(StringTable.GetString(291716394)))
                            {
                                openLimit = 0;
                            }
                        }

                        // These four tests choose the color tag from where level stands against
                        // openLimit: top level at the limit, top level below it, nested at the
                        // limit, or nested below it. When level exceeds openLimit, none of them
                        // match, so the default tag set above is kept and an extra leading
                        // fragment is added.
                        if (level == 0 && level == openLimit)
                        {
                            colorTag = StringTable.GetString(291716370);
                        }

                        if (level == 0 && level < openLimit)
                        {
                            colorTag = StringTable.GetString(291716407);
                        }

                        if (level > 0 && level == openLimit)
                        {
                            colorTag = StringTable.GetString(291715778);
                        }

                        if (level > 0 && level < openLimit)
                        {
                            colorTag = StringTable.GetString(291715785);
                        }

                        if (level > openLimit)
                        {
                            _ = rtf.Append(StringTable.GetString(291715796));
                        }

                        _ = rtf.Append(separator);
                        // The prefix is written only when no command is active and the view is not
                        // the one compared here. The matching suffix after level++ uses the same
                        // test, so the two are always written or skipped together.
                        if (!IsCommandActive
                                        && !viewName.Equals(StringTable.GetString(291720782)))
                        {
                            _ = rtf.Append(StringTable.GetString(291715805));
                        }

                        _ = rtf.Append(colorTag);
                        if (!viewName.Equals(StringTable.GetString(291720782)))
                        {
                            _ = rtf.Append(StringTable.GetString(291715821));
                        }
                        else
                        {
                            _ = rtf.Append(' ');
                        }

                        // The keyword is found case-insensitively, matching the StartsWith test
                        // above. endIndex falls back to the line length when the end fragment is
                        // missing or lies before the keyword.
                        int foldIndex = line.IndexOf(StringTable.GetString(291716359), StringComparison.OrdinalIgnoreCase);
                        int endIndex = line.IndexOf(StringTable.GetString(291715835));
                        if (endIndex <= foldIndex)
                        {
                            endIndex = line.Length;
                        }

                        // Skips 4 characters from the keyword start, then any further run of the
                        // single character compared in the loop, stopping at the end of the line.
                        // Example: if foldIndex is 3 and the characters at 7 and 8 both match,
                        // offset becomes 6 and the head copied is line.Substring(0, 9).
                        int offset = 4;
                        if (line.Length > (foldIndex + offset))
                        {
                            while (line.Substring(foldIndex + offset, 1)
                                           .Equals(StringTable.GetString(291724062)))
                            {
                                offset++;
                                if (line.Length <= (foldIndex + offset))
                                {
                                    break;
                                }
                            }
                        }

                        // The line is split into head, middle and tail so that a fragment can go
                        // before the middle, which is the text from the split point up to
                        // endIndex. If endIndex is less than foldIndex + offset, the length is
                        // negative and Substring throws, so the catch returns an empty result.
                        _ = rtf.Append(line.Substring(0, foldIndex + offset));
                        if (level <= openLimit)
                        {
                            _ = rtf.Append(StringTable.GetString(291715712));
                        }

                        _ = rtf.Append(line.Substring(foldIndex + offset, (endIndex - foldIndex) - offset));
                        if (!viewName.Equals(StringTable.GetString(291720782)))
                        {
                            _ = rtf.Append(StringTable.GetString(291715821));
                        }

                        _ = rtf.Append(line.Substring(endIndex));
                        // The trailing fragment follows the level before it is incremented. A fold
                        // the reader sees as open ends with one fragment, and one that is closed
                        // or hidden ends with another.
                        if (level < openLimit)
                        {
                            _ = rtf.Append(StringTable.GetString(291715727));
                        }
                        else
                        {
                            _ = rtf.Append(StringTable.GetString(291715796));
                        }

                        // The increment comes after all output for this line, so the opening line
                        // itself is judged at its parent's level.
                        level++;
                        atStart = false;
                        if (!IsCommandActive
                                        && !viewName.Equals(StringTable.GetString(291720782)))
                        {
                            _ = rtf.Append(StringTable.GetString(291715733));
                        }
                    }
                    else if (isCommentLine && commentText.TrimStart(new char[] { }).StartsWith(StringTable.GetString(291715749), StringComparison.OrdinalIgnoreCase))
                    {
                        if (!viewName.Equals(StringTable.GetString(291720782)))
                        {
                            _ = rtf.Append(StringTable.GetString(291715796));
                        }
                        else if (level > openLimit)
                        {
                            _ = rtf.Append(StringTable.GetString(291715796));
                        }

                        _ = rtf.Append(separator);
                        if (!IsCommandActive)
                        {
                            if (!viewName.Equals(StringTable.GetString(291720782)))
                            {
                                _ = rtf.Append(StringTable.GetString(291715767));
                                _ = rtf.Append(' ');
                            }
                        }

                        _ = rtf.Append(line);
                        // The level is lowered before the trailing fragment is chosen, so the
                        // closing line is judged at the level of the fold it returns to. The floor
                        // at 0 keeps unmatched closers from driving the level negative.
                        if (level > 0)
                        {
                            level--;
                        }

                        if (level <= openLimit)
                        {
                            _ = rtf.Append(StringTable.GetString(291715727));
                        }
                        else
                        {
                            _ = rtf.Append(StringTable.GetString(291715796));
                        }

                        if (!IsCommandActive)
                        {
                            if (!viewName.Equals(StringTable.GetString(291720782)))
                            {
                                _ = rtf.Append(StringTable.GetString(291715733));
                            }
                        }

                        atStart = false;
                    }
                    else if (atStart && line.Trim()
                                            .StartsWith(StringTable.GetString(291705538), StringComparison.OrdinalIgnoreCase))
                    {
                        _ = rtf.Append(separator);
                        if (!viewName.Equals(StringTable.GetString(291720782)))
                        {
                            _ = rtf.Append(StringTable.GetString(291715654));
                        }
                        else
                        {
                            _ = rtf.Append(StringTable.GetString(291715664));
                        }

                        _ = rtf.Append(line);
                    }
                    else
                    {
                        // Plain line. The color tag depends only on whether the line is nested.
                        // Visibility depends on level against openLimit: visible lines go through
                        // MarkUpWords unless the view is excluded, and hidden lines get the
                        // 291715796 fragment and the raw text.
                        _ = rtf.Append(separator);
                        colorTag = StringTable.GetString(291715683);
                        if (level > 0)
                        {
                            colorTag = StringTable.GetString(291715695);
                        }

                        if (level <= openLimit)
                        {
                            _ = rtf.Append(StringTable.GetString(291715727));
                            if (!viewName.Equals(StringTable.GetString(291717127)))
                            {
                                _ = rtf.Append(MarkUpWords(line));
                            }
                            else
                            {
                                _ = rtf.Append(colorTag);
                                _ = rtf.Append(line);
                            }
                        }
                        else
                        {
                            _ = rtf.Append(StringTable.GetString(291715796));
                            _ = rtf.Append(colorTag);
                            _ = rtf.Append(line);
                        }

                        atStart = false;
                    }

                    // Each line ends with a newline. The separator is empty for the first line and
                    // is set to a fixed fragment from the second line onward.
                    _ = rtf.AppendLine();
                    separator = StringTable.GetString(291715707);
                }

                // A single closing brace ends the output started by GetSettingsBlock.
                _ = rtf.Append('}');
                result = rtf.ToString();
                EndBusy();
            }
            catch (Exception exception)
            {
                // The exception is recorded and cleared through ProjectData and not rethrown.
                // Callers get an empty string and cannot tell a failure apart from empty output.
                ProjectData.SetProjectError(exception);
                EndBusy();
                ProjectData.ClearProjectError();
            }

            return result;
        }

        /// <summary>
        /// Writes a header from sFont, then adds one entry per line, chosen by HasHeaderPrefix or
        /// HasFooterPrefix and by level against openLimit. Header lines raise the level and footer
        /// lines lower it. Example: with startLevel 0 and openLevel 1, the first header (1 &gt;= 1)
        /// is wrapped with "4" and the level becomes 1. A second header (1 &gt;= 1 but not &gt;= 2,
        /// nested) is wrapped with "5" and the level becomes 2. Body lines at level 2 then get name
        /// "7", and a third header at level 2 is written raw after the prefix marker.
        /// </summary>
        private string RenderColoredLines(string[] lines, int startLevel, int openLevel, bool showProgress, string viewName)
        {
            StringBuilder rtf = new StringBuilder();
            string result = string.Empty;
            try
            {
                if (string.IsNullOrEmpty(viewName))
                {
                    viewName = FindViewName(-1);
                }

                // Unlike FormatFoldedText, iCmdWords and iVarType are refreshed only when the view
                // equals this value.
                if (viewName.Equals(StringTable.GetString(291720768)))
                {
                    iCmdWords = FindFreeCommandSlot();
                    iVarType = LastVariableTypeIndex();
                }

                int level = startLevel;
                int openLimit = openLevel;
                InFoldBlock = true;
                // Called only so that the Colors palette is reset; the returned string is not used
                // here.
                _ = BuildColorSettings();
                _ = rtf.Append(StringTable.GetString(291715590) + sFont + StringTable.GetString(291715998));
                // HeaderWritten and FirstLine are shared form state. FirstLine is true during the
                // first line and false from the second line onward, so any helper that reads it
                // can tell the first line apart.
                HeaderWritten = true;
                FirstLine = true;
                if (showProgress)
                {
                    // The progress maximum is the last index, so the SetProgressValue(index) calls
                    // below go from 0 up to exactly that maximum.
                    ShowProgress(FormTranslator.Translate(StringTable.GetString(291713380), string.Empty, string.Empty, string.Empty, string.Empty), unchecked(lines.Length) - 1);
                }

                int lastIndex = unchecked(lines.Length) - 1;
                for (int index = 0; index <= lastIndex; index++)
                {
                    string line = lines[index];
                    line = Strings.Replace(line, StringTable.GetString(291723878), StringTable.GetString(291714150));
                    line = Strings.Replace(line, StringTable.GetString(291725652), StringTable.GetString(291713399));
                    line = Strings.Replace(line, StringTable.GetString(291725660), StringTable.GetString(291713404));
                    // The prefix tests see a lower-cased copy, so they match regardless of case,
                    // while the line is written with its original casing.
                    if (HasHeaderPrefix(Strings.LCase(line)))
                    {
                        // Header inside the limit: tags "4" and "6" mark headers whose contents
                        // stay visible (level + 1 within the limit), for top level and nested
                        // respectively. Tags "3" and "5" mark headers at the limit itself. A
                        // header beyond the limit is written raw after the prefix marker and
                        // clears InFoldBlock.
                        if (openLimit >= level)
                        {
                            if (openLimit >= level + 1)
                            {
                                if (level > 0)
                                {
                                    _ = rtf.Append(WrapTextWithTags(line, 6.ToString()));
                                }
                                else
                                {
                                    _ = rtf.Append(WrapTextWithTags(line, 4.ToString()));
                                }
                            }
                            else if (level == 0)
                            {
                                _ = rtf.Append(WrapTextWithTags(line, 3.ToString()));
                            }
                            else
                            {
                                _ = rtf.Append(WrapTextWithTags(line, 5.ToString()));
                            }
                        }
                        else
                        {
                            InFoldBlock = false;
                            line = GetPrefixMarker() + line;
                            _ = rtf.Append(line);
                        }

                        // The increment happens after the tag is chosen, so a header is judged at
                        // its parent's level.
                        level++;
                    }
                    else if (HasFooterPrefix(Strings.LCase(line)))
                    {
                        InFoldBlock = false;
                        line = GetPrefixMarker() + SetCurrentName(7.ToString()) + GetSeparator() + line;
                        _ = rtf.Append(line);
                        // There is no floor at 0 here, unlike FormatFoldedText. Extra footers can
                        // make the level negative, and later lines then pass the openLimit >=
                        // level test more easily.
                        level--;
                    }
                    else if (openLimit >= level)
                    {
                        // A visible line whose first character matches the compared fragment is
                        // treated like a hidden line (name "7", InFoldBlock false). Other visible
                        // lines get name "1" or "2" and InFoldBlock true.
                        if (!Strings.Mid(line, 1, 1)
                                    .Equals(StringTable.GetString(291705538)))
                        {
                            if (level > 0)
                            {
                                InFoldBlock = true;
                                // For the view compared here the raw line is written, with name
                                // "2" when nested and "1" at top level. Other views always use
                                // name "1" and pass the line through MarkUpWords.
                                if (viewName.Equals(StringTable.GetString(291717127)))
                                {
                                    line = GetPrefixMarker() + SetCurrentName(2.ToString()) + GetSeparator() + line;
                                }
                                else
                                {
                                    line = GetPrefixMarker() + SetCurrentName(1.ToString()) + GetSeparator() + MarkUpWords(line);
                                }
                            }
                            else
                            {
                                InFoldBlock = true;
                                if (viewName.Equals(StringTable.GetString(291717127)))
                                {
                                    line = GetPrefixMarker() + SetCurrentName(1.ToString()) + GetSeparator() + line;
                                }
                                else
                                {
                                    line = GetPrefixMarker() + SetCurrentName(1.ToString()) + GetSeparator() + MarkUpWords(line);
                                }
                            }

                            _ = rtf.Append(line);
                        }
                        else
                        {
                            InFoldBlock = false;
                            line = GetPrefixMarker() + SetCurrentName(7.ToString()) + GetSeparator() + line;
                            _ = rtf.Append(line);
                        }
                    }
                    else
                    {
                        InFoldBlock = false;
                        line = GetPrefixMarker() + SetCurrentName(7.ToString()) + GetSeparator() + line;
                        _ = rtf.Append(line);
                    }

                    // Cleared after the first line is written, so only the first line is processed
                    // with FirstLine set to true.
                    FirstLine = false;
                    if (showProgress)
                    {
                        SetProgressValue(index);
                    }
                }

                // A final level above openLimit means headers were left open past the limit. In
                // that case one entry is added through AddEntry, built from the translated message
                // and fixed arguments.
                if (openLimit < level)
                {
                    AddEntry(FormTranslator.Translate(StringTable.GetString(291715912), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.GetString(291701284), 0, 0);
                }

                // One trailing fragment is added to the end of the result.
                result = rtf.ToString() + StringTable.GetString(291725660);
                if (showProgress)
                {
                    HideProgress();
                }
            }
            catch (Exception exception)
            {
                // On an exception ShowErrorDetails runs and the result stays empty. HideProgress
                // is reached only on the success path.
                ProjectData.SetProjectError(exception);
                ShowErrorDetails();
                ProjectData.ClearProjectError();
            }

            return result;
        }

        /// <summary>
        /// Follows the same steps and state changes as RenderColoredLines, but builds the output by
        /// string concatenation instead of a StringBuilder. The tag argument is not read anywhere
        /// in this method.
        /// </summary>
        private string RenderColoredBlock(string[] lines, int startLevel, int openLevel, bool showProgress, string viewName, string tag)
        {
            string result = string.Empty;
            try
            {
                if (string.IsNullOrEmpty(viewName))
                {
                    viewName = FindViewName(-1);
                }

                if (viewName.Equals(StringTable.GetString(291720768)))
                {
                    iCmdWords = FindFreeCommandSlot();
                    iVarType = LastVariableTypeIndex();
                }

                int level = startLevel;
                int openLimit = openLevel;
                InFoldBlock = true;
                // Unlike RenderColoredLines, BuildColorSettings is not called here, so Colors
                // keeps whatever values were last assigned.
                string rtf = StringTable.GetString(291715590) + sFont + StringTable.GetString(291715998);
                HeaderWritten = true;
                FirstLine = true;
                if (showProgress)
                {
                    ShowProgress(FormTranslator.Translate(StringTable.GetString(291713380), string.Empty, string.Empty, string.Empty, string.Empty), unchecked(lines.Length) - 1);
                }

                int lastIndex = unchecked(lines.Length) - 1;
                for (int index = 0; index <= lastIndex; index++)
                {
                    string line = lines[index];
                    line = Strings.Replace(line, StringTable.GetString(291723878), StringTable.GetString(291714150));
                    line = Strings.Replace(line, StringTable.GetString(291725652), StringTable.GetString(291713399));
                    line = Strings.Replace(line, StringTable.GetString(291725660), StringTable.GetString(291713404));
                    // The same decision tree as RenderColoredLines: header tags 3 to 6 by level
                    // against limit, raw output for headers beyond the limit, name "7" for footers
                    // and hidden lines, and names "1" or "2" for visible body lines.
                    if (HasHeaderPrefix(Strings.LCase(line)))
                    {
                        if (openLimit >= level)
                        {
                            if (openLimit >= level + 1)
                            {
                                if (level > 0)
                                {
                                    rtf += WrapTextWithTags(line, 6.ToString());
                                }
                                else
                                {
                                    rtf += WrapTextWithTags(line, 4.ToString());
                                }
                            }
                            else if (level == 0)
                            {
                                rtf += WrapTextWithTags(line, 3.ToString());
                            }
                            else
                            {
                                rtf += WrapTextWithTags(line, 5.ToString());
                            }
                        }
                        else
                        {
                            InFoldBlock = false;
                            line = GetPrefixMarker() + line;
                            rtf += line;
                        }

                        level++;
                    }
                    else if (HasFooterPrefix(Strings.LCase(line)))
                    {
                        InFoldBlock = false;
                        line = GetPrefixMarker() + SetCurrentName(7.ToString()) + GetSeparator() + line;
                        rtf += line;
                        // As in RenderColoredLines, the level is not floored at 0 when a footer is
                        // processed.
                        level--;
                    }
                    else if (openLimit >= level)
                    {
                        if (!Strings.Mid(line, 1, 1)
                                    .Equals(StringTable.GetString(291705538)))
                        {
                            if (level > 0)
                            {
                                InFoldBlock = true;
                                if (viewName.Equals(StringTable.GetString(291717127)))
                                {
                                    line = GetPrefixMarker() + SetCurrentName(2.ToString()) + GetSeparator() + line;
                                }
                                else
                                {
                                    line = GetPrefixMarker() + SetCurrentName(1.ToString()) + GetSeparator() + MarkUpWords(line);
                                }
                            }
                            else
                            {
                                InFoldBlock = true;
                                if (viewName.Equals(StringTable.GetString(291717127)))
                                {
                                    line = GetPrefixMarker() + SetCurrentName(1.ToString()) + GetSeparator() + line;
                                }
                                else
                                {
                                    line = GetPrefixMarker() + SetCurrentName(1.ToString()) + GetSeparator() + MarkUpWords(line);
                                }
                            }

                            rtf += line;
                        }
                        else
                        {
                            InFoldBlock = false;
                            line = GetPrefixMarker() + SetCurrentName(7.ToString()) + GetSeparator() + line;
                            rtf += line;
                        }
                    }
                    else
                    {
                        InFoldBlock = false;
                        line = GetPrefixMarker() + SetCurrentName(7.ToString()) + GetSeparator() + line;
                        rtf += line;
                    }

                    FirstLine = false;
                    if (showProgress)
                    {
                        SetProgressValue(index);
                    }
                }

                // Adds one entry when the loop ends with headers left open past the limit, in the
                // same way as RenderColoredLines.
                if (openLimit < level)
                {
                    AddEntry(FormTranslator.Translate(StringTable.GetString(291715912), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.GetString(291701284), 0, 0);
                }

                result = rtf + StringTable.GetString(291725660);
                if (showProgress)
                {
                    HideProgress();
                }
            }
            catch (Exception exception)
            {
                ProjectData.SetProjectError(exception);
                ShowErrorDetails();
                ProjectData.ClearProjectError();
            }

            return result;
        }

        /// <summary>
        /// Returns 0 to 5 for the line that holds charIndex, or for the line found from a third
        /// late-bound member when charIndex is -1 or less. The line text is taken from position to
        /// the first of two stop characters or the end of the text. If, with a given fragment
        /// removed, it begins with the compared fragment (case-insensitive), a nested property of
        /// the editor is compared with five fixed integers to give kinds 1 to 5. Any other line,
        /// any value that does not match, and any exception all give 0.
        /// </summary>
        internal int GetKeywordKind(int charIndex)
        {
            int kind;
            try
            {
                // All editor access is late-bound on Editor[iSelected], so the member names are
                // resolved only at run time, and a missing member raises an exception that leads
                // to kind 0.
                string text = Conversions.ToString(NewLateBinding.LateGet(Editor[iSelected], null, StringTable.GetString(291733354), new object[] { }, null, null, null));
                int position;
                int lineEnd = 0;
                bool isFoldLine = false;
                if (charIndex > -1)
                {
                    object editor = Editor[iSelected];
                    int lineArgument = charIndex;
                    object[] innerArguments = new object[] { lineArgument };
                    bool[] innerCopyBack = new bool[] { true };
                    // The result of the first member call, made with charIndex, is passed to the
                    // second member call, whose result is the starting position.
                    object lineValue = NewLateBinding.LateGet(editor, null, StringTable.GetString(291725962), innerArguments, null, null, innerCopyBack);
                    object[] outerArguments = new object[] { lineValue };
                    bool[] outerCopyBack = new bool[] { true };
                    object positionValue = NewLateBinding.LateGet(editor, null, StringTable.GetString(291725985), outerArguments, null, null, outerCopyBack);
                    // When the late-bound call reports its argument as changed by reference, that
                    // value is written back through the first member with the original charIndex.
                    if (outerCopyBack[0])
                    {
                        NewLateBinding.LateSetComplex(editor, null, StringTable.GetString(291725962), new object[] { lineArgument, outerArguments[0] }, null, null, true, false);
                    }

                    position = Conversions.ToInteger(positionValue);
                }
                else
                {
                    position = Conversions.ToInteger(NewLateBinding.LateGet(Editor[iSelected], null, StringTable.GetString(291725985), new object[] { NewLateBinding.LateGet(Editor[iSelected], null, StringTable.GetString(291725962), new object[] {
                        NewLateBinding.LateGet(Editor[iSelected], null, StringTable.GetString(291726049), new object[] { }, null, null, null) }, null, null, null) }, null, null, null));
                }

                // Strings.Mid is 1-based, so after position++ the first character read is the one
                // at 0-based index lineStart. Example: lineStart 5 with a stop character at
                // 0-based 12 reads Mid positions 6 to 13 and ends with lineEnd 13. Mid(text, 6, 8)
                // then covers 0-based 5 to 12, including the stop character.
                int lineStart = position;
                string character;
                do
                {
                    position++;
                    if (position <= Strings.Len(text))
                    {
                        character = Strings.Mid(text, position, 1);
                    }
                    else
                    {
                        lineEnd = Strings.Len(text);
                        break;
                    }

                    if (character.Equals(StringTable.GetString(291719529))
                                    || character.Equals(StringTable.GetString(291730982)) || position > Strings.Len(text))
                    {
                        lineEnd = position;
                        break;
                    }
                }
                while (position >= 0);
                // InStr returning 1 means a match at the very start of the trimmed, stripped text.
                // CompareMethod.Text makes that match case-insensitive.
                if (Strings.InStr(Strings.Mid(text, lineStart + 1, lineEnd - lineStart).Trim()
                                 .Replace(StringTable.GetString(291724062), string.Empty), StringTable.GetString(291715861), CompareMethod.Text) == 1)
                {
                    isFoldLine = true;
                }

                if (isFoldLine)
                {
                    // The nested property is read again for each comparison, so up to five
                    // late-bound reads happen. The first value that matches decides the kind, in
                    // order from 1 to 5.
                    if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[iSelected], null, StringTable.GetString(291707100), new object[] { }, null, null, null), null, StringTable.GetString(291715873), new object[] { }, null, null, null), -8257536, false))
                    {
                        kind = 1;
                    }
                    else if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[iSelected], null, StringTable.GetString(291707100), new object[] { }, null, null, null), null, StringTable.GetString(291715873), new object[] { }, null, null, null), -16777066, false))
                    {
                        kind = 2;
                    }
                    else if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[iSelected], null, StringTable.GetString(291707100), new object[] { }, null, null, null), null, StringTable.GetString(291715873), new object[] { }, null, null, null), -1703936, false))
                    {
                        kind = 3;
                    }
                    else if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[iSelected], null, StringTable.GetString(291707100), new object[] { }, null, null, null), null, StringTable.GetString(291715873), new object[] { }, null, null, null), -16776961, false))
                    {
                        kind = 4;
                    }
                    else if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[iSelected], null, StringTable.GetString(291707100), new object[] { }, null, null, null), null, StringTable.GetString(291715873), new object[] { }, null, null, null), -16743936, false))
                    {
                        kind = 5;
                    }
                    else
                    {
                        kind = 0;
                    }
                }
                else
                {
                    kind = 0;
                }
            }
            catch (Exception exception)
            {
                ProjectData.SetProjectError(exception);
                // Any failure, including a bad late-bound member or a position outside the text,
                // is cleared and reported as kind 0.
                kind = 0;
                ProjectData.ClearProjectError();
            }

            return kind;
        }
    }
}
