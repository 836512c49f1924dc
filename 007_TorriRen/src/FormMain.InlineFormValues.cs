/*
 * Reads, computes and writes named values for the main form. It derives per-slot option records
 * from the flags in TimerText and answers option queries by key. It fills entry rows from tags,
 * special names, the active editor's property block or the variable table, and writes values back
 * to those same sources. Entry rows (tag in column 0, value in column 5) serve as the substitution
 * table for "@tag@" placeholders in ApplyTagValue, ReplaceTagsAndApply and ResolveReference.
 * LookupValue and SetValue look in the same order: the active editor's property block first, then
 * rows of sVar marked "VAR". Most methods catch exceptions, report them through ShowErrorDetails
 * and return an empty string or false; a poll timer handler reloads editors whose numbers were
 * queued in TimerName.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Windows.Forms;

namespace TorriRen
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Takes the slot from the column 5 value of the entry "FCANZAHL", minus one, so a value of
        /// 3 fills SGFCOptions[2]; a non-numeric value makes Conversions.ToInteger throw, and
        /// nothing here catches it.
        /// </summary>
        private void LoadFcOptions()
        {
            this.LoadFcOptions(checked(Conversions.ToInteger(this.GetEntryValue("FCANZAHL", 5)) - 1));
        }

        /// <summary>
        /// Builds one option record entirely from markers searched for as substrings of TimerText
        /// and stores it at the given zero-based index, replacing the record there; an index
        /// outside SGFCOptions throws only after all the parsing is done.
        /// </summary>
        private void LoadFcOptions(int index)
        {
            var options = new SGOptions();
            options.ProgSelect = TimerText.Contains("SHOW_FC_EXT_NR");
            if (!options.ProgSelect)
            {
                try
                {
                    // The width is the trimmed length of the text between the label and the next
                    // "#~cr". start skips the 16-character label plus two more characters, so with
                    // the label at 100 and "#~cr" at 125 the substring covers positions 118 to
                    // 124.
                    int start = TimerText.IndexOf("TSName: FCName_1");
                    if (start < 0)
                    {
                        options.ProgDigits = 7;
                    }
                    else
                    {
                        start = checked(start + 18);
                        int end = TimerText.IndexOf("#~cr", start);
                        options.ProgDigits = TimerText.Substring(start, checked(end - start)).Trim().Length;
                    }
                }
                catch (Exception ex)
                {
                    // When "#~cr" is missing, IndexOf returns -1 and the negative length makes
                    // Substring throw; this and any other failure falls back to the same 7 used
                    // when the label is absent.
                    ProjectData.SetProjectError(ex);
                    options.ProgDigits = 7;
                    ProjectData.ClearProjectError();
                }
            }
            else
            {
                // When the "SHOW_FC_EXT_NR" marker is present, the width is not measured and is
                // fixed at 7.
                options.ProgDigits = 7;
            }

            if (TimerText.Contains("INS_HEAT_CHANGE_ON"))
            {
                options.Compensation = "WELD_COMPENSATION";
            }
            else
            {
                options.Compensation = "NO_WELD_COMPENSATION";
            }

            // The first three timer flags are inverted: each is true only when its "_SWITCHING"
            // marker is absent. WeldTimeTimer is true when its marker is present.
            options.ForceTimer = !TimerText.Contains("SHOW_ELECTRODE_FORCE_TIMERS_SWITCHING");
            options.ThicknessTimer = !TimerText.Contains("SHOW_ELECTRODE_WEAR_TIMERS_SWITCHING");
            options.ThicknessTolTimer = !TimerText.Contains("SHOW_WEAR_TOLERANCE_TIMERS_SWITCHING");
            options.WeldTimeTimer = TimerText.Contains("SHOW_WELD_TIME_PARAMETER_FOR_TIMER");
            SGFCOptions[index] = options;
        }
        /// <summary>
        /// Answers a key made of a prefix, "+" and one digit, e.g. "FCFORCETIMER+2", from the
        /// record at that digit minus one (SGFCOptions[1] here). Booleans come back as "TRUE" or
        /// "FALSE", and compensation comes back upper-cased.
        /// </summary>
        private string GetOptionValue(string key)
        {
            int number;
            SGOptions options;
            string result;
            try
            {
                // Only the single character after the first "+" is read, so "+12" selects number 1
                // (index 0), not 12. Without a "+", IndexOf gives -1 and the key's first character
                // is parsed; for these prefixes that is a letter, which throws into the catch.
                number = Conversions.ToInteger(key.Substring(checked(key.IndexOf("+") + 1), 1));
                // Prefixes are compared ignoring case. None of them is the start of another
                // (FCTHICKNESSTIMER and FCTHICKNESSTOLTIMER part at "TIM"/"TOL"), so the order of
                // the tests does not change which branch runs.
                if (key.StartsWith("FCNAME", StringComparison.OrdinalIgnoreCase))
                {
                    options = SGFCOptions[checked(number - 1)];
                    result = options.ProgSelect.ToString().ToUpper();
                    return result;
                }
                else if (key.StartsWith("FCCOMPENSATION", StringComparison.OrdinalIgnoreCase))
                {
                    result = SGFCOptions[checked(number - 1)].Compensation.ToUpper();
                    return result;
                }
                else if (key.StartsWith("FCFORCETIMER", StringComparison.OrdinalIgnoreCase))
                {
                    options = SGFCOptions[checked(number - 1)];
                    result = options.ForceTimer.ToString().ToUpper();
                    return result;
                }
                else if (key.StartsWith("FCTHICKNESSTIMER", StringComparison.OrdinalIgnoreCase))
                {
                    options = SGFCOptions[checked(number - 1)];
                    result = options.ThicknessTimer.ToString().ToUpper();
                    return result;
                }
                else if (key.StartsWith("FCTHICKNESSTOLTIMER", StringComparison.OrdinalIgnoreCase))
                {
                    options = SGFCOptions[checked(number - 1)];
                    result = options.ThicknessTolTimer.ToString().ToUpper();
                    return result;
                }
                else if (key.StartsWith("FCWELDTIMETIMER", StringComparison.OrdinalIgnoreCase))
                {
                    options = SGFCOptions[checked(number - 1)];
                    result = options.WeldTimeTimer.ToString().ToUpper();
                    return result;
                }
                else if (key.StartsWith("TCNAME", StringComparison.OrdinalIgnoreCase))
                {
                    options = SGTCOptions[checked(number - 1)];
                    result = options.ProgSelect.ToString().ToUpper();
                    return result;
                }
                else if (key.StartsWith("TCCOMPENSATION", StringComparison.OrdinalIgnoreCase))
                {
                    result = SGTCOptions[checked(number - 1)].Compensation.ToUpper();
                    return result;
                }
                else if (key.StartsWith("TCFORCETIMER", StringComparison.OrdinalIgnoreCase))
                {
                    options = SGTCOptions[checked(number - 1)];
                    result = options.ForceTimer.ToString().ToUpper();
                    return result;
                }
                else if (key.StartsWith("TCTHICKNESSTIMER", StringComparison.OrdinalIgnoreCase))
                {
                    options = SGTCOptions[checked(number - 1)];
                    result = options.ThicknessTimer.ToString().ToUpper();
                    return result;
                }
                else
                {
                    // An unrecognised prefix yields an empty string without any error being shown.
                    result = string.Empty;
                    return result;
                }
            }
            catch (Exception ex)
            {
                // A non-digit after "+", a digit of 0 (index -1) or an index past the array end
                // lands here: the error is shown, the panel is reset and an empty string is
                // returned.
                ProjectData.SetProjectError(ex);
                this.ShowErrorDetails();
                this.ResetPanel();
                result = string.Empty;
                ProjectData.ClearProjectError();
            }

            return result;
        }
        /// <summary>
        /// Computes a value for the entry named target and writes it into that entry's column 5.
        /// name selects the source: a special name, LookupValue, or the variable table. Returns
        /// true once it finishes, whether or not a value was found; it returns false only when an
        /// exception is caught.
        /// </summary>
        private bool ApplyTagValue(string name, string target)
        {
            string[] parts = new string[1];
            bool done = false;
            try
            {
                int rowCount = FindFreeEntryRow();
                int row = 1;
                string tag;
                string value;
                // Scans entry rows 1 through FindFreeEntryRow(). The first row whose "@tag@"
                // occurs in name (ignoring case) has every occurrence of that tag replaced by the
                // row's column 5 value, and the scan stops, so at most one distinct tag is
                // substituted.
                while (row <= rowCount)
                {
                    tag = GetEntryCell(row, 0);
                    value = GetEntryCell(row, 5);
                    if (Strings.InStr(name, "@" + tag + "@", CompareMethod.Text) > 0)
                    {
                        name = Strings.Replace(name, "@" + tag + "@", value, 1, -1, CompareMethod.Text);
                        break;
                    }

                    checked
                    {
                        ++row;
                    }
                }

                // Special names are matched exactly and case-sensitively, after the tag
                // substitution above.
                if (Operators.CompareString(name, "cChrLine", false) == 0)
                {
                    value = CurrentSymbol;
                }
                else if (Operators.CompareString(name, "cDateTime", false) == 0)
                {
                    // Produces today's date in its default string form, then "@", then the current
                    // hour and minute, each zero-padded to two digits, e.g. "…@09:05".
                    value = Conversions.ToString(DateTime.Today) + "@" + Strings.Format((object)DateTime.Now.Hour, "00") + ":" + Strings.Format((object)DateTime.Now.Minute, "00");
                }
                else if (Operators.CompareString(name, "cPlantNo", false) == 0)
                {
                    value = MarkerName;
                }
                else if (Operators.CompareString(name, "cNext", false) == 0)
                {
                    // Increments the numeric tail of the target entry's current value while
                    // keeping the tail's width.
                    value = GetEntryValue(target, 5);
                    int digits = 0;
                    int position = checked(value.Length - 1);
                    // Walks back from the last character and counts how long a suffix
                    // Conversions.ToInteger still accepts; the first rejected suffix ends the
                    // loop. For "AB0099", the suffixes "9", "99", "099" and "0099" parse and
                    // "B0099" fails, so digits is 4.
                    while (position >= 0)
                    {
                        try
                        {
                            Conversions.ToInteger(value.Substring(position));
                            digits = checked(digits + 1);
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            ProjectData.ClearProjectError();
                            break;
                        }

                        checked
                        {
                            --position;
                        }
                    }

                    // 99 + 1 = 100 is padded with zeros to 4 characters, giving "AB0100". For
                    // "AB9999", the result 10000 already exceeds 4 characters, so nothing is
                    // padded and the value grows to "AB10000". An empty value or one with no
                    // parsable tail is left as it is.
                    if (digits > 0)
                    {
                        string number = Conversions.ToString(checked(Conversions.ToInteger(value.Substring(value.Length - digits)) + 1));
                        int lastLength = checked(digits - 1);
                        for (int length = number.Length; length <= lastLength; length = checked(length + 1))
                        {
                            number = "0" + number;
                        }

                        value = value.Substring(0, checked(value.Length - digits)) + number;
                    }
                }
                else
                {
                    // Any "_READ" in the name is removed before the lookup, so "X_READ" is looked
                    // up as "X".
                    if (name.Contains("_READ"))
                    {
                        name = name.Replace("_READ", string.Empty).Trim();
                    }

                    value = LookupValue(name);
                    // Fallback when LookupValue finds nothing. It searches sVar rows 0 through
                    // GetLastVariableIndex() - 1 by name in column 0, ignoring case. Unlike
                    // LookupValue, it does not filter on column 4 and does not strip a "+" suffix.
                    if (Operators.CompareString(value, string.Empty, false) == 0)
                    {
                        if (Strings.InStr(name, ".", CompareMethod.Binary) > 0)
                        {
                            parts = Strings.Split(name, ".", -1, CompareMethod.Binary);
                        }
                        else
                        {
                            parts[0] = name;
                        }

                        int lastIndex = checked(GetLastVariableIndex() - 1);
                        int index = 0;
                        while (index <= lastIndex)
                        {
                            // The loop does not stop at a match, so a later row with the same name
                            // overwrites value.
                            if (Operators.CompareString(sVar[index, 0].ToUpper(), parts[0].ToUpper(), false) == 0)
                            {
                                if (parts.Length == 1)
                                {
                                    value = sVar[index, 2];
                                }
                                else
                                {
                                    // Each extra dotted part is applied to the row's full column 2
                                    // text, not to the previous part's result, so the value kept
                                    // is ExtractKeyToken for the last part alone; for "A.B.C" that
                                    // is the token for "C".
                                    int lastPart = checked(parts.Length - 1);
                                    int part = 1;
                                    while (part <= lastPart)
                                    {
                                        value = ExtractKeyToken(sVar[index, 2], parts[part]);
                                        checked { ++part; }
                                    }
                                }
                            }

                            checked
                            {
                                ++index;
                            }
                        }
                    }
                }

                // Any "_READ" still in the found value is stripped before the value is stored. An
                // empty result instead adds a translated "no read data" line naming the variable.
                if (Operators.CompareString(value, string.Empty, false) != 0)
                {
                    value = value.Replace("_READ", string.Empty).Trim();
                    this.SetEntryValue(target, value, 5, false);
                }
                else
                {
                    this.AddEntry(FormTranslator.Translate("no read data for variable : ", name, string.Empty, string.Empty, string.Empty), ".", 0, 0);
                }

                done = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                this.ShowErrorDetails();
                ProjectData.ClearProjectError();
            }

            return done;

        }
        /// <summary>
        /// Substitutes every entry tag into both name and value, then stores value under name.
        /// "cChrLine" (exact, case-sensitive) sets CurrentSymbol directly; any other name goes
        /// through SetValue with save set to true, and that result is returned.
        /// </summary>
        private bool ReplaceTagsAndApply(string name, string value)
        {
            bool done = false;
            try
            {
                int rowCount = FindFreeEntryRow();
                int row = 1;
                // Unlike ApplyTagValue, this scan does not stop after the first tag. Every row's
                // "@tag@" is replaced in both strings in row order, so a tag value that itself
                // contains a later row's "@tag@" is expanded again by that later row.
                while (row <= rowCount)
                {
                    string tag = GetEntryCell(row, 0);
                    string tagValue = GetEntryCell(row, 5);
                    name = Strings.Replace(name, "@" + tag + "@", tagValue, 1, -1, CompareMethod.Text);
                    value = Strings.Replace(value, "@" + tag + "@", tagValue, 1, -1, CompareMethod.Text);
                    checked
                    {
                        ++row;
                    }
                }

                if (Operators.CompareString(name, "cChrLine", false) == 0)
                {
                    done = true;
                    CurrentSymbol = value;
                }
                else
                {
                    done = SetValue(name, value, true);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                this.ShowErrorDetails();
                ProjectData.ClearProjectError();
            }

            return done;

        }
        /// <summary>
        /// Substitutes entry tags, extracts a reference from value and passes it with the
        /// substituted value to ApplyTextChange. Returns that call's result, or false if anything
        /// throws.
        /// </summary>
        private bool ResolveReference(string name, string value)
        {
            bool done = false;
            int rowCount;
            int row;
            string tag;
            string tagValue;
            string[] parts;
            int index;
            string reference = null;
            try
            {
                // Each "§~scolon" marker is swapped for a placeholder during substitution.
                // Afterwards, both the placeholder and any marker brought in by tag values are
                // removed, so the result contains neither.
                name = name.Replace("§~scolon", "¡Qxx#");
                value = value.Replace("§~scolon", "¡Qxx#");
                rowCount = FindFreeEntryRow();
                row = 1;
                while (row <= rowCount)
                {
                    tag = GetEntryCell(row, 0);
                    tagValue = GetEntryCell(row, 5);
                    name = Strings.Replace(name, "@" + tag + "@", tagValue, 1, -1, CompareMethod.Text);
                    value = Strings.Replace(value, "@" + tag + "@", tagValue, 1, -1, CompareMethod.Text);
                    checked
                    {
                        ++row;
                    }
                }

                name = name.Replace("¡Qxx#", string.Empty);
                value = value.Replace("¡Qxx#", string.Empty);
                name = name.Replace("§~scolon", string.Empty);
                value = value.Replace("§~scolon", string.Empty);
                // value is split on "@". The reference is the second field, or the third when the
                // first field is "AKTWEND<" ignoring case, and it is cut at its first ";". For
                // example, "X@REF;1@Y" gives "REF" and "aktwend<@A@REF;2" also gives "REF".
                parts = Strings.Split(value, "@", -1, CompareMethod.Binary);
                index = 1;
                // With no "@" in value, reference stays null and ApplyTextChange receives null. A
                // value such as "AKTWEND<@A" has only two fields, so parts[2] throws and the
                // method returns false.
                if (parts.Length > 1)
                {
                    if (Operators.CompareString(parts[checked(index - 1)].ToUpper(), "AKTWEND<", false) == 0)
                    {
                        index = 2;
                    }

                    reference = parts[index];
                    if (Strings.InStr(parts[index], ";", CompareMethod.Binary) > 0)
                    {
                        reference = Strings.Split(parts[index], ";", -1, CompareMethod.Binary)[0];
                    }
                    else
                    {
                        reference = parts[index];
                    }
                }

                done = ApplyTextChange(reference, value);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                this.ShowErrorDetails();
                ProjectData.ClearProjectError();
            }

            return done;
        }
        /// <summary>
        /// Returns the value for a name of the form base or base.part.part, looking first in the
        /// active editor's property block and then in sVar. The first match wins, and an empty
        /// string means nothing matched or an exception was shown.
        /// </summary>
        private string LookupValue(string name)
        {
            string[] parts = new string[1];
            string result = string.Empty;
            try
            {
                int editorIndex = this.FindActiveItemIndex(false);
                if (Strings.InStr(name, ".", CompareMethod.Binary) > 0)
                {
                    parts = Strings.Split(name, ".", -1, CompareMethod.Binary);
                }
                else
                {
                    parts[0] = name;
                }

                string[] lines;
                int lastLine;
                int line;
                int marker;
                string head;
                int lastPart;
                int part;
                if (editorIndex >= 0)
                {
                    // The property block is fetched through late binding and split into lines on
                    // "#~cr".
                    lines = (string[])NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[editorIndex], (Type)null, "PropBlock", new object[0], null, null, null), (Type)null, "Split", new object[]
                    {
                        "#~cr"
                    }, null, null, null);
                    lastLine = checked(lines.Length - 1);
                    line = 0;
                    while (line <= lastLine)
                    {
                        // Only the line's head is searched: the text up to and including its first
                        // "~", or the whole line if there is none. The base name must appear there
                        // as "@base;" or "@base@", ignoring case.
                        marker = Strings.InStr(lines[line], "~", CompareMethod.Binary);
                        if (marker == 0)
                        {
                            marker = Strings.Len(lines[line]);
                        }

                        head = Strings.Mid(lines[line], 1, marker);
                        if (Strings.InStr(head, "@" + parts[0] + ";", CompareMethod.Text) > 0 || Strings.InStr(head, "@" + parts[0] + "@", CompareMethod.Text) > 0)
                        {
                            if (parts.Length == 1)
                            {
                                // For a plain name, the result is the head after its first ";",
                                // trimmed; for the line "@ABC;12" that is "12". If the head has no
                                // ";", InStr gives 0 and the whole trimmed head is returned.
                                result = Strings.Mid(head, checked(Strings.InStr(head, ";", CompareMethod.Binary) + 1)).Trim();
                            }
                            else
                            {
                                // Dotted parts are applied in sequence, each ExtractKeyToken call
                                // working on the previous result, so "base.a.b" extracts a from
                                // the head and then b from that.
                                head = Strings.Mid(head, checked(Strings.InStr(head, ";", CompareMethod.Binary) + 1)).Trim();
                                lastPart = checked(parts.Length - 1);
                                part = 1;
                                while (part <= lastPart)
                                {
                                    head = ExtractKeyToken(head, parts[part]);
                                    checked { ++part; }
                                }

                                result = head;
                            }

                            return result;
                        }

                        checked
                        {
                            ++line;
                        }
                    }
                }

                // For the variable table, a "+" suffix is dropped from the base name and from each
                // row's name before comparing, so "SPEED+2" matches a row named "SPEED+1".
                if (parts[0].Contains("+"))
                {
                    parts[0] = parts[0].Substring(0, parts[0].IndexOf("+"));
                }

                // This scan runs through GetLastVariableIndex() inclusive and considers only rows
                // whose column 4 is "VAR" in any case.
                int lastVariable = GetLastVariableIndex();
                int index = 0;
                while (index <= lastVariable)
                {
                    if (Operators.CompareString(sVar[index, 4].ToUpper(), "VAR", false) == 0)
                    {
                        string variableName;
                        if (sVar[index, 0].Contains("+"))
                        {
                            variableName = sVar[index, 0].Substring(0, sVar[index, 0].IndexOf("+"));
                        }
                        else
                        {
                            variableName = sVar[index, 0];
                        }

                        if (Operators.CompareString(variableName.ToUpper(), parts[0].ToUpper(), false) == 0)
                        {
                            if (parts.Length == 1)
                            {
                                result = sVar[index, 2];
                            }
                            else
                            {
                                head = sVar[index, 2];
                                lastPart = checked(parts.Length - 1);
                                part = 1;
                                while (part <= lastPart)
                                {
                                    head = ExtractKeyToken(head, parts[part]);
                                    checked { ++part; }
                                }

                                result = head;
                            }

                            return result;
                        }
                    }

                    checked
                    {
                        ++index;
                    }
                }
            }
            catch (Exception ex)
            {
                // Every result assignment is followed at once by a return, so after a caught
                // exception result is still the empty string.
                ProjectData.SetProjectError(ex);
                this.ShowErrorDetails();
                ProjectData.ClearProjectError();
            }

            return result;
        }
        /// <summary>
        /// Writes value into the active editor's property block, or failing that into the matching
        /// "VAR" row of sVar. Returns false without doing anything when no editor is active, and
        /// adds a translated "no read data" entry when nothing matches.
        /// </summary>
        internal bool SetValue(string name, string value, bool save)
        {
            string[] parts = new string[1];
            bool found = false;
            try
            {
                int editorIndex = this.FindActiveItemIndex(false);
                if (editorIndex < 0)
                {
                    return found;
                }

                if (Strings.InStr(name, ".", CompareMethod.Binary) > 0)
                {
                    parts = Strings.Split(name, ".", -1, CompareMethod.Binary);
                }
                else
                {
                    parts[0] = name;
                }

                // Unlike LookupValue, lines are split on "\n", the head ends at the first ";", and
                // the name must follow a space and be followed by "=" or a space, ignoring case.
                // So "SPEED" matches " SPEED=10" but not "MAXSPEED=10".
                string[] lines = (string[])NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[editorIndex], (Type)null, "PropBlock", new object[0], null, null, null), (Type)null, "Split", new object[]
                {
                    "\n"
                }, null, null, null);
                int lastLine = checked(lines.Length - 1);
                int line = 0;
                int marker;
                string head;
                int lastPart;
                int part;
                while (line <= lastLine)
                {
                    marker = Strings.InStr(lines[line], ";", CompareMethod.Binary);
                    if (marker == 0)
                    {
                        marker = Strings.Len(lines[line]);
                    }

                    head = Strings.Mid(lines[line], 1, marker);
                    if (Strings.InStr(head, " " + parts[0] + "=", CompareMethod.Text) > 0 || Strings.InStr(head, " " + parts[0] + " ", CompareMethod.Text) > 0)
                    {
                        if (parts.Length == 1)
                        {
                            int equals = Strings.InStr(head, "=", CompareMethod.Binary);
                            // For a plain name, the line is kept up to its first "=", and in the
                            // rest the first occurrence of the old value (head text after "=",
                            // trimmed) becomes value. For example, " SPEED=10" with value "20"
                            // becomes " SPEED=20".
                            lines[line] = Strings.Mid(lines[line], 1, equals) + Strings.Replace(Strings.Mid(lines[line], checked(equals + 1)), Strings.Mid(head, checked(equals + 1)).Trim(), value, 1, 1, CompareMethod.Binary);
                        }
                        else
                        {
                            // For a dotted name, each part is located as "part current", where
                            // current is ExtractParameter's result for that part, and the first
                            // such text in the line becomes "part value"; every part receives the
                            // same value.
                            head = Strings.Mid(head, checked(Strings.InStr(head, "=", CompareMethod.Binary) + 1)).Trim();
                            lastPart = checked(parts.Length - 1);
                            part = 1;
                            while (part <= lastPart)
                            {
                                string current = ExtractParameter(head, parts[part]);
                                lines[line] = Strings.Replace(lines[line], parts[part] + " " + current, parts[part] + " " + value, 1, 1, CompareMethod.Binary);
                                checked { ++part; }
                            }
                        }

                        // Only the first matching line is changed.
                        found = true;
                        break;
                    }

                    checked
                    {
                        ++line;
                    }
                }

                // The fallback to sVar matches names as LookupValue does. For a plain name, column
                // 2 is overwritten. For a dotted name, ExtractParameter is applied part by part
                // and every occurrence of the resulting text in column 2 is replaced with value.
                if (!found)
                {
                    if (parts[0].Contains("+"))
                    {
                        parts[0] = parts[0].Substring(0, parts[0].IndexOf("+"));
                    }

                    int lastVariable = GetLastVariableIndex();
                    int index = 0;
                    while (index <= lastVariable)
                    {
                        if (Operators.CompareString(sVar[index, 4].ToUpper(), "VAR", false) == 0)
                        {
                            string variableName;
                            if (sVar[index, 0].Contains("+"))
                            {
                                variableName = sVar[index, 0].Substring(0, sVar[index, 0].IndexOf("+"));
                            }
                            else
                            {
                                variableName = sVar[index, 0];
                            }

                            if (Operators.CompareString(variableName.ToUpper(), parts[0].ToUpper(), false) == 0)
                            {
                                if (parts.Length == 1)
                                {
                                    sVar[index, 2] = value;
                                }
                                else
                                {
                                    head = sVar[index, 2];
                                    lastPart = checked(parts.Length - 1);
                                    part = 1;
                                    while (part <= lastPart)
                                    {
                                        head = ExtractParameter(head, parts[part]);
                                        checked { ++part; }
                                    }

                                    sVar[index, 2] = Strings.Replace(sVar[index, 2], head, value, 1, -1, CompareMethod.Binary);
                                }

                                found = true;
                                break;
                            }
                        }

                        checked
                        {
                            ++index;
                        }
                    }
                }

                if (!found)
                {
                    this.AddEntry(FormTranslator.Translate("no read data for variable : ", name, string.Empty, string.Empty, string.Empty), ".", 0, 0);
                }
                else
                {
                    // The editor lines are handed back, with save passed through, whenever
                    // anything matched. That includes a match only in sVar, in which case the
                    // lines go back unchanged.
                    this.SetEditorLines(editorIndex, lines, save);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                this.ShowErrorDetails();
                ProjectData.ClearProjectError();
            }

            return found;
        }
        /// <summary>
        /// Stops TimerCache before doing anything, and nothing here starts it again. TimerName
        /// holds editor numbers separated by carriage returns.
        /// </summary>
        private void OnPollTimerTick(object sender, EventArgs e)
        {
            TimerCache.Stop();
            try
            {
                // A queue with no carriage return at all, such as a single number on its own, is
                // neither processed nor cleared.
                if (TimerName.Contains(Constants.vbCr))
                {
                    string[] entries = TimerName.Split(new string[]
                    {
                        Constants.vbCr
                    }, StringSplitOptions.RemoveEmptyEntries);
                    for (int index = 0; index < entries.Length; index = checked(index + 1))
                    {
                        string entry = entries[index];
                        // Each entry must parse as an int, and editors are reloaded in queue
                        // order.
                        this.ReloadEditor(Convert.ToInt32(entry));
                    }

                    TimerName = string.Empty;
                }
            }
            catch (Exception ex)
            {
                // A non-numeric entry or a failing reload discards the whole queue, including
                // entries not yet processed, and no error is shown.
                ProjectData.SetProjectError(ex);
                TimerName = string.Empty;
                ProjectData.ClearProjectError();
            }
        }
    }
}
