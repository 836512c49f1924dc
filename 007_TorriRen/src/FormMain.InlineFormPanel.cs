/*
 * Turns one text line describing a tool into a named entry of numbered columns, reads key/value
 * parameters out of such text, and tears down the inline editing panel, with event handlers that
 * copy edited field values back into entries. ParseToolLine takes a name and a type from the line
 * and calls ExtractParameter once per column; for one type it also reads a numbered list into
 * column pairs from 16 upward, with the item count in column 15. OnFieldChanged, SaveFieldValues
 * and OnItemSelected write control values into column 5 or through RefreshEntryColumn. ResetPanel
 * does its work only while isDirty is set. Most methods catch their own exceptions, report them
 * through ShowErrorDetails and return an empty or false default.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace TorriRen
{
	public partial class FormMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Always returns an empty string; its result is the entry written through AddEntryKey and
		/// SetEntryValue.
		/// </summary>
		private string ParseToolLine(string line)
		{
			string result = string.Empty;
			try
			{
				// InStr is 1-based and starts searching at character 12, so the name is the text
				// before the first delimiter found from there on. If none is found, pos is 0, Mid
				// gets length -1 and throws, and the handler below reports the error.
				int pos = Strings.InStr(12, line, StringTable.axp(291725526));
				string name = Strings.Mid(line, 1, pos - 1);
				// Only the first case-insensitive occurrence of each of the two substrings is
				// removed, and then the name is trimmed.
				name = Strings.Replace(Strings.Replace(name, StringTable.axp(291755408), string.Empty, 1, 1, CompareMethod.Text), StringTable.axp(291755423), string.Empty, 1, 1, CompareMethod.Text).Trim();
				pos = Strings.InStr(line, StringTable.axp(291755435), CompareMethod.Text);
				// The adding of 1 moves pos past the delimiter that follows the marker, so the
				// type text begins right after it; endPos is the next terminator from there.
				pos = Strings.InStr(pos, line, StringTable.axp(291725652)) + 1;
				int endPos = Strings.InStr(pos, line, StringTable.axp(291721089));
				// bPtpDist decides which of two source names is renamed to each shared target
				// name; under the other flag setting that source name is kept as read.
				if (string.CompareOrdinal(name, StringTable.axp(291755444)) == 0 && this.bPtpDist)
				{
					name = StringTable.axp(291755333);
				}
				else if (string.CompareOrdinal(name, StringTable.axp(291755349)) == 0 && !this.bPtpDist)
				{
					name = StringTable.axp(291755333);
				}
				if (string.CompareOrdinal(name, StringTable.axp(291755370)) == 0 && this.bPtpDist)
				{
					name = StringTable.axp(291755383);
				}
				else if (string.CompareOrdinal(name, StringTable.axp(291755267)) == 0 && !this.bPtpDist)
				{
					name = StringTable.axp(291755383);
				}
				this.AddEntryKey(name);
				this.SetEntryValue(name, StringTable.axp(291718853), 1, false);
				// The type is upper-cased here, and the comparisons below are case-sensitive, so
				// they match only the upper-case forms.
				string toolType = Strings.Mid(line, pos, endPos - pos).Trim(' ').ToUpper();
				bool isFirstType = Operators.CompareString(toolType, StringTable.axp(291755116), false) == 0;
				bool isAlternateType = Operators.CompareString(toolType, StringTable.axp(291755259), false) == 0 || Operators.CompareString(toolType, StringTable.axp(291755140), false) == 0;
				// Four type values share the layout of columns 2 to 14; the two alternate types
				// differ only in the parameter key that is read into column 7.
				if (isFirstType || isAlternateType || Operators.CompareString(toolType, StringTable.axp(291755208), false) == 0 || Operators.CompareString(toolType, StringTable.axp(291755155), false) == 0)
				{
					this.SetEntryValue(name, toolType, 3, false);
					this.SetEntryValue(name, this.ExtractParameter(line, StringTable.axp(291755276)), 2, false);
					this.SetEntryValue(name, this.ExtractParameter(line, StringTable.axp(291755294)), 4, false);
					this.SetEntryValue(name, this.ExtractParameter(line, StringTable.axp(291755308)), 6, false);
					string key7 = isAlternateType ? StringTable.axp(291754569) : StringTable.axp(291755321);
					this.SetEntryValue(name, this.ExtractParameter(line, key7), 7, false);
					this.SetEntryValue(name, this.ExtractParameter(line, StringTable.axp(291754697)), 8, false);
					this.SetEntryValue(name, this.ExtractParameter(line, StringTable.axp(291754718)), 9, false);
					this.SetEntryValue(name, this.ExtractParameter(line, StringTable.axp(291754724)), 10, false);
					this.SetEntryValue(name, this.ExtractParameter(line, StringTable.axp(291754738)), 11, false);
					this.SetEntryValue(name, this.ExtractParameter(line, StringTable.axp(291754626)), 12, false);
					this.SetEntryValue(name, this.ExtractParameter(line, StringTable.axp(291754633)), 13, false);
					this.SetEntryValue(name, this.ExtractParameter(line, StringTable.axp(291754650)), 14, false);
					// Column 5 is not written in this branch, so any value it already holds is
					// kept; it is filled from column 7 only when it is empty.
					if (Operators.CompareString(this.GetEntryValue(name, 5), string.Empty, false) == 0)
					{
						this.SetEntryValue(name, this.GetEntryValue(name, 7), 5, false);
					}
					// For the first type under one specific name, column 5 is overwritten with one
					// of two fixed values picked by bPtpDist.
					if (isFirstType && string.CompareOrdinal(name, StringTable.axp(291754662)) == 0)
					{
						if (this.bPtpDist)
						{
							this.SetEntryValue(name, StringTable.axp(291754673), 5, false);
						}
						else
						{
							this.SetEntryValue(name, StringTable.axp(291754685), 5, false);
						}
					}
				}
				else if (Operators.CompareString(toolType, StringTable.axp(291755837), false) == 0)
				{
					this.SetEntryValue(name, toolType, 3, false);
					this.SetEntryValue(name, this.ExtractParameter(line, StringTable.axp(291755276)), 2, false);
					this.SetEntryValue(name, this.ExtractParameter(line, StringTable.axp(291755294)), 4, false);
					this.SetEntryValue(name, this.ExtractParameter(line, StringTable.axp(291755308)), 6, false);
					this.SetEntryValue(name, this.ExtractParameter(line, StringTable.axp(291754697)), 8, false);
					this.SetEntryValue(name, this.ExtractParameter(line, StringTable.axp(291754633)), 13, false);
					this.SetEntryValue(name, this.ExtractParameter(line, StringTable.axp(291754650)), 14, false);
					// Column 15 holds the item count and starts at a fixed value; each item read
					// below overwrites it with that item's index.
					this.SetEntryValue(name, StringTable.axp(291718853), 15, false);
					this.SetEntryValue(name, this.ExtractParameter(line, StringTable.axp(291754587)), 7, false);
					// Item k is read with the key, k and a terminator joined together, and goes
					// into columns 14+2k and 15+2k: item 1 into 16/17 and item 2 into 18/19. The
					// loop stops at the first missing item or after item 240, so the highest
					// columns written are 494/495.
					int index = 1;
					do
					{
						string entry = this.ExtractParameter(line, StringTable.axp(291754602) + Conversions.ToString(index) + StringTable.axp(291730698));
						if (Strings.Len(entry) <= 0)
						{
							break;
						}
						entry += StringTable.axp(291754614);
						// Only the first item can fill column 5, and only when column 5 is still
						// empty.
						if (index == 1 && Operators.CompareString(this.GetEntryValue(name, 5), string.Empty, false) == 0)
						{
							this.SetEntryValue(name, this.ExtractParameter(entry, StringTable.axp(291754623)), 5, false);
						}
						this.SetEntryValue(name, this.ExtractParameter(entry, StringTable.axp(291754623)), 14 + index * 2, false);
						// The second column of the pair takes a separate sub-parameter when the
						// item has one; otherwise it repeats the first value.
						if (this.HasParameter(entry, StringTable.axp(291754505)))
						{
							this.SetEntryValue(name, this.ExtractParameter(entry, StringTable.axp(291754505)), 15 + index * 2, false);
						}
						else
						{
							this.SetEntryValue(name, this.ExtractParameter(entry, StringTable.axp(291754623)), 15 + index * 2, false);
						}
						this.SetEntryValue(name, Conversions.ToString(index), 15, false);
						index = index + 1;
					}
					while (index <= 240);
					// index is 2 here only when item 1 was read and item 2 was missing. For two
					// specific names, items 2 onward are then generated from iToolCount or
					// iBaseCount. For example, iToolCount = 3 fills columns 18/19, 20/21 and 22/23
					// with "1", "2" and "3" and labels built from them, leaves index at 5, and
					// sets column 15 to "4".
					if (index == 2 && Operators.CompareString(name, StringTable.axp(291754522), false) == 0)
					{
						int toolCount = this.iToolCount + 1;
						index = 2;
						for (; index <= toolCount; index++)
						{
							this.SetEntryValue(name, Conversions.ToString(index - 1), 14 + index * 2, false);
							this.SetEntryValue(name, StringTable.axp(291725814) + Conversions.ToString(index - 1) + StringTable.axp(291730698), 15 + index * 2, false);
						}
						this.SetEntryValue(name, Conversions.ToString(index - 1), 15, false);
					}
					else if (index == 2 && Operators.CompareString(name, StringTable.axp(291754532), false) == 0)
					{
						int baseCount = this.iBaseCount + 1;
						index = 2;
						for (; index <= baseCount; index++)
						{
							this.SetEntryValue(name, Conversions.ToString(index - 1), 14 + index * 2, false);
							this.SetEntryValue(name, StringTable.axp(291725786) + Conversions.ToString(index - 1) + StringTable.axp(291730698), 15 + index * 2, false);
						}
						this.SetEntryValue(name, Conversions.ToString(index - 1), 15, false);
					}
				}
			}
			catch (Exception ex)
			{
				// The VB error state is set around the report and cleared afterwards, so the error
				// does not linger after this method returns.
				ProjectData.SetProjectError(ex);
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
			return result;
		}
		/// <summary>
		/// Finds the key followed by a fixed suffix, case-insensitively, and returns the text after
		/// it up to the first end terminator or separator. Returns an empty string when the key is
		/// absent or when an exception is caught.
		/// </summary>
		private string ExtractAttribute(string text, string key)
		{
			bool quoted = false;
			string result = string.Empty;
			try
			{
				int start = Strings.InStr(text, key + StringTable.axp(291724062), CompareMethod.Text);
				if (start != 0)
				{
					// start now points just past the key, at the suffix, and Mid keeps the text
					// from that point on.
					start += Strings.Len(key);
					text = Strings.Mid(text, start).Trim();
					int endPos = Strings.InStr(text, StringTable.axp(291720718));
					int separatorPos = Strings.InStr(text, StringTable.axp(291725660));
					int markPos = Strings.InStr(text, StringTable.axp(291725652));
					start = 1;
					// A mark that comes before both the separator and the end terminator (or with
					// no end terminator at all) switches to quoted mode, and the value then starts
					// at the mark.
					if (markPos > 0 && markPos < separatorPos && (markPos < endPos || endPos == 0))
					{
						start = markPos;
						quoted = true;
					}
					// In quoted mode, when the separator comes first, or when there is no end
					// terminator, the separator ends the value instead.
					if ((quoted || (separatorPos < endPos && separatorPos > 0)) || endPos == 0)
					{
						endPos = separatorPos;
					}
					// Surrounding whitespace and double quotes are stripped before a fixed
					// substring replacement is applied.
					result = Strings.Mid(text, start, endPos - start).Trim().Trim(new char[] { '"' }).Replace(StringTable.axp(291754550), StringTable.axp(291723936));
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
			return result;
		}
		/// <summary>
		/// Returns the text after the first case-insensitive match of key, scanned character by
		/// character up to a terminator. Returns an empty string when the key is absent or when an
		/// exception is caught.
		/// </summary>
		private string ExtractParameter(string text, string key)
		{
			int pos;
			string result;
			try
			{
				pos = text.IndexOf(key, StringComparison.CurrentCultureIgnoreCase);
				if (pos < 0)
				{
					result = string.Empty;
				}
				else
				{
					// TrimStart with an empty array removes leading whitespace only.
					text = text.Substring(pos + key.Length).TrimStart(new char[0]);
					bool escaped = false;
					string value = string.Empty;
					// Keys that contain the terminator string used for numbered list keys are
					// scanned in structured mode, where quotes and braces are tracked; other keys
					// are scanned in plain mode.
					if (key.Contains(StringTable.axp(291730698)))
					{
						bool inQuotes = false;
						bool inBraces = false;
						char[] chars = text.ToCharArray();
						for (int i = 0; i < chars.Length; i++)
						{
							char ch = chars[i];
							value += Conversions.ToString(ch);
							// After a '/' the next character is appended without being examined,
							// so a '/' keeps a following quote, brace or comma from acting as a
							// delimiter.
							if (escaped)
							{
								escaped = false;
								continue;
							}
							if (ch == '"')
							{
								// A second quote outside braces ends the value and is kept, to be
								// trimmed off later; inside braces, quotes do not end it.
								if (inQuotes && !inBraces)
								{
									break;
								}
								inQuotes = true;
							}
							else if (ch == '{')
							{
								inBraces = true;
							}
							else if (ch == '}')
							{
								// A '}' always ends the value. It is kept when it closes a '{'
								// that was seen, so "{x,y},z" yields "{x,y}"; otherwise it is
								// dropped.
								if (!inBraces)
								{
									value = value.Substring(0, value.Length - 1);
								}
								break;
							}
							else if (ch == ',')
							{
								// A comma ends the value only outside quotes and braces, and the
								// comma is not kept.
								if (!inQuotes && !inBraces)
								{
									value = value.Substring(0, value.Length - 1);
									break;
								}
							}
							else if (ch == '/')
							{
								escaped = true;
							}
						}
					}
					else
					{
						foreach (char ch in text.ToCharArray())
						{
							value += Conversions.ToString(ch);
							if (escaped)
							{
								escaped = false;
								continue;
							}
							if (ch == '/')
							{
								escaped = true;
							}
							else if (ch == ',' || ch == '}')
							{
								value = value.Substring(0, value.Length - 1);
								break;
							}
						}
					}
					value = value.Trim().Trim(new char[] { '"' }).Replace(StringTable.axp(291754550), StringTable.axp(291723936));
					result = value;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				this.ShowErrorDetails();
				result = string.Empty;
				ProjectData.ClearProjectError();
			}
			return result;
		}
		/// <summary>
		/// True when the key followed by the same suffix that ExtractAttribute uses appears
		/// anywhere in text, compared case-insensitively.
		/// </summary>
		private bool HasParameter(string text, string key)
		{
			bool result = false;
			try
			{
				int pos = Strings.InStr(text, key + StringTable.axp(291724062), CompareMethod.Text);
				if (pos != 0)
				{
					result = true;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
			return result;
		}
		/// <summary>
		/// Clearing isDirty first makes any later call, including one that happens during this
		/// teardown, do nothing until the flag is set again.
		/// </summary>
		private void ResetPanel()
		{
			try
			{
				if (this.isDirty)
				{
					this.isDirty = false;
					SyvaRa.InlineFormGenerator.CloseParamList();
					// The selected editor's busy flag is held true during teardown and released
					// near the end.
					this.busyFlags[this.iSelected] = true;
					this.SelectRange(0);
					this.IsActivated = false;
					// ResetSelectionRange runs only when none of CanRedo, HasPendingClose and
					// IsPluginActive is set, and those flags are read before they are cleared
					// below.
					if (!this.CanRedo && !this.HasPendingClose && !this.IsPluginActive)
					{
						this.ResetSelectionRange();
					}
					this.IsPluginActive = false;
					// When a late-bound string property of the editor contains a given substring,
					// a method is called with another property's value plus 6. Otherwise it is
					// called with that value as is.
					if (Strings.InStr(Conversions.ToString(NewLateBinding.LateGet(Editor[this.iSelected], null, StringTable.axp(291733500), new object[0], null, null, null)), StringTable.axp(291711516), CompareMethod.Text) > 0)
					{
						NewLateBinding.LateCall(Editor[this.iSelected], null, StringTable.axp(291725910), new object[]
						{
							Operators.AddObject(NewLateBinding.LateGet(Editor[this.iSelected], null, StringTable.axp(291726049), new object[0], null, null, null), 6),
							0
						}, null, null, null, true);
					}
					else
					{
						object editor = Editor[this.iSelected];
						object[] args = new object[]
						{
							NewLateBinding.LateGet(editor, null, StringTable.axp(291726049), new object[0], null, null, null),
							0
						};
						// copyBack marks the first argument as ByRef, so a value changed by the
						// late-bound call is written back into args[0] and then assigned to the
						// property.
						bool[] copyBack = new bool[]
						{
							true,
							false
						};
						NewLateBinding.LateCall(editor, null, StringTable.axp(291725910), args, null, null, copyBack, true);
						if (copyBack[0])
						{
							NewLateBinding.LateSetComplex(editor, null, StringTable.axp(291726049), new object[]
							{
								args[0]
							}, null, null, true, false);
						}
					}
					// While a close is pending, the same call is made with CurrentEditorId, and
					// the field is updated from the value written back.
					if (this.HasPendingClose)
					{
						object[] args = new object[]
						{
							this.CurrentEditorId,
							0
						};
						bool[] copyBack = new bool[]
						{
							true,
							false
						};
						NewLateBinding.LateCall(Editor[this.iSelected], null, StringTable.axp(291725910), args, null, null, copyBack, true);
						if (copyBack[0])
						{
							this.CurrentEditorId = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(args[0]), typeof(int));
						}
					}
					this.CanRedo = false;
					this.HasPendingClose = false;
					this.IsReplaceOpen = false;
					// Exactly one of three teardown paths runs: one for an active plugin, one for
					// a loaded plugin, and one for the full inline form.
					if (this.ActivePlugin != null)
					{
						this.ApplyButton.Dispose();
						this.CancelButton2.Dispose();
						int last = this.GetEditorToolbar().Controls.Count - 1;
						// The loop runs backwards because disposing a control removes it from the
						// Controls collection, which would shift the indices still to be visited.
						for (int i = last; i >= 0; i--)
						{
							Control control = this.GetEditorToolbar().Controls[i];
							if (string.IsNullOrEmpty(control.Name))
							{
								control.Dispose();
							}
						}
						this.ActivePlugin = null;
					}
					else if (this.IsPluginLoaded)
					{
						this.IsPluginLoaded = false;
						// The loop breaks right after the dispose, because disposing removes the
						// control from the collection being enumerated.
						foreach (Control control in this.GetEditorToolbar().Controls)
						{
							if (Operators.CompareString(control.Name, StringTable.axp(291711091), false) == 0)
							{
								control.Dispose();
								break;
							}
						}
					}
					else
					{
						this.GetEditorCaption().Text = string.Empty;
						AppGlobals.GetForms().GetFormParamList().Close();
						this.ItemLabels[0].Dispose();
						this.ApplyButton.Dispose();
						this.CancelButton2.Dispose();
						this.HintLabel.Dispose();
						this.GetEditorToolbar().Visible = false;
						this.InlineFormCommandCombo().Visible = false;
						// Slots 0 to 255 of the label, combo and text box arrays are disposed
						// wherever a control is present.
						int index = 0;
						do
						{
							if (this.ItemLabels[index] != null)
							{
								this.ItemLabels[index].Dispose();
							}
							if (this.comboBoxes[index] != null)
							{
								this.comboBoxes[index].Dispose();
							}
							if (this.textBoxes[index] != null)
							{
								this.textBoxes[index].Dispose();
							}
							index++;
						}
						while (index <= 255);
						this.FileLines[1] = string.Empty;
						this.FileLines[2] = string.Empty;
						this.FileLines[3] = string.Empty;
						this.FileLines[4] = string.Empty;
					}
					NewLateBinding.LateCall(Editor[this.iSelected], null, StringTable.axp(291705713), new object[0], null, null, null, true);
					this.busyFlags[this.iSelected] = false;
					// The toolbar is moved back under the editor box once the panel is gone.
					this.GetEditorToolbar().Parent = (Control)this.GetEditorBox();
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}
		private void OnFieldChanged(object sender, EventArgs e)
		{
			// These two statements are outside the try block, so an exception in them reaches the
			// caller. The control's name selects the entry; its text is stored in column 5, and
			// its width is set to the measured width of that text.
			this.SetEntryValue(Conversions.ToString(NewLateBinding.LateGet(sender, null, StringTable.axp(291711715), new object[0], null, null, null)), Conversions.ToString(NewLateBinding.LateGet(sender, null, StringTable.axp(291731334), new object[0], null, null, null)), 5, false);
			NewLateBinding.LateSet(sender, null, StringTable.axp(291711703), new object[]
			{
				this.MeasureTextWidth(Conversions.ToString(NewLateBinding.LateGet(sender, null, StringTable.axp(291731334), new object[0], null, null, null)))
			}, null, null);
			try
			{
				if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(sender, null, StringTable.axp(291711715), new object[0], null, null, null), StringTable.axp(291754559), false) || Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(sender, null, StringTable.axp(291711715), new object[0], null, null, null), StringTable.axp(291754952), false))
				{
					if (Operators.ConditionalCompareObjectNotEqual(NewLateBinding.LateGet(sender, null, StringTable.axp(291731334), new object[0], null, null, null), string.Empty, false))
					{
						if (Operators.CompareString(this.textBoxes[2].Name, StringTable.axp(291754971), false) == 0)
						{
							// Conversions.ToInteger throws on text that is not numeric, and the
							// handler below catches it; textBoxes[2] is filled only when it
							// carries the expected name.
							string text = this.ReadStoredValueFiltered(Conversions.ToInteger(NewLateBinding.LateGet(sender, null, StringTable.axp(291731334), new object[0], null, null, null)), false);
							this.textBoxes[2].Text = text;
						}
					}
				}
				if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(sender, null, StringTable.axp(291711715), new object[0], null, null, null), StringTable.axp(291754983), false) && Operators.ConditionalCompareObjectNotEqual(NewLateBinding.LateGet(sender, null, StringTable.axp(291731334), new object[0], null, null, null), string.Empty, false) && Operators.CompareString(this.textBoxes[5].Name, StringTable.axp(291754971), false) == 0)
				{
					string text2 = string.Empty;
					string text3 = this.comboBoxes[3].Text;
					// The combo text chooses the filter flag passed to ReadStoredValueFiltered. If
					// it matches neither value, text2 stays empty and textBoxes[5] is cleared.
					if (Operators.CompareString(text3, StringTable.axp(291755638), false) != 0)
					{
						if (Operators.CompareString(text3, StringTable.axp(291755647), false) == 0)
						{
							text2 = this.ReadStoredValueFiltered(Conversions.ToInteger(NewLateBinding.LateGet(sender, null, StringTable.axp(291731334), new object[0], null, null, null)), false);
						}
					}
					else
					{
						text2 = this.ReadStoredValueFiltered(Conversions.ToInteger(NewLateBinding.LateGet(sender, null, StringTable.axp(291731334), new object[0], null, null, null)), true);
					}
					this.textBoxes[5].Text = text2;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}
		private void OnItemSelected(object sender, EventArgs e)
		{
			try
			{
				// The sender's name selects the entry, and a late-bound integer property supplies
				// the value for RefreshEntryColumn; the name is then passed to SubmitStatusText.
				this.RefreshEntryColumn(NewLateBinding.LateGet(sender, null, StringTable.axp(291711715), new object[0], null, null, null).ToString(), Conversions.ToInteger(NewLateBinding.LateGet(sender, null, StringTable.axp(291725632), new object[0], null, null, null)));
				this.SubmitStatusText(NewLateBinding.LateGet(sender, null, StringTable.axp(291711715), new object[0], null, null, null).ToString());
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}
		private void SaveFieldValues()
		{
			try
			{
				// Handles slots 1 to 10 of the parameter list form; slot 0 is not touched. If one
				// slot throws, the slots after it are skipped.
				int index = 1;
				do
				{
					AppGlobals.GetForms().GetFormParamList().groupBoxes[index].Visible = false;
					this.SetEntryValue(AppGlobals.GetForms().GetFormParamList().textBoxes[index].Name, AppGlobals.GetForms().GetFormParamList().textBoxes[index].Text, 5, false);
					this.RefreshEntryColumn(AppGlobals.GetForms().GetFormParamList().comboBoxes[index].Name, AppGlobals.GetForms().GetFormParamList().comboBoxes[index].SelectedIndex);
					index++;
				}
				while (index <= 10);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}
		private void OnCloseClicked(object sender, EventArgs e)
		{
			// Values are saved before Close, while the form's controls can still be read.
			this.SaveFieldValues();
			AppGlobals.GetForms().GetFormParamList().Close();
		}
	}
}
