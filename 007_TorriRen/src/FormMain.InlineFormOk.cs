/*
 * Turns the inline form's current state into code text, writes it into the selected editor and
 * then resets the panel. There are four routes. An active plugin object can supply the code itself
 * through OnInlineFormOk. A loaded plugin whose name matches one table string has its code built
 * from the toolbar frame's controls, as a parameter dictionary plus two strings. Any other loaded
 * plugin is built from the same frame as a numbered list. With no plugin, entry rows 1 to 255 are
 * validated and merged into header alias templates. Routes that finish share one step: a
 * late-bound refresh of Editor[iSelected], then the code is split into lines and set as folded
 * text, followed by ApplyFlags, CanRedo and ResetPanel; the catch block runs the same cleanup
 * after ShowErrorDetails.
 */
#pragma warning disable 1591

using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
    public partial class FormMain
    {
        // Validates the inline form, builds the code from its fields,
        // writes it into the selected editor and closes the form.
        private void ProcessInlineForm()
        {
            // Each building route assigns this. It stays null only if TextCacheValue matches
            // neither instruction string in the no-plugin route.
            string tempKrlCode = null;

            // Everything runs inside the try, so a failure anywhere still restores the cursor and
            // buttons and closes the panel through the catch block.
            try
            {
                // The wait cursor and the disabled Apply and Cancel buttons last while the code is
                // built. Each completing branch below turns them back on before ResetPanel.
                Cursor = Cursors.WaitCursor;
                ApplyButton.Enabled = false;
                CancelButton2.Enabled = false;

                // Handle the InlineForm
                if (ActivePlugin != null)
                {
                    // Decides what happens next: write the plugin's code, keep the form open, or
                    // close it unchanged.
                    SyvaRa.InlineFormResult tempInlineFormResult;
                    // When CheckActivation fails, the plugin is not consulted. A synthetic Cancel
                    // result is used instead, so the panel closes and no code is written.
                    if (CheckActivation())
                    {
                        // The plugin does its own validation and code generation and reports the
                        // outcome, with GeneratedKrlCode filled for ApplyAndContinue.
                        tempInlineFormResult = ActivePlugin.OnInlineFormOk();
                    }
                    else
                    {
                        // Only Result is set. GeneratedKrlCode is read only for ApplyAndContinue,
                        // so this object never reaches that line.
                        tempInlineFormResult = new SyvaRa.InlineFormResult
                        {
                            Result = SyvaRa.InlineFormResultType.Cancel
                        };
                    }

                    // The plugin's generated text replaces the current item in the selected
                    // editor, using the same steps as the shared update at the end of the method.
                    if (tempInlineFormResult.Result == SyvaRa.InlineFormResultType.ApplyAndContinue)
                    {
                        // Update the argument strings of the editor
                        var tempEditor = Editor[iSelected];
                        // Reads two properties of the editor through late binding, so they can be
                        // passed on as arguments to the late-bound method below.
                        var tempArguments = new[]
                        {
                            NewLateBinding.LateGet(tempEditor, null, StringTable.Get(291731341), new object[0], null, null, null),
                            NewLateBinding.LateGet(tempEditor, null, StringTable.Get(291726031), new object[0], null, null, null)
                        };
                        // Each copy-back flag starts true. After LateCall, a flag that is still
                        // true tells the code to write the possibly changed argument back into its
                        // property.
                        var tempCopyBack = new[] { true, true };
                        // The two property values are passed by reference. Any new values the
                        // method leaves in tempArguments are stored back by the two LateSetComplex
                        // calls.
                        NewLateBinding.LateCall(tempEditor, null, StringTable.Get(291725910), tempArguments, null, null, tempCopyBack, true);
                        // The first flag guards the first property and the second flag the second.
                        // The indices must stay paired with the LateGet order above.
                        if (tempCopyBack[0])
                        {
                            NewLateBinding.LateSetComplex(tempEditor, null, StringTable.Get(291731341), new[] { tempArguments[0] }, null, null, true, false);
                        }
                        if (tempCopyBack[1])
                        {
                            NewLateBinding.LateSetComplex(tempEditor, null, StringTable.Get(291726031), new[] { tempArguments[1] }, null, null, true, false);
                        }

                        // ===  Split the generated code
                        var tempSplitStrings = Strings.Split(tempInlineFormResult.GeneratedKrlCode.Replace(StringTable.Get(291732799), StringTable.Get(291719529)), StringTable.Get(291719529), -1, CompareMethod.Binary);

                        // ===  Modify all strings
                        NewLateBinding.LateSet(Editor[iSelected], null, StringTable.Get(291713359), new object[] { false }, null, null);
                        // The folding property is first switched off, then the folded text is
                        // assigned. The text comes from splitting the plugin code on one
                        // separator, after another separator has been rewritten to that one.
                        NewLateBinding.LateSet(Editor[iSelected], null, StringTable.Get(291707086), new object[] { FormatFoldedText(tempSplitStrings, 0, 0, true, string.Empty) }, null, null);

                        // Folding is turned back on only when the new-folder button is checked.
                        // Otherwise it stays off after the text is replaced.
                        if (NewFolderButton().Checked == true)
                        {
                            NewLateBinding.LateSet(Editor[iSelected], null, StringTable.Get(291713359), new object[] { true }, null, null);
                        }

                        // Leaves the form in its finished state and enables redo, as the shared
                        // completion path does.
                        ApplyFlags(false, true);
                        CanRedo = true;

                        // Restore mouse pointer shape
                        Cursor = Cursors.Default;
                        // Restored before ResetPanel, so the buttons are usable again the next
                        // time the panel opens.
                        ApplyButton.Enabled = true;
                        CancelButton2.Enabled = true;

                        // Close the Form
                        ResetPanel();
                    }
                    else if (tempInlineFormResult.Result == SyvaRa.InlineFormResultType.Invalid)
                    {
                        // Do nothing. Continue with original parameters and let user go back.
                        // Restore mouse pointer shape
                        Cursor = Cursors.Default;
                        // Invalid leaves the panel open with the user's values in place. Only the
                        // cursor and buttons are restored, so the user can correct the input.
                        ApplyButton.Enabled = true;
                        CancelButton2.Enabled = true;

                        // Returns without touching the editor or calling ResetPanel.
                        return;
                    }
                    else if (tempInlineFormResult.Result == SyvaRa.InlineFormResultType.Cancel)
                    {
                        // Cancel closes the panel the same way a successful apply does, but writes
                        // nothing into the editor.
                        ApplyFlags(false, true);
                        CanRedo = true;

                        // Restore mouse pointer shape
                        Cursor = Cursors.Default;
                        ApplyButton.Enabled = true;
                        CancelButton2.Enabled = true;

                        // Close the Form
                        ResetPanel();
                    }

                    // With an active plugin, the method ends here for every result. A result value
                    // other than the three handled above also returns here, leaving the cursor and
                    // buttons as they were set at the start.
                    return;
                }

                // A loaded plugin whose name matches this table string exactly (binary comparison)
                // gets the dictionary-based build. Any other loaded plugin falls to the next
                // branch.
                if (IsPluginLoaded && ((Operators.CompareString(PluginName, StringTable.Get(291711001), false) == 0)))
                {
                    // Without activation, the panel is reset and nothing is written.
                    if (CheckActivation() == false)
                    {
                        ResetPanel();
                        return;
                    }

                    // tempViewResizeString collects the visible control texts after a table
                    // prefix. tempViewResizeStringD collects a second rendering of the same
                    // controls. The two active strings gather line-index numbers, each followed by
                    // a table separator.
                    var tempViewResizeString = StringTable.Get(291712564);
                    var tempViewResizeStringD = string.Empty;
                    var tempFrameArgumentD = StringTable.Get(291756055);
                    string tempStartActive = string.Empty;
                    string tempEndActive = string.Empty;

                    // The main dictionary for arguments
                    var tempDictionary = new SyvaRa.InlineFormParameters
                    {
                        {StringTable.Get(291711019), StringTable.Get(291756065)}
                    };

                    // Only the first toolbar control whose name matches the frame string is
                    // processed, because of the break after it. If none matches, the dictionary
                    // holds only its initial entry and both accumulators keep their start values.
                    foreach (Control tempMainVisFrame in GetEditorToolbar().Controls)
                    {
                        // Get the Frame
                        if (Operators.CompareString(tempMainVisFrame.Name, StringTable.Get(291711091), false) == 0)
                        {
                            // The point line index
                            var tempPointLineIndex = 1;
                            // Both counters start at 1. Points outside a group are keyed by
                            // tempPointLineIndex alone; points inside a group are keyed by the
                            // pair formatted into a table pattern.
                            var tempPointIndex = 1;

                            // Is this Point active?
                            var tempUsePoint = false;

                            // Add number of points
                            tempDictionary.Add(StringTable.Get(291711451) + Conversions.ToString(tempPointLineIndex), StringTable.Get(291711472));

                            // The last four controls of the frame are left out of the loop. After
                            // the loop, tempIndex equals Count - 4 and names the first of those
                            // four, which is checked at the end. Example: with 10 controls the
                            // loop visits 0 to 5 and then reads control 6.
                            var tempIndexMax = tempMainVisFrame.Controls.Count - 5;
                            int tempIndex;
                            // The checks below are independent ifs, so one control can add several
                            // dictionary entries and extend both strings in the same pass.
                            for (tempIndex = 0; tempIndex <= tempIndexMax; ++tempIndex)
                            {
                                // Outside a point group, an ItemPicker with empty text and one
                                // whose text equals a table string each record one of two table
                                // values under the line-index key.
                                if ((tempMainVisFrame.Controls[tempIndex] is ItemPicker) && (Operators.CompareString(tempMainVisFrame.Controls[tempIndex].Text, string.Empty, false) == 0) && (tempUsePoint == false))
                                {
                                    // This Point is empty
                                    tempDictionary.Add(StringTable.Get(291711410) + Conversions.ToString(tempPointLineIndex), StringTable.Get(291732494));
                                }

                                if ((tempMainVisFrame.Controls[tempIndex] is ItemPicker) && (Operators.CompareString(tempMainVisFrame.Controls[tempIndex].Text, StringTable.Get(291711300), false) == 0) && (tempUsePoint == false))
                                {
                                    //===  This Point is active
                                    tempDictionary.Add(StringTable.Get(291711410) + Conversions.ToString(tempPointLineIndex), StringTable.Get(291726741));
                                }

                                // Inside a point group, the same two ItemPicker states are
                                // recorded under the key built from both the line index and the
                                // point index.
                                if ((tempMainVisFrame.Controls[tempIndex] is ItemPicker) && (Operators.CompareString(tempMainVisFrame.Controls[tempIndex].Text, string.Empty, false) == 0))
                                {
                                    if (tempUsePoint)
                                    {
                                        // This Point is empty
                                        tempDictionary.Add(string.Format(StringTable.Get(291756504), tempPointLineIndex, tempPointIndex), StringTable.Get(291732494));
                                    }
                                }

                                if ((tempMainVisFrame.Controls[tempIndex] is ItemPicker) && (Operators.CompareString(tempMainVisFrame.Controls[tempIndex].Text, StringTable.Get(291711300), false) == 0))
                                {
                                    if (tempUsePoint)
                                    {
                                        // This Point is active
                                        tempDictionary.Add(string.Format(StringTable.Get(291756504), tempPointLineIndex, tempPointIndex), StringTable.Get(291726741));
                                    }
                                }

                                if ((tempMainVisFrame.Controls[tempIndex] is Label) && (Operators.CompareString(tempMainVisFrame.Controls[tempIndex].Text, StringTable.Get(291705586), false) == 0))
                                {
                                    tempUsePoint = true;

                                    // Increment the number of argument points
                                    tempPointIndex = tempPointLineIndex;
                                    tempStartActive = tempStartActive + Conversions.ToString(tempPointLineIndex) + StringTable.Get(291710242);
                                    tempPointLineIndex += 1;

                                    tempEndActive = tempEndActive + Conversions.ToString(tempPointLineIndex) + StringTable.Get(291710242);

                                    // Add number of points
                                    tempDictionary.Add(string.Format(StringTable.Get(291756537), tempPointLineIndex, tempPointIndex), StringTable.Get(291711472));
                                }

                                // A Label with this other text closes the group. The line index
                                // advances and the point index catches up with it. Example: after
                                // the opening above, line and point both become 3.
                                if ((tempMainVisFrame.Controls[tempIndex] is Label) && (Operators.CompareString(tempMainVisFrame.Controls[tempIndex].Text, StringTable.Get(291727341), false) == 0))
                                {
                                    tempUsePoint = false;
                                    tempPointLineIndex += 1;
                                    tempPointIndex = tempPointLineIndex;
                                }

                                // Inside a group, each ComboBox's text is stored under the pair
                                // key.
                                if (tempMainVisFrame.Controls[tempIndex] is ComboBox)
                                {
                                    if (tempUsePoint)
                                    {
                                        tempDictionary.Add(string.Format(StringTable.Get(291756447), tempPointLineIndex, tempPointIndex),
                                            tempMainVisFrame.Controls[tempIndex].Text);
                                    }
                                }

                                // A TextBox inside a group is stored under this key only when its
                                // text parses as an int. Non-numeric text is left out of this key.
                                if (tempMainVisFrame.Controls[tempIndex] is TextBox)
                                {
                                    if (tempUsePoint && (int.TryParse(tempMainVisFrame.Controls[tempIndex].Text, out _)))
                                    {
                                        tempDictionary.Add(string.Format(StringTable.Get(291756355), tempPointLineIndex, tempPointIndex),
                                            tempMainVisFrame.Controls[tempIndex].Text);
                                    }
                                }

                                // A TextBox that directly follows another TextBox is stored under
                                // a second key. Inside a group an opening Label came first, so
                                // tempIndex is at least 1 and tempIndex - 1 is a valid position.
                                if (tempMainVisFrame.Controls[tempIndex] is TextBox)
                                {
                                    if ((tempUsePoint) && (tempMainVisFrame.Controls[tempIndex - 1] is TextBox))
                                    {
                                        tempDictionary.Add(string.Format(StringTable.Get(291756390), tempPointLineIndex, tempPointIndex),
                                            tempMainVisFrame.Controls[tempIndex].Text);
                                    }
                                }

                                // Outside a group, a CaptionLabel's text is recased, keeping the
                                // first character and lowercasing the rest; for example, SPEED
                                // becomes Speed. An empty caption makes Substring throw, and the
                                // catch block then closes the panel.
                                if ((tempMainVisFrame.Controls[tempIndex] is CaptionLabel) & (tempUsePoint == false))
                                {
                                    tempDictionary.Add(StringTable.Get(291711451) + Conversions.ToString(tempPointLineIndex),
                                        tempMainVisFrame.Controls[tempIndex].Text.Substring(0, 1) + tempMainVisFrame.Controls[tempIndex].Text.Substring(1).ToLower());
                                }

                                // Inside a group, a CaptionLabel advances the line index, adds it
                                // to the end list and stores the recased caption under the new
                                // pair key.
                                if (tempMainVisFrame.Controls[tempIndex] is CaptionLabel)
                                {
                                    if (tempUsePoint)
                                    {
                                        // Add number of points
                                        tempPointLineIndex += 1;
                                        tempEndActive = tempEndActive + Conversions.ToString(tempPointLineIndex) + StringTable.Get(291710242);

                                        tempDictionary.Add(string.Format(StringTable.Get(291756537), tempPointLineIndex, tempPointIndex),
                                            tempMainVisFrame.Controls[tempIndex].Text.Substring(0, 1) + tempMainVisFrame.Controls[tempIndex].Text.Substring(1).ToLower());
                                    }
                                }

                                // Empty ItemPickers are skipped here. A TextBox with the named
                                // table string is wrapped between two table strings; any other
                                // visible control adds its text after the table separator.
                                if (!(tempMainVisFrame.Controls[tempIndex] is ItemPicker) ||
                                    (Operators.CompareString(tempMainVisFrame.Controls[tempIndex].Text, string.Empty, false) != 0))
                                {
                                    if ((tempMainVisFrame.Controls[tempIndex] is TextBox) && (Operators.CompareString(tempMainVisFrame.Controls[tempIndex].Name, StringTable.Get(291755694), false) == 0))
                                    {
                                        tempViewResizeString = tempViewResizeString + StringTable.Get(291756297) + tempMainVisFrame.Controls[tempIndex].Text + StringTable.Get(291716937);
                                    }
                                    else if (tempMainVisFrame.Controls[tempIndex].Visible)
                                    {
                                        tempViewResizeString = tempViewResizeString + StringTable.Get(291724062) + tempMainVisFrame.Controls[tempIndex].Text;
                                    }
                                }

                                // Array strings
                                if (tempMainVisFrame.Controls[tempIndex] is ComboBox)
                                {
                                    // A ComboBox uses its neighbors. If the next control is
                                    // visible, FormatCodeWithValue combines both; if not, the
                                    // combo text and the control two ahead are wrapped. The loop
                                    // stops at Count - 5, so tempIndex + 2 stays within range.
                                    if (tempMainVisFrame.Controls[tempIndex + 1].Visible)
                                    {
                                        tempViewResizeStringD = tempViewResizeStringD + FormatCodeWithValue(tempMainVisFrame.Controls[tempIndex].Text, tempMainVisFrame.Controls[tempIndex + 1].Text) + StringTable.Get(291724062);
                                    }
                                    else
                                    {
                                        tempViewResizeStringD = tempViewResizeStringD + StringTable.Get(291705586) + tempMainVisFrame.Controls[tempIndex].Text + tempMainVisFrame.Controls[tempIndex + 2].Text + StringTable.Get(291756310);
                                    }
                                }
                                else if (tempMainVisFrame.Controls[tempIndex] is Label)
                                {
                                    // Labels are added to the second rendering whatever their
                                    // visibility, unlike the visible-only rule above.
                                    tempViewResizeStringD = tempViewResizeStringD + tempMainVisFrame.Controls[tempIndex].Text + StringTable.Get(291724062);
                                }
                                else if (tempMainVisFrame.Controls[tempIndex] is ItemPicker)
                                {
                                    // This chain does not apply the empty-ItemPicker filter used
                                    // above, so an empty ItemPicker still adds an empty text plus
                                    // a separator here.
                                    tempViewResizeStringD = tempViewResizeStringD + tempMainVisFrame.Controls[tempIndex].Text + StringTable.Get(291724062);
                                }
                                else if (tempMainVisFrame.Controls[tempIndex] is CaptionLabel)
                                {
                                    tempViewResizeStringD = tempViewResizeStringD + tempMainVisFrame.Controls[tempIndex].Text + StringTable.Get(291724062);
                                }
                            }

                            // Set active points (comma separated)
                            tempDictionary.Add(StringTable.Get(291711033), tempStartActive.TrimEnd().TrimEnd(','));

                            // Set inactive points (comma separated)
                            tempDictionary.Add(StringTable.Get(291711382), tempEndActive.TrimEnd().TrimEnd(','));

                            // Looks at the first of the four trailing controls left out of the
                            // loop. Its text decides whether a final item is added to both strings
                            // and which table value goes under the closing dictionary key.
                            if (Operators.CompareString(tempMainVisFrame.Controls[tempIndex].Text, StringTable.Get(291732366), false) == 0)
                            {
                                tempViewResizeString = tempViewResizeString + StringTable.Get(291724062) + tempMainVisFrame.Controls[tempIndex].Text;
                                // The prefix is put in front of the whole second rendering, not
                                // appended.
                                tempViewResizeStringD = StringTable.Get(291756319) + tempViewResizeStringD;

                                // The same key gets one of two table values depending on the match
                                // above.
                                tempDictionary.Add(StringTable.Get(291711235), StringTable.Get(291726741));
                            }
                            else
                            {
                                tempViewResizeString += StringTable.Get(291724062);
                                // In this case only a separator is appended, and
                                // tempViewResizeStringD gets no prefix.
                                tempDictionary.Add(StringTable.Get(291711235), StringTable.Get(291732494));
                            }

                            // Ends the toolbar search after the first matching frame.
                            break;
                        }
                    }

                    // The separator placed between the pieces is the same string the shared update
                    // splits on. The dictionary text and the second rendering therefore each start
                    // a new line in the editor.
                    tempKrlCode = tempViewResizeString + tempFrameArgumentD + StringTable.Get(291732799) + tempDictionary.ToKrl() + StringTable.Get(291732799) + tempViewResizeStringD + StringTable.Get(291756332);
                }
                else if (IsPluginLoaded)
                {
                    // tempArrayString starts with the plugin's own name between two table strings,
                    // and then gets one numbered entry per control.
                    var tempViewResizeStringArgument = StringTable.Get(291712564);
                    var tempArrayD = string.Empty;
                    var tempArrayString = StringTable.Get(291756349) + PluginName + StringTable.Get(291751631);

                    foreach (Control tempVisFrame in GetEditorToolbar().Controls)
                    {
                        // Get the Frame
                        if (Operators.CompareString(tempVisFrame.Name, StringTable.Get(291711091), false) == 0)
                        {
                            // Excludes the last four controls in the same way as the dictionary
                            // route. After the loop, tempIndex equals Count - 4.
                            var tempIndexMax2 = tempVisFrame.Controls.Count - 5;
                            int tempIndex;
                            for (tempIndex = 0; tempIndex <= tempIndexMax2; ++tempIndex)
                            {
                                if (!(tempVisFrame.Controls[tempIndex] is ItemPicker) ||
                                    (Operators.CompareString(tempVisFrame.Controls[tempIndex].Text, string.Empty, false) != 0))
                                {
                                    // Same filter as the dictionary route: empty ItemPickers are
                                    // skipped, the named TextBox is wrapped, and other visible
                                    // controls are appended.
                                    if ((tempVisFrame.Controls[tempIndex] is TextBox) && (Operators.CompareString(tempVisFrame.Controls[tempIndex].Name, StringTable.Get(291755694), false) == 0))
                                    {
                                        tempViewResizeStringArgument = tempViewResizeStringArgument + StringTable.Get(291756297) + tempVisFrame.Controls[tempIndex].Text + StringTable.Get(291716937);
                                    }
                                    else if (tempVisFrame.Controls[tempIndex].Visible)
                                    {
                                        tempViewResizeStringArgument = tempViewResizeStringArgument + StringTable.Get(291724062) + tempVisFrame.Controls[tempIndex].Text;
                                    }
                                }

                                // Every non-Label control adds an entry numbered by its one-based
                                // position in the frame, with its text passed through
                                // ToDisplayCode. Example: the control at index 3 is numbered 4.
                                if (!(tempVisFrame.Controls[tempIndex] is Label))
                                {
                                    tempArrayString += StringTable.Get(291724062) + Conversions.ToString(tempIndex + 1) + StringTable.Get(291721089) + ToDisplayCode(tempVisFrame.Controls[tempIndex].Text) + StringTable.Get(291720718);
                                }

                                // The same neighbor-based ComboBox rendering as above, writing
                                // into tempArrayD.
                                if (tempVisFrame.Controls[tempIndex] is ComboBox)
                                {
                                    if (tempVisFrame.Controls[tempIndex + 1].Visible)
                                    {
                                        tempArrayD = tempArrayD + FormatCodeWithValue(tempVisFrame.Controls[tempIndex].Text, tempVisFrame.Controls[tempIndex + 1].Text) + StringTable.Get(291724062);
                                    }
                                    else
                                    {
                                        tempArrayD = tempArrayD + StringTable.Get(291705586) + tempVisFrame.Controls[tempIndex].Text + tempVisFrame.Controls[tempIndex + 2].Text + StringTable.Get(291756310);
                                    }
                                }
                                else if (tempVisFrame.Controls[tempIndex] is Label)
                                {
                                    tempArrayD = tempArrayD + tempVisFrame.Controls[tempIndex].Text + StringTable.Get(291724062);
                                }
                                else if (tempVisFrame.Controls[tempIndex] is ItemPicker)
                                {
                                    tempArrayD = tempArrayD + tempVisFrame.Controls[tempIndex].Text + StringTable.Get(291724062);
                                }
                                else if (tempVisFrame.Controls[tempIndex] is CaptionLabel)
                                {
                                    tempArrayD = tempArrayD + tempVisFrame.Controls[tempIndex].Text + StringTable.Get(291724062);
                                }
                            }

                            // Closes the numbered list with an entry for control Count - 4,
                            // numbered Count - 3. Example: with 10 controls, control 6 becomes
                            // entry 7. Its suffix depends on whether that control's text matches
                            // the table string.
                            if (Operators.CompareString(tempVisFrame.Controls[tempIndex].Text, StringTable.Get(291732366), false) == 0)
                            {
                                tempViewResizeStringArgument = tempViewResizeStringArgument + StringTable.Get(291724062) + tempVisFrame.Controls[tempIndex].Text;
                                // When the text matches, the entry gets a different suffix and
                                // tempArrayD gets the prefix in front.
                                tempArrayString = tempArrayString + StringTable.Get(291724062) + Conversions.ToString(tempIndex + 1) + StringTable.Get(291751553);
                                tempArrayD = StringTable.Get(291756319) + tempArrayD;
                            }
                            else
                            {
                                // When the text does not match, the closing entry gets the plain
                                // suffix used for the other entries.
                                tempArrayString = tempArrayString + StringTable.Get(291724062) + Conversions.ToString(tempIndex + 1) + StringTable.Get(291721089);
                            }

                            // Only the first matching frame is used.
                            break;
                        }
                    }

                    // The separator puts tempArrayD on its own line after the split in the shared
                    // update.
                    tempKrlCode = tempViewResizeStringArgument + tempArrayString + StringTable.Get(291732799) + tempArrayD + StringTable.Get(291756332);
                }
                else
                {
                    // Chooses the separator appended after each value in tempNvarKRC, based on
                    // FileLines[0] and, for the second file kind, on TextCacheValue. If
                    // FileLines[0] matches neither string, the separator stays empty.
                    var tempCommaPlusSpace = string.Empty;
                    if (Operators.CompareString(FileLines[0], StringTable.Get(291711868), false) == 0)
                    {
                        tempCommaPlusSpace = StringTable.Get(291724062);
                    }
                    else if (Operators.CompareString(FileLines[0], StringTable.Get(291713408), false) == 0)
                    {
                        tempCommaPlusSpace = StringTable.Get(291710242);
                        if (Operators.CompareString(TextCacheValue, StringTable.Get(291711059), false) == 0)
                        {
                            tempCommaPlusSpace = StringTable.Get(291720718);
                        }
                    }

                    // Becomes false at the first row that fails validation. That row's index is
                    // kept for focusing.
                    var tempAllOk = true;

                    // Sets the flags before the field values are read and the text cache is
                    // reparsed.
                    ApplyFlags(true, true);

                    // Stays 0 until a failing row sets it.
                    var tempErrorFieldIndex = 0;
                    Conversions.ToInteger(NewLateBinding.LateGet(Editor[iSelected], null, StringTable.Get(291731341), new object[0], null, null, null));

                    var tempNvarKRC = string.Empty;
                    var tempHeaderStruct = string.Empty;
                    // Runs before any FindEntryField read in this route.
                    SaveFieldValues();

                    var tempArrayString = string.Empty;
                    int tempNumOfArrayParameters;
                    // With the go-to command open, the array list starts with the command combo
                    // text and its numbering starts at 2 instead of 1.
                    if (IsGoToOpen)
                    {
                        tempArrayString = StringTable.Get(291751569) + InlineFormCommandCombo().Text + StringTable.Get(291710242);
                        tempNumOfArrayParameters = 2;
                    }
                    else
                    {
                        tempNumOfArrayParameters = 1;
                    }

                    // Scans all 255 rows without stopping at gaps. Each non-empty row advances the
                    // counter once, plus one if column 4 is filled (before numbering) and one if
                    // column 6 is filled (after). Example: counter 1, column 4 filled and column 6
                    // empty gives entry 2, then counter 3.
                    var tempArrayParamIndex = 1;
                    do
                    {
                        if (Operators.CompareString(FindEntryField(tempArrayParamIndex, 0), string.Empty, false) != 0)
                        {
                            var tempValueF = FindEntryField(tempArrayParamIndex, 5);
                            if (Operators.CompareString(FindEntryField(tempArrayParamIndex, 4), string.Empty, false) != 0)
                            {
                                tempNumOfArrayParameters += 1;
                            }

                            // A row whose column 2 equals this table string still advances the
                            // counter, but adds no entry.
                            if (Operators.CompareString(FindEntryField(tempArrayParamIndex, 2), StringTable.Get(291755843), false) != 0)
                            {
                                tempArrayString = tempArrayString + Conversions.ToString(tempNumOfArrayParameters) + StringTable.Get(291721089) + tempValueF + StringTable.Get(291710242);
                            }

                            if (Operators.CompareString(FindEntryField(tempArrayParamIndex, 6), string.Empty, false) != 0)
                            {
                                tempNumOfArrayParameters += 1;
                            }

                            tempNumOfArrayParameters += 1;
                        }

                        tempArrayParamIndex += 1;
                    }
                    while (tempArrayParamIndex <= 255);

                    // When TextCache holds text, it is parsed and the editor is reloaded at the
                    // active item before the header is built. That step can end the method early.
                    if (Operators.CompareString(TextCache, string.Empty, false) != 0)
                    {
                        ParseLines(TextCache);

                        ReloadEditor(FindActiveItemIndex(false));

                        // A busy plugin makes the method stop here. The flag is cleared and the UI
                        // restored, but no code is written and the panel is not reset.
                        if (IsPluginBusy)
                        {
                            IsPluginBusy = false;
                            ApplyFlags(false, true);

                            // Restore mouse pointer shape
                            Cursor = Cursors.Default;
                            ApplyButton.Enabled = true;
                            CancelButton2.Enabled = true;

                            return;
                        }

                        // Returns immediately when the form is closing, skipping all UI
                        // restoration.
                        if (IsFormClosing)
                        {
                            return;
                        }
                    }

                    // Builds the header template by joining column 2 of every alias row (1 to 255)
                    // whose code column is non-empty.
                    tempArrayParamIndex = 1;
                    do
                    {
                        if (Operators.CompareString(FindAliasByCode(tempArrayParamIndex, 0), string.Empty, false) != 0)
                        {
                            tempHeaderStruct = tempHeaderStruct + FindAliasByCode(tempArrayParamIndex, 2);
                        }

                        tempArrayParamIndex += 1;
                    }
                    while (tempArrayParamIndex <= 255);

                    // Swaps one marker for another across the template, case-insensitively. Both
                    // markers are deleted after placeholder substitution, so neither reaches the
                    // output.
                    tempHeaderStruct = Strings.Replace(tempHeaderStruct, StringTable.Get(291705570), StringTable.Get(291757905), 1, -1, CompareMethod.Text);

                    // This pass stops at the first row with an empty name, unlike the counting
                    // pass above, which scans all 255.
                    tempArrayParamIndex = 1;
                    do
                    {
                        if (Operators.CompareString(FindEntryField(tempArrayParamIndex, 0), string.Empty, false) == 0)
                        {
                            break;
                        }

                        // The form value (substituted into the header) and the field value (used
                        // in tempNvarKRC) both start as column 5. Some types below change the
                        // field value.
                        var tempFormValue = FindEntryField(tempArrayParamIndex, 5);
                        var tempFieldValue = tempFormValue;
                        // Validation and type handling apply only when columns 2 and 14 differ
                        // from their table strings (case-insensitive). Other rows go straight to
                        // output with column 5.
                        if ((Strings.StrComp(FindEntryField(tempArrayParamIndex, 2), StringTable.Get(291755104), CompareMethod.Text) != 0) && (Strings.StrComp(FindEntryField(tempArrayParamIndex, 14), StringTable.Get(291755093), CompareMethod.Text) != 0))
                        {
                            // For this type, the field value comes from the row's combo box, while
                            // the header still gets column 5.
                            if (Operators.CompareString(FindEntryField(tempArrayParamIndex, 3), StringTable.Get(291755837), false) == 0)
                            {
                                tempFormValue = FindEntryField(tempArrayParamIndex, 5);
                                tempFieldValue = comboBoxes[tempArrayParamIndex].Text;
                            }
                            else if (Operators.CompareString(FindEntryField(tempArrayParamIndex, 3), StringTable.Get(291755208), false) == 0)
                            {
                                tempFormValue = FindEntryField(tempArrayParamIndex, 5);
                                tempFieldValue = tempFormValue;
                            }
                            else
                            {
                                // For types without a check below, tempCheck stays true and the
                                // value is accepted.
                                var tempCheck = true;

                                // ===  Check, in one pass
                                var tempSelector = FindEntryField(tempArrayParamIndex, 3);
                                string tempValue;
                                if (Operators.CompareString(tempSelector, StringTable.Get(291755259), false) == 0)
                                {
                                    tempValue = FindEntryField(tempArrayParamIndex, 5);
                                    // Each validator receives its own copy of column 5. The form
                                    // and field values are reread from column 5 afterwards.
                                    tempCheck = IsSignedInteger(ref tempValue);
                                }
                                else if (Operators.CompareString(tempSelector, StringTable.Get(291755140), false) == 0)
                                {
                                    tempValue = FindEntryField(tempArrayParamIndex, 5);
                                    tempCheck = IsSignedDecimal(ref tempValue);
                                }
                                else if (Operators.CompareString(tempSelector, StringTable.Get(291755155), false) == 0)
                                {
                                    tempValue = FindEntryField(tempArrayParamIndex, 5);
                                    tempCheck = IsValidName(ref tempValue);
                                }

                                tempFormValue = FindEntryField(tempArrayParamIndex, 5);
                                tempFieldValue = tempFormValue;

                                // A valid field has its red marking cleared through
                                // cgqRestoreBackColor.
                                if (tempCheck)
                                {
                                    cgqRestoreBackColor(tempArrayParamIndex);
                                }
                                else
                                {
                                    // tempAllOk is still true only before the first failure, so
                                    // tempErrorFieldIndex keeps the earliest bad row.
                                    if (tempAllOk)
                                    {
                                        // Capture the field with the error, but only the first time
                                        tempErrorFieldIndex = tempArrayParamIndex;
                                    }

                                    tempAllOk = false;
                                    // Marks the bad field in red. cgqRestoreBackColor undoes this
                                    // once the value passes.
                                    textBoxes[tempArrayParamIndex].BackColor = System.Drawing.Color.Red;
                                }
                            }

                            // Checked inside the row loop, so the method stops at the first
                            // invalid row. That row is focused, and the cursor and buttons are
                            // restored, leaving the panel open.
                            if (tempAllOk == false)
                            {
                                // The flags are toggled around the focus call: (false, false)
                                // first, then (false, true).
                                ApplyFlags(false, false);

                                // Position on the field with the wrong parameter
                                textBoxes[tempErrorFieldIndex].Focus();
                                ApplyFlags(false, true);

                                // Restore mouse pointer shape
                                Cursor = Cursors.Default;
                                ApplyButton.Enabled = true;
                                CancelButton2.Enabled = true;

                                return;
                            }
                        }

                        // Adds a tool description when the row's upper-cased name matches one of
                        // two table strings and the sBaseToolName entry at the field value's index
                        // is non-empty. The short-circuit means ToInteger runs only after the name
                        // matches, and non-numeric text throws into the catch block.
                        var tempArrayDescription = string.Empty;
                        if (Operators.CompareString(FindEntryField(tempArrayParamIndex, 0).ToUpper(), StringTable.Get(291751582), false) == 0 && Operators.CompareString(sBaseToolName[Conversions.ToInteger(tempFieldValue), 1], string.Empty, false) != 0)
                        {
                            tempArrayDescription = StringTable.Get(291721089) + sBaseToolName[Conversions.ToInteger(tempFieldValue), 1];
                        }

                        // The second name uses column 0 of sBaseToolName, and the first name uses
                        // column 1.
                        if (Operators.CompareString(FindEntryField(tempArrayParamIndex, 0).ToUpper(), StringTable.Get(291751592), false) == 0 && Operators.CompareString(sBaseToolName[Conversions.ToInteger(tempFieldValue), 0], string.Empty, false) != 0)
                        {
                            tempArrayDescription = StringTable.Get(291721089) + sBaseToolName[Conversions.ToInteger(tempFieldValue), 0];
                        }

                        // Rows with the column 14 marker add nothing to tempNvarKRC. Their value
                        // still fills the header placeholders below.
                        if (Strings.StrComp(FindEntryField(tempArrayParamIndex, 14), StringTable.Get(291755093), CompareMethod.Text) != 0)
                        {
                            // The instruction kind is upper-cased, then compared exactly with the
                            // table strings. An empty value is treated like the first kind.
                            var tempInstructionType = TextCacheValue.ToUpper();

                            if ((Operators.CompareString(tempInstructionType, string.Empty, false) == 0) ||
                                (Operators.CompareString(tempInstructionType, StringTable.Get(291711041), false) == 0))
                            {
                                // Column 6 adds a default suffix. A suffix equal to the separator
                                // string is blanked so it is not doubled.
                                var tempDefaultForVix = FindEntryField(tempArrayParamIndex, 6);

                                if (Operators.CompareString(tempDefaultForVix, StringTable.Get(291724062), false) == 0)
                                {
                                    tempDefaultForVix = string.Empty;
                                }

                                // A row whose name equals this table string is left out when its
                                // field value is empty. Any other row is always appended.
                                if (!((Operators.CompareString(FindEntryField(tempArrayParamIndex, 0).ToUpper(), StringTable.Get(291751610), false) == 0) &&
                                    (Operators.CompareString(tempFieldValue, string.Empty, false) == 0)))
                                {
                                    // Joins column 4, the field value, the default, the tool
                                    // description and the separator into one piece.
                                    tempNvarKRC = tempNvarKRC + FindEntryField(tempArrayParamIndex, 4) + tempFieldValue + tempDefaultForVix + tempArrayDescription + tempCommaPlusSpace;
                                }
                            }
                            else if (Operators.CompareString(tempInstructionType, StringTable.Get(291711059), false) == 0)
                            {
                                // The second instruction kind appends only the form value and the
                                // separator.
                                tempNvarKRC = tempNvarKRC + tempFormValue + tempCommaPlusSpace;
                            }
                        }

                        // Fills the header placeholders for this row, case-insensitively. The
                        // prefix, name and one terminator become the value alone; the prefix, name
                        // and line separator become the value plus that separator, so the line
                        // break is kept.
                        tempHeaderStruct = Strings.Replace(tempHeaderStruct, StringTable.Get(291711982) + FindEntryField(tempArrayParamIndex, 0) + StringTable.Get(291724062), tempFormValue ?? "", 1, -1, CompareMethod.Text);
                        tempHeaderStruct = Strings.Replace(tempHeaderStruct, StringTable.Get(291711982) + FindEntryField(tempArrayParamIndex, 0) + StringTable.Get(291732799), tempFormValue + StringTable.Get(291732799), 1, -1, CompareMethod.Text);

                        tempArrayParamIndex += 1;
                    }
                    while (tempArrayParamIndex <= 255);

                    // A second substitution pass over the cell rows, up to the count from
                    // FindFreeEntryRow, with the same two placeholder forms. A count below 1 skips
                    // it.
                    var tempEntryRowCount = FindFreeEntryRow();
                    tempArrayParamIndex = 1;
                    for (; tempArrayParamIndex <= tempEntryRowCount; ++tempArrayParamIndex)
                    {
                        var tempCellValue = GetEntryCell(tempArrayParamIndex, 5);
                        tempHeaderStruct = Strings.Replace(tempHeaderStruct, StringTable.Get(291711982) + GetEntryCell(tempArrayParamIndex, 0) + StringTable.Get(291724062), tempCellValue ?? "", 1, -1, CompareMethod.Text);
                        tempHeaderStruct = Strings.Replace(tempHeaderStruct, StringTable.Get(291711982) + GetEntryCell(tempArrayParamIndex, 0) + StringTable.Get(291732799), tempCellValue + StringTable.Get(291732799), 1, -1, CompareMethod.Text);
                    }

                    // Removes both markers left from the swap before the substitutions.
                    tempHeaderStruct = Strings.Replace(tempHeaderStruct, StringTable.Get(291757905), string.Empty, 1, -1, CompareMethod.Text);
                    tempHeaderStruct = Strings.Replace(tempHeaderStruct, StringTable.Get(291705570), string.Empty, 1, -1, CompareMethod.Text);

                    // Rewrites this sequence to the string the plugin route uses as its line
                    // separator, with a case-sensitive comparison.
                    tempHeaderStruct = Strings.Replace(tempHeaderStruct, StringTable.Get(291707129), StringTable.Get(291719529), 1, -1, CompareMethod.Binary);

                    // Remove excessive commas
                    tempArrayString = tempArrayString.Trim();
                    // Whitespace is trimmed first, so trailing commas become exposed. Example: "1,
                    // 2, " becomes "1, 2," and then "1, 2".
                    tempArrayString = tempArrayString.Trim(',');
                    tempNvarKRC = tempNvarKRC.Trim();
                    tempNvarKRC = tempNvarKRC.Trim(',');

                    // The same instruction kind as above decides the output layout.
                    var tempInstruction = TextCacheValue.ToUpper();
                    if ((Operators.CompareString(tempInstruction, string.Empty, false) == 0) ||
                        (Operators.CompareString(tempInstruction, StringTable.Get(291711041), false) == 0))
                    {
                        // The starting prefix is replaced, not extended, by a different table
                        // string when the caption (plus the command text, if the go-to command is
                        // open) is empty.
                        tempKrlCode = StringTable.Get(291725881);
                        if (IsGoToOpen)
                        {
                            if (Operators.CompareString(GetEditorCaption().Text + InlineFormCommandCombo().Text, string.Empty, false) == 0)
                            {
                                tempKrlCode = StringTable.Get(291712564);
                            }

                            tempKrlCode = tempKrlCode + GetEditorCaption().Text + InlineFormCommandCombo().Text + StringTable.Get(291724062) + tempNvarKRC;
                        }
                        else
                        {
                            if (Operators.CompareString(GetEditorCaption().Text, string.Empty, false) == 0)
                            {
                                tempKrlCode = StringTable.Get(291712564);
                            }

                            tempKrlCode = tempKrlCode + GetEditorCaption().Text + StringTable.Get(291724062) + tempNvarKRC;
                        }

                        // The first file kind adds the end and beginning texts from FileLines[7]
                        // and FileLines[6], falling back to table defaults when they are empty.
                        // FileLines[2], FileLines[3] and the numbered array string follow, in that
                        // order.
                        if (Operators.CompareString(FileLines[0], StringTable.Get(291711868), false) == 0)
                        {
                            var tempBeginningText = FileLines[6];
                            var tempEndText = FileLines[7];
                            if (Operators.CompareString(tempBeginningText, string.Empty, false) == 0)
                            {
                                tempBeginningText = StringTable.Get(291751492);
                            }

                            if (Operators.CompareString(tempEndText, string.Empty, false) == 0)
                            {
                                tempEndText = StringTable.Get(291751515);
                            }

                            tempKrlCode = tempKrlCode + StringTable.Get(291756349) + tempEndText + StringTable.Get(291751530) + tempBeginningText + StringTable.Get(291751530) + FileLines[2] + StringTable.Get(291751530) + FileLines[3] + StringTable.Get(291751539) + tempArrayString;
                        }
                        else if (Operators.CompareString(FileLines[0], StringTable.Get(291713408), false) == 0)
                        {
                            // The second file kind adds only a fixed table suffix.
                            tempKrlCode = tempKrlCode + StringTable.Get(291751550);
                        }

                        // The separator starts the header on its own editor line after the split.
                        tempKrlCode = tempKrlCode + StringTable.Get(291732799) + tempHeaderStruct + StringTable.Get(291710213);
                    }
                    else if (Operators.CompareString(tempInstruction, StringTable.Get(291711059), false) == 0)
                    {
                        if (IsGoToOpen)
                        {
                            // The second instruction kind wraps tempNvarKRC between two table
                            // strings after the caption. The header and array strings are not used
                            // here.
                            tempKrlCode = GetEditorCaption().Text + InlineFormCommandCombo().Text + StringTable.Get(291705586) + tempNvarKRC + StringTable.Get(291727341);
                        }
                        else
                        {
                            tempKrlCode = GetEditorCaption().Text + StringTable.Get(291705586) + tempNvarKRC + StringTable.Get(291727341);
                        }
                    }
                }

                // Update model
                var tempSelectedEditor = Editor[iSelected];
                // The same late-bound read, call and write-back as in the plugin branch, this time
                // applied before the generated text is split.
                var tempEditorArguments = new[]
                {
                    NewLateBinding.LateGet(tempSelectedEditor, null, StringTable.Get(291731341), new object[0], null, null, null),
                    NewLateBinding.LateGet(tempSelectedEditor, null, StringTable.Get(291726031), new object[0], null, null, null)
                };
                // A flag still true after LateCall makes the matching property receive its updated
                // argument.
                var tempEditorCopyBack = new[] { true, true };
                NewLateBinding.LateCall(tempSelectedEditor, null, StringTable.Get(291725910), tempEditorArguments, null, null, tempEditorCopyBack, true);
                if (tempEditorCopyBack[0])
                {
                    NewLateBinding.LateSetComplex(tempSelectedEditor, null, StringTable.Get(291731341), new[] { tempEditorArguments[0] }, null, null, true, false);
                }
                if (tempEditorCopyBack[1])
                {
                    NewLateBinding.LateSetComplex(tempSelectedEditor, null, StringTable.Get(291726031), new[] { tempEditorArguments[1] }, null, null, true, false);
                }

                //  Split string
                var tempSplitArrayString = Strings.Split(tempKrlCode, StringTable.Get(291732799), -1, CompareMethod.Binary);

                // Replace the string into the model.
                NewLateBinding.LateSet(Editor[iSelected], null, StringTable.Get(291713359), new object[] { false }, null, null);
                // Folding is off while the new text is assigned. It is switched back on only if
                // the new-folder button is checked.
                NewLateBinding.LateSet(Editor[iSelected], null, StringTable.Get(291707086), new object[] { FormatFoldedText(tempSplitArrayString, 0, 0, true, string.Empty) }, null, null);

                if (NewFolderButton().Checked == true)
                {
                    NewLateBinding.LateSet(Editor[iSelected], null, StringTable.Get(291713359), new object[] { true }, null, null);
                }

                // Marks the edit finished and enables redo before the UI is restored and the panel
                // reset.
                ApplyFlags(false, true);
                CanRedo = true;

                // Restore mouse pointer shape
                Cursor = Cursors.Default;

                // Buttons are enabled again before ResetPanel closes the form.
                ApplyButton.Enabled = true;
                CancelButton2.Enabled = true;

                // Close the Form
                ResetPanel();
            }
            catch (Exception ex)
            {
                // Records the exception as the current Visual Basic project error while
                // ShowErrorDetails runs. It is cleared at the end of the catch block.
                ProjectData.SetProjectError(ex);

                // Shows the error; the cleanup below then runs the same way as after a successful
                // apply.
                ShowErrorDetails();

                // Even after an error, the flags and redo state are set as they are after a
                // successful apply.
                ApplyFlags(false, true);
                CanRedo = true;

                // Restore mouse pointer shape
                Cursor = Cursors.Default;

                // Turns the buttons back on, since they were disabled at the start.
                ApplyButton.Enabled = true;
                CancelButton2.Enabled = true;

                // Close the Form
                ResetPanel();

                // Clears the project error last, after the panel has been reset.
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Undoes the red marking from validation: textBoxes[index] takes the editor box's
        /// background color. The index is the entry-row number, 1 to 255.
        /// </summary>
        private void cgqRestoreBackColor(int index)
        {
            textBoxes[index].BackColor = GetEditorBox().BackColor;
        }
    }
}

#pragma warning restore 1591
