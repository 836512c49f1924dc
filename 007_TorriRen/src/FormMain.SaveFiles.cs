/*
 * Writes the contents of the form's editors back to disk and moves file-list rows to new paths.
 * Each row's text is the display name, with "*" marking unsaved changes; SubItems[2] holds the
 * full path and SubItems[3] the index into Editor. Saving is late-bound: a MyHMIDesigner.Form1
 * editor gets its LoadFile member set to the path, while any other editor has SaveFile(path,
 * PlainText) invoked. SaveFile and SaveFileAs relink rows to a chosen path and, when bLoadModule
 * is set, carry the paired .src/.dat row along; SaveFile also drops the old file's registered
 * symbols and re-parses the new one. Most methods catch their own errors and report them instead
 * of rethrowing.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
	public partial class FormMain : Form
	{



		/// <summary>
		/// Saves the list row at RetryCount through the editor at iSelected. A path that no longer
		/// exists on disk sends the user to the SaveFile dialog instead.
		/// </summary>
		private void SaveSelectedFile()
		{
			try
			{
				if (!HasListItems(true))
				{
					return;
				}
				// A row whose path is gone has nothing to overwrite, so SaveFile(string.Empty)
				// opens the dialog with the display name as the default.
				if (!File.Exists(FileListView().Items[RetryCount].SubItems[2].Text))
				{
					SaveFile(string.Empty);
					return;
				}
				// Designer editors are not saved through a SaveFile method; the path is assigned
				// to their LoadFile member.
				if (Editor[iSelected].GetType() == typeof(MyHMIDesigner.Form1))
				{
					NewLateBinding.LateSet(Editor[iSelected], null, "LoadFile", new object[]
					{
						FileListView().Items[RetryCount].SubItems[2].Text
					}, null, null);
				}
				else
				{
					object obj = Editor[iSelected];
					string memberName = "SaveFile";
					ListViewItem.ListViewSubItem listViewSubItem;
					object[] array = new object[]
					{
						(listViewSubItem = FileListView().Items[RetryCount].SubItems[2]).Text,
						RichTextBoxStreamType.PlainText
					};
					object[] array2 = array;
					// The flags mark the first argument, the path, as copy-back, so LateCall may
					// return a changed value into array2[0]; the stream type is passed one way
					// only.
					bool[] array3 = new bool[]
					{
						true,
						false
					};
					bool[] array4 = array3;
					NewLateBinding.LateCall(obj, null, memberName, array, null, null, array3, true);
					// If the callee replaced the path argument, the row's path column takes the
					// new value so the list follows the file actually written.
					if (array4[0])
					{
						listViewSubItem.Text = (string)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array2[0]), typeof(string));
					}
				}
				// Removing every "*" from the row text clears its unsaved marker; the title is
				// rebuilt from the cleaned name.
				FileListView().Items[RetryCount].Text = Strings.Replace(FileListView().Items[RetryCount].Text, "*", "", 1, -1, CompareMethod.Binary);
				Text = BuildTitleName() + FileListView().Items[RetryCount].Text + StringTable.axp(291713577) + sKrcEditor;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				// VB error number 5 gets a translated log entry; every other failure goes to
				// ShowErrorDetails.
				if (Information.Err().Number == 5)
				{
					AddEntry(FormTranslator.Translate(StringTable.axp(291709787), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.axp(291701284), 0, 0);
				}
				else
				{
					ShowErrorDetails();
				}
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Returns true when the file list has at least one row. On an empty list it returns false
		/// and, only if bShowMessage is set, logs a translated notice, so callers can bail out
		/// without further checks.
		/// </summary>
		internal bool HasListItems(bool bShowMessage)
		{
			bool result;
			if (FileListView().Items.Count > 0)
			{
				result = true;
			}
			else
			{
				result = false;
				if (bShowMessage)
				{
					AddEntry(FormTranslator.Translate(StringTable.axp(291709736), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.axp(291701284), 0, 0);
				}
			}
			return result;
		}

		/// <summary>
		/// Saves every row in the file list using the same late-bound save as SaveSelectedFile, but
		/// with the editor index taken from each row's SubItems[3] instead of iSelected. Rows whose
		/// path is missing are skipped with a log entry naming the file.
		/// </summary>
		private void OpenAllListFiles()
		{
			IEnumerator enumerator = null;
			try
			{
				try
				{
					enumerator = FileListView().Items.GetEnumerator();
					while (enumerator.MoveNext())
					{
						ListViewItem listViewItem = (ListViewItem)enumerator.Current;
						if (File.Exists(listViewItem.SubItems[2].Text))
						{
							// Conversion.Val parses the leading number of the column text and
							// Math.Round turns it into an index, so "2" selects Editor[2]; the
							// checked cast throws on a value outside the int range, which lands in
							// the catch below.
							if (Editor[checked((int)Math.Round(Conversion.Val(listViewItem.SubItems[3].Text)))].GetType() == typeof(MyHMIDesigner.Form1))
							{
								NewLateBinding.LateSet(Editor[checked((int)Math.Round(Conversion.Val(listViewItem.SubItems[3].Text)))], null, "LoadFile", new object[]
								{
									listViewItem.SubItems[2].Text
								}, null, null);
							}
							else
							{
								object obj = Editor[checked((int)Math.Round(Conversion.Val(listViewItem.SubItems[3].Text)))];
								string memberName = "SaveFile";
								ListViewItem.ListViewSubItem listViewSubItem;
								object[] array = new object[]
								{
									(listViewSubItem = listViewItem.SubItems[2]).Text,
									RichTextBoxStreamType.PlainText
								};
								object[] array2 = array;
								bool[] array3 = new bool[]
								{
									true,
									false
								};
								bool[] array4 = array3;
								NewLateBinding.LateCall(obj, null, memberName, array, null, null, array3, true);
								if (array4[0])
								{
									listViewSubItem.Text = (string)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array2[0]), typeof(string));
								}
							}
							listViewItem.Text = Strings.Replace(listViewItem.Text, "*", "", 1, -1, CompareMethod.Binary);
						}
						else
						{
							// A missing file is only reported, and the loop goes on with the next
							// row, so one bad path does not stop the others from being saved.
							AddEntry(FormTranslator.Translate(StringTable.axp(291713167), Path.GetFileName(listViewItem.SubItems[2].Text), string.Empty, string.Empty, string.Empty), StringTable.axp(291701284), 0, 0);
						}
					}
				}
				finally
				{
					// The enumerator is disposed in finally so it is released even when a save
					// throws part way through the list.
					if (enumerator is IDisposable)
					{
						(enumerator as IDisposable).Dispose();
					}
				}
				// After all rows are handled, every "*" is also stripped from the window title.
				Text = Text.Replace("*", "");
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				if (Information.Err().Number == 5)
				{
					AddEntry(FormTranslator.Translate(StringTable.axp(291709787), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.axp(291701284), 0, 0);
				}
				else
				{
					ShowErrorDetails();
				}
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Writes one header entry into the selected editor and its paired editor. For .src and
		/// .sub files the partner comes from FindActiveItemIndex, for .dat from
		/// FindActiveItemNumber; -1 means there is no partner and only the selected editor is
		/// changed. Any other file type just logs a translated message naming sBereich.
		/// </summary>
		private void ApplySettingToEditors(string sBereich, string sWert)
		{
			try
			{
				if (Operators.CompareString(sActFileTyp, ".src", false) == 0 || Operators.CompareString(sActFileTyp, ".sub", false) == 0)
				{
					WriteEditorEntry(sBereich, sWert, iSelected);
					if (FindActiveItemIndex(false) > -1)
					{
						WriteEditorEntry(sBereich, sWert, FindActiveItemIndex(false));
					}
				}
				else if (Operators.CompareString(sActFileTyp, ".dat", false) == 0)
				{
					WriteEditorEntry(sBereich, sWert, iSelected);
					if (FindActiveItemNumber(false) > -1)
					{
						WriteEditorEntry(sBereich, sWert, FindActiveItemNumber(false));
					}
				}
				else
				{
					AddEntry(FormTranslator.Translate(StringTable.axp(291709757), sBereich, string.Empty, string.Empty, string.Empty), StringTable.axp(291701284), 0, 0);
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Sets a key/value entry in the "&amp;" header at the top of editor iEdit's text. The key
		/// is "&amp;" plus sBereich plus a fixed suffix, matched case-insensitively at the start of
		/// a line. A matching header line is replaced in place; reaching the first line that does
		/// not start with "&amp;" inserts the entry as a new first line.
		/// </summary>
		private void WriteEditorEntry(string sBereich, string sWert, int iEdit)
		{
			IEnumerator enumerator = null;
			try
			{
				string[] stringLines = (string[])NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[iEdit], null, "get_Document", new object[0], null, null, null), null, "get_StringLines", new object[]
				{
					StringTable.axp(291719529)
				}, null, null, null);
				// The prefix and suffix are added once here, so the matching, the written line and
				// the RENAME check below all use the full key.
				sBereich = "&" + sBereich + StringTable.axp(291724062);
				int num = checked(unchecked(stringLines.Length) - 1);
				int num2 = 0;
				while (num2 <= num)
				{
					// InStr returning 1 means the key sits at the very start of the line;
					// CompareMethod.Text makes the match ignore case.
					if (Strings.InStr(stringLines[num2], sBereich, CompareMethod.Text) == 1)
					{
						stringLines[num2] = sBereich + sWert;
						break;
					}
					else if (Operators.CompareString(Strings.Mid(stringLines[num2].TrimStart(new char[0]), 1, 1), "&", false) != 0)
					{
						// The first non-"&" line ends the header, so the array grows by one and
						// the entry goes to the top. An empty line also ends the header, since Mid
						// of "" is "", not "&".
						stringLines = (string[])Utils.CopyArray(stringLines, new string[checked(unchecked(stringLines.Length) + 1)]);
						int num3 = checked(unchecked(stringLines.Length) - 1);
						int num4 = num3;
						// Shifts every line one slot down, last to first, so nothing is
						// overwritten before it is copied; slot 0 then takes the new entry.
						while (num4 >= 1)
						{
							stringLines[num4] = stringLines[checked(num4 - 1)];
							num4 = checked(num4 + -1);
						}
						stringLines[0] = sBereich + sWert;
						break;
					}
					else
					{
						num2 = checked(num2 + 1);
					}
				}
				// The changed lines are pushed back into the editor in a single call, after the
				// scan is done.
				SetEditorLines(iEdit, stringLines, true);
				// When the RENAME entry is written, the list row bound to this editor, found by
				// comparing SubItems[3] to iEdit as text, shows the new value in SubItems[1]. Only
				// the first such row is updated.
				if (Operators.CompareString(sBereich.ToUpper(), ("&RENAME" + StringTable.axp(291724062)).ToUpper(), false) == 0)
				{
					try
					{
						enumerator = FileListView().Items.GetEnumerator();
						while (enumerator.MoveNext())
						{
							ListViewItem listViewItem = (ListViewItem)enumerator.Current;
							if (Operators.CompareString(listViewItem.SubItems[3].Text, iEdit.ToString(), false) == 0)
							{
								listViewItem.SubItems[1].Text = sWert;
								break;
							}
						}
					}
					finally
					{
						if (enumerator is IDisposable)
						{
							(enumerator as IDisposable).Dispose();
						}
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Reads a header entry with the same key and scan as WriteEditorEntry and returns the text
		/// after the key. The result is string.Empty when the header ends before a match, when the
		/// text has no lines, or when an error is caught.
		/// </summary>
		private string ReadEditorEntry(string sBereich, int iEdit)
		{
			string result = string.Empty;
			try
			{
				string[] stringLines = (string[])NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[iEdit], null, "get_Document", new object[0], null, null, null), null, "get_StringLines", new object[]
				{
					StringTable.axp(291719529)
				}, null, null, null);
				sBereich = "&" + sBereich + StringTable.axp(291724062);
				int num = checked(unchecked(stringLines.Length) - 1);
				int num2 = 0;
				while (num2 <= num)
				{
					if (Strings.InStr(stringLines[num2], sBereich, CompareMethod.Text) == 1)
					{
						// The key is removed from the matched line with Replace, leaving the
						// value; for a line of key plus "5", the result is "5".
						result = stringLines[num2].Replace(sBereich, string.Empty);
						break;
					}
					else if (Operators.CompareString(Strings.Mid(stringLines[num2].TrimStart(new char[0]), 1, 1), "&", false) != 0)
					{
						result = string.Empty;
						break;
					}
					else
					{
						num2 = checked(num2 + 1);
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Tests one file attribute, named "readonly" or "hidden" in any case. Any other name, or a
		/// failure reading the attributes, returns false, with the failure also passed to
		/// ShowErrorDetails.
		/// </summary>
		private bool IsFileFlagSet(string sFile, string sAttribut)
		{
			bool result = false;
			try
			{
				string a = sAttribut.ToLower();
				if (Operators.CompareString(a, "readonly", false) == 0)
				{
					if ((File.GetAttributes(sFile) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
					{
						result = true;
					}
				}
				else if (Operators.CompareString(a, "hidden", false) == 0)
				{
					if ((File.GetAttributes(sFile) & FileAttributes.Hidden) == FileAttributes.Hidden)
					{
						result = true;
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Turns the read-only or hidden attribute on or off; any other attribute name leaves the
		/// file untouched. Turning a flag on keeps the file's other attributes.
		/// </summary>
		private void SetFileReadOnlyOrHidden(string sFile, string sAttribut, bool bOn)
		{
			try
			{
				string a = sAttribut.ToLower();
				if (Operators.CompareString(a, "readonly", false) != 0)
				{
					if (Operators.CompareString(a, "hidden", false) != 0)
					{
						return;
					}
					if (bOn)
					{
						File.SetAttributes(sFile, File.GetAttributes(sFile) | FileAttributes.Hidden);
						return;
					}
					// Turning a flag off sets the attributes to Normal, which clears every
					// attribute on the file, not just the named one.
					File.SetAttributes(sFile, FileAttributes.Normal);
				}
				else
				{
					if (bOn)
					{
						File.SetAttributes(sFile, File.GetAttributes(sFile) | FileAttributes.ReadOnly);
						return;
					}
					File.SetAttributes(sFile, FileAttributes.Normal);
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Moves the current list row, and with bLoadModule its .src/.dat partner row, to a new
		/// path through RelinkListItem. An empty sFile asks for the path with a save dialog; a
		/// non-empty sFile is used as given.
		/// </summary>
		private void SaveFileAs(string sFile)
		{
			IEnumerator enumerator = null;
			IEnumerator enumerator2 = null;
			try
			{
				if (!HasListItems(true))
				{
					return;
				}
				string text = string.Empty;
				string text2 = string.Empty;
				// sActDir follows the current file's folder, except for files under the RoboSim
				// folder beside the executable, so the dialog opens in the last folder outside it.
				if (Operators.CompareString(Path.GetDirectoryName(FileListView().Items[RetryCount].SubItems[2].Text), Application.StartupPath + "\\RoboSim", false) != 0)
				{
					sActDir = Path.GetDirectoryName(FileListView().Items[RetryCount].SubItems[2].Text);
				}
				if (Operators.CompareString(sFile, string.Empty, false) == 0)
				{
					SaveFileDialog saveFileDialog = SaveDialog();
					saveFileDialog.Filter = FormTranslator.Translate(StringTable.axp(291709182), string.Empty, string.Empty, string.Empty, string.Empty);
					saveFileDialog.FilterIndex = 5;
					saveFileDialog.InitialDirectory = sActDir;
					saveFileDialog.Title = FormTranslator.Translate(StringTable.axp(291709001), string.Empty, string.Empty, string.Empty, string.Empty);
					saveFileDialog.FileName = FileListView().Items[RetryCount].Text.Replace("*", "");
					if (saveFileDialog.ShowDialog() == DialogResult.OK)
					{
						if (bLoadModule)
						{
							if (Operators.CompareString(Path.GetExtension(FileListView().Items[RetryCount].SubItems[2].Text).ToLower(), ".src", false) == 0)
							{
								text = FileListView().Items[RetryCount].SubItems[2].Text;
								// The partner path swaps the last three characters, so
								// "C:\a\prog.src" becomes "C:\a\prog.dat"; text2 keeps the
								// partner's extension for the rename below.
								text = Strings.Mid(text, 1, checked(Strings.Len(text) - 3)) + "dat";
								text2 = ".dat";
							}
							else if (Operators.CompareString(Path.GetExtension(FileListView().Items[RetryCount].SubItems[2].Text).ToLower(), ".dat", false) == 0)
							{
								text = FileListView().Items[RetryCount].SubItems[2].Text;
								text = Strings.Mid(text, 1, checked(Strings.Len(text) - 3)) + "src";
								text2 = ".src";
							}
							if (Operators.CompareString(text, string.Empty, false) != 0)
							{
								try
								{
									enumerator = FileListView().Items.GetEnumerator();
									while (enumerator.MoveNext())
									{
										ListViewItem listViewItem = (ListViewItem)enumerator.Current;
										// Paths are compared in lower case, so a partner row
										// differing only in letter case still matches; only the
										// first match is relinked.
										if (Operators.CompareString(listViewItem.SubItems[2].Text.ToLower(), text.ToLower(), false) == 0)
										{
											if (Operators.CompareString(text2, ".dat", false) == 0)
											{
												// The partner's new path is the chosen name with
												// ".src" replaced by ".dat", so "D:\new.src" gives
												// "D:\new.dat". The Replace is case-sensitive and
												// changes every occurrence in the path.
												RelinkListItem(saveFileDialog.FileName.Replace(".src", text2), listViewItem.Index);
												break;
											}
											RelinkListItem(saveFileDialog.FileName.Replace(".dat", text2), listViewItem.Index);
											break;
										}
									}
								}
								finally
								{
									if (enumerator is IDisposable)
									{
										(enumerator as IDisposable).Dispose();
									}
								}
							}
						}
						// The current row is relinked after its partner, and the title is rebuilt
						// from the new row text.
						RelinkListItem(saveFileDialog.FileName, RetryCount);
						Text = BuildTitleName() + FileListView().Items[RetryCount].Text + StringTable.axp(291713577) + sKrcEditor;
					}
					saveFileDialog = null;
				}
				else
				{
					if (bLoadModule)
					{
						if (Operators.CompareString(Path.GetExtension(FileListView().Items[RetryCount].SubItems[2].Text).ToLower(), ".src", false) == 0)
						{
							text = FileListView().Items[RetryCount].SubItems[2].Text;
							text = Strings.Mid(text, 1, checked(Strings.Len(text) - 3)) + "dat";
							text2 = ".dat";
						}
						else if (Operators.CompareString(Path.GetExtension(FileListView().Items[RetryCount].SubItems[2].Text).ToLower(), ".dat", false) == 0)
						{
							text = FileListView().Items[RetryCount].SubItems[2].Text;
							text = Strings.Mid(text, 1, checked(Strings.Len(text) - 3)) + "src";
							text2 = ".src";
						}
						if (Operators.CompareString(text, string.Empty, false) != 0)
						{
							try
							{
								enumerator2 = FileListView().Items.GetEnumerator();
								while (enumerator2.MoveNext())
								{
									ListViewItem listViewItem2 = (ListViewItem)enumerator2.Current;
									if (Operators.CompareString(listViewItem2.SubItems[2].Text.ToLower(), text.ToLower(), false) == 0)
									{
										if (Operators.CompareString(text2, ".dat", false) == 0)
										{
											RelinkListItem(sFile.Replace(".src", text2), listViewItem2.Index);
											break;
										}
										RelinkListItem(sFile.Replace(".dat", text2), listViewItem2.Index);
										break;
									}
								}
							}
							finally
							{
								if (enumerator2 is IDisposable)
								{
									(enumerator2 as IDisposable).Dispose();
								}
							}
						}
					}
					RelinkListItem(sFile, RetryCount);
					Text = BuildTitleName() + FileListView().Items[RetryCount].Text + StringTable.axp(291713577) + sKrcEditor;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Saves the current row under a name picked in a dialog; sFile only supplies the default
		/// file name, and cancelling returns without changes. The old file's registered symbols are
		/// cleared, the row is relinked, and with bLoadModule the partner file is renamed too.
		/// After that the new file is re-parsed and the function list rebuilt.
		/// </summary>
		private void SaveFile(string sFile)
		{
			// num stays -1 unless a partner row is found, which skips the partner step below.
			int num = -1;
			try
			{
				if (!HasListItems(true))
				{
					return;
				}
				string text;
				string fileName;
				if (Operators.CompareString(sFile, string.Empty, false) == 0)
				{
					SaveFileDialog saveFileDialog = SaveDialog();
					saveFileDialog.Filter = FormTranslator.Translate(StringTable.axp(291709036), string.Empty, string.Empty, string.Empty, string.Empty);
					saveFileDialog.FilterIndex = 6;
					saveFileDialog.InitialDirectory = sActDir;
					saveFileDialog.Title = FormTranslator.Translate(StringTable.axp(291709001), string.Empty, string.Empty, string.Empty, string.Empty);
					saveFileDialog.FileName = FileListView().Items[RetryCount].Text.Replace("*", "");
					if (saveFileDialog.ShowDialog() == DialogResult.OK)
					{
						// GetFileNameByIndex(-1) supplies the path before the relink, so the
						// registry entries of the old file can be removed.
						text = GetFileNameByIndex(-1);
						fileName = saveFileDialog.FileName;
					}
					else
					{
						return;
					}
					saveFileDialog = null;
				}
				else
				{
					SaveFileDialog saveFileDialog = SaveDialog();
					saveFileDialog.Filter = FormTranslator.Translate(StringTable.axp(291709036), string.Empty, string.Empty, string.Empty, string.Empty);
					saveFileDialog.FilterIndex = 6;
					saveFileDialog.InitialDirectory = sActDir;
					saveFileDialog.Title = FormTranslator.Translate(StringTable.axp(291709001), string.Empty, string.Empty, string.Empty, string.Empty);
					saveFileDialog.FileName = Path.GetFileName(sFile);
					if (saveFileDialog.ShowDialog() == DialogResult.OK)
					{
						text = GetFileNameByIndex(-1);
						fileName = saveFileDialog.FileName;
					}
					else
					{
						return;
					}
					saveFileDialog = null;
				}
				checked
				{
					// Clearing comes before RelinkListItem, while text still names the old file
					// the symbols were registered under.
					UpdateFileRegistry(text);
					RelinkListItem(fileName, RetryCount);
					if (bLoadModule)
					{
						string text3 = Path.GetExtension(text).ToLower();
						if (Operators.CompareString(text3, ".src", false) != 0 && Operators.CompareString(text3, ".sub", false) != 0)
						{
							if (Operators.CompareString(text3, ".dat", false) == 0)
							{
								num = FindActiveItemNumber(false);
								if (num >= 0)
								{
									num = GetListIndexByEditor(num);
								}
								// The partner name drops the last four characters of the new name,
								// so "D:\x\new.dat" becomes "D:\x\new.src". This assumes a
								// four-character extension including the dot.
								fileName = Strings.Mid(fileName, 1, Strings.Len(fileName) - 4) + ".src";
							}
						}
						else
						{
							// For .src and .sub the partner editor comes from FindActiveItemIndex;
							// GetListIndexByEditor turns that editor index into a list row index.
							num = FindActiveItemIndex(false);
							if (num >= 0)
							{
								num = GetListIndexByEditor(num);
							}
							fileName = Strings.Mid(fileName, 1, Strings.Len(fileName) - 4) + ".dat";
						}
						// The partner's old path is cleared from the registry before its row is
						// relinked to the derived name.
						if (num >= 0)
						{
							UpdateFileRegistry(FileListView().Items[num].SubItems[2].Text);
							RelinkListItem(fileName, num);
						}
					}
					// sActFileTyp and sActFileName are refreshed from the relinked row, so the
					// parse step below works on the new path.
					sActFileTyp = Path.GetExtension(FileListView().Items[RetryCount].SubItems[2].Text).ToLower();
					sActFileName = FileListView().Items[RetryCount].SubItems[2].Text;
					Text = BuildTitleName() + FileListView().Items[RetryCount].Text + StringTable.axp(291713577) + sKrcEditor;
					string text4 = Path.GetExtension(sActFileName).ToLower();
					// .src and .sub files go to ParseToolDefinitions, .dat to ParseToolList and
					// .xml to LoadEntriesFromFile; other types are not parsed, but the function
					// list is always rebuilt.
					if (Operators.CompareString(text4, ".src", false) != 0)
					{
						if (Operators.CompareString(text4, ".sub", false) == 0)
						{
							ParseToolDefinitions(iSelected, sActFileName, string.Empty);
						}
						else if (Operators.CompareString(text4, ".dat", false) == 0)
						{
							ParseToolList(iSelected, sActFileName, string.Empty);
						}
						else if (Operators.CompareString(text4, ".xml", false) == 0)
						{
							LoadEntriesFromFile(sActFileName, StringTable.axp(291713408));
						}
					}
					else
					{
						ParseToolDefinitions(iSelected, sActFileName, string.Empty);
					}
					RebuildFunctionList();
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Removes what was registered for a file, chosen by its extension in any case. .src and
		/// .sub drop variables and functions; .dat drops variables, enums, structures and variable
		/// types; any other extension does nothing. No errors are caught here, so callers' handlers
		/// see them.
		/// </summary>
		internal void UpdateFileRegistry(string sFile)
		{
			string a = Path.GetExtension(sFile).ToLower();
			if (Operators.CompareString(a, ".src", false) != 0 && Operators.CompareString(a, ".sub", false) != 0)
			{
				if (Operators.CompareString(a, ".dat", false) != 0)
				{
					return;
				}
			}
			else
			{
				ClearVariables(sFile);
				RemoveFunction(sFile);
				return;
			}
			ClearVariables(sFile);
			RemoveEnum(sFile);
			RemoveStructure(sFile);
			RemoveVariableType(sFile);
		}
	}
}
