/*
 * Fills and shows the shared parameter-list form for the sender, handles preview key presses for
 * inline editors, moves the shared IntelliSense form next to the selected editor, and passes
 * status data to ParseLines. ShowParamListForm gets a key from FindWordKeyByAlias. It then sets up
 * as many as ten rows, each as either a text box with a range bar or a combo box, from values read
 * with GetWordMapping and GetEntryValue, and shows the form owned by this one. If the key is empty
 * or any exception occurs, it closes that form instead. Every handler reaches its forms through
 * AppGlobals.GetForms(), so they all work on the same single instances.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
    public partial class FormMain : global::System.Windows.Forms.Form
    {



        /// <summary>
        /// An empty key skips the fill. Any exception inside the try goes to the catch. Both paths
        /// fall through to the final SaveFieldValues and Close, so only a fully completed fill
        /// reaches the return and leaves the form open.
        /// </summary>
        private void ShowParamListForm(global::System.Object sender, global::System.EventArgs e)
        {
            try
            {
                // Field values are saved before the form is filled, and saved again on the closing
                // path at the end.
                SaveFieldValues();
                // The sender is read through late binding, so any control with the named property
                // works here. FindWordKeyByAlias runs twice: once for this test and once to keep
                // the result.
                if (Operators.CompareString(FindWordKeyByAlias(Conversions.ToString(NewLateBinding.LateGet(sender, null, global::StringTable.Get(291711715), new Object[0], null, null, null))), String.Empty, false) != 0)
                {
                    String text = FindWordKeyByAlias(Conversions.ToString(NewLateBinding.LateGet(sender, null, global::StringTable.Get(291711715), new Object[0], null, null, null)));
                    // The title is value 4 of the entry named by a fixed prefix plus the key. It
                    // goes through FormTranslator.Translate with the other four arguments empty.
                    global::AppGlobals.GetForms().GetFormParamList().Text = global::FormTranslator.Translate(GetEntryValue(global::StringTable.Get(291754993) + text, 4), String.Empty, String.Empty, String.Empty, String.Empty);
                    // Rows run from 1 to 10 inclusive. GetWordMapping is asked for num + 1, so row
                    // 1 reads mapping 2 and row 10 reads mapping 11.
                    Int32 num = 1;
                    do
                    {
                        if (Operators.CompareString(GetWordMapping(text, num + 1), String.Empty, false) != 0)
                        {
                            String text2 = GetWordMapping(text, num + 1);
                            global::AppGlobals.GetForms().GetFormParamList().groupBoxes[num].Text = global::FormTranslator.Translate(GetEntryValue(text2, 4), String.Empty, String.Empty, String.Empty, String.Empty);
                            // Value 14 is compared case-insensitively with a fixed string, and
                            // that decides whether the whole group box is hidden.
                            if (String.Compare(GetEntryValue(text2, 14), global::StringTable.Get(291702329), true) == 0)
                            {
                                global::AppGlobals.GetForms().GetFormParamList().groupBoxes[num].Visible = false;
                            }
                            else
                            {
                                global::AppGlobals.GetForms().GetFormParamList().groupBoxes[num].Visible = true;
                            }
                            // The label is cleared first, so a row that becomes a combo box shows
                            // no text left from a parameter shown earlier.
                            global::AppGlobals.GetForms().GetFormParamList().labels[num].Text = String.Empty;
                            // Value 3 chooses the editor: any value other than the fixed string
                            // gives a text box, and the fixed string gives a combo box. In both
                            // cases the entry name is stored in the visible control's Name.
                            if (Operators.CompareString(GetEntryValue(text2, 3), global::StringTable.Get(291755837), false) != 0)
                            {
                                global::AppGlobals.GetForms().GetFormParamList().comboBoxes[num].Visible = false;
                                global::AppGlobals.GetForms().GetFormParamList().textBoxes[num].Name = text2;
                                global::AppGlobals.GetForms().GetFormParamList().textBoxes[num].Visible = true;
                                global::AppGlobals.GetForms().GetFormParamList().textBoxes[num].Text = GetEntryValue(text2, 5);
                                global::AppGlobals.GetForms().GetFormParamList().labels[num].Text = GetEntryValue(text2, 6);
                                // The range bar is set up only when both bounds, values 9 and 10,
                                // are present. If either is missing, the bar keeps whatever
                                // visibility and range it had before.
                                if (Operators.CompareString(GetEntryValue(text2, 9), String.Empty, false) != 0 && Operators.CompareString(GetEntryValue(text2, 10), String.Empty, false) != 0)
                                {
                                    // The fixed separator string is replaced with
                                    // PoseMath.DecimalSeparator before parsing. A bound that is
                                    // not a number throws here, and the catch then closes the
                                    // form.
                                    Double dd = Conversions.ToDouble(GetEntryValue(text2, 9).Replace(global::StringTable.Get(291724138), global::PoseMath.DecimalSeparator));
                                    Double d2 = Conversions.ToDouble(GetEntryValue(text2, 10).Replace(global::StringTable.Get(291724138), global::PoseMath.DecimalSeparator));
                                    // d3 is the shift that raises the lower bound to zero when
                                    // that bound is negative; otherwise it stays 0. Example:
                                    // bounds -5 and 5 give d3 = 5 and a bar range of 0 to 10.
                                    Double d3 = 0.0;
                                    if (dd < d2)
                                    {
                                        if (dd < 0.0)
                                        {
                                            d3 = dd * -1.0;
                                            d2 += d3;
                                            dd += d3;
                                        }
                                    }
                                    else if (d2 < 0.0)
                                    {
                                        d3 = d2 * -1.0;
                                        d2 += d3;
                                        dd += d3;
                                    }
                                    // The shift is stored per row. A row without both bounds keeps
                                    // whatever offset it had before.
                                    this.dParamListOffset[num] = d3;
                                    // The current text box value gets the same shift. Continuing
                                    // the example, a value of 2 becomes 7, which lies inside 0 to
                                    // 10.
                                    Double d4 = Conversions.ToDouble(global::AppGlobals.GetForms().GetFormParamList().textBoxes[num].Text.Replace(global::StringTable.Get(291724138), global::PoseMath.DecimalSeparator)) + d3;
                                    global::AppGlobals.GetForms().GetFormParamList().progressBars[num].Visible = true;
                                    // The bounds are rounded and then cast with checked, so a
                                    // bound outside the Int32 range throws OverflowException and
                                    // the catch closes the form.
                                    global::AppGlobals.GetForms().GetFormParamList().progressBars[num].Minimum = checked((Int32)Math.Round(dd));
                                    global::AppGlobals.GetForms().GetFormParamList().progressBars[num].Maximum = checked((Int32)Math.Round(d2));
                                    // A value outside the range is reported through AddEntry, with
                                    // value 4 as the translation argument. The bar then switches
                                    // to Marquee, which displays no Value.
                                    if (d4 < 0.0 || d4 < dd || d4 > d2)
                                    {
                                        this.AddEntry(global::FormTranslator.Translate(global::StringTable.Get(291755007), GetEntryValue(text2, 4), String.Empty, String.Empty, String.Empty), global::StringTable.Get(291701284), 0, 0);
                                        global::AppGlobals.GetForms().GetFormParamList().progressBars[num].Style = ProgressBarStyle.Marquee;
                                    }
                                    else
                                    {
                                        global::AppGlobals.GetForms().GetFormParamList().progressBars[num].Style = ProgressBarStyle.Blocks;
                                        // Math.Round uses banker's rounding by default, so 6.5
                                        // becomes 6 and 7.5 becomes 8.
                                        global::AppGlobals.GetForms().GetFormParamList().progressBars[num].Value = checked((Int32)Math.Round(d4));
                                    }
                                }
                            }
                            else
                            {
                                // The text box and range bar are hidden and the old items are
                                // cleared, so items from a parameter shown earlier don't remain.
                                global::AppGlobals.GetForms().GetFormParamList().textBoxes[num].Visible = false;
                                global::AppGlobals.GetForms().GetFormParamList().progressBars[num].Visible = false;
                                global::AppGlobals.GetForms().GetFormParamList().comboBoxes[num].Items.Clear();
                                global::AppGlobals.GetForms().GetFormParamList().comboBoxes[num].Name = text2;
                                // Value 15 holds the item count unless it equals a fixed string;
                                // in that case the combo box is shown empty. A count that is not a
                                // number throws, and the catch closes the form.
                                if (Operators.CompareString(GetEntryValue(text2, 15), global::StringTable.Get(291718853), false) != 0)
                                {
                                    Int32 num2 = Conversions.ToInteger(GetEntryValue(text2, 15));
                                    // Items are read in pairs: item n takes its display text from
                                    // value 15 + 2n and its stored value from value 14 + 2n. So
                                    // item 1 uses values 17 and 16, and item 2 uses values 19 and
                                    // 18.
                                    for (Int32 num3 = 1; num3 <= num2; num3 = num3 + 1)
                                    {
                                        String text3 = GetEntryValue(text2, 15 + num3 * 2);
                                        // Text that contains the first fixed marker (matched
                                        // case-insensitively) looks up column 0 of sBaseToolName.
                                        // Text that contains the second marker looks up column 1.
                                        if (Strings.InStr(text3, global::StringTable.Get(291725786), CompareMethod.Text) > 0)
                                        {
                                            // The index is the text from character 11 (counting
                                            // from 1) up to just before the first occurrence of
                                            // another fixed marker. Example: a marker at position
                                            // 14 gives a length of 3, so characters 11 to 13 are
                                            // used. If that marker is missing, the length is
                                            // negative, Mid throws, and the catch handles it.
                                            Int32 num4 = Conversions.ToInteger(Strings.Mid(text3, 11, Strings.InStr(text3, global::StringTable.Get(291730698), CompareMethod.Binary) - 11));
                                            if (Operators.CompareString(this.sBaseToolName[num4, 0], String.Empty, false) != 0)
                                            {
                                                // When a name is stored for that index, the display
                                                // text is rebuilt from a prefix, the index and the
                                                // name. When no name is stored, the marked text is
                                                // added as it is, without translation.
                                                text3 = global::StringTable.Get(291732768) + num4.ToString() + global::StringTable.Get(291754910) + this.sBaseToolName[num4, 0];
                                            }
                                        }
                                        else if (Strings.InStr(text3, global::StringTable.Get(291725814), CompareMethod.Text) > 0)
                                        {
                                            Int32 num4 = Conversions.ToInteger(Strings.Mid(text3, 11, Strings.InStr(text3, global::StringTable.Get(291730698), CompareMethod.Binary) - 11));
                                            if (Operators.CompareString(this.sBaseToolName[num4, 1], String.Empty, false) != 0)
                                            {
                                                text3 = global::StringTable.Get(291732768) + num4.ToString() + global::StringTable.Get(291754910) + this.sBaseToolName[num4, 1];
                                            }
                                        }
                                        else
                                        {
                                            // Only text that contains neither marker is
                                            // translated.
                                            text3 = global::FormTranslator.Translate(text3, String.Empty, String.Empty, String.Empty, String.Empty);
                                        }
                                        global::AppGlobals.GetForms().GetFormParamList().comboBoxes[num].Items.Add(text3);
                                        // The first item is selected by default, so the combo box
                                        // is not blank when no stored value matches. A later match
                                        // replaces this choice.
                                        if (num3 == 1)
                                        {
                                            global::AppGlobals.GetForms().GetFormParamList().comboBoxes[num].SelectedIndex = 0;
                                        }
                                        // Each stored value is compared with the current value
                                        // (value 5), case-sensitively. If several pairs match, the
                                        // last one wins, because the loop keeps reassigning
                                        // SelectedIndex.
                                        if (Operators.CompareString(GetEntryValue(text2, 14 + num3 * 2), GetEntryValue(text2, 5), false) == 0)
                                        {
                                            global::AppGlobals.GetForms().GetFormParamList().comboBoxes[num].SelectedIndex = num3 - 1;
                                        }
                                    }
                                }
                                global::AppGlobals.GetForms().GetFormParamList().comboBoxes[num].Visible = true;
                            }
                        }
                        else
                        {
                            // A row without a mapping only has its combo box shown. Its group box,
                            // label, text box and bar keep their earlier state.
                            global::AppGlobals.GetForms().GetFormParamList().comboBoxes[num].Visible = true;
                        }
                        num = num + 1;
                    }
                    while (num <= 10);
                    global::AppGlobals.FormRegistry az;
                    // The registry is kept in az so that the same instance gets the form back
                    // after PlaceOnScreen.
                    global::AppGlobals.FormRegistry az2 = az = global::AppGlobals.GetForms();
                    // PlaceOnScreen takes an Object by reference, so the form goes through a local
                    // variable. It is then cast back and stored with SetFormParamList, in case the
                    // reference was replaced.
                    Object objectValue = az2.GetFormParamList();
                    this.PlaceOnScreen(ref objectValue, true);
                    az2 = az;
                    az2.SetFormParamList((global::TorriRen.FormParamList)objectValue);
                    // Owner is set before Show so that the parameter-list form is owned by this
                    // form when it first appears.
                    global::AppGlobals.GetForms().GetFormParamList().Owner = this;
                    global::AppGlobals.GetForms().GetFormParamList().Show();
                    NewLateBinding.LateCall(sender, null, global::StringTable.Get(291754919), new Object[0], null, null, null, true);
                    // Returning here skips the closing lines below.
                    return;
                }
            }
            catch (Exception ex)
            {
                // After a failure, the form is closed and the details are shown. Execution then
                // continues to the final SaveFieldValues and Close.
                ProjectData.SetProjectError(ex);
                global::AppGlobals.GetForms().GetFormParamList().Close();
                ShowErrorDetails();
                ProjectData.ClearProjectError();
            }
            // This is reached when the key is empty or after the catch has run.
            SaveFieldValues();
            global::AppGlobals.GetForms().GetFormParamList().Close();
        }

        /// <summary>
        /// Clears bFormParamListActive. The check only avoids writing false over a value that is
        /// already false.
        /// </summary>
        private void ResetParamListFlag(global::System.Object sender, global::System.EventArgs e)
        {
            if (this.bFormParamListActive == true)
            {
                this.bFormParamListActive = false;
            }
        }

        /// <summary>
        /// PreviewKeyDown handler: Return calls ProcessInlineForm and Escape calls ResetPanel. Down
        /// and Up each send their own fixed keystroke string through SendKeys.
        /// </summary>
        private void HandleFormKeyDown(global::System.Object sender, global::System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            try
            {
                global::System.Windows.Forms.Keys keyCode = e.KeyCode;
                if (keyCode == global::System.Windows.Forms.Keys.Return)
                {
                    this.ProcessInlineForm();
                }
                else if (keyCode == global::System.Windows.Forms.Keys.Escape)
                {
                    this.ResetPanel();
                }
                else if (keyCode == global::System.Windows.Forms.Keys.Down)
                {
                    global::System.Windows.Forms.SendKeys.Send(global::StringTable.Get(291754931));
                }
                else if (keyCode == global::System.Windows.Forms.Keys.Up)
                {
                    global::System.Windows.Forms.SendKeys.Send(global::StringTable.Get(291754943));
                }
                else if (keyCode == global::System.Windows.Forms.Keys.Left)
                {
                    // Left sends the same keystroke as Up, but only when a late-bound property of
                    // the sender equals 0.
                    if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(sender, null, global::StringTable.Get(291731341), new Object[0], null, null, null), 0, false))
                    {
                        global::System.Windows.Forms.SendKeys.Send(global::StringTable.Get(291754943));
                    }
                }
                else if (keyCode == global::System.Windows.Forms.Keys.Right)
                {
                    // Right sends the same keystroke as Down, but only when that property equals
                    // Strings.Len of a second late-bound property. Len returns 0 for Nothing.
                    if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(sender, null, global::StringTable.Get(291731341), new Object[0], null, null, null), global::Microsoft.VisualBasic.Strings.Len(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(sender, null, global::StringTable.Get(291731334), new Object[0], null, null, null))), false))
                    {
                        global::System.Windows.Forms.SendKeys.Send(global::StringTable.Get(291754931));
                    }
                }
                else if (((Int32)keyCode >= 65 && (Int32)keyCode <= 90) || ((Int32)keyCode >= 48 && (Int32)keyCode <= 57) || ((Int32)keyCode >= 96 && (Int32)keyCode <= 105) || keyCode == global::System.Windows.Forms.Keys.OemMinus || keyCode == global::System.Windows.Forms.Keys.Oemplus || keyCode == global::System.Windows.Forms.Keys.OemPeriod)
                {
                    // Key codes 65 to 90 are A to Z, 48 to 57 are the top-row digits and 96 to 105
                    // are the numeric keypad digits. For these keys and for minus, plus and
                    // period, a property of the sender is set to MeasureTextWidth of its current
                    // value with Chr(key code) appended. The key is appended because during
                    // PreviewKeyDown the keystroke has not yet reached that value. Example: Keys.B
                    // (66) appends "B".
                    NewLateBinding.LateSet(sender, null, global::StringTable.Get(291755573), new Object[]
                    {
                        this.MeasureTextWidth(Conversions.ToString(Operators.ConcatenateObject(NewLateBinding.LateGet(sender, null, global::StringTable.Get(291731334), new Object[0], null, null, null), Strings.Chr((Int32)e.KeyCode))))
                    }, null, null);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ShowErrorDetails();
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Left and Right always send the keystrokes that HandleFormKeyDown uses for Up and Down,
        /// with no position check. Up and Down themselves are not handled here.
        /// </summary>
        private void HandleSpecialKeyDown(global::System.Object sender, global::System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            try
            {
                global::System.Windows.Forms.Keys keyCode = e.KeyCode;
                if (keyCode == global::System.Windows.Forms.Keys.Return)
                {
                    this.ProcessInlineForm();
                }
                else if (keyCode == global::System.Windows.Forms.Keys.Escape)
                {
                    this.ResetPanel();
                }
                else if (keyCode == global::System.Windows.Forms.Keys.Right)
                {
                    global::System.Windows.Forms.SendKeys.Send(global::StringTable.Get(291754931));
                }
                else if (keyCode == global::System.Windows.Forms.Keys.Left)
                {
                    global::System.Windows.Forms.SendKeys.Send(global::StringTable.Get(291754943));
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ShowErrorDetails();
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// The IntelliSense form is moved only when it can take focus. This form's own position is
        /// then recorded whenever its window state is Normal.
        /// </summary>
        private void PositionIntelliSense(global::System.Object sender, global::System.EventArgs e)
        {
            try
            {
                if (global::AppGlobals.GetForms().GetFormIntelli().CanFocus == true)
                {
                    global::TorriRen.FormIntelli formIntelli = global::AppGlobals.GetForms().GetFormIntelli();
                    // The editor box's own Location is converted with its PointToScreen, which
                    // gives the screen point that the offset is added to.
                    global::System.Drawing.Point point = this.GetEditorBox().PointToScreen(this.GetEditorBox().Location);
                    // Editor is indexed by iSelected. An index outside the array throws, and the
                    // error is reported through ShowErrorDetails.
                    global::System.Object editor = FormMain.Editor[this.iSelected];
                    Object[] arguments = new Object[]
                    {
                        NewLateBinding.LateGet(editor, null, global::StringTable.Get(291731341), new Object[0], null, null, null)
                    };
                    // The copy-back flag lets the late-bound call hand back a by-reference
                    // argument. If the flag is still set afterwards, the value, possibly changed,
                    // is written back to the same editor property.
                    Boolean[] argsUpdated = new Boolean[]
                    {
                        true
                    };
                    global::System.Object offset = NewLateBinding.LateGet(editor, null, global::StringTable.Get(291712952), arguments, null, null, argsUpdated);
                    if (argsUpdated[0])
                    {
                        NewLateBinding.LateSetComplex(editor, null, global::StringTable.Get(291731341), new Object[]
                        {
                            arguments[0]
                        }, null, null, true, false);
                    }
                    // A result of Nothing gives an empty Size, so the form sits exactly at the
                    // editor point. A result that is not a Size throws InvalidCastException, which
                    // the catch reports.
                    global::System.Drawing.Size size = (offset == null) ? default(global::System.Drawing.Size) : (global::System.Drawing.Size)offset;
                    formIntelli.Location = point + size;
                    // The form is moved 16 pixels down after Location is set. The checked addition
                    // throws on overflow.
                    global::AppGlobals.GetForms().GetFormIntelli().Top = checked(global::AppGlobals.GetForms().GetFormIntelli().Top + 16);
                }
                // Position is recorded only in the Normal state, so coordinates from a minimized
                // or maximized window are not stored. Left is saved to ExportLine and Top to
                // ExportColumn.
                if (this.WindowState == global::System.Windows.Forms.FormWindowState.Normal)
                {
                    this.ExportLine = this.Left;
                    this.ExportColumn = this.Top;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ShowErrorDetails();
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Only when isDirty is set and value 7 of the entry named by message is nonempty does it
        /// pass that value to ParseLines and then call UpdateLabelText. Otherwise it does nothing.
        /// </summary>
        private void SubmitStatusText(
          global::System.String message)
        {
            if (this.isDirty == true)
            {
                global::System.String diagnosticData = GetEntryValue(message, 7);
                if (String.Compare(diagnosticData, String.Empty, false) != 0)
                {
                    this.ParseLines(diagnosticData);
                    this.UpdateLabelText();
                }
            }
        }
    }
}
