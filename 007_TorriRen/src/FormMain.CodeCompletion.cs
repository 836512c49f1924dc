/*
 * Reacts to keys typed into the active editor. It finds the word and line around the caret and
 * picks one of four completion contexts from the text before the caret and the active file type.
 * It fills the shared FormIntelli suggestion list from the sCmdWords, sVar, sFunc, sKey, sVarType
 * and sStruc tables, then rewrites the current line as RTF so its words get styled. A word that
 * exactly matches a table entry is re-styled on its own, with a style index chosen by the context.
 * The popup is then placed beside the caret and shown, resized or closed; every editor access is
 * late-bound on Editor[iSelected].
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Handles KeyDown for the editor. Letters, most digit keys, space, backspace and a few
        /// punctuation codes, tested both as Keys members and as raw KeyValue numbers, run the
        /// completion pass. Return closes the popup, and Right, Up or Left close it only while it
        /// can take focus. Any other key does nothing here. An exception from the late-bound calls
        /// or the table lookups ends in the catch block at the bottom.
        /// </summary>
        private void HandleEditorKeyDown(object sender, KeyEventArgs e)
        {
            // 1-based position in the editor text where the word around the caret begins; the
            // backward scan sets it, to 1 when the word starts the text.
            int wordStart = 0;
            // 1-based position of the delimiter that ends the word, or -1 when the forward scan
            // runs off the end of the text, which leaves currentWord empty.
            int wordEnd = 0;
            // Style number passed to SetCurrentName when an exact match is re-styled: 9 for
            // variable types, 1 for struct members, variables, functions and keywords, 5 for
            // command words. When several entries match, the last one in table order wins.
            int styleIndex = 0;
            ListViewItem item;
            // Set by each completion context; the popup is placed and shown only when this is true
            // and bSyntaxCompletion is on.
            bool showPopup = false;
            // In the command context, true while the trimmed line holds no separator, so commands
            // may be offered from their first part and variable types are listed.
            bool isFirstWord = false;
            // Whole word around the caret, including the characters after the caret up to the next
            // delimiter; compared against table entries for the exact-match re-style.
            string currentWord = string.Empty;
            // Reused: the typed filter in some contexts, and later the current line after three
            // table-string substitutions, handed to MarkUpWords.
            string filterText = string.Empty;
            // currentWord cut before its first 291705586 or 291732768 character; shown in the
            // popup's prefix box.
            string prefixText = string.Empty;
            try
            {
                // The strict range D0 < key < D9 covers D1 to D8 only; the raw KeyValue tests add
                // further keys, so a change to the accepted keys has to touch both forms.
                if ((e.KeyCode >= Keys.A && e.KeyCode <= Keys.Z) || (e.KeyCode > Keys.D0 && e.KeyCode < Keys.D9) || e.KeyCode == Keys.OemBackslash || e.KeyCode == Keys.OemPeriod || e.KeyValue == 56 || e.KeyValue == 57 || e.KeyCode == Keys.Space || e.KeyCode == Keys.Back || e.KeyCode == Keys.Oemcomma || e.KeyValue == 187 || e.KeyValue == 189 || e.KeyValue == 48)
                {
                    // While the form is minimized nothing is computed and the popup is left as it
                    // is.
                    if (!IsMinimized)
                    {
                        // Raised for the whole pass while the code moves the selection to rewrite
                        // text; lowered again after the re-style, or early in the no-context
                        // branch.
                        nEditorNoSelChange = true;
                        // Offset read through a table-named property; the same property is later
                        // written with lineStart - 1, wordStart - 1 and this value, so it is the
                        // position the rewrite moves and then restores. The arithmetic below
                        // treats it as a 0-based offset.
                        int caretPosition = Conversions.ToInteger(NewLateBinding.LateGet(Editor[iSelected], null, StringTable.Get(291731341), new object[0], null, null, null));
                        // GetFirstCharIndexOfCurrentLine is 0-based while Strings.Mid is 1-based,
                        // so 1 is added; a line starting at offset 10 gives lineStart 11.
                        int lineStart = Conversions.ToInteger(Operators.AddObject(NewLateBinding.LateGet(Editor[iSelected], null, "GetFirstCharIndexOfCurrentLine", new object[0], null, null, null), 1));
                        // Full editor text, read once; every Mid below indexes into this copy, not
                        // the live control.
                        string editorText = Conversions.ToString(NewLateBinding.LateGet(Editor[iSelected], null, StringTable.Get(291733354), new object[0], null, null, null));
                        // Text from the line start up to the first 291719529 separator, so it
                        // holds the whole current line, including what lies after the caret.
                        string currentLine = Strings.Split(Strings.Mid(editorText, lineStart), StringTable.Get(291719529))[0];
                        // Part of the line before the caret: with lineStart 11 and caretPosition
                        // 14 it takes 14 - 11 + 1 = 4 characters, positions 11 to 14, which are
                        // offsets 10 to 13.
                        string lineBeforeCaret = Strings.Mid(editorText, lineStart, caretPosition - lineStart + 1);
                        // Each operator or bracket character is swapped for a space one for one,
                        // so cleanedLine keeps the length of lineBeforeCaret and a position found
                        // in one is valid in the other. The third context relies on this when it
                        // compares positions from both strings.
                        string cleanedLine = lineBeforeCaret.Replace('>', ' ').Replace('<', ' ').Replace('(', ' ').Replace(')', ' ').Replace('=', ' ')
                            .Replace('-', ' ')
                            .Replace(':', ' ')
                            .Replace('/', ' ')
                            .Replace('*', ' ')
                            .Replace('+', ' ')
                            .Replace(',', ' ')
                            .Replace(']', ' ');
                        // Words of the cleaned line before the caret; the last is the word being
                        // typed, and the one before it decides the type context.
                        string[] words = Strings.Split(cleanedLine, StringTable.Get(291724062));
                        // Scanning starts at the character just before the caret: Mid at position
                        // caretPosition reads 1-based character caretPosition, which is offset
                        // caretPosition - 1.
                        int position = caretPosition;
                        string character;
                        // Walks left until one of twelve delimiter strings is found, and wordStart
                        // becomes the position after it. Reaching position 0 means the word starts
                        // the text, so wordStart is 1. 291705586 stops this scan but is not in the
                        // forward set, so to the right of the caret a word runs on through that
                        // character.
                        do
                        {
                            if (position > 0)
                            {
                                character = Strings.Mid(editorText, position, 1);
                            }
                            else
                            {
                                wordStart = 1;
                                break;
                            }
                            if (Operators.CompareString(character, StringTable.Get(291724062), TextCompare: false) == 0 || Operators.CompareString(character, StringTable.Get(291720718), TextCompare: false) == 0 || Operators.CompareString(character, StringTable.Get(291724138), TextCompare: false) == 0 || Operators.CompareString(character, StringTable.Get(291705586), TextCompare: false) == 0 || Operators.CompareString(character, StringTable.Get(291722950), TextCompare: false) == 0 || Operators.CompareString(character, StringTable.Get(291705546), TextCompare: false) == 0 || Operators.CompareString(character, StringTable.Get(291705570), TextCompare: false) == 0 || Operators.CompareString(character, StringTable.Get(291723870), TextCompare: false) == 0 || Operators.CompareString(character, StringTable.Get(291721089), TextCompare: false) == 0 || Operators.CompareString(character, StringTable.Get(291725526), TextCompare: false) == 0 || Operators.CompareString(character, StringTable.Get(291719529), TextCompare: false) == 0 || Operators.CompareString(character, StringTable.Get(291730982), TextCompare: false) == 0)
                            {
                                wordStart = position + 1;
                                break;
                            }
                            position--;
                        }
                        while (position >= 0);
                        // Restarts one past where the backward scan stopped, which is wordStart,
                        // and walks right to the first of thirteen delimiters. Compared with the
                        // left set it drops 291705586 and adds 291727341 and 291730698. Running
                        // past the end of the text sets wordEnd to -1.
                        do
                        {
                            position++;
                            if (position <= Strings.Len(editorText))
                            {
                                character = Strings.Mid(editorText, position, 1);
                            }
                            else
                            {
                                wordEnd = -1;
                                break;
                            }
                            if (Operators.CompareString(character, StringTable.Get(291724062), TextCompare: false) == 0 || Operators.CompareString(character, StringTable.Get(291720718), TextCompare: false) == 0 || Operators.CompareString(character, StringTable.Get(291724138), TextCompare: false) == 0 || Operators.CompareString(character, StringTable.Get(291727341), TextCompare: false) == 0 || Operators.CompareString(character, StringTable.Get(291730698), TextCompare: false) == 0 || Operators.CompareString(character, StringTable.Get(291722950), TextCompare: false) == 0 || Operators.CompareString(character, StringTable.Get(291705546), TextCompare: false) == 0 || Operators.CompareString(character, StringTable.Get(291705570), TextCompare: false) == 0 || Operators.CompareString(character, StringTable.Get(291723870), TextCompare: false) == 0 || Operators.CompareString(character, StringTable.Get(291721089), TextCompare: false) == 0 || Operators.CompareString(character, StringTable.Get(291725526), TextCompare: false) == 0 || Operators.CompareString(character, StringTable.Get(291719529), TextCompare: false) == 0 || Operators.CompareString(character, StringTable.Get(291730982), TextCompare: false) == 0)
                            {
                                wordEnd = position;
                                break;
                            }
                        }
                        while (position >= 0);
                        // A word is taken only when both ends were found. Delimiters at 5 and 10
                        // give wordStart 6, wordEnd 10 and a 4-character word at positions 6 to 9.
                        // With the caret between two adjacent delimiters wordEnd equals wordStart,
                        // which leaves currentWord empty.
                        if (wordStart > -1 && wordEnd > -1 && wordEnd > wordStart)
                        {
                            currentWord = Strings.Mid(editorText, wordStart, wordEnd - wordStart);
                            prefixText = currentWord;
                            // prefixText keeps only what precedes the first 291705586 and then the
                            // first 291732768, so a word carrying either character is shown
                            // without its tail.
                            if (prefixText.Contains(StringTable.Get(291705586)))
                            {
                                prefixText = prefixText.Substring(0, prefixText.IndexOf(StringTable.Get(291705586)));
                            }
                            if (prefixText.Contains(StringTable.Get(291732768)))
                            {
                                prefixText = prefixText.Substring(0, prefixText.IndexOf(StringTable.Get(291732768)));
                            }
                        }
                        string matchedWord = string.Empty;
                        // The current line is stored in the shared field LastFolder on every
                        // qualifying key press, whatever context follows.
                        LastFolder = currentLine;
                        string previousWord;
                        string lastWord;
                        // previousWord is upper-cased so the context tests below can compare it
                        // with table strings using binary comparison; with a single word there is
                        // no previous one, and with none both are empty.
                        if (words.Length > 1)
                        {
                            previousWord = words[words.Length - 2].ToUpper();
                            lastWord = words[words.Length - 1];
                        }
                        else if (words.Length > 0)
                        {
                            lastWord = words[words.Length - 1];
                            previousWord = string.Empty;
                        }
                        else
                        {
                            lastWord = string.Empty;
                            previousWord = string.Empty;
                        }
                        // Shared flags are reset before the context is chosen. Each context below
                        // sets its own combination, and the no-context branch keeps this reset
                        // state, in which only IsFoldingOn is true.
                        IsPrinting = false;
                        IsPrintPreview = false;
                        IsLineNumbers = false;
                        IsWordWrap = false;
                        IsSyntaxOn = false;
                        IsFoldingOn = true;
                        if (Strings.InStrRev(lineBeforeCaret, StringTable.Get(291723936), -1) > 0)
                        {
                            // First context: the text before the caret contains 291723936
                            // anywhere. All six flags are set, and two fixed entries are offered,
                            // each only when the trimmed text before the caret is a
                            // case-insensitive prefix of it.
                            IsPrinting = true;
                            IsPrintPreview = true;
                            IsLineNumbers = true;
                            IsWordWrap = true;
                            IsSyntaxOn = true;
                            IsFoldingOn = true;
                            // The popup form is shared and reused. Its input box, prefix box and
                            // list are refilled on every pass, so the list is cleared before
                            // anything is added.
                            FormIntelli intelli = AppGlobals.GetForms().GetFormIntelli();
                            intelli.GetInputBox().Text = lastWord;
                            intelli.GetPrefixBox().Text = prefixText;
                            intelli.GetSuggestionList().Items.Clear();
                            intelli.GetSuggestionList().Sorting = SortOrder.Ascending;
                            if (Strings.InStr(StringTable.Get(291710213), lineBeforeCaret.TrimStart(), CompareMethod.Text) == 1)
                            {
                                // Each item carries an image index and three sub-items, here two
                                // empty columns and 291730523. The last column differs by source:
                                // 291730547 for fixed and command words, 291730451 for variable
                                // types, 291722914 for struct members, variables, functions and
                                // keywords.
                                item = new ListViewItem(ApplyCase(StringTable.Get(291710213), -1), 2);
                                item.SubItems.Add(string.Empty);
                                item.SubItems.Add(string.Empty);
                                item.SubItems.Add(StringTable.Get(291730523));
                                intelli.GetSuggestionList().Items.Add(item);
                            }
                            if (Strings.InStr(StringTable.Get(291712564), lineBeforeCaret.TrimStart(), CompareMethod.Text) == 1)
                            {
                                item = new ListViewItem(ApplyCase(StringTable.Get(291712564), -1), 2);
                                item.SubItems.Add(string.Empty);
                                item.SubItems.Add(string.Empty);
                                item.SubItems.Add(StringTable.Get(291730523));
                                intelli.GetSuggestionList().Items.Add(item);
                            }
                            styleIndex = 2;
                            showPopup = true;
                            isFirstWord = true;
                        }
                        else if (((Operators.CompareString(previousWord, StringTable.Get(291712960), TextCompare: false) == 0 || Operators.CompareString(previousWord, StringTable.Get(291712975), TextCompare: false) == 0) && (Operators.CompareString(sActFileTyp, StringTable.Get(291718248), TextCompare: false) == 0 || Operators.CompareString(sActFileTyp, StringTable.Get(291718263), TextCompare: false) == 0 || Operators.CompareString(sActFileTyp, StringTable.Get(291718146), TextCompare: false) == 0)) || (Operators.CompareString(previousWord, StringTable.Get(291712555), TextCompare: false) == 0 && Operators.CompareString(sActFileTyp, StringTable.Get(291718146), TextCompare: false) == 0))
                        {
                            // Second context: the word before the caret is 291712960 or 291712975
                            // in any of file types 291718248, 291718263 and 291718146, or
                            // 291712555 in type 291718146 only. The filter is the word being
                            // typed, and every flag is set except IsLineNumbers.
                            IsPrinting = true;
                            IsPrintPreview = true;
                            IsLineNumbers = false;
                            IsWordWrap = true;
                            IsSyntaxOn = true;
                            IsFoldingOn = true;
                            filterText = lastWord;
                            FormIntelli intelli = AppGlobals.GetForms().GetFormIntelli();
                            intelli.GetInputBox().Text = lastWord;
                            intelli.GetPrefixBox().Text = prefixText;
                            intelli.GetSuggestionList().Items.Clear();
                            intelli.GetSuggestionList().Sorting = SortOrder.Ascending;
                            // Only type 291718146 gets fixed follow-up words: after 291712960 both
                            // 291712555 and 291712975 may be offered, after 291712555 only
                            // 291712975. The upper-cased filter must appear at the start of the
                            // table word under binary comparison; an empty filter offers them all.
                            if (Operators.CompareString(sActFileTyp, StringTable.Get(291718146), TextCompare: false) == 0)
                            {
                                if (Operators.CompareString(previousWord, StringTable.Get(291712960), TextCompare: false) == 0)
                                {
                                    if (Strings.InStr(StringTable.Get(291712555), filterText.ToUpper()) == 1 || Operators.CompareString(filterText, string.Empty, TextCompare: false) == 0)
                                    {
                                        item = new ListViewItem(ApplyCase(StringTable.Get(291712555), -1), 2);
                                        item.SubItems.Add(string.Empty);
                                        item.SubItems.Add(string.Empty);
                                        item.SubItems.Add(StringTable.Get(291730547));
                                        intelli.GetSuggestionList().Items.Add(item);
                                    }
                                    if (Strings.InStr(StringTable.Get(291712975), filterText.ToUpper()) == 1 || Operators.CompareString(filterText, string.Empty, TextCompare: false) == 0)
                                    {
                                        item = new ListViewItem(ApplyCase(StringTable.Get(291712975), -1), 2);
                                        item.SubItems.Add(string.Empty);
                                        item.SubItems.Add(string.Empty);
                                        item.SubItems.Add(StringTable.Get(291730547));
                                        intelli.GetSuggestionList().Items.Add(item);
                                    }
                                }
                                else if (Operators.CompareString(previousWord, StringTable.Get(291712555), TextCompare: false) == 0 && (Strings.InStr(StringTable.Get(291712975), filterText.ToUpper()) == 1 || Operators.CompareString(filterText, string.Empty, TextCompare: false) == 0))
                                {
                                    item = new ListViewItem(ApplyCase(StringTable.Get(291712975), -1), 2);
                                    item.SubItems.Add(string.Empty);
                                    item.SubItems.Add(string.Empty);
                                    item.SubItems.Add(StringTable.Get(291730547));
                                    intelli.GetSuggestionList().Items.Add(item);
                                }
                            }
                            // Variable types are listed when lastWord is a case-insensitive prefix
                            // of the name. LastVariableTypeIndex gives an inclusive upper index,
                            // and slots with an empty name are skipped.
                            int typeCount = LastVariableTypeIndex();
                            for (int i = 0; i <= typeCount; i++)
                            {
                                if (Operators.CompareString(sVarType[i, 0], string.Empty, TextCompare: false) != 0)
                                {
                                    if (Strings.InStr(sVarType[i, 0].ToUpper(), lastWord.ToUpper()) == 1 || Operators.CompareString(lastWord, string.Empty, TextCompare: false) == 0)
                                    {
                                        // The image index follows column 3 of the type entry: 3
                                        // for 291712987, 4 for 291712999, otherwise 2.
                                        if (Operators.CompareString(sVarType[i, 3], StringTable.Get(291712987), TextCompare: false) == 0)
                                        {
                                            item = new ListViewItem(ApplyCase(sVarType[i, 0], -1), 3);
                                        }
                                        else if (Operators.CompareString(sVarType[i, 3], StringTable.Get(291712999), TextCompare: false) == 0)
                                        {
                                            item = new ListViewItem(ApplyCase(sVarType[i, 0], -1), 4);
                                        }
                                        else
                                        {
                                            item = new ListViewItem(ApplyCase(sVarType[i, 0], -1), 2);
                                        }
                                        item.SubItems.Add(string.Empty);
                                        item.SubItems.Add(string.Empty);
                                        item.SubItems.Add(StringTable.Get(291730451));
                                        intelli.GetSuggestionList().Items.Add(item);
                                    }
                                    // An exact, case-insensitive match of the whole word with a
                                    // type name marks it for re-style with style 9, using the
                                    // ApplyCase form of the word.
                                    string candidate = sVarType[i, 0];
                                    if (Operators.CompareString(Strings.UCase(currentWord), Strings.UCase(candidate), TextCompare: false) == 0 && Operators.CompareString(currentWord, string.Empty, TextCompare: false) != 0)
                                    {
                                        matchedWord = ApplyCase(currentWord, -1);
                                        styleIndex = 9;
                                    }
                                }
                            }
                            showPopup = true;
                            isFirstWord = true;
                        }
                        else if (Strings.InStrRev(cleanedLine, StringTable.Get(291724138), -1) > Strings.InStrRev(cleanedLine, StringTable.Get(291724062), -1) && Strings.InStrRev(cleanedLine, StringTable.Get(291724138), -1) > Strings.InStrRev(lineBeforeCaret, StringTable.Get(291725526), -1) && (Operators.CompareString(sActFileTyp, StringTable.Get(291718248), TextCompare: false) == 0 || Operators.CompareString(sActFileTyp, StringTable.Get(291718263), TextCompare: false) == 0))
                        {
                            // Third context, for types 291718248 and 291718263 only: the last
                            // 291724138 in the cleaned line lies after the last separator and
                            // after the last 291725526 before the caret. A character that is
                            // absent counts as position 0, so a line without a separator passes
                            // the first test whenever 291724138 occurs. IsFoldingOn is off here
                            // and the other flags are on.
                            IsPrinting = true;
                            IsPrintPreview = true;
                            IsLineNumbers = true;
                            IsWordWrap = true;
                            IsSyntaxOn = true;
                            IsFoldingOn = false;
                            // The name before the marker is taken from after delimiterIndex up to
                            // the character before the last 291724138. With delimiterIndex 4 and
                            // that character at 10, Mid starts at 5 and takes 10 - 4 - 1 = 5
                            // characters, positions 5 to 9.
                            int delimiterIndex = FindLastDelimiterIndex(lineBeforeCaret);
                            if (delimiterIndex == Strings.Len(filterText))
                            {
                                delimiterIndex = 0;
                            }
                            string structVariable = Strings.Mid(lineBeforeCaret, delimiterIndex + 1, Strings.InStrRev(lineBeforeCaret, StringTable.Get(291724138), -1) - delimiterIndex - 1);
                            // A name holding both 291730698 and 291732768 is cut before the first
                            // 291732768, so only the part in front is matched against variable
                            // names.
                            if (structVariable.Contains(StringTable.Get(291730698)) && structVariable.Contains(StringTable.Get(291732768)))
                            {
                                structVariable = structVariable.Substring(0, structVariable.IndexOf(StringTable.Get(291732768)));
                            }
                            // The filter is everything after the last 291724138 up to the caret.
                            // It is empty right after that character is typed, which lists every
                            // member.
                            filterText = Strings.Mid(lineBeforeCaret, Strings.InStrRev(lineBeforeCaret, StringTable.Get(291724138), -1) + 1);
                            FormIntelli intelli = AppGlobals.GetForms().GetFormIntelli();
                            intelli.GetInputBox().Text = filterText;
                            intelli.GetPrefixBox().Text = prefixText;
                            intelli.GetSuggestionList().Items.Clear();
                            // Members keep table order, because sorting is turned off in this
                            // context only.
                            intelli.GetSuggestionList().Sorting = SortOrder.None;
                            // Looks for the first variable whose name, cut before 291732768,
                            // equals the name before the marker case-insensitively. The break
                            // after its struct loop means later variables with the same name are
                            // never consulted.
                            int variableCount = GetLastVariableIndex();
                            for (int v = 0; v <= variableCount; v++)
                            {
                                string variableName = sVar[v, 0];
                                if (variableName.Contains(StringTable.Get(291732768)))
                                {
                                    variableName = variableName.Substring(0, variableName.IndexOf(StringTable.Get(291732768)));
                                }
                                if (Operators.CompareString(variableName.ToUpper(), structVariable.ToUpper(), TextCompare: false) != 0)
                                {
                                    continue;
                                }
                                // Struct rows whose column 0 equals the variable's column 1 under
                                // text comparison are its members. Column 1 of each such row is
                                // offered when the filter is a case-insensitive prefix of it.
                                int structureCount = LastStructureIndex();
                                for (int s = 0; s <= structureCount; s++)
                                {
                                    if (Operators.CompareString(sStruc[s, 0], string.Empty, TextCompare: false) != 0)
                                    {
                                        if (Strings.StrComp(sStruc[s, 0], sVar[v, 1], CompareMethod.Text) == 0 && (Strings.InStr(sStruc[s, 1].ToUpper(), filterText.ToUpper()) == 1 || Operators.CompareString(filterText, string.Empty, TextCompare: false) == 0))
                                        {
                                            item = new ListViewItem(sStruc[s, 1], 3);
                                            item.SubItems.Add(string.Empty);
                                            item.SubItems.Add(string.Empty);
                                            item.SubItems.Add(StringTable.Get(291722914));
                                            intelli.GetSuggestionList().Items.Add(item);
                                        }
                                        string candidate = sStruc[s, 1];
                                        // An exact whole-word match with a member name stores the
                                        // member's own spelling, not an ApplyCase form, with style
                                        // 1.
                                        if (Operators.CompareString(Strings.UCase(currentWord), Strings.UCase(candidate), TextCompare: false) == 0 && Operators.CompareString(currentWord, string.Empty, TextCompare: false) != 0)
                                        {
                                            matchedWord = candidate;
                                            styleIndex = 1;
                                        }
                                    }
                                }
                                break;
                            }
                            showPopup = true;
                            isFirstWord = true;
                        }
                        else if ((Strings.Len(lineBeforeCaret) > Strings.InStrRev(cleanedLine, StringTable.Get(291724062), -1) || e.KeyValue == 56) && (Operators.CompareString(sActFileTyp, StringTable.Get(291718248), TextCompare: false) == 0 || Operators.CompareString(sActFileTyp, StringTable.Get(291718263), TextCompare: false) == 0 || Operators.CompareString(sActFileTyp, StringTable.Get(291718146), TextCompare: false) == 0))
                        {
                            // Fourth context, for all three file types. Because both strings have
                            // the same length, the first test holds when the last character before
                            // the caret is not the separator; KeyValue 56 passes regardless, and
                            // an empty line fails (0 > 0). IsPrinting stays false, and the other
                            // four flags are set, possibly cleared again below.
                            IsPrintPreview = true;
                            IsLineNumbers = true;
                            IsWordWrap = true;
                            IsSyntaxOn = true;
                            IsFoldingOn = true;
                            // isFirstWord is true while the trimmed cleaned line holds no
                            // separator, that is, while the caret is in the line's first word.
                            isFirstWord = !(Strings.InStrRev(cleanedLine.TrimStart(), StringTable.Get(291724062), -1) > 0);
                            string[] tokens = Strings.Split(cleanedLine.TrimStart(), StringTable.Get(291724062));
                            FormIntelli intelli = AppGlobals.GetForms().GetFormIntelli();
                            intelli.GetInputBox().Text = filterText;
                            intelli.GetPrefixBox().Text = prefixText;
                            // BeginUpdate holds list redraws until the EndUpdate after all sources
                            // are added. The input box is then set to the last token, which
                            // replaces the empty filterText written just before.
                            intelli.GetSuggestionList().BeginUpdate();
                            intelli.GetSuggestionList().Items.Clear();
                            intelli.GetSuggestionList().Sorting = SortOrder.Ascending;
                            intelli.GetInputBox().Text = tokens[tokens.Length - 1];
                            bool hasCommandMatch = false;
                            // Every command slot up to the returned index is tried. Each sCmdWords
                            // entry is split into parts on spaces, the default delimiter of
                            // Strings.Split, and the parts are matched in order against the
                            // tokens.
                            int commandCount = FindFreeCommandSlot();
                            for (int i = 0; i <= commandCount; i++)
                            {
                                string[] commandParts = Strings.Split(sCmdWords[i, 0]);
                                int matchedParts = 0;
                                for (int t = 0; t <= tokens.Length - 1; t++)
                                {
                                    // Empty tokens, which come from repeated separators, are
                                    // skipped, and matching stops once every part has been
                                    // consumed.
                                    if (Operators.CompareString(tokens[t], string.Empty, TextCompare: false) != 0 && matchedParts < commandParts.Length)
                                    {
                                        // Each part is cut before 291707121 before it is compared,
                                        // so only the text in front of that marker has to match.
                                        int markerIndex = Strings.InStr(commandParts[matchedParts], StringTable.Get(291707121));
                                        if (markerIndex > 0)
                                        {
                                            commandParts[matchedParts] = Strings.Mid(commandParts[matchedParts], 1, markerIndex - 1);
                                        }
                                        // A token equal to the part, or any part that contains
                                        // 291705562, advances to the next part, unless the token
                                        // is the last one. A part that merely starts with the
                                        // token marks a partial match. Tokens x, y against parts
                                        // X, YZ: x equals X, so matchedParts becomes 1, then YZ
                                        // starts with y, so YZ is offered next.
                                        if (Operators.CompareString(tokens[t].ToUpper(), commandParts[matchedParts].ToUpper(), TextCompare: false) == 0 || Strings.InStr(commandParts[matchedParts], StringTable.Get(291705562)) > 0)
                                        {
                                            if (Strings.InStr(commandParts[matchedParts], StringTable.Get(291705562)) != 0)
                                            {
                                                hasCommandMatch = true;
                                            }
                                            if (t < tokens.Length - 1)
                                            {
                                                matchedParts++;
                                            }
                                        }
                                        else if (Strings.InStr(commandParts[matchedParts], tokens[t], CompareMethod.Text) == 1)
                                        {
                                            hasCommandMatch = true;
                                        }
                                    }
                                }
                                // hasCommandMatch is shared across all commands, and any command
                                // with no matched part clears it. After the loop it is true only
                                // if a command after the last such one set it.
                                if (matchedParts == 0)
                                {
                                    hasCommandMatch = false;
                                }
                                // The next part is offered when the command has one beyond those
                                // matched and either a part matched or the caret is in the first
                                // word. That part must start with the last token under text
                                // comparison.
                                if (commandParts.Length > matchedParts && (matchedParts > 0 || isFirstWord))
                                {
                                    if (Strings.InStr(commandParts[matchedParts], tokens[tokens.Length - 1], CompareMethod.Text) == 1)
                                    {
                                        item = new ListViewItem(ApplyCase(commandParts[matchedParts], -1), 2);
                                        // The full command text and its column 1 fill the two
                                        // description columns, so the popup can show the whole
                                        // command for the part offered.
                                        item.SubItems.Add(sCmdWords[i, 0]);
                                        item.SubItems.Add(sCmdWords[i, 1]);
                                        item.SubItems.Add(StringTable.Get(291730547));
                                        // Type 291718146 accepts only eight specific command words
                                        // from the table; the other file types accept any offered
                                        // part.
                                        if (Operators.CompareString(sActFileTyp, StringTable.Get(291718146), TextCompare: false) == 0)
                                        {
                                            if (Operators.CompareString(commandParts[matchedParts], StringTable.Get(291712960), TextCompare: false) == 0)
                                            {
                                                intelli.GetSuggestionList().Items.Add(item);
                                            }
                                            if (Operators.CompareString(commandParts[matchedParts], StringTable.Get(291713010), TextCompare: false) == 0)
                                            {
                                                intelli.GetSuggestionList().Items.Add(item);
                                            }
                                            if (Operators.CompareString(commandParts[matchedParts], StringTable.Get(291712975), TextCompare: false) == 0)
                                            {
                                                intelli.GetSuggestionList().Items.Add(item);
                                            }
                                            if (Operators.CompareString(commandParts[matchedParts], StringTable.Get(291712555), TextCompare: false) == 0)
                                            {
                                                intelli.GetSuggestionList().Items.Add(item);
                                            }
                                            if (Operators.CompareString(commandParts[matchedParts], StringTable.Get(291712999), TextCompare: false) == 0)
                                            {
                                                intelli.GetSuggestionList().Items.Add(item);
                                            }
                                            if (Operators.CompareString(commandParts[matchedParts], StringTable.Get(291712987), TextCompare: false) == 0)
                                            {
                                                intelli.GetSuggestionList().Items.Add(item);
                                            }
                                            if (Operators.CompareString(commandParts[matchedParts], StringTable.Get(291713023), TextCompare: false) == 0)
                                            {
                                                intelli.GetSuggestionList().Items.Add(item);
                                            }
                                            if (Operators.CompareString(commandParts[matchedParts], StringTable.Get(291727745), TextCompare: false) == 0)
                                            {
                                                intelli.GetSuggestionList().Items.Add(item);
                                            }
                                        }
                                        else
                                        {
                                            intelli.GetSuggestionList().Items.Add(item);
                                        }
                                    }
                                    // An exact match of the whole word with the next command part
                                    // gives style 5. This check runs even when the part was not
                                    // offered by the prefix test.
                                    string candidate = commandParts[matchedParts];
                                    if (Operators.CompareString(Strings.UCase(currentWord), Strings.UCase(candidate), TextCompare: false) == 0 && Operators.CompareString(currentWord, string.Empty, TextCompare: false) != 0)
                                    {
                                        matchedWord = ApplyCase(currentWord, -1);
                                        styleIndex = 5;
                                    }
                                }
                            }
                            // Without a command match four flags are cleared again, and for types
                            // 291718248 and 291718263 variables, functions and keywords are
                            // listed.
                            if (!hasCommandMatch)
                            {
                                IsPrintPreview = false;
                                IsLineNumbers = false;
                                IsWordWrap = false;
                                IsSyntaxOn = false;
                                if (Operators.CompareString(sActFileTyp, StringTable.Get(291718248), TextCompare: false) == 0 || Operators.CompareString(sActFileTyp, StringTable.Get(291718263), TextCompare: false) == 0)
                                {
                                    int variableCount = GetLastVariableIndex();
                                    for (int i = 0; i <= variableCount; i++)
                                    {
                                        if (Operators.CompareString(sVar[i, 0], string.Empty, TextCompare: false) != 0)
                                        {
                                            // A variable is offered when its name starts with the
                                            // last token, or that token is empty. It must also be
                                            // marked 291726741 in column 4 or have its column 3
                                            // file equal to the active file, directly or with
                                            // 291718248 replaced by 291718146, both lower-cased.
                                            // Its column 7 scope must be empty or equal
                                            // CurrentScope.
                                            if ((Strings.InStr(sVar[i, 0], tokens[tokens.Length - 1], CompareMethod.Text) == 1 || Operators.CompareString(tokens[tokens.Length - 1], string.Empty, TextCompare: false) == 0) && (Operators.CompareString(sVar[i, 4], StringTable.Get(291726741), TextCompare: false) == 0 || Operators.CompareString(sVar[i, 3].ToLower(), Strings.Replace(sActFileName, StringTable.Get(291718248), StringTable.Get(291718146), 1, -1, CompareMethod.Text).ToLower(), TextCompare: false) == 0 || Operators.CompareString(sVar[i, 3].ToLower(), sActFileName.ToLower(), TextCompare: false) == 0) && (Operators.CompareString(sVar[i, 7], string.Empty, TextCompare: false) == 0 || Operators.CompareString(sVar[i, 7], CurrentScope, TextCompare: false) == 0))
                                            {
                                                item = new ListViewItem(sVar[i, 0], 1);
                                                // The second column reads column 1, a separator, the
                                                // name and then the file name between two table
                                                // strings; column 5 fills the third column.
                                                item.SubItems.Add(sVar[i, 1] + StringTable.Get(291724062) + sVar[i, 0] + StringTable.Get(291712675) + Path.GetFileName(sVar[i, 3]) + StringTable.Get(291705554));
                                                item.SubItems.Add(sVar[i, 5]);
                                                item.SubItems.Add(StringTable.Get(291722914));
                                                intelli.GetSuggestionList().Items.Add(item);
                                            }
                                            string candidate = sVar[i, 0];
                                            // For the exact-match test the name is kept through
                                            // its first 291732768 character; a match gives style 1
                                            // with the stored spelling.
                                            int bracketIndex = Strings.InStr(candidate, StringTable.Get(291732768));
                                            if (bracketIndex > 0)
                                            {
                                                candidate = Strings.Mid(candidate, 1, bracketIndex);
                                            }
                                            if (Operators.CompareString(Strings.UCase(currentWord), Strings.UCase(candidate), TextCompare: false) == 0 && Operators.CompareString(currentWord, string.Empty, TextCompare: false) != 0)
                                            {
                                                styleIndex = 1;
                                                matchedWord = candidate;
                                            }
                                        }
                                    }
                                    int functionCount = LastFunctionIndex();
                                    for (int i = 0; i <= functionCount; i++)
                                    {
                                        // Functions get the same file test as variables but no
                                        // scope test. The shown name is the part before the first
                                        // 291705586 plus 291715582, so each listed entry must
                                        // contain 291705586, or Mid gets length -1 and throws into
                                        // the catch below. Image 5 goes to rows with 291726741 in
                                        // column 4, image 0 to the rest.
                                        if (Operators.CompareString(sFunc[i, 0], string.Empty, TextCompare: false) != 0 && (Strings.InStr(sFunc[i, 0], tokens[tokens.Length - 1].ToUpper(), CompareMethod.Text) == 1 || Operators.CompareString(tokens[tokens.Length - 1], string.Empty, TextCompare: false) == 0) && (Operators.CompareString(sFunc[i, 4], StringTable.Get(291726741), TextCompare: false) == 0 || Operators.CompareString(sFunc[i, 3].ToLower(), Strings.Replace(sActFileName, StringTable.Get(291718248), StringTable.Get(291718146), 1, -1, CompareMethod.Text).ToLower(), TextCompare: false) == 0 || Operators.CompareString(sFunc[i, 3].ToLower(), sActFileName.ToLower(), TextCompare: false) == 0))
                                        {
                                            item = ((Operators.CompareString(sFunc[i, 4], StringTable.Get(291726741), TextCompare: false) != 0) ? new ListViewItem(Strings.Mid(sFunc[i, 0], 1, Strings.InStr(sFunc[i, 0], StringTable.Get(291705586)) - 1) + StringTable.Get(291715582), 0) : new ListViewItem(Strings.Mid(sFunc[i, 0], 1, Strings.InStr(sFunc[i, 0], StringTable.Get(291705586)) - 1) + StringTable.Get(291715582), 5));
                                            item.SubItems.Add(sFunc[i, 1] + StringTable.Get(291724062) + sFunc[i, 0] + StringTable.Get(291712675) + Path.GetFileName(sFunc[i, 3]) + StringTable.Get(291705554));
                                            item.SubItems.Add(sFunc[i, 5]);
                                            item.SubItems.Add(StringTable.Get(291722914));
                                            intelli.GetSuggestionList().Items.Add(item);
                                        }
                                        // The exact-match test cuts the name before 291705586, so
                                        // the typed word matches without its argument part.
                                        string candidate = sFunc[i, 0];
                                        int parenthesisIndex = Strings.InStr(candidate, StringTable.Get(291705586));
                                        if (parenthesisIndex > 0)
                                        {
                                            candidate = Strings.Mid(candidate, 1, parenthesisIndex - 1);
                                        }
                                        if (Operators.CompareString(Strings.UCase(currentWord), Strings.UCase(candidate), TextCompare: false) == 0 && Operators.CompareString(currentWord, string.Empty, TextCompare: false) != 0)
                                        {
                                            styleIndex = 1;
                                            matchedWord = candidate;
                                        }
                                    }
                                    // Keywords are filtered on lastWord, not the last token, and
                                    // show their column 1 as the description; an exact match gives
                                    // style 1.
                                    int keywordCount = GetFreeKeywordIndex();
                                    for (int i = 0; i <= keywordCount; i++)
                                    {
                                        if (Operators.CompareString(sKey[i, 0], string.Empty, TextCompare: false) != 0)
                                        {
                                            if (Strings.InStr(sKey[i, 0].ToUpper(), lastWord.ToUpper()) == 1 || Operators.CompareString(lastWord, string.Empty, TextCompare: false) == 0)
                                            {
                                                item = new ListViewItem(ApplyCase(sKey[i, 0], -1), 2);
                                                item.SubItems.Add(sKey[i, 1]);
                                                item.SubItems.Add(string.Empty);
                                                item.SubItems.Add(StringTable.Get(291722914));
                                                intelli.GetSuggestionList().Items.Add(item);
                                            }
                                            string candidate = sKey[i, 0];
                                            if (Operators.CompareString(Strings.UCase(currentWord), Strings.UCase(candidate), TextCompare: false) == 0 && Operators.CompareString(currentWord, string.Empty, TextCompare: false) != 0)
                                            {
                                                styleIndex = 1;
                                                matchedWord = ApplyCase(currentWord, -1);
                                            }
                                        }
                                    }
                                }
                            }
                            if (Operators.CompareString(sActFileTyp, StringTable.Get(291718248), TextCompare: false) == 0 || Operators.CompareString(sActFileTyp, StringTable.Get(291718263), TextCompare: false) == 0 || Operators.CompareString(sActFileTyp, StringTable.Get(291718146), TextCompare: false) == 0)
                            {
                                // On the first word, variable types are listed the same way as in
                                // the second context, with style 9 for an exact match.
                                if (isFirstWord)
                                {
                                    int typeCount = LastVariableTypeIndex();
                                    for (int i = 0; i <= typeCount; i++)
                                    {
                                        if (Operators.CompareString(sVarType[i, 0], string.Empty, TextCompare: false) != 0)
                                        {
                                            if (Strings.InStr(sVarType[i, 0].ToUpper(), lastWord.ToUpper()) == 1 || Operators.CompareString(lastWord, string.Empty, TextCompare: false) == 0)
                                            {
                                                if (Operators.CompareString(sVarType[i, 3], StringTable.Get(291712987), TextCompare: false) == 0)
                                                {
                                                    item = new ListViewItem(ApplyCase(sVarType[i, 0], -1), 3);
                                                }
                                                else if (Operators.CompareString(sVarType[i, 3], StringTable.Get(291712999), TextCompare: false) == 0)
                                                {
                                                    item = new ListViewItem(ApplyCase(sVarType[i, 0], -1), 4);
                                                }
                                                else
                                                {
                                                    item = new ListViewItem(ApplyCase(sVarType[i, 0], -1), 2);
                                                }
                                                item.SubItems.Add(string.Empty);
                                                item.SubItems.Add(string.Empty);
                                                item.SubItems.Add(StringTable.Get(291730451));
                                                intelli.GetSuggestionList().Items.Add(item);
                                            }
                                            string candidate = sVarType[i, 0];
                                            if (Operators.CompareString(Strings.UCase(currentWord), Strings.UCase(candidate), TextCompare: false) == 0 && Operators.CompareString(currentWord, string.Empty, TextCompare: false) != 0)
                                            {
                                                matchedWord = ApplyCase(currentWord, -1);
                                                styleIndex = 9;
                                            }
                                        }
                                    }
                                }
                            }
                            // Closes the BeginUpdate span opened above, so the filled list is
                            // drawn once.
                            intelli.GetSuggestionList().EndUpdate();
                            showPopup = true;
                        }
                        else
                        {
                            // No context applies, so the flag is lowered and the popup closed; the
                            // line rewrite below still runs.
                            nEditorNoSelChange = false;
                            AppGlobals.GetForms().GetFormIntelli().Close();
                        }
                        string rtf;
                        object handleValue;
                        IntPtr handle;
                        // The current line is rewritten as RTF unless the view name is 291717127,
                        // or the line, with separators removed, starts with 291712564 or 291705538
                        // under text comparison.
                        if (Operators.CompareString(FindViewName(-1), StringTable.Get(291717127), TextCompare: false) != 0 && Strings.InStr(currentLine.Replace(StringTable.Get(291724062), string.Empty), StringTable.Get(291712564), CompareMethod.Text) != 1 && Strings.InStr(currentLine.Replace(StringTable.Get(291724062), string.Empty), StringTable.Get(291705538), CompareMethod.Text) != 1)
                        {
                            rtf = GetSettingsBlock();
                            // Three table-string substitutions are applied to the line, in this
                            // order, before MarkUpWords. The result is wrapped between the
                            // settings block, style 1 and the closing table string.
                            filterText = Strings.Replace(currentLine, StringTable.Get(291723878), StringTable.Get(291714150));
                            filterText = Strings.Replace(filterText, StringTable.Get(291725652), StringTable.Get(291713399));
                            filterText = Strings.Replace(filterText, StringTable.Get(291725660), StringTable.Get(291713404));
                            rtf = rtf + SetCurrentName(Conversions.ToString(1)) + GetSeparator() + MarkUpWords(filterText) + StringTable.Get(291725660);
                            // The handle is read again through late binding before each native
                            // call, and a null value becomes IntPtr.Zero.
                            handleValue = NewLateBinding.LateGet(Editor[iSelected], null, StringTable.Get(291712904), new object[0], null, null, null);
                            handle = handleValue == null ? IntPtr.Zero : (IntPtr)handleValue;
                            NativeWindowMethods2.SetRedraw(handle, true);
                            handleValue = NewLateBinding.LateGet(Editor[iSelected], null, StringTable.Get(291712904), new object[0], null, null, null);
                            handle = handleValue == null ? IntPtr.Zero : (IntPtr)handleValue;
                            // The scroll position is captured before the rewrite so it can be
                            // posted back afterwards. With _noWin32 set it is 0, and no native
                            // scroll calls are made.
                            int scrollPosition = RichTextBoxEx._noWin32 ? 0 : GetScrollPos(handle, 0);
                            // Selects the whole line from lineStart - 1, the 0-based line start,
                            // for Len(currentLine) characters and replaces it with the RTF through
                            // 291707086. It then puts the position back at caretPosition, sets
                            // 291726031 to 0 and sets 291707100 to black.
                            NewLateBinding.LateSet(Editor[iSelected], null, StringTable.Get(291731341), new object[1] { lineStart - 1 }, null, null);
                            NewLateBinding.LateSet(Editor[iSelected], null, StringTable.Get(291726031), new object[1] { Strings.Len(currentLine) }, null, null);
                            NewLateBinding.LateSet(Editor[iSelected], null, StringTable.Get(291707086), new object[1] { rtf }, null, null);
                            NewLateBinding.LateSet(Editor[iSelected], null, StringTable.Get(291731341), new object[1] { caretPosition }, null, null);
                            NewLateBinding.LateSet(Editor[iSelected], null, StringTable.Get(291726031), new object[1] { 0 }, null, null);
                            NewLateBinding.LateSet(Editor[iSelected], null, StringTable.Get(291707100), new object[1] { Color.Black }, null, null);
                            handleValue = NewLateBinding.LateGet(Editor[iSelected], null, StringTable.Get(291712904), new object[0], null, null, null);
                            handle = handleValue == null ? IntPtr.Zero : (IntPtr)handleValue;
                            if (!RichTextBoxEx._noWin32)
                            {
                                // Posts message 276 with the saved position in the high word
                                // (65536 * scrollPosition) and 4 in the low word, so the view
                                // returns to the scroll position captured before the rewrite.
                                PostMessageA(handle, 276, 4 + 65536 * scrollPosition, 0);
                            }
                            handleValue = NewLateBinding.LateGet(Editor[iSelected], null, StringTable.Get(291712904), new object[0], null, null, null);
                            handle = handleValue == null ? IntPtr.Zero : (IntPtr)handleValue;
                            if (!RichTextBoxEx._noWin32)
                            {
                                NativeWindowMethods2.SetRedraw(handle, false);
                            }
                            // Ends the rewrite with a late-bound call to method 291713483 on the
                            // editor.
                            NewLateBinding.LateCall(Editor[iSelected], null, StringTable.Get(291713483), new object[0], null, null, null, true);
                        }
                        // The exact-match word is re-styled only when a source set matchedWord and
                        // the word has at least two characters. It is selected from wordStart - 1,
                        // the 0-based start, for Len(currentWord) characters.
                        if (Operators.CompareString(matchedWord, string.Empty, TextCompare: false) != 0 && currentWord.Length > 1)
                        {
                            NewLateBinding.LateSet(Editor[iSelected], null, StringTable.Get(291731341), new object[1] { wordStart - 1 }, null, null);
                            NewLateBinding.LateSet(Editor[iSelected], null, StringTable.Get(291726031), new object[1] { Strings.Len(currentWord) }, null, null);
                            // In view 291717127 the word is written through 291733500, and only
                            // when iSyntaxStyle is positive. Otherwise it is replaced with RTF in
                            // style styleIndex, followed by a switch back to style 1.
                            if (Operators.CompareString(FindViewName(-1), StringTable.Get(291717127), TextCompare: false) == 0)
                            {
                                if (iSyntaxStyle > 0)
                                {
                                    NewLateBinding.LateSet(Editor[iSelected], null, StringTable.Get(291733500), new object[1] { matchedWord }, null, null);
                                }
                            }
                            else
                            {
                                rtf = GetSettingsBlock();
                                rtf = rtf + SetCurrentName(Conversions.ToString(styleIndex)) + StringTable.Get(291724062) + matchedWord + SetCurrentName(Conversions.ToString(1)) + StringTable.Get(291725660);
                                NewLateBinding.LateSet(Editor[iSelected], null, StringTable.Get(291707086), new object[1] { rtf }, null, null);
                            }
                            // Restores the position, the 291726031 value and the colour in the
                            // same way as after the line rewrite.
                            NewLateBinding.LateSet(Editor[iSelected], null, StringTable.Get(291731341), new object[1] { caretPosition }, null, null);
                            NewLateBinding.LateSet(Editor[iSelected], null, StringTable.Get(291726031), new object[1] { 0 }, null, null);
                            NewLateBinding.LateSet(Editor[iSelected], null, StringTable.Get(291707100), new object[1] { Color.Black }, null, null);
                        }
                        // Edits are finished, so the flag raised at the start is lowered before
                        // the popup is touched.
                        nEditorNoSelChange = false;
                        if (showPopup && bSyntaxCompletion)
                        {
                            FormIntelli intelli = AppGlobals.GetForms().GetFormIntelli();
                            object editor = Editor[iSelected];
                            // Both lookups pass a property value as their argument and ask late
                            // binding to copy it back. If the call changed the argument,
                            // LateSetComplex writes it back to the same property, as with a
                            // by-reference argument.
                            object[] originArgs = new object[1] { NewLateBinding.LateGet(editor, null, StringTable.Get(291712937), new object[0], null, null, null) };
                            bool[] originCopyBack = new bool[1] { true };
                            object origin = NewLateBinding.LateGet(editor, null, StringTable.Get(291712917), originArgs, null, null, originCopyBack);
                            if (originCopyBack[0])
                            {
                                NewLateBinding.LateSetComplex(editor, null, StringTable.Get(291712937), new object[1] { originArgs[0] }, null, null, true, false);
                            }
                            object[] caretArgs = new object[1] { NewLateBinding.LateGet(editor, null, StringTable.Get(291731341), new object[0], null, null, null) };
                            bool[] caretCopyBack = new bool[1] { true };
                            object caretOffset = NewLateBinding.LateGet(editor, null, "Caret", caretArgs, null, null, caretCopyBack);
                            if (caretCopyBack[0])
                            {
                                NewLateBinding.LateSetComplex(editor, null, StringTable.Get(291731341), new object[1] { caretArgs[0] }, null, null, true, false);
                            }
                            // Origin plus caret offset, added through late-bound object addition,
                            // gives the popup location; a null sum gives (0, 0).
                            object popupPosition = Operators.AddObject(origin, caretOffset);
                            Point location;
                            if (popupPosition == null)
                            {
                                location = default(Point);
                            }
                            else
                            {
                                location = (Point)popupPosition;
                            }
                            intelli.Location = location;
                            // Moves the popup 8 pixels left per character of the word and 16
                            // pixels down; a 5-character word moves it 40 pixels left.
                            intelli.Left = intelli.Left - Strings.Len(currentWord) * 8;
                            intelli.Top = intelli.Top + 16;
                            // An empty list closes the popup instead of showing it.
                            if (intelli.GetSuggestionList().Items.Count > 0)
                            {
                                // CanFocus is false while the form is hidden. This path sizes the
                                // form, shows it owned by this form and takes focus back; a popup
                                // that is already visible is only resized. Width is the auto-sized
                                // first column plus 33 pixels.
                                if (!intelli.CanFocus)
                                {
                                    intelli.GetSuggestionList().AutoResizeColumn(0, ColumnHeaderAutoResizeStyle.ColumnContent);
                                    intelli.Width = intelli.GetSuggestionList().Columns[0].Width + 33;
                                    intelli.Show(this);
                                    Focus();
                                    // Mono gives the form's focus to the split view that holds the editor, not on to the editor: there the editor takes it
                                    if (RichTextBoxEx._noWin32)
                                    {
                                        ((Control)Editor[iSelected]).Focus();
                                    }
                                }
                                else
                                {
                                    intelli.GetSuggestionList().AutoResizeColumn(0, ColumnHeaderAutoResizeStyle.ColumnContent);
                                    intelli.Width = intelli.GetSuggestionList().Columns[0].Width + 33;
                                }
                            }
                            else
                            {
                                intelli.Close();
                            }
                        }
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Return closes the popup without running completion.
                    AppGlobals.GetForms().GetFormIntelli().Close();
                }
                else if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Up || e.KeyCode == Keys.Left)
                {
                    // Right, Up and Left close the popup only when it can take focus, that is,
                    // when it is visible and enabled.
                    if (AppGlobals.GetForms().GetFormIntelli().CanFocus)
                    {
                        AppGlobals.GetForms().GetFormIntelli().Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is recorded in the Visual Basic project error state. A focusable popup
                // is closed, the details are shown, and the error state is cleared.
                ProjectData.SetProjectError(ex);
                if (AppGlobals.GetForms().GetFormIntelli().CanFocus)
                {
                    AppGlobals.GetForms().GetFormIntelli().Close();
                }
                ShowErrorDetails();
                ProjectData.ClearProjectError();
            }
        }
    }
}
