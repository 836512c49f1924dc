/*
 * Renames robot motion positions in the active editor file using the names listed in the dialog.
 * fListItems scans the editor text for motion lines and fills ListView1 with one row per position,
 * matched against FormMain.sVar. ListItemCalculate turns the start, step, format, prefix and
 * suffix boxes into a new name for every checked row. After confirmation, FormPositionRenameLoad
 * renames the data records in two passes, rewrites the editor text line by line, and then rebuilds
 * the list. Every check change, text change or filter change leads back to ListItemCalculate and
 * ListView1Chq, so the preview names and the OK button stay current.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
	
	public partial class FormPositionRename : Form
	{

		/// <summary>
		/// Passes the form by reference to FormMain so it can store this dialog's window position
		/// when it closes.
		/// </summary>
		private void FormPositionRename_FormClosed(object sender, FormClosedEventArgs e)
		{
			FormMain mainForm = AppGlobals.GetForms().FormMain;
			object self = this;
			mainForm.UpdateWindowPosition(ref self);
		}

		/// <summary>
		/// Renames the checked positions in three stages: data records to temporary names,
		/// temporary names to final names, then the editor text. The rows must stay checked and in
		/// order throughout, because every stage walks ListView1.CheckedItems again.
		/// </summary>
		private void FormPositionRenameLoad()
		{
			bool isFirstLine = true;
			string filePath;
			try
			{
				GroupBoxPositions.Enabled = false;
				GroupBoxRenameSettings.Enabled = false;
				ProgressBar1.Minimum = 0;
				ProgressBar1.Value = 0;
				// Three steps are reserved per checked row. The first two loops each take one step
				// per row, and the text pass takes one step per matched motion line. Any steps
				// left over are filled at the end by setting Value to Maximum.
				ProgressBar1.Maximum = ListView1.CheckedItems.Count * 3;
				ProgressBar1.Visible = true;
				filePath = "";
				// In the first pass, each record is renamed to "POSITION:" plus its old name.
				// Because of this, a new name that equals another row's old name cannot clash
				// while the renaming is still under way.
				foreach (ListViewItem item in ListView1.CheckedItems)
				{
					ProgressBar1.PerformStep();
					filePath = item.SubItems[6].Text;
					AppGlobals.GetForms().FormMain.ApplyRecordEdit(item.SubItems[1].Text, "POSITION:" + item.SubItems[1].Text, item.SubItems[6].Text, "", false, true);
					// SubItems[8] holds the index of the frame record. It is empty only on
					// placeholder rows, so the matching F record is renamed alongside the
					// position. Strings.Mid(...,2) drops the first character of the name.
					if ((item.SubItems[8].Text ?? "") != "")
					{
						AppGlobals.GetForms().FormMain.ApplyRecordEdit("F" + Strings.Mid(item.SubItems[1].Text, 2), StringTable.GetString(291745006) + Strings.Mid(item.SubItems[1].Text, 2), item.SubItems[6].Text, "", false, true);
					}

					Application.DoEvents();
				}

				// In the second pass, the temporary names become the new names from column 2.
				foreach (ListViewItem item in ListView1.CheckedItems)
				{
					ProgressBar1.PerformStep();
					filePath = item.SubItems[6].Text;
					// A name can appear on several rows. Only the first checked row with that name
					// is applied, so each record is renamed exactly once.
					if (fFirstCheckedItem(item.SubItems[1].Text) != item)
					{
						continue;
					}

					AppGlobals.GetForms().FormMain.ApplyGridEdit(item.SubItems[2].Text, item.SubItems[6].Text, "", true, false, true);
					AppGlobals.GetForms().FormMain.ApplyRecordEdit("POSITION:" + item.SubItems[1].Text, item.SubItems[2].Text, item.SubItems[6].Text, "", false, true);
					if ((item.SubItems[8].Text ?? "") != "")
					{
						AppGlobals.GetForms().FormMain.ApplyGridEdit("F" + Strings.Mid(item.SubItems[2].Text, 2), item.SubItems[6].Text, "", true, false, true);
						AppGlobals.GetForms().FormMain.ApplyRecordEdit(StringTable.GetString(291745006) + Strings.Mid(item.SubItems[1].Text, 2), "F" + Strings.Mid(item.SubItems[2].Text, 2), item.SubItems[6].Text, "", false, true);
					}

					Application.DoEvents();
				}

				// Reloads the editor of the item that owns the last processed path. The text pass
				// below then works on the reloaded lines.
				AppGlobals.GetForms().FormMain.ReloadEditor(AppGlobals.GetForms().FormMain.FindItemIdByPath(filePath, false));
				int checkedCount = ListView1.CheckedItems.Count;
				int renamedCount = 0;
				int itemNumber = AppGlobals.GetForms().FormMain.FindActiveItemNumber(false);
				string[] lines = (string[]) NewLateBinding.LateGet(FormMain.Editor[itemNumber], null, StringTable.GetString(291727579), new object[0], null, null, null);
				bool positionMatched = false;
				string newText = null;
				// renamedCount points at the next checked row to find. The checked rows must
				// therefore appear in the file in the same order as in the list. Lines after the
				// last match are copied unchanged.
				foreach (string sourceLine in lines)
				{
					var line = sourceLine;
					Application.DoEvents();
					if (renamedCount < checkedCount)
					{
						var positionType = ListView1.CheckedItems[renamedCount].Text;
						var oldName = ListView1.CheckedItems[renamedCount].SubItems[1].Text;
						var newName = ListView1.CheckedItems[renamedCount].SubItems[2].Text;
						bool isPair;
						var oldSecondName = string.Empty;
						var newSecondName = string.Empty;
						// A type tagged "(L2)" is the first name of a CIRC or SCIRC pair. The row
						// after it holds the second name, and the tag is removed before comparing
						// against the line's keyword.
						if (Strings.InStr(positionType, "(L2)", CompareMethod.Text) > 0)
						{
							isPair = true;
							positionType = Strings.Trim(Strings.Replace(positionType, "(L2)", "", 1, -1, CompareMethod.Text));
							oldSecondName = ListView1.CheckedItems[renamedCount + 1].SubItems[1].Text;
							newSecondName = ListView1.CheckedItems[renamedCount + 1].SubItems[2].Text;
						}
						else
						{
							isPair = false;
						}

						if (isPair == false)
						{
							// This finds the fold header of the position. The match must start at
							// position 1 after trimming. Example: with type "PTP", old name "XP1"
							// and new name "X_10", a header starting ";FOLD PTP P1" has its first
							// " P1" and ":P1" changed to " _10" and ":_10".
							if (Strings.InStr(line.Trim().Replace(StringTable.GetString(291715835), " "), ";FOLD " + positionType + " " + Strings.Mid(oldName, 2), CompareMethod.Text) == 1)
							{
								line = Strings.Replace(line, " " + Strings.Mid(oldName, 2), " " + Strings.Mid(newName, 2), 1, 1, CompareMethod.Text);
								line = Strings.Replace(line, ":" + Strings.Mid(oldName, 2), ":" + Strings.Mid(newName, 2), 1, 1, CompareMethod.Text);
								positionMatched = true;
							}

							// A space is added on both sides, and '=' becomes a space, so that
							// "FP1" matches only as a whole word. A longer name such as "FP10"
							// does not match.
							if (positionMatched == true && Strings.InStr(line.Trim().Replace('=', ' ') + " ", " F" + Strings.Mid(oldName, 2) + " ", CompareMethod.Text) > 0)
							{
								line = Strings.Replace(line, "F" + Strings.Mid(oldName, 2), "F" + Strings.Mid(newName, 2), 1, 1, CompareMethod.Text);
							}

							// PATH_POS references are replaced every time they occur on the line
							// (count -1). The other replacements change only the first occurrence.
							if (positionMatched == true && Strings.InStr(line, "PATH_POS " + Strings.Mid(oldName, 2), CompareMethod.Text) > 0)
							{
								line = Strings.Replace(line, "PATH_POS " + Strings.Mid(oldName, 2), "PATH_POS " + Strings.Mid(newName, 2), 1, -1, CompareMethod.Text);
							}

							if (positionMatched == true && Strings.InStr(line, "MAKRO_POS " + Strings.Mid(oldName, 2) + StringTable.GetString(291723936), CompareMethod.Text) > 0)
							{
								line = Strings.Replace(line, "MAKRO_POS " + Strings.Mid(oldName, 2), "MAKRO_POS " + Strings.Mid(newName, 2), 1, 1, CompareMethod.Text);
							}

							// The motion line itself, for example "PTP XP1", closes the position.
							// Its name is replaced, the next checked row becomes current, and
							// positionMatched resets so that later headers must be matched again.
							var parts = AppGlobals.GetForms().FormMain.SplitNonEmpty(line.Trim(), " ");
							if (parts.Length > 1 == true && parts[0].ToUpper() == positionType.ToUpper() && parts[1].ToUpper() == oldName.ToUpper())
							{
								line = Strings.Replace(line, " " + oldName, " " + newName, 1, 1, CompareMethod.Text);
								renamedCount = renamedCount + 1;
								positionMatched = false;
								ProgressBar1.PerformStep();
								ProgressBar1.Update();
							}
						}
						else
						{
							// For a pair, the header must name both points in order. Both the "
							// name" and ":name" forms are rewritten for each of the two points.
							if (Strings.InStr(line.Trim(), ";FOLD " + positionType + " " + Strings.Mid(oldName, 2) + " " + Strings.Mid(oldSecondName, 2), CompareMethod.Text) == 1)
							{
								line = Strings.Replace(line, " " + Strings.Mid(oldName, 2) + " ", " " + Strings.Mid(newName, 2) + " ", 1, 1, CompareMethod.Text);
								line = Strings.Replace(line, " " + Strings.Mid(oldSecondName, 2), " " + Strings.Mid(newSecondName, 2), 1, 1, CompareMethod.Text);
								line = Strings.Replace(line, ":" + Strings.Mid(oldName, 2), ":" + Strings.Mid(newName, 2), 1, 1, CompareMethod.Text);
								line = Strings.Replace(line, ":" + Strings.Mid(oldSecondName, 2), ":" + Strings.Mid(newSecondName, 2), 1, 1, CompareMethod.Text);
								positionMatched = true;
							}

							if (positionMatched == true && Strings.InStr(line.Trim().Replace('=', ' ') + " ", " F" + Strings.Mid(oldSecondName, 2) + " ", CompareMethod.Text) > 0)
							{
								line = Strings.Replace(line, "F" + Strings.Mid(oldSecondName, 2), "F" + Strings.Mid(newSecondName, 2), 1, 1, CompareMethod.Text);
							}

							if (positionMatched == true && Strings.InStr(line, "PATH_POS " + Strings.Mid(oldName, 2), CompareMethod.Text) > 0)
							{
								line = Strings.Replace(line, "PATH_POS " + Strings.Mid(oldName, 2), "PATH_POS " + Strings.Mid(newName, 2), 1, -1, CompareMethod.Text);
							}

							if (positionMatched == true && Strings.InStr(line, "MAKRO_POS " + Strings.Mid(oldSecondName, 2) + StringTable.GetString(291723936), CompareMethod.Text) > 0)
							{
								line = Strings.Replace(line, "MAKRO_POS " + Strings.Mid(oldSecondName, 2), "MAKRO_POS " + Strings.Mid(newSecondName, 2), 1, 1, CompareMethod.Text);
							}

							if (positionMatched == true && Strings.InStr(line, "MAKRO_POS " + Strings.Mid(oldName, 2) + StringTable.GetString(291723936), CompareMethod.Text) > 0)
							{
								line = Strings.Replace(line, "MAKRO_POS " + Strings.Mid(oldName, 2), "MAKRO_POS " + Strings.Mid(newName, 2), 1, 1, CompareMethod.Text);
							}

							// Commas count as separators here, so "CIRC XP2, XP3" splits into
							// three words. One match consumes two checked rows, which is why the
							// count moves on by 2.
							var parts = AppGlobals.GetForms().FormMain.SplitNonEmpty(line.Trim().Replace(',', ' '), " ");
							if (parts.Length > 2 == true && parts[0].ToUpper() == positionType.ToUpper() && parts[1].ToUpper() == oldName.ToUpper() && parts[2].ToUpper() == oldSecondName.ToUpper())
							{
								line = Strings.Replace(line, " " + oldName, " " + newName, 1, 1, CompareMethod.Text);
								line = Strings.Replace(line, oldSecondName, newSecondName, 1, 1, CompareMethod.Text);
								renamedCount = renamedCount + 2;
								ProgressBar1.PerformStep();
								ProgressBar1.Update();
								positionMatched = false;
							}
						}
					}

					// The rebuilt text is joined with CRLF. No separator is placed before the
					// first line.
					if (isFirstLine == true)
					{
						isFirstLine = false;
						newText = line;
					}
					else
					{
						newText = newText + Constants.vbCrLf + line;
					}
				}

				AppGlobals.GetForms().FormMain.SetEditorText(itemNumber, newText, false);
				ProgressBar1.Value = ProgressBar1.Maximum;
				ProgressBar1.Update();
				// A count below the number of checked rows means some positions were not found in
				// the text in the expected order.
				if (renamedCount != checkedCount)
				{
					Interaction.MsgBox(FormTranslator.Translate("FormPositionRenameLoad_MsgBox01", "", "", "", ""), MsgBoxStyle.Information, null);
				}
				else
				{
					Interaction.MsgBox(FormTranslator.Translate("FormPositionRenameLoad_MsgBox02", "", "", "", ""), MsgBoxStyle.Information, null);
				}

				// The list is rebuilt from the new editor text, so the old names disappear and the
				// new ones are shown.
				ListView1.Items.Clear();
				fListItems(-1);
				ProgressBar1.Visible = false;
				GroupBoxPositions.Enabled = true;
				GroupBoxRenameSettings.Enabled = true;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Interaction.MsgBox(FormTranslator.Translate("FormPositionRenameLoad_MsgBox03", "", "", "", ""), MsgBoxStyle.Critical, null);
				ProgressBar1.Visible = false;
				GroupBoxPositions.Enabled = true;
				GroupBoxRenameSettings.Enabled = true;
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// A negative itemIndex means the active editor item is used. If that lookup also returns a
		/// negative value, nothing is listed.
		/// </summary>
		private void fListItems(int itemIndex)
		{
			if (itemIndex < 0)
			{
				itemIndex = AppGlobals.GetForms().FormMain.FindActiveItemNumber(false);
			}

			if (itemIndex >= 0)
			{
				string fileName = AppGlobals.GetForms().FormMain.GetFileNameByIndex(itemIndex);
				// The last four characters of the file name are replaced with ".dat". For example,
				// "prog.src" becomes "prog.dat", which is the file that sVar rows must belong to.
				string sourceFile = Strings.Mid(fileName, 1, Strings.Len(fileName) - 4) + ".dat";
				string[] lines = (string[]) NewLateBinding.LateGet(NewLateBinding.LateGet(FormMain.Editor[itemIndex], null, "Text", new object[0], null, null, null), null, StringTable.GetString(291733395), new object[] { "\n" }, null, null, null);
				StringComparison comparison = StringComparison.CurrentCultureIgnoreCase;
				pBusy.Visible = true;
				pBusy.Refresh();
				ListView1.BeginUpdate();
				// Only lines that begin with a motion keyword followed by a space produce rows.
				// parts[1] is the word after the keyword, once commas have been turned into
				// spaces.
				foreach (string line in lines)
				{
					string[] parts;
					if (line.TrimStart().StartsWith("PTP ", comparison))
					{
						parts = AppGlobals.GetForms().FormMain.SplitNonEmpty(line.Replace(',', ' '), " ");
						fListItems("PTP", parts[1], fileName, sourceFile);
					}
					else if (line.TrimStart().StartsWith("LIN ", comparison))
					{
						parts = AppGlobals.GetForms().FormMain.SplitNonEmpty(line.Replace(',', ' '), " ");
						fListItems("LIN", parts[1], fileName, sourceFile);
					}
					else if (line.TrimStart().StartsWith("SPTP ", comparison))
					{
						parts = AppGlobals.GetForms().FormMain.SplitNonEmpty(line.Replace(',', ' '), " ");
						fListItems("SPTP", parts[1], fileName, sourceFile);
					}
					else if (line.TrimStart().StartsWith("SLIN ", comparison))
					{
						parts = AppGlobals.GetForms().FormMain.SplitNonEmpty(line.Replace(',', ' '), " ");
						fListItems("SLIN", parts[1], fileName, sourceFile);
					}
					else if (line.TrimStart().StartsWith("SPL ", comparison))
					{
						parts = AppGlobals.GetForms().FormMain.SplitNonEmpty(line.Replace(',', ' '), " ");
						fListItems("SPL", parts[1], fileName, sourceFile);
					}
					else if (line.TrimStart().StartsWith("CIRC ", comparison))
					{
						// A circular move names two points. Both are listed, and the first is
						// tagged "(L2)" so that the rename pass treats the two rows as one pair.
						parts = AppGlobals.GetForms().FormMain.SplitNonEmpty(line.Replace(',', ' '), " ");
						fListItems("CIRC (L2)", parts[1], fileName, sourceFile);
						fListItems("CIRC", parts[2], fileName, sourceFile);
					}
					else if (line.TrimStart().StartsWith("SCIRC ", comparison))
					{
						parts = AppGlobals.GetForms().FormMain.SplitNonEmpty(line.Replace(',', ' '), " ");
						fListItems("SCIRC (L2)", parts[1], fileName, sourceFile);
						fListItems("SCIRC", parts[2], fileName, sourceFile);
					}

					Application.DoEvents();
				}

				// After filling the list, the counts and preview names are recalculated once,
				// since BeginUpdate suppressed intermediate redraws.
				ListView1.EndUpdate();
				ListView1Chq();
				ListItemCalculate();
				pBusy.Visible = false;
			}
		}

		/// <summary>
		/// Adds one row for a position name. The search takes the first sVar row whose name and
		/// data file match case-insensitively and whose type passes fIsFilteredFileType. Columns 0
		/// to 9 hold: type, name, new name, file name, value, frame value, full path, variable
		/// index, frame index and source file.
		/// </summary>
		private void fListItems(string itemType, string name, string fileName, string sourceFile)
		{
			var found = false;
			var listItem = new ListViewItem();
			listItem.Text = itemType;
			int lastIndex = AppGlobals.GetForms().FormMain.GetLastVariableIndex();
			int index;
			string frameValue;
			int frameIndex = 0;
			for (index = 0; index <= lastIndex; index++)
			{
				if (AppGlobals.GetForms().FormMain.sVar[index, 0].ToLower() == name.ToLower() && AppGlobals.GetForms().FormMain.sVar[index, 3].ToLower() == sourceFile.ToLower() && fIsFilteredFileType(AppGlobals.GetForms().FormMain.sVar[index, 1]) == true)
				{
					frameValue = "";
					int lastSearchIndex = AppGlobals.GetForms().FormMain.GetLastVariableIndex();
					// Looks for the frame record named "f" plus the name without its first
					// character, with type FDAT in the same file. If none exists, the frame value
					// stays empty.
					for (int searchIndex = 0; searchIndex <= lastSearchIndex; searchIndex++)
					{
						if (AppGlobals.GetForms().FormMain.sVar[searchIndex, 0].ToLower() == "f" + Strings.Mid(AppGlobals.GetForms().FormMain.sVar[index, 0], 2).ToLower() && AppGlobals.GetForms().FormMain.sVar[searchIndex, 3].ToLower() == sourceFile.ToLower() && AppGlobals.GetForms().FormMain.sVar[searchIndex, 1].ToLower() == ("FDAT").ToLower())
						{
							frameValue = AppGlobals.GetForms().FormMain.sVar[searchIndex, 2];
							frameIndex = searchIndex;
							break;
						}
					}

					listItem.SubItems.Add(name);
					listItem.SubItems.Add("");
					listItem.SubItems.Add(Path.GetFileName(AppGlobals.GetForms().FormMain.sVar[index, 3]));
					listItem.SubItems.Add(AppGlobals.GetForms().FormMain.sVar[index, 2]);
					listItem.SubItems.Add(frameValue);
					listItem.SubItems.Add(AppGlobals.GetForms().FormMain.sVar[index, 3]);
					listItem.SubItems.Add(Conversions.ToString(index));
					listItem.SubItems.Add(Conversions.ToString(frameIndex));
					listItem.SubItems.Add(fileName);
					listItem.Checked = true;
					found = true;
					break;
				}
			}

			// A name with no matching record gets a placeholder row marked "DELETED OR REPAIR". It
			// is left unchecked, and ListView1_ItemCheck prevents it from being checked later.
			if (found == false && name != "")
			{
				listItem.SubItems.Add(name);
				listItem.SubItems.Add("");
				listItem.SubItems.Add("DELETED OR REPAIR");
				listItem.SubItems.Add("");
				listItem.SubItems.Add("");
				listItem.SubItems.Add("");
				listItem.SubItems.Add("");
				listItem.SubItems.Add("");
				listItem.SubItems.Add("");
				listItem.Checked = false;
			}

			// An empty name adds no row at all.
			if (name != "")
			{
				ListView1.Items.Add(listItem);
			}
		}

		/// <summary>
		/// Accepts only the types E6POS, POS, E6AXIS and AXIS, compared case-insensitively.
		/// </summary>
		private bool fIsFilteredFileType(string fileType)
		{
			fileType = fileType.ToLower();
			bool result;
			if ((fileType ?? "") == ("E6POS").ToLower() | (fileType ?? "") == ("POS").ToLower() | (fileType ?? "") == ("E6AXIS").ToLower() | (fileType ?? "") == ("AXIS").ToLower())
			{
				result = true;
			}
			else
			{
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Fills column 2 with new names. Example: start 10, step 10, format "0", prefix "_" and an
		/// empty suffix give "X_10" and "X_20". With format "000" they give "X_010" and "X_020".
		/// </summary>
		private void ListItemCalculate()
		{
			string indexFormat = "0";
			try
			{
				int index = Conversions.ToInteger(TextBoxIndexStart.Text);
				int step = Conversions.ToInteger(TextBoxIndexStep.Text);
				if (Strings.Len(TextBoxIndexFormat.Text) > 0)
				{
					indexFormat = TextBoxIndexFormat.Text;
				}

				// Every preview is cleared first, so unchecked rows show no new name.
				foreach (ListViewItem item in ListView1.Items)
					item.SubItems[2].Text = "";
				foreach (ListViewItem item in ListView1.CheckedItems)
				{
					ListViewItem first = fFirstCheckedItem(item.SubItems[1].Text);
					// A later duplicate copies the new name of the first checked row with the same
					// name, and the index does not advance for it.
					if (first != item)
					{
						item.SubItems[2].Text = first.SubItems[2].Text;
						continue;
					}

					item.SubItems[2].Text = "X" + TextBoxPrefix.Text + Strings.Format(index, indexFormat) + TextBoxSuffix.Text;
					index = checked(index + step);
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Returns the first checked row whose name matches case-insensitively, or null if there is
		/// none.
		/// </summary>
		private ListViewItem fFirstCheckedItem(string name)
		{
			foreach (ListViewItem item in ListView1.CheckedItems)
			{
				if (item.SubItems[1].Text.ToLower() == name.ToLower())
				{
					return item;
				}
			}

			return null;
		}

		/// <summary>
		/// Enables OK only when at least one row is checked, and shows the counts as
		/// "[checked/total]".
		/// </summary>
		private void ListView1Chq()
		{
			int totalCount = 0;
			int checkedCount = 0;
			try
			{
				foreach (ListViewItem item in ListView1.Items)
				{
					totalCount = totalCount + 1;
					if (item.Checked == true)
					{
						checkedCount = checkedCount + 1;
					}
				}

				if (checkedCount > 0)
				{
					OK_Button.Enabled = true;
				}
				else
				{
					OK_Button.Enabled = false;
				}

				LabelSelected.Text = FormTranslator.Translate(StringTable.GetString(291732708), "", "", "", "") + "[" + Conversions.ToString(checkedCount) + "/" + Conversions.ToString(totalCount) + "]";
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Index 1 lists the positions of the active file. Any other index leaves the list empty.
		/// </summary>
		private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			ListView1.Items.Clear();
			switch (ComboBox1.SelectedIndex)
			{
				case 1:
					fListItems(-1);
					break;
				case 2:
					ListView1.Items.Clear();
					ListView1Chq();
					break;
			}
		}

		/// <summary>
		/// Blocks a placeholder row from being checked, while still allowing it to be unchecked.
		/// </summary>
		private void ListView1_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			if (e.CurrentValue == CheckState.Unchecked && (ListView1.Items[e.Index].SubItems[3].Text ?? "") == "DELETED OR REPAIR")
			{
				e.NewValue = CheckState.Unchecked;
			}
		}

		/// <summary>
		/// Runs on every check change, including changes made in code by the filter and selection
		/// buttons. This keeps the names and counts in step with the checks.
		/// </summary>
		private void ListView1_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			ListItemCalculate();
			ListView1Chq();
		}

		private void FormPositionRename_Shown(object sender, EventArgs e)
		{
			try
			{
				Refresh();
				Label8.Text = FormTranslator.Translate("FormSequenceGroupBoxRenameSettings_GotFocus", "", "", "", "") + StringTable.GetString(291744973);
				ComboBox1.SelectedIndex = 2;
				// Reads the editor's PMark through late binding. A non-empty value selects index 0
				// and an empty value selects index 1. Any exception falls back to index 1.
				if (Operators.ConditionalCompareObjectNotEqual(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().FormMain.iSelected], null, "PMark", new object[0], null, null, null), string.Empty, false))
				{
					ComboBox1.SelectedIndex = 0;
				}
				else
				{
					ComboBox1.SelectedIndex = 1;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ComboBox1.SelectedIndex = 1;
				ProjectData.ClearProjectError();
			}
		}

		private void TextBoxIndexFormat_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// An empty format is ignored, and ListItemCalculate then falls back to "0".
				if (Strings.Len(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(sender, null, "Text", new object[0], null, null, null))) > 0)
				{
					Label8.Text = FormTranslator.Translate("FormSequenceGroupBoxRenameSettings_GotFocus", "", "", "", "") + StringTable.GetString(291744973);
					ListItemCalculate();
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		private void TextBoxPrefix_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// An empty prefix does not trigger a recalculation. The previous previews stay
				// until another change occurs.
				if (Strings.Len(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(sender, null, "Text", new object[0], null, null, null))) > 0)
				{
					ListItemCalculate();
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		private void TextBoxIndexStart_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// A negative start is reset to "0". Setting the text raises TextChanged again, and
				// that recalculates. Non-numeric text throws, and the exception is swallowed.
				if (Conversions.ToInteger(NewLateBinding.LateGet(sender, null, "Text", new object[0], null, null, null)) < 0)
				{
					NewLateBinding.LateSet(sender, null, "Text", new object[] { "0" }, null, null);
				}

				ListItemCalculate();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		private void TextBoxIndexStep_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// A step below 1 is reset to "10", so every generated index is larger than the
				// previous one.
				if (Conversions.ToInteger(NewLateBinding.LateGet(sender, null, "Text", new object[0], null, null, null)) < 1)
				{
					NewLateBinding.LateSet(sender, null, "Text", new object[] { "10" }, null, null);
				}

				ListItemCalculate();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		private void TextBoxSuffix_TextChanged(object sender, EventArgs e)
		{
			try
			{
				ListItemCalculate();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		private void OK_Button_Click(object sender, EventArgs e)
		{
			// Asks for confirmation first. Every occurrence of a string-table token in the
			// translated prompt is replaced with line breaks.
			if (Interaction.MsgBox(Strings.Replace(FormTranslator.Translate("FormSequenceOK_ButtonClick", "", "", "", ""), StringTable.GetString(291719520), Constants.vbCrLf, 1, -1, CompareMethod.Binary), MsgBoxStyle.YesNo, null) == MsgBoxResult.Yes)
			{
				FormPositionRenameLoad();
			}
		}

		private void TextBoxFilter_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// A non-empty filter checks the rows whose name contains the text
				// (case-insensitive) and unchecks all others. An empty filter checks every row.
				// Placeholder rows stay unchecked because of ListView1_ItemCheck.
				foreach (ListViewItem item in ListView1.Items)
				{
					if (Strings.Len(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(sender, null, "Text", new object[0], null, null, null))) > 0)
					{
						if (Strings.InStr(item.SubItems[1].Text, Conversions.ToString(NewLateBinding.LateGet(sender, null, "Text", new object[0], null, null, null)), CompareMethod.Text) > 0)
						{
							item.Checked = true;
						}
						else
						{
							item.Checked = false;
						}
					}
					else
					{
						item.Checked = true;
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		private void ButtonSelectInv_Click(object sender, EventArgs e)
		{
			// Inverts every row's check. Each change raises ItemChecked, which recalculates the
			// names.
			foreach (ListViewItem item in ListView1.Items)
			{
				if (Conversions.ToBoolean(NewLateBinding.LateGet(item, null, "Checked", new object[0], null, null, null)))
				{
					NewLateBinding.LateSet(item, null, "Checked", new object[] { false }, null, null);
				}
				else
				{
					NewLateBinding.LateSet(item, null, "Checked", new object[] { true }, null, null);
				}
			}
		}

		private void ButtonSelectAll_Click(object sender, EventArgs e)
		{
			// Checks every row. Placeholder rows are refused by ListView1_ItemCheck.
			foreach (ListViewItem item in ListView1.Items)
				item.Checked = true;
		}
	}
}
