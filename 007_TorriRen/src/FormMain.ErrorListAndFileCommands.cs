/*
 * Keeps the editor form's error list and file list in step with the active editor, and runs the
 * file-level commands: closing one file, a named pair or the selected file, editing per-file
 * settings, and creating files from templates. Most editor state is reached through late-bound
 * calls on Editor[iSelected], with member names drawn from StringTable. The file list holds each
 * file's path in subitem 2 and its Editor index in subitem 3. Each close path runs
 * UpdateFileRegistry, RemoveMarkersForFile and the editor's close call before the list item is
 * removed. Errors are either passed to ShowErrorDetails or swallowed through ProjectData.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
	public partial class FormMain : Form
	{



		/// <summary>
		/// Rebuilds the error list only when fileName is the active editor's file and the stored
		/// ErrorCount differs from the editor's current error count, or when forceRefresh is set;
		/// the file-list icons are updated on every call. For example, with ErrorCount 3 and an
		/// editor that still reports 3 errors, the list is left as it is unless forced.
		/// </summary>
		private void RefreshErrorList(string fileName, bool forceRefresh)
		{
			if ((Conversions.ToBoolean(Operators.CompareObjectEqual(fileName, NewLateBinding.LateGet(Editor[iSelected], null, StringTable.GetString(291721162), new object[0], null, null, null), false)) && Conversions.ToBoolean(Operators.CompareObjectNotEqual(ErrorCount, NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[iSelected], null, StringTable.GetString(291710251), new object[0], null, null, null), null, StringTable.GetString(291710267), new object[0], null, null, null), false))) || forceRefresh)
			{
				// The label shows the live error count read from the editor's error collection.
				ErrorListLabel().Text = StringTable.GetString(291709639) + FormTranslator.Translate(StringTable.GetString(291709649), "", "", "", "") + StringTable.GetString(291709669) + NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[iSelected], null, StringTable.GetString(291710251), new object[0], null, null, null), null, StringTable.GetString(291710267), new object[0], null, null, null).ToString() + StringTable.GetString(291727341);
				// Layout stays suspended while every row is rebuilt and is resumed only after the
				// trailing row is added.
				ErrorListView().SuspendLayout();
				ErrorListView().Items.Clear();
				// The cleared rows no longer exist, so the held error item is dropped along with
				// them.
				ErrorListItem = null;
				RichTextBoxEx.KrlError krlError;
				if (Operators.ConditionalCompareObjectNotEqual(NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[iSelected], null, StringTable.GetString(291710251), new object[0], null, null, null), null, StringTable.GetString(291710267), new object[0], null, null, null), 0, false))
				{
					foreach (object current in (IEnumerable)NewLateBinding.LateGet(Editor[iSelected], null, StringTable.GetString(291710251), new object[0], null, null, null))
					{
						// A null entry becomes a default KrlError instead of failing the unbox.
						krlError = current == null ? default(RichTextBoxEx.KrlError) : (RichTextBoxEx.KrlError)current;
						// Each row uses image 2 and carries line, column, Chr and the file name as
						// subitems 1 to 4.
						ListViewItem listViewItem = new ListViewItem(FormTranslator.Translate(krlError.Description, krlError.DescriptionPar, "", "", ""), 2);
						listViewItem.SubItems.Add(Conversions.ToString(krlError.Line));
						listViewItem.SubItems.Add(Conversions.ToString(krlError.Col));
						listViewItem.SubItems.Add(Conversions.ToString(krlError.Chr));
						listViewItem.SubItems.Add(fileName);
						ErrorListView().Items.Add(listViewItem);
					}
					SortOrder sortOrder = SortOrder.Ascending;
					// Rows are ordered by a ListItemComparer on column index 3, which holds the
					// Chr subitem.
					ErrorListView().ListViewItemSorter = new ListItemComparer(3, sortOrder);
					ErrorListView().Sort();
					ErrorListLabel().Image = LocalizedResources.GetBitmapResource047();
				}
				else
				{
					// With no errors the label gets a different image and no error rows are added.
					ErrorListLabel().Image = LocalizedResources.GetBitmapResource048();
				}
				// A fixed row with image 0 and a blank line and column is appended whether or not
				// any errors were found.
				ListViewItem listViewItem2 = new ListViewItem(FormTranslator.Translate(StringTable.GetString(291709682), "", "", "", ""), 0);
				listViewItem2.SubItems.Add("");
				listViewItem2.SubItems.Add("");
				listViewItem2.SubItems.Add(StringTable.GetString(291709624));
				ErrorListView().Items.Add(listViewItem2);
				ErrorListView().ResumeLayout();
			}
			// Stored after the rebuild check, so a later call that sees the same count skips the
			// rebuild.
			ErrorCount = Conversions.ToInteger(NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[iSelected], null, StringTable.GetString(291710251), new object[0], null, null, null), null, StringTable.GetString(291710267), new object[0], null, null, null));
			// The last file-list item is never visited; with one item or none the bound is
			// negative and the loop body does not run.
			int num = checked(FileListView().Items.Count - 2);
			checked
			{
				for (int i = 0; i <= num; i++)
				{
					if (Operators.CompareString(FileListView().Items[i].SubItems[2].Text, fileName, false) == 0)
					{
						// The icon depends on the lowercased extension, compared with three
						// looked-up strings, and for two of them on whether the error count is
						// zero; any other extension leaves the icon unchanged.
						string text = Path.GetExtension(fileName).ToLower();
						if (Operators.CompareString(text, StringTable.GetString(291718248), false) != 0)
						{
							if (Operators.CompareString(text, StringTable.GetString(291718146), false) == 0)
							{
								// For this extension the icon is 2 whether or not errors remain.
								if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[iSelected], null, StringTable.GetString(291710251), new object[0], null, null, null), null, StringTable.GetString(291710267), new object[0], null, null, null), 0, false))
								{
									FileListView().Items[i].ImageIndex = 2;
								}
								else
								{
									FileListView().Items[i].ImageIndex = 2;
								}
								continue;
							}
							if (Operators.CompareString(text, StringTable.GetString(291718263), false) != 0)
							{
								continue;
							}
							// Zero errors gives icon 3 and any error gives 14.
							if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[iSelected], null, StringTable.GetString(291710251), new object[0], null, null, null), null, StringTable.GetString(291710267), new object[0], null, null, null), 0, false))
							{
								FileListView().Items[i].ImageIndex = 3;
							}
							else
							{
								FileListView().Items[i].ImageIndex = 14;
							}
						}
						else if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[iSelected], null, StringTable.GetString(291710251), new object[0], null, null, null), null, StringTable.GetString(291710267), new object[0], null, null, null), 0, false))
						{
							// For the first extension, zero errors gives icon 1 and any error
							// gives 14, the same error icon as the third extension.
							FileListView().Items[i].ImageIndex = 1;
						}
						else
						{
							FileListView().Items[i].ImageIndex = 14;
						}
					}
				}
			}
		}

		private int FindLineOfOffset(string content, int offset, ref int column)
		{
			int num = 1;
			// Only line feeds split, so any carriage return stays at the end of its line and
			// counts in its length.
			string[] array = content.Split("\n"[0]);
			int position = 0;
			int result = 0;
			for (int i = 0; i <= checked(array.Length - 1); i++)
			{
				string text = array[i];
				column = checked(offset - position - 1);
				// The line's own length plus its line feed bounds the offset.
				if (offset <= checked(position + text.Length + 1))
				{
					result = checked(num + 1);
					break;
				}
				num = checked(num + 1);
				position = checked(position + (text.Length + 1));
			}
			return result;
		}

		/// <summary>
		/// Replaces text with replacement and moves offset by the old length minus the new one:
		/// text "abcd", replacement "xy" and offset 10 leave offset at 12. Because the arithmetic
		/// is checked, an overflowing offset throws OverflowException instead of wrapping.
		/// </summary>
		private void ReplaceAndShiftOffset(ref string text, string replacement, ref int offset)
		{
			int length = text.Length;
			checked
			{
				offset += length - replacement.Length;
				text = replacement;
			}
		}

		/// <summary>
		/// Double-clicking the file list closes the selected file only when bCloseFileDoubleClick
		/// is set.
		/// </summary>
		private void HandleListDoubleClick(object sender, MouseEventArgs e)
		{
			if (bCloseFileDoubleClick)
			{
				CloseSelectedFile(false);
			}
		}

		/// <summary>
		/// Column 1 takes the list width that column 0 leaves, less one pixel; the splitter matches
		/// the list's height and sits two pixels to the right of column 0's edge.
		/// </summary>
		private void ResizeListColumns(object sender, EventArgs e)
		{
			checked
			{
				FileListView().Columns[1].Width = FileListView().Width - FileListView().Columns[0].Width - 1;
				ColumnSplitter().Height = FileListView().Height;
				ColumnSplitter().Left = FileListView().Columns[0].Width + 2;
			}
		}

		private void FileListCloseClick(object sender, EventArgs e)
		{
			CloseSelectedFile(false);
		}

		private void FileListFileAttributesClick(object sender, EventArgs e)
		{
			ShowSettingsDialog();
		}

		/// <summary>
		/// Opens the editor-configuration dialog for the active file, but only when
		/// HasListItems(true) reports items. Four editor entries are shown for three file types and
		/// are written back through ApplySettingToEditors only when their text changed. The two
		/// file flags are written back through SetFileReadOnlyOrHidden for any file type when
		/// either checkbox changed.
		/// </summary>
		private void ShowSettingsDialog()
		{
			if (HasListItems(true))
			{
				// These stay empty for other file types, so the later change checks compare
				// against empty values.
				string ppwd = "";
				string pip = "";
				string extendedValue = "";
				string pexeff = "";
				try
				{
					FormEditorConfiguration formEditorConfiguration = AppGlobals.GetForms().GetEditorConfigurationForm();
					// Fields are reset on every call, because the branch below disables them for
					// some types and fills them only for others.
					formEditorConfiguration.PtgTextBox().Enabled = true;
					formEditorConfiguration.PwdTextBox().Enabled = true;
					formEditorConfiguration.ExeFffTextBox().Enabled = true;
					formEditorConfiguration.ExtendedCheckBox().Enabled = true;
					formEditorConfiguration.PtgTextBox().Text = "";
					formEditorConfiguration.PwdTextBox().Text = "";
					formEditorConfiguration.ExeFffTextBox().Text = "";
					formEditorConfiguration.ExtendedCheckBox().CheckState = CheckState.Unchecked;
					formEditorConfiguration.LinesTextBox().Text = Conversions.ToString(NewLateBinding.LateGet(Editor[iSelected], null, StringTable.GetString(291725889), new object[0], null, null, null));
					bool keyBinaryKcp = IsFileFlagSet(sActFileName, StringTable.GetString(291709508));
					bool keyMakeBackUp = IsFileFlagSet(sActFileName, StringTable.GetString(291709527));
					formEditorConfiguration.BinaryKcpCheckBox().Checked = keyBinaryKcp;
					formEditorConfiguration.AutoBackupCheckBox().Checked = keyMakeBackUp;
					// The non-short-circuit | evaluates all three comparisons, and any single
					// match enables the four editor entries.
					if (Operators.CompareString(sActFileTyp, StringTable.GetString(291718248), false) == 0 | Operators.CompareString(sActFileTyp, StringTable.GetString(291718146), false) == 0 | Operators.CompareString(sActFileTyp, StringTable.GetString(291718263), false) == 0)
					{
						// The entry read into ppwd fills PtgTextBox and the one read into pip
						// fills PwdTextBox; the writes below keep the same pairing.
						ppwd = ReadEditorEntry(StringTable.GetString(291709536), iSelected);
						pip = ReadEditorEntry(StringTable.GetString(291709554), iSelected);
						extendedValue = ReadEditorEntry(StringTable.GetString(291709560), iSelected);
						pexeff = ReadEditorEntry(StringTable.GetString(291709445), iSelected);
						formEditorConfiguration.PtgTextBox().Text = ppwd;
						formEditorConfiguration.PwdTextBox().Text = pip;
						formEditorConfiguration.ExeFffTextBox().Text = pexeff;
						// The extended box is shown checked when the value starts with the marker
						// string, compared case-insensitively, or when the value is empty.
						if (Strings.InStr(extendedValue, StringTable.GetString(291709456), CompareMethod.Text) == 1 | Operators.CompareString(extendedValue, "", false) == 0)
						{
							formEditorConfiguration.ExtendedCheckBox().CheckState = CheckState.Checked;
						}
						else
						{
							formEditorConfiguration.ExtendedCheckBox().CheckState = CheckState.Unchecked;
						}
					}
					else
					{
						formEditorConfiguration.PtgTextBox().Enabled = false;
						formEditorConfiguration.PwdTextBox().Enabled = false;
						formEditorConfiguration.ExeFffTextBox().Enabled = false;
						formEditorConfiguration.ExtendedCheckBox().Enabled = false;
					}
					if (formEditorConfiguration.ShowDialog() == DialogResult.OK)
					{
						if (Operators.CompareString(sActFileTyp, StringTable.GetString(291718248), false) == 0 | Operators.CompareString(sActFileTyp, StringTable.GetString(291718146), false) == 0 | Operators.CompareString(sActFileTyp, StringTable.GetString(291718263), false) == 0)
						{
							// Each entry is written only when its text differs from what was read.
							if (Operators.CompareString(ppwd, formEditorConfiguration.PtgTextBox().Text, false) != 0)
							{
								ApplySettingToEditors(StringTable.GetString(291709536), formEditorConfiguration.PtgTextBox().Text);
							}
							if (Operators.CompareString(pexeff, formEditorConfiguration.ExeFffTextBox().Text, false) != 0)
							{
								ApplySettingToEditors(StringTable.GetString(291709445), formEditorConfiguration.ExeFffTextBox().Text);
							}
							if (Operators.CompareString(pip, formEditorConfiguration.PwdTextBox().Text, false) != 0)
							{
								ApplySettingToEditors(StringTable.GetString(291709554), formEditorConfiguration.PwdTextBox().Text);
							}
							// If the box was shown checked and is now unchecked, an empty value
							// becomes a fixed string; otherwise every marker occurrence is
							// replaced with the other string.
							if ((Strings.InStr(extendedValue, StringTable.GetString(291709456), CompareMethod.Text) == 1 | Operators.CompareString(extendedValue, "", false) == 0) && formEditorConfiguration.ExtendedCheckBox().CheckState == CheckState.Unchecked)
							{
								if (Operators.CompareString(extendedValue, "", false) == 0)
								{
									ApplySettingToEditors(StringTable.GetString(291709560), StringTable.GetString(291709465));
								}
								else
								{
									ApplySettingToEditors(StringTable.GetString(291709560), Strings.Replace(extendedValue, StringTable.GetString(291709456), StringTable.GetString(291709479), 1, -1, CompareMethod.Text));
								}
							}
							else if (Strings.InStr(extendedValue, StringTable.GetString(291709456), CompareMethod.Text) == 0 && formEditorConfiguration.ExtendedCheckBox().CheckState == CheckState.Checked)
							{
								// This branch is reached when the marker is absent and the box is
								// checked. An empty value left checked also lands here, since
								// InStr on an empty string returns 0, so it is written out as a
								// fixed string. A value that holds the marker after position 1
								// matches neither branch and is not written.
								if (Operators.CompareString(extendedValue, "", false) == 0)
								{
									ApplySettingToEditors(StringTable.GetString(291709560), StringTable.GetString(291709487));
								}
								else
								{
									ApplySettingToEditors(StringTable.GetString(291709560), Strings.Replace(extendedValue, StringTable.GetString(291709479), StringTable.GetString(291709456), 1, -1, CompareMethod.Text));
								}
							}
						}
						// Both flags are rewritten when either one changed, and the order of the
						// two writes depends on the binary checkbox.
						if (keyBinaryKcp != formEditorConfiguration.BinaryKcpCheckBox().Checked || keyMakeBackUp != formEditorConfiguration.AutoBackupCheckBox().Checked)
						{
							if (formEditorConfiguration.BinaryKcpCheckBox().Checked)
							{
								SetFileReadOnlyOrHidden(sActFileName, StringTable.GetString(291709527), formEditorConfiguration.AutoBackupCheckBox().Checked);
								SetFileReadOnlyOrHidden(sActFileName, StringTable.GetString(291709508), formEditorConfiguration.BinaryKcpCheckBox().Checked);
							}
							else
							{
								SetFileReadOnlyOrHidden(sActFileName, StringTable.GetString(291709508), formEditorConfiguration.BinaryKcpCheckBox().Checked);
								SetFileReadOnlyOrHidden(sActFileName, StringTable.GetString(291709527), formEditorConfiguration.AutoBackupCheckBox().Checked);
							}
						}
					}
				}
				catch (Exception ex)
				{
					// Any failure is reported through ShowErrorDetails, and then the project error
					// is cleared.
					ProjectData.SetProjectError(ex);
					ShowErrorDetails();
					ProjectData.ClearProjectError();
				}
			}
		}

		private void OnCloseFileClick(object sender, EventArgs e)
		{
			CloseSelectedFile(false);
		}

		private void CloseAllClick(object sender, EventArgs e)
		{
			ProcessAllItems();
		}

		/// <summary>
		/// Closes the list entry whose path matches fileName exactly, and also the entry whose
		/// lowercased path equals fileName with the first extension string replaced by the second.
		/// For each match it updates the registry, removes markers and calls the close member on
		/// the editor whose index is in subitem 3; ResetPanel runs only for the exact match.
		/// </summary>
		private void CloseFileByName(string fileName)
		{
			checked
			{
				ListViewItem listViewItem = null;
				ListViewItem listViewItem2 = null;
				try
				{
					ListViewItem listViewItem3;
					if (FileListView().Items.Count == 0)
					{
						return;
					}
					IEnumerator enumerator = FileListView().Items.GetEnumerator();
					while (enumerator.MoveNext())
					{
						listViewItem3 = (ListViewItem)enumerator.Current;
						if (Operators.CompareString(listViewItem3.SubItems[2].Text, fileName, false) == 0)
						{
							listViewItem = listViewItem3;
							UpdateFileRegistry(fileName);
							RemoveMarkersForFile(fileName);
							ResetPanel();
							NewLateBinding.LateCall(Editor[Conversions.ToInteger(listViewItem3.SubItems[3].Text)], null, StringTable.GetString(291709498), new object[0], null, null, null, true);
						}
						// If fileName lacks the first extension string, the replaced name is
						// unchanged, so a single item can pass both tests.
						if (Operators.CompareString(listViewItem3.SubItems[2].Text.ToLower(), fileName.Replace(StringTable.GetString(291718248), StringTable.GetString(291718146)).ToLower(), false) == 0)
						{
							listViewItem2 = listViewItem3;
							UpdateFileRegistry(fileName.Replace(StringTable.GetString(291718248), StringTable.GetString(291718146)));
							RemoveMarkersForFile(fileName.Replace(StringTable.GetString(291718248), StringTable.GetString(291718146)));
							NewLateBinding.LateCall(Editor[Conversions.ToInteger(listViewItem3.SubItems[3].Text)], null, StringTable.GetString(291709498), new object[0], null, null, null, true);
						}
					}
					// Items are removed only after the loop, so the collection is not changed
					// while it is being enumerated.
					if (listViewItem != null)
					{
						listViewItem.Remove();
					}
					if (listViewItem2 != null)
					{
						listViewItem2.Remove();
					}
				}
				catch (Exception ex)
				{
					// On failure, any entries already found are still removed, and the error is
					// swallowed without a report.
					ProjectData.SetProjectError(ex);
					if (listViewItem != null)
					{
						listViewItem.Remove();
					}
					if (listViewItem2 != null)
					{
						listViewItem2.Remove();
					}
					ProjectData.ClearProjectError();
				}
			}
		}

		/// <summary>
		/// Closes the file-list item at index RetryCount, which is not read from the selection; the
		/// selection count only decides whether anything runs. The state argument is not read.
		/// </summary>
		private void CloseSelectedFile(object state)
		{
			checked
			{
				if (FileListView().SelectedItems.Count != 0)
				{
					try
					{
						string text = FileListView().Items[RetryCount].SubItems[2].Text;
						CancelRequested = false;
						// The prompt appears when the first occurrence of the marker string starts
						// at the item text's last character, and the marker is stripped from the
						// name shown in the prompt.
						if (Strings.InStr(FileListView().Items[RetryCount].Text, StringTable.GetString(291723870), CompareMethod.Binary) == Strings.Len(FileListView().Items[RetryCount].Text))
						{
							switch (Interaction.MsgBox(FormTranslator.Translate(StringTable.GetString(291709892), FileListView().Items[RetryCount].Text.Replace(StringTable.GetString(291723870), ""), "", "", ""), MsgBoxStyle.YesNoCancel, sKrcEditor))
							{
							// No closes without saving, Yes saves first, and Cancel sets
							// CancelRequested and leaves the file open.
							case MsgBoxResult.No:
								break;
							case MsgBoxResult.Yes:
								SaveSelectedFile();
								break;
							case MsgBoxResult.Cancel:
								CancelRequested = true;
								return;
							}
						}
						// Cleanup follows the same order as in CloseFileByName.
						UpdateFileRegistry(text);
						RemoveMarkersForFile(text);
						ResetPanel();
						int num = Conversions.ToInteger(FileListView().Items[RetryCount].SubItems[3].Text);
						// The Editor slot is set to null after closing only when the editor's
						// looked-up member is the very object GetEditorHost returns, a reference
						// comparison; otherwise the slot keeps its reference.
						if (NewLateBinding.LateGet(Editor[num], null, StringTable.GetString(291713545), new object[0], null, null, null) == (object)GetEditorHost())
						{
							NewLateBinding.LateCall(Editor[num], null, StringTable.GetString(291709498), new object[0], null, null, null, true);
							Editor[num] = null;
						}
						else
						{
							NewLateBinding.LateCall(Editor[num], null, StringTable.GetString(291709498), new object[0], null, null, null, true);
						}
						FileListView().Items[RetryCount].Remove();
						Text = BuildTitleName() + sKrcEditor;
						// After removal the previous item is selected, or, when RetryCount is 0,
						// the item that has moved into index 0.
						if (FileListView().Items.Count > 0)
						{
							if (RetryCount > 0)
							{
								FileListView().Items[checked(RetryCount - 1)].Selected = true;
							}
							else
							{
								FileListView().Items[RetryCount].Selected = true;
							}
						}
						else
						{
							LeftTitleBarPanel().Visible = false;
							RightTitleBarPanel().Visible = false;
						}
						// Unless StayOpenCheckBox is checked, CloseWhenEmpty hides the window even
						// when files remain; without it the window hides at one item or none, and
						// otherwise the selected item is activated.
						if (!StayOpenCheckBox().Checked)
						{
							if (CloseWhenEmpty)
							{
								HideEditorWindow();
							}
							else if (FileListView().Items.Count <= 1)
							{
								HideEditorWindow();
							}
							else
							{
								ActivateItem(FileListView().SelectedItems[0].Index, true, true);
							}
						}
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						ShowErrorDetails();
						ProjectData.ClearProjectError();
					}
				}
			}
		}

		/// <summary>
		/// Builds a path from the selected node's NodeData text followed by its FullPath from the
		/// first separator string onward, then runs the template copy with that path as the
		/// destination folder. Only nodes with image index 5 are accepted; any other node adds a
		/// message entry instead.
		/// </summary>
		private void DuplicateSelectedNode()
		{
			checked
			{
				try
				{
					if (NavigationTree().SelectedNode.ImageIndex != 5)
					{
						AddEntry(FormTranslator.Translate(StringTable.GetString(291709922), "", "", "", ""), StringTable.GetString(291701284), 0, 0);
						return;
					}
					object tag = NavigationTree().SelectedNode.Tag;
					FileTreeView.NodeData nodeData = tag == null ? default(FileTreeView.NodeData) : (FileTreeView.NodeData)tag;
					string text = nodeData.Text;
					string fullPath = NavigationTree().SelectedNode.FullPath;
					// Mid keeps the separator itself. If the separator is absent, InStr gives 0,
					// Mid rejects a start of 0, and the catch below swallows the exception with no
					// report.
					string fileName = text + Strings.Mid(fullPath, Strings.InStr(fullPath, StringTable.GetString(291723878), CompareMethod.Binary));
					CopyFileWithDialog(fileName, false);
					// Collapsing and re-expanding the node is the same step ImportFileWithDialog
					// takes on a tree node after a file is written.
					NavigationTree().SelectedNode.Collapse();
					NavigationTree().SelectedNode.Expand();
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
			}
		}

		/// <summary>
		/// Copies the template chosen in the new-file form to a destination, fills in the file name
		/// and opens the copy. An empty folder lets the user choose the destination in the form;
		/// otherwise those controls are disabled and folder is used.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		private void CopyFileWithDialog(string folder, bool justMyHmi)
		{
			checked
			{
				try
				{
					AppGlobals.GetForms().GetNewFileForm().JustMyHmi = justMyHmi;
					if (Operators.CompareString(folder, "", false) == 0)
					{
						AppGlobals.GetForms().GetNewFileForm().DestinationTextBox().Enabled = true;
						AppGlobals.GetForms().GetNewFileForm().BrowseDestFolderButton().Enabled = true;
					}
					else
					{
						AppGlobals.GetForms().GetNewFileForm().DestinationTextBox().Enabled = false;
						AppGlobals.GetForms().GetNewFileForm().BrowseDestFolderButton().Enabled = false;
					}
					if (AppGlobals.GetForms().GetNewFileForm().ShowDialog() == DialogResult.OK)
					{
						// The template path is the startup folder plus a looked-up string plus the
						// mask selected in the form, and its extension becomes the new file's
						// extension.
						string fileName = Application.StartupPath + StringTable.GetString(291718235) + AppGlobals.GetForms().GetNewFileForm().MasksListView().SelectedItems[0].Text;
						string extension = Path.GetExtension(fileName);
						string text;
						if (Operators.CompareString(folder, "", false) == 0)
						{
							text = AppGlobals.GetForms().GetNewFileForm().DestinationTextBox().Text.TrimEnd('\\') + StringTable.GetString(291723878) + AppGlobals.GetForms().GetNewFileForm().FileNameTextBox().Text + extension;
						}
						else
						{
							text = folder.TrimEnd('\\') + StringTable.GetString(291723878) + AppGlobals.GetForms().GetNewFileForm().FileNameTextBox().Text + extension;
						}
						// toolName keeps the main file's path, because text is reassigned to the
						// companion path below.
						string toolName = text;
						// An existing target is never overwritten; a message entry is added and
						// nothing is copied.
						if (File.Exists(text))
						{
							AddEntry(FormTranslator.Translate(StringTable.GetString(291709850), AppGlobals.GetForms().GetNewFileForm().FileNameTextBox().Text + extension, "", "", ""), StringTable.GetString(291701284), 0, 0);
							return;
						}
						FileSystem.FileCopy(fileName, text);
						// The copy is read and rewritten with Encoding.Default, and every
						// occurrence of a placeholder string is replaced by the entered file name.
						File.WriteAllText(text, File.ReadAllText(text, Encoding.Default).Replace(StringTable.GetString(291709833), AppGlobals.GetForms().GetNewFileForm().FileNameTextBox().Text), Encoding.Default);
						// For the first or third extension, a template with the second extension
						// is also copied alongside if it exists, and it gets the same replacement.
						if (Operators.CompareString(extension.ToLower(), StringTable.GetString(291718248), false) == 0 || Operators.CompareString(extension.ToLower(), StringTable.GetString(291718263), false) == 0)
						{
							fileName = Path.ChangeExtension(fileName, StringTable.GetString(291718146));
							text = Path.ChangeExtension(text, StringTable.GetString(291718146));
							if (File.Exists(fileName))
							{
								FileSystem.FileCopy(fileName, text);
								File.WriteAllText(text, File.ReadAllText(text, Encoding.Default).Replace(StringTable.GetString(291709833), AppGlobals.GetForms().GetNewFileForm().FileNameTextBox().Text), Encoding.Default);
							}
						}
						// Only the main file is opened, and then the form's project path is
						// applied through ApplySettingToEditors.
						LoadFile(toolName, true, true, -1, -1, 0);
						ApplySettingToEditors(StringTable.GetString(291709536), AppGlobals.GetForms().GetNewFileForm().ProjectPathTextBox().Text);
					}
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ShowErrorDetails();
					ProjectData.ClearProjectError();
				}
			}
		}

		/// <summary>
		/// Creates a file from a template by opening the template itself in an editor and saving it
		/// under the new name, without the placeholder replacement or companion copy that
		/// CopyFileWithDialog performs. With fromTree, only a node with image index 5 is accepted,
		/// and that node is re-expanded after saving.
		/// </summary>
		private void ImportFileWithDialog(string folder, bool fromTree)
		{
			TreeNode treeNode = null;
			try
			{
				if (fromTree)
				{
					if (NavigationTree().SelectedNode.ImageIndex != 5)
					{
						AddEntry(FormTranslator.Translate(StringTable.GetString(291709922), "", "", "", ""), StringTable.GetString(291701284), 0, 0);
						return;
					}
					treeNode = NavigationTree().SelectedNode;
				}
				if (AppGlobals.GetForms().GetNewFileForm().ShowDialog() == DialogResult.OK)
				{
					string extension = Path.GetExtension(checked(Application.StartupPath + StringTable.GetString(291718235) + AppGlobals.GetForms().GetNewFileForm().MasksListView().SelectedItems[0].Text));
					if (Operators.CompareString(folder, "", false) == 0)
					{
						// An empty folder falls back to the system temp path.
						folder = Path.GetTempPath();
					}
					folder = folder.TrimEnd('\\');
					// The target path is built the same way as in CopyFileWithDialog, and an
					// existing file is reported instead of overwritten.
					if (!File.Exists(checked(folder + StringTable.GetString(291723878) + AppGlobals.GetForms().GetNewFileForm().FileNameTextBox().Text + extension)))
					{
						LoadFile(Application.StartupPath + StringTable.GetString(291718235) + AppGlobals.GetForms().GetNewFileForm().MasksListView().SelectedItems[0].Text, true, false, -1, -1, 0);
						// The project path is applied after the template is loaded and before it
						// is saved to the new path.
						ApplySettingToEditors(StringTable.GetString(291709536), AppGlobals.GetForms().GetNewFileForm().ProjectPathTextBox().Text);
						SaveFile(folder + StringTable.GetString(291723878) + AppGlobals.GetForms().GetNewFileForm().FileNameTextBox().Text + extension);
						if (fromTree)
						{
							treeNode.Collapse();
							treeNode.Expand();
						}
					}
					else
					{
						AddEntry(FormTranslator.Translate(StringTable.GetString(291709850), AppGlobals.GetForms().GetNewFileForm().FileNameTextBox().Text + extension, "", "", ""), StringTable.GetString(291701284), 0, 0);
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}
	}
}
