/*
 * Finds the inline form that the current editor line refers to and either opens its source or
 * shows it. ExecuteCommand has GetKeywordKind classify the line and SelectRange select it so the
 * line's text can be read. It then takes object, method and parameter names out of that text and
 * looks them up in the user or basis inline form lists, using MatchScore to rank '#'-separated
 * parameter keys when several basis entries share a name. GetWordAt walks outward from the caret
 * to delimiter characters and returns the word in between. Every editor access is a late-bound
 * call by member name on Editor[...], so a missing member or bad value surfaces as an exception
 * caught in the calling method.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SyvaRa;

namespace TorriRen
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Returns true only when a form was loaded or shown, or when the user cancelled the choice
		/// dialog; every other path returns false. quiet hides only the not-found notices in the -1
		/// and 0 cases and in the catch, while all other notices appear regardless.
		/// </summary>
		private bool ExecuteCommand(bool quiet)
		{
			// Arithmetic inside is overflow-checked, so an overflow throws and ends up in the
			// catch below as a not-found notice.
			checked
			{
				string objectName = null;
				string methodName = null;
				string parameterKey = null;
				// storedGroup, groupFound and retry live outside the retry loop, so their values
				// carry from the first pass into the second, and groupFound stays true once any
				// entry sets it.
				string storedGroup = null;
				bool groupFound = false;
				bool retry = false;
				try
				{
					if (!HasListItems(true))
					{
						return false;
					}
					// The comparison is binary (case-sensitive), so the file type must match
					// exactly.
					if (Operators.CompareString(sActFileTyp, ".src", false) != 0 && Operators.CompareString(sActFileTyp, ".sub", false) != 0)
					{
						AddEntry(FormTranslator.Translate("FormMain_LanguageStringIssue00000016#Inline forms can only be edited in Visual Basic or in the compiled language (.ilo) of OA-HMI Wince 4.", "", "", "", ""), "FormMain_LanguageStringIssue00000003#Notice", 0, 0);
						return false;
					}
					if (Operators.CompareString(FindViewName(-1), "", false) == 0)
					{
						AddEntry(FormTranslator.Translate("FormMain_LanguageStringIssue00000017#Check if a Inline form is in the Editor Tab!", "", "", "", ""), "FormMain_LanguageStringIssue00000003#Notice", 0, 0);
						return false;
					}
					// The selection start is stored before SelectRange moves the selection.
					CurrentEditorId = Conversions.ToInteger(NewLateBinding.LateGet(Editor[iSelected], null, "RSelectionStart", new object[0], null, null, null));
					string text;
					int startIndex;
					int endIndex;
					string value;
					switch (GetKeywordKind(-1))
					{
						case -1:
							if (!quiet)
							{
								AddEntry(FormTranslator.Translate("FormMain_LanguageStringIssue00000018#No Inline form found or Initial- or Run-Subroutine not defined!", "", "", "", ""), "FormMain_LanguageStringIssue00000003#Notice", 0, 0);
							}
							break;
						case 0:
							HasPendingClose = true;
							// Selects the whole current line so that the next read returns that
							// line's text.
							SelectRange(0);
							text = Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[iSelected], null, StringTable.Get(291733500), new object[0], null, null, null), null, StringTable.Get(291751921), new object[]
							{
								StringTable.Get(291724062)
							}, null, null, null));
							// Example: for "Foo(a;b)" the '(' is at 1-based position 4, so
							// startIndex is 5 and endIndex is 8, and Mid gives "a;b". SecondNames
							// becomes {"a","b"} and text becomes "Foo". Without a '(' the lengths
							// turn negative, Mid throws, and the catch reports it.
							startIndex = Strings.InStr(text.Trim(), "(", CompareMethod.Binary) + 1;
							endIndex = Strings.InStr(text.Trim(), ")", CompareMethod.Binary);
							value = Strings.Mid(text.Trim(), startIndex, endIndex - startIndex);
							SecondNames = Strings.Split(value, ";", -1, CompareMethod.Binary);
							text = Strings.Mid(text, 1, Strings.InStr(text, "(", CompareMethod.Binary) - 1).Trim();
							objectName = text;
							foreach (EditableListItem group in UserInlineFormList().GetGroups())
							{
								foreach (EditableListItem item in group.GetItems())
								{
									// A user entry matches when its column 0 equals the name
									// case-insensitively and its column 6 reads "false"; the first
									// match across all groups wins.
									if (Operators.CompareString(item.SubItems[0].Text.ToLower(), objectName.ToLower(), false) == 0 && Operators.CompareString(item.SubItems[6].Text.ToLower(), "false", false) == 0)
									{
										// Pending edits are reset before another source replaces
										// the editor content.
										if (isDirty)
										{
											ResetPanel();
										}
										LoadSourceFile("Copy", item.SubItems[1].Text, item.SubItems[2].Text, item.SubItems[3].Text, item.SubItems[4].Text, "", "");
										return true;
									}
								}
							}
							if (!quiet)
							{
								AddEntry(FormTranslator.Translate("FormMain_LanguageStringIssue00000018#No Inline form found or Initial- or Run-Subroutine not defined!", "", "", "", ""), "FormMain_LanguageStringIssue00000003#Notice", 0, 0);
							}
							break;
						case 1:
						case 2:
							SelectRange(0);
							text = Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[iSelected], null, StringTable.Get(291733500), new object[0], null, null, null), null, StringTable.Get(291751921), new object[]
							{
								StringTable.Get(291724062)
							}, null, null, null));
							if (Strings.InStr(text.ToUpper(), StringTable.Get(291751818), CompareMethod.Binary) > 0)
							{
								HasPendingClose = true;
								text = Strings.Replace(text, StringTable.Get(291711516), "", 1, -1, CompareMethod.Text);
								startIndex = Strings.InStr(text.Trim(), StringTable.Get(291724062), CompareMethod.Binary) + 1;
								endIndex = Strings.InStr(text.Trim(), StringTable.Get(291723936), CompareMethod.Binary);
								value = Strings.Mid(text.Trim(), startIndex, endIndex - startIndex);
								SecondNames = Strings.Split(value, StringTable.Get(291710242), -1, CompareMethod.Binary);
								// The text up to the separator is split at its first '#': the part
								// before becomes the object name and the part after becomes the
								// method name. Without a '#', Mid gets a length of -1 and throws
								// into the catch.
								text = Strings.Mid(text, 1, Strings.InStr(text, StringTable.Get(291724062), CompareMethod.Binary)).Trim();
								objectName = Strings.Mid(text, 1, Strings.InStr(text, "#", CompareMethod.Binary) - 1);
								methodName = Strings.Mid(text, Strings.InStr(text, "#", CompareMethod.Binary) + 1);
								foreach (EditableListItem group in UserInlineFormList().GetGroups())
								{
									foreach (EditableListItem item in group.GetItems())
									{
										if (Operators.CompareString(item.SubItems[2].Text.ToLower(), objectName.ToLower(), false) == 0 && Operators.CompareString(item.SubItems[3].Text.ToLower(), methodName.ToLower(), false) == 0)
										{
											if (isDirty)
											{
												ResetPanel();
											}
											LoadSourceFile("Copy", item.SubItems[1].Text, item.SubItems[2].Text, item.SubItems[3].Text, item.SubItems[4].Text, "", "");
											return true;
										}
									}
								}
								// This notice ignores quiet.
								AddEntry(FormTranslator.Translate("FormMain_LanguageStringIssue00000018#No Inline form found or Initial- or Run-Subroutine not defined!", "", "", "", ""), "FormMain_LanguageStringIssue00000003#Notice", 0, 0);
							}
							else
							{
								HasPendingClose = true;
								// The whole line is parsed into parameters, and a plugin gets the
								// first chance to handle it.
								InlineFormParameters parameters = new InlineFormParameters(text);
								if (TryShowWithPlugin(parameters, text))
								{
									return true;
								}
								if (parameters.ContainsKey(StringTable.Get(291711019)) && Operators.CompareString(parameters[StringTable.Get(291711019)], StringTable.Get(291756065), false) == 0)
								{
									TimerText = text;
									ShowInlineForm(text, StringTable.Get(291711001), true);
									return true;
								}
								text = Strings.Replace(text, StringTable.Get(291711516), "", 1, -1, CompareMethod.Text).Trim();
								if (text.Contains(StringTable.Get(291751833)))
								{
									foreach (string part in Strings.Split(text, StringTable.Get(291719529), -1, CompareMethod.Binary))
									{
										if (part.Contains(StringTable.Get(291751833)))
										{
											// For each part containing the marker, the text from
											// 15 characters past the marker's start is taken. The
											// last such part sets MarkerName.
											MarkerName = part.Substring(part.IndexOf(StringTable.Get(291751833)) + 15);
										}
									}
								}
								// The option list starts 5 characters past one marker and ends at
								// the first separator. Its ';'-separated entries are scanned for
								// three two-character prefixes.
								startIndex = Strings.InStr(text, StringTable.Get(291751859), CompareMethod.Binary) + 5;
								endIndex = Strings.InStr(text, StringTable.Get(291719529), CompareMethod.Binary);
								value = Strings.Mid(text, startIndex, endIndex - startIndex);
								SecondNames = Strings.Split(value, ";", -1, CompareMethod.Binary);
								foreach (string entry in SecondNames)
								{
									string option = entry.Trim();
									// Only options longer than two characters are examined. Each
									// hit keeps everything from the option's second character on,
									// and later options overwrite earlier ones. A value that never
									// matches stays null.
									if (Strings.Len(option) > 2)
									{
										string prefix = Strings.UCase(Strings.Mid(option, 1, 2));
										if (Operators.CompareString(prefix, StringTable.Get(291751871), false) == 0)
										{
											parameterKey = Strings.Mid(option, 2);
										}
										else if (Operators.CompareString(prefix, StringTable.Get(291751757), false) == 0)
										{
											objectName = Strings.Mid(option, 2);
										}
										else if (Operators.CompareString(prefix, StringTable.Get(291751770), false) == 0)
										{
											methodName = Strings.Mid(option, 2);
										}
									}
								}
								// This reuses endIndex from the first parse, so the second range
								// ends at the same separator. It overwrites SecondNames.
								startIndex = Strings.InStr(text, StringTable.Get(291751779), CompareMethod.Binary) + 1;
								value = Strings.Mid(text, startIndex, endIndex - startIndex);
								SecondNames = Strings.Split(value, ";", -1, CompareMethod.Binary);
								string parameterGroup = "";
								// Example: a parameterKey of "G1#x#y" gives parameterGroup "G1"; a
								// key without '#' leaves it empty.
								if (Strings.InStr(parameterKey, "#", CompareMethod.Binary) > 0)
								{
									parameterGroup = Strings.Mid(parameterKey, 1, Strings.InStr(parameterKey, "#", CompareMethod.Binary) - 1);
								}
								// One specific object/method pair, compared case-insensitively,
								// bypasses the list lookup and is shown directly with
								// parameterKey.
								if (string.Compare(objectName, StringTable.Get(291751788), true) == 0 && string.Compare(methodName, StringTable.Get(291751680), true) == 0)
								{
									if (isDirty)
									{
										ResetPanel();
									}
									TimerText = text;
									ShowInlineForm(text, parameterKey, true);
									return true;
								}
								// Runs at most twice. The first pass accepts only entries whose
								// stored group matches; after the user agrees to the prompt, the
								// retry pass accepts the first entry whose name matches.
								do
								{
									bool nameMatched = false;
									foreach (EditableListItem group in BasisInlineFormList().GetGroups())
									{
										foreach (EditableListItem item in group.GetItems())
										{
											if (Operators.CompareString(item.SubItems[2].Text.ToLower(), objectName.ToLower(), false) == 0 && Operators.CompareString(item.SubItems[3].Text.ToLower(), methodName.ToLower(), false) == 0)
											{
												// A stored group is read from column 8 only when it
												// contains '#' and the line supplied a group. Once
												// found, groupFound stays set for every later item.
												if (Strings.InStr(item.SubItems[8].Text, "#", CompareMethod.Binary) > 0 && Operators.CompareString(parameterGroup, "", false) != 0)
												{
													storedGroup = Strings.Mid(item.SubItems[8].Text, 1, Strings.InStr(item.SubItems[8].Text, "#", CompareMethod.Binary) - 1);
													groupFound = true;
												}
												// An entry is accepted when its group matches, when
												// no group information has been seen, or on the
												// retry pass.
												if ((groupFound && Operators.CompareString(parameterGroup, storedGroup, false) == 0) || !groupFound || retry)
												{
													EditableListItem selected = item;
													// With group information, all basis entries with the
													// same names are rescored. A score of 2 or 3 is
													// taken at once, while score-1 entries are cloned
													// into the choice list for the user.
													if (groupFound)
													{
														AppGlobals.GetForms().GetChoiceForm().GetChoiceList().Items.Clear();
														bool exactFound = false;
														foreach (EditableListItem candidateGroup in BasisInlineFormList().GetGroups())
														{
															foreach (ListViewItem candidate in candidateGroup.GetItems())
															{
																if (Operators.CompareString(candidate.SubItems[2].Text.ToLower(), objectName.ToLower(), false) == 0 && Operators.CompareString(candidate.SubItems[3].Text.ToLower(), methodName.ToLower(), false) == 0)
																{
																	int score = MatchScore(parameterKey, candidate.SubItems[8].Text);
																	if (score == 2 || score == 3)
																	{
																		selected = (EditableListItem)candidate;
																		// Partial candidates collected before the exact hit
																		// are discarded, so no dialog is shown.
																		AppGlobals.GetForms().GetChoiceForm().GetChoiceList().Items.Clear();
																		exactFound = true;
																		break;
																	}
																	if (score == 1)
																	{
																		NewLateBinding.LateCall(AppGlobals.GetForms().GetChoiceForm().GetChoiceList().Items, null, StringTable.Get(291751700), new object[]
																		{
																			candidate.Clone()
																		}, null, null, null, true);
																	}
																}
															}
															if (exactFound)
															{
																break;
															}
														}
														// One candidate is used without asking, and several
														// open the dialog. With none, selected stays the
														// item accepted above.
														if (AppGlobals.GetForms().GetChoiceForm().GetChoiceList().Items.Count > 0)
														{
															AppGlobals.GetForms().GetChoiceForm().GetChoiceList().Items[0].Selected = true;
															if (AppGlobals.GetForms().GetChoiceForm().GetChoiceList().Items.Count == 1)
															{
																selected = (EditableListItem)AppGlobals.GetForms().GetChoiceForm().GetChoiceList().Items[0];
															}
															else
															{
																AppGlobals.GetForms().GetChoiceForm().GetPromptLabel().Text = Strings.Replace(FormTranslator.Translate(StringTable.Get(291751714), parameterKey.Replace(StringTable.Get(291751085), ""), "", "", ""), StringTable.Get(291719520), StringTable.Get(291719529), 1, -1, CompareMethod.Binary);
																if (AppGlobals.GetForms().GetChoiceForm().ShowDialog() == DialogResult.OK)
																{
																	selected = (EditableListItem)AppGlobals.GetForms().GetChoiceForm().GetChoiceList().SelectedItems[0];
																}
																else
																{
																	// Cancelling the dialog counts as handled, so true
																	// is returned without loading anything.
																	return true;
																}
															}
														}
													}
													if (isDirty)
													{
														ResetPanel();
													}
													TimerText = text;
													// Columns 1 to 4, 7 and 8 of the chosen entry are
													// passed on.
													LoadSourceFile(StringTable.Get(291711868), selected.SubItems[1].Text, selected.SubItems[2].Text, selected.SubItems[3].Text, selected.SubItems[4].Text, selected.SubItems[7].Text, selected.SubItems[8].Text);
													return true;
												}
												nameMatched = true;
											}
										}
									}
									// nameMatched is set only when names matched but the group did
									// not. In that case the user is asked once; answering No ends
									// the loop, and the method returns false without a notice.
									if (nameMatched && !retry)
									{
										if (Interaction.MsgBox(Strings.Replace(FormTranslator.Translate(StringTable.Get(291751098), parameterKey, "", "", ""), StringTable.Get(291719520), StringTable.Get(291732799), 1, -1, CompareMethod.Binary), MsgBoxStyle.YesNo, null) == MsgBoxResult.Yes)
										{
											retry = true;
										}
									}
									else
									{
										AddEntry(FormTranslator.Translate("FormMain_LanguageStringIssue00000018#No Inline form found or Initial- or Run-Subroutine not defined!", "", "", "", ""), "FormMain_LanguageStringIssue00000003#Notice", 0, 0);
									}
								}
								while (retry);
							}
							break;
						case 3:
						case 4:
						case 5:
							// Cases 3 to 5 report badly structured text, with "#" as the caption.
							AddEntry(FormTranslator.Translate("FormMain_LanguageStringIssue00000026#Fehlerhaft strukturierter Text!", "", "", "", ""), "#", 0, 0);
							break;
					}
					return false;
				}
				catch (Exception ex)
				{
					// The project error is set and then cleared to keep the Visual Basic error
					// state consistent; any failure counts as not found.
					ProjectData.SetProjectError(ex);
					if (!quiet)
					{
						AddEntry(FormTranslator.Translate("FormMain_LanguageStringIssue00000018#No Inline form found or Initial- or Run-Subroutine not defined!", "", "", "", ""), "FormMain_LanguageStringIssue00000003#Notice", 0, 0);
					}
					ProjectData.ClearProjectError();
					return false;
				}
			}
		}

		/// <summary>
		/// Compares the first three '#'-separated parts case-sensitively. The score is 3 when all
		/// three match, 2 when the first two match, 1 when only the first matches, and 0 otherwise
		/// or when either key is empty or has fewer than two parts. Examples: "A#B#C" against
		/// "A#B#D" gives 2, "A#B" against "A#B" gives 2 because there is no third part, and "A#X"
		/// against "A#B" gives 1.
		/// </summary>
		private int MatchScore(string first, string second)
		{
			checked
			{
				int result;
				if (first.Length == 0 || second.Length == 0)
				{
					result = 0;
				}
				else
				{
					string[] firstParts = Strings.Split(first, Conversions.ToString('#'), -1, CompareMethod.Binary);
					string[] secondParts = Strings.Split(second, Conversions.ToString('#'), -1, CompareMethod.Binary);
					if (firstParts.Length < 2 || secondParts.Length < 2)
					{
						result = 0;
					}
					else
					{
						bool sameFirst = false;
						bool sameSecond = false;
						bool sameThird = false;
						if (firstParts.Length > 2 && secondParts.Length > 2 && Operators.CompareString(firstParts[2], secondParts[2], false) == 0)
						{
							sameThird = true;
						}
						if (firstParts.Length > 1 && secondParts.Length > 1 && Operators.CompareString(firstParts[1], secondParts[1], false) == 0)
						{
							sameSecond = true;
						}
						if (Operators.CompareString(firstParts[0], secondParts[0], false) == 0)
						{
							sameFirst = true;
						}
						if (sameFirst && sameSecond && sameThird)
						{
							result = 3;
						}
						else if (sameFirst && sameSecond)
						{
							result = 2;
						}
						else if (sameFirst)
						{
							result = 1;
						}
						else
						{
							result = 0;
						}
					}
				}
				return result;
			}
		}

		internal void SelectRange(int offset)
		{
			try
			{
				int position = Conversions.ToInteger(NewLateBinding.LateGet(Editor[iSelected], null, StringTable.Get(291726049), new object[0], null, null, null));
				object[] lineArgs = new object[]
				{
					position
				};
				bool[] lineCopyBack = new bool[]
				{
					true
				};
				// The copy-back flag lets the late binder write a changed ByRef argument back into
				// lineArgs, which then updates position.
				object lineValue = NewLateBinding.LateGet(Editor[iSelected], null, StringTable.Get(291725962), lineArgs, null, null, lineCopyBack);
				if (lineCopyBack[0])
				{
					position = (int)Conversions.ChangeType(lineArgs[0], typeof(int));
				}
				int line = Conversions.ToInteger(lineValue);
				position = Conversions.ToInteger(NewLateBinding.LateGet(Editor[iSelected], null, StringTable.Get(291725985), new object[] { line }, null, null, null));
				// The line end is one less than the start index of the next line. A negative
				// result falls back to MaxLength.
				int lineEnd = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(Editor[iSelected], null, "getLineIndex", new object[]
				{
					checked(line + 1)
				}, null, null, null), 1));
				if (lineEnd < 0)
				{
					lineEnd = Conversions.ToInteger(NewLateBinding.LateGet(Editor[iSelected], null, "MaxLength", new object[0], null, null, null));
				}
				// a fold shown open (its lines not hidden on its first line): its line reaches to the end of its ;ENDFOLD line
				string[] lines = Strings.Split(Conversions.ToString(NewLateBinding.LateGet(Editor[iSelected], null, StringTable.Get(291733354), new object[0], null, null, null)), StringTable.Get(291719529), -1, CompareMethod.Binary);
				int depth = 0;
				// Runs only when the current line opens a fold and lacks the closing token. Each
				// opening line adds 1 to depth and each closing line subtracts 1. Every following
				// line adds its length plus one separator to lineEnd, and the loop stops when
				// depth returns to 0.
				for (int index = line; index < lines.Length && lines[line].Trim().StartsWith(StringTable.Get(291715861), StringComparison.OrdinalIgnoreCase) && !lines[line].Contains(StringTable.Get(291715749)); index = checked(index + 1))
				{
					depth = checked(depth + (lines[index].Trim().StartsWith(StringTable.Get(291715861), StringComparison.OrdinalIgnoreCase) ? 1 : (lines[index].Trim().StartsWith(StringTable.Get(291723936) + StringTable.Get(291715749), StringComparison.OrdinalIgnoreCase) ? -1 : 0)));
					lineEnd = checked(index == line ? lineEnd : lineEnd + 1 + lines[index].Length);
					if (depth == 0)
					{
						break;
					}
				}
				// Passes the line end as the start and the signed distance back to the line start,
				// plus offset, as the length. Example: a line running from 100 to 120 with offset
				// 0 gives select(120, -20).
				NewLateBinding.LateCall(Editor[iSelected], null, "select", new object[]
				{
					lineEnd,
					checked(position - lineEnd + offset)
				}, null, null, null, true);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// index chooses which editor to read. The result is the trimmed text between the nearest
		/// delimiters around the selection start on the current line, or "" on any failure.
		/// </summary>
		internal string GetWordAt(int index)
		{
			string delimiters = " \t,;=+-*/<>()[]{}.:#";
			bool found = false;
			string result;
			try
			{
				int position = Conversions.ToInteger(NewLateBinding.LateGet(Editor[index], null, StringTable.Get(291726049), new object[0], null, null, null));
				object[] lineArgs = new object[]
				{
					position
				};
				bool[] lineCopyBack = new bool[]
				{
					true
				};
				object lineValue = NewLateBinding.LateGet(Editor[index], null, StringTable.Get(291725962), lineArgs, null, null, lineCopyBack);
				if (lineCopyBack[0])
				{
					position = (int)Conversions.ChangeType(lineArgs[0], typeof(int));
				}
				int line = Conversions.ToInteger(lineValue);
				position = Conversions.ToInteger(NewLateBinding.LateGet(Editor[index], null, "getLineIndex", new object[]
				{
					line
				}, null, null, null));
				int lineEnd = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(Editor[index], null, "getLineIndex", new object[]
				{
					checked(line + 1)
				}, null, null, null), 1));
				int selectionStart = Conversions.ToInteger(NewLateBinding.LateGet(Editor[index], null, "RSelectionStart", new object[0], null, null, null));
				checked
				{
					int i = selectionStart;
					// Scans backward from the selection start to the line start, reading one
					// character per index by a late-bound call. If no delimiter is found, i ends
					// one before the line start.
					for (; i >= position; i--)
					{
						foreach (char c in delimiters.ToCharArray())
						{
							object[] charArgs = new object[]
							{
								i
							};
							bool[] charCopyBack = new bool[]
							{
								true
							};
							object character = NewLateBinding.LateGet(Editor[index], null, StringTable.Get(291733354), charArgs, null, null, charCopyBack);
							if (charCopyBack[0])
							{
								i = (int)Conversions.ChangeType(charArgs[0], typeof(int));
							}
							if (Operators.ConditionalCompareObjectEqual(character, c, false))
							{
								found = true;
								break;
							}
						}
						if (found)
						{
							break;
						}
					}
					position = i;
					found = false;
					i = selectionStart;
					// Scans forward to the line end. With no delimiter, i ends one past lineEnd.
					for (; i <= lineEnd; i++)
					{
						foreach (char c in delimiters.ToCharArray())
						{
							object[] charArgs = new object[]
							{
								i
							};
							bool[] charCopyBack = new bool[]
							{
								true
							};
							object character = NewLateBinding.LateGet(Editor[index], null, StringTable.Get(291733354), charArgs, null, null, charCopyBack);
							if (charCopyBack[0])
							{
								i = (int)Conversions.ChangeType(charArgs[0], typeof(int));
							}
							if (Operators.ConditionalCompareObjectEqual(character, c, false))
							{
								found = true;
								break;
							}
						}
						if (found)
						{
							break;
						}
					}
					lineEnd = i;
					// Example: for the line "x = foo(1)" starting at 0 with the caret at 5, the
					// backward scan stops at the space at 3 and the forward scan at '(' at 7.
					// Substring(4, 3) then gives "foo". A caret on a delimiter stops both scans
					// there, and the length of -1 makes Substring throw.
					result = Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[index], null, StringTable.Get(291733354), new object[0], null, null, null), null, "Substring", new object[]
					{
						position + 1,
						lineEnd - position - 1
					}, null, null, null), null, StringTable.Get(291751921), new object[0], null, null, null));
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				// Any failure, including a negative substring length, yields an empty string.
				result = "";
				ProjectData.ClearProjectError();
			}
			return result;
		}
	}
}
