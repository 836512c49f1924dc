/*
 * Opens a file into the form's file list and editor set or, when its path is already listed,
 * activates that entry and moves the caret to a requested selection. Each list row keeps name,
 * description, full path, editor slot number and view mode in its sub-items, and the slot indexes
 * the shared Editor, ItemFlagged and busyFlags arrays. A new text file gets a RichTextBoxEx set up
 * like the template editor box, then filled, parsed by extension, formatted and handed to a
 * background cache worker. Files whose icon index is 16 open in a designer form instead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Resources;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
	public partial class FormMain: Form
	{

		/// <summary>
		/// select activates the row and makes the file current; setDirectory updates sActDir and
		/// the recent-file list; a negative selStart skips caret placement; loadIfMissing false
		/// turns an unlisted path into a no-op; ctrlNo reaches only a new text editor. Exceptions
		/// are caught at the end and reported, not thrown.
		/// </summary>
		internal void OpenFile(string path, bool select, bool setDirectory, int selStart, int selLength, bool loadIfMissing, int ctrlNo)
		{
			try
			{
				// A path starting with a table-defined prefix has a table-defined token replaced
				// by sEnvPathKrc before any comparison.
				if (path.StartsWith(StringTable.GetString(291713201)))
				{
					path = path.Replace(StringTable.GetString(291713212), sEnvPathKrc);
				}

				// Sub-item 2 holds the full path, and the comparison is exact and case-sensitive,
				// so the same file written another way counts as unlisted.
				foreach (ListViewItem item in FileListView().Items)
				{
					if (path != item.SubItems[2].Text)
					{
						continue;
					}
					if (select)
					{
						ActivateItem(item.Index, true, false);
					}
					if (selStart >= 0)
					{
						// Sub-item 3 holds the slot number that indexes Editor.
						int index = Conversions.ToInteger(item.SubItems[3].Text);
						object editor = Editor[index];
						// The editor is used through late binding with member names from the
						// string table; firstValue and a second late-bound value form a range, and
						// a selStart at or above the first and below the second is selected
						// directly.
						object firstValue = NewLateBinding.LateGet(editor, null, StringTable.GetString(291713096), new object[0], null, null, null);
						if (Operators.ConditionalCompareObjectGreaterEqual(selStart, firstValue, false)
							&& Operators.ConditionalCompareObjectLess(selStart, NewLateBinding.LateGet(editor, null, StringTable.GetString(291713123), new object[0], null, null, null), false))
						{
							NewLateBinding.LateCall(editor, null, StringTable.GetString(291725910), new object[] { selStart, selLength }, null, null, null, true);
						}
						else if (Operators.ConditionalCompareObjectLess(selStart, firstValue, false))
						{
							// halfPage is half the difference of two late-bound values, rounded by
							// Math.Round to even; for example 41 and 10 give 31 / 2 = 15.5, which
							// rounds to 16.
							int halfPage = checked((int)Math.Round(Conversions.ToInteger(Operators.SubtractObject(
								NewLateBinding.LateGet(editor, null, StringTable.GetString(291713141), new object[0], null, null, null),
								NewLateBinding.LateGet(editor, null, StringTable.GetString(291713039), new object[0], null, null, null))) / 2d));
							int line = Conversions.ToInteger(NewLateBinding.LateGet(editor, null, StringTable.GetString(291725962), new object[] { selStart }, null, null, null));
							// One late-bound call runs before the temporary selection and two
							// after it, and OnRefreshTick is unhooked meanwhile so the
							// intermediate selections below do not reach it.
							NewLateBinding.LateCall(editor, null, StringTable.GetString(291713062), new object[0], null, null, null, true);
							((RichTextBox)editor).SelectionChanged -= OnRefreshTick;
							if (checked(line - halfPage) <= 0)
							{
								NewLateBinding.LateCall(editor, null, StringTable.GetString(291725910), new object[] { 0, 0 }, null, null, null, true);
							}
							else
							{
								object start = NewLateBinding.LateGet(editor, null, StringTable.GetString(291725985), new object[] { checked(line - halfPage) }, null, null, null);
								NewLateBinding.LateCall(editor, null, StringTable.GetString(291725910), new object[] { start, selLength }, null, null, null, true);
							}
							((RichTextBox)editor).SelectionChanged += OnRefreshTick;
							NewLateBinding.LateCall(editor, null, StringTable.GetString(291713076), new object[0], null, null, null, true);
							NewLateBinding.LateCall(editor, null, StringTable.GetString(291713483), new object[0], null, null, null, true);
							NewLateBinding.LateCall(editor, null, StringTable.GetString(291725910), new object[] { selStart, selLength }, null, null, null, true);
						}
						else
						{
							int halfPage = checked((int)Math.Round(Conversions.ToInteger(Operators.SubtractObject(
								NewLateBinding.LateGet(editor, null, StringTable.GetString(291713141), new object[0], null, null, null),
								NewLateBinding.LateGet(editor, null, StringTable.GetString(291713039), new object[0], null, null, null))) / 2d));
							int line = Conversions.ToInteger(NewLateBinding.LateGet(editor, null, StringTable.GetString(291725962), new object[] { selStart }, null, null, null));
							NewLateBinding.LateCall(editor, null, StringTable.GetString(291713062), new object[0], null, null, null, true);
							((RichTextBox)editor).SelectionChanged -= OnRefreshTick;
							object targetLine = checked(line + halfPage);
							object textEnd = NewLateBinding.LateGet(editor, null, StringTable.GetString(291725889), new object[0], null, null, null);
							object lastLine = NewLateBinding.LateGet(editor, null, StringTable.GetString(291725962), new object[] { textEnd }, null, null, null);
							if (Operators.ConditionalCompareObjectGreater(targetLine, lastLine, false))
							{
								object end = NewLateBinding.LateGet(editor, null, StringTable.GetString(291725889), new object[0], null, null, null);
								NewLateBinding.LateCall(editor, null, StringTable.GetString(291725910), new object[] { end, 0 }, null, null, null, true);
							}
							else
							{
								object start = NewLateBinding.LateGet(editor, null, StringTable.GetString(291725985), new object[] { checked(line + halfPage) }, null, null, null);
								NewLateBinding.LateCall(editor, null, StringTable.GetString(291725910), new object[] { start, selLength }, null, null, null, true);
							}
							NewLateBinding.LateCall(editor, null, StringTable.GetString(291713076), new object[0], null, null, null, true);
							NewLateBinding.LateCall(editor, null, StringTable.GetString(291713483), new object[0], null, null, null, true);
							((RichTextBox)editor).SelectionChanged += OnRefreshTick;
							NewLateBinding.LateCall(editor, null, StringTable.GetString(291725910), new object[] { selStart, selLength }, null, null, null, true);
						}
						// If the late-bound selection length now differs from a positive
						// selLength, ApplyEditOperation runs and the selection start and length
						// are set again by property.
						if (selLength > 0 && Operators.ConditionalCompareObjectNotEqual(NewLateBinding.LateGet(editor, null, StringTable.GetString(291726031), new object[0], null, null, null), selLength, false))
						{
							ApplyEditOperation(selStart);
							NewLateBinding.LateSet(editor, null, StringTable.GetString(291731341), new object[] { selStart }, null, null);
							NewLateBinding.LateSet(editor, null, StringTable.GetString(291726031), new object[] { selLength }, null, null);
						}
						// Only a non-empty selection past position 0 is logged, using sActFileName
						// with the offset and its line number.
						if (selStart > 0 && selLength > 0)
						{
							string fileName = sActFileName;
							int lineNumber = Conversions.ToInteger(NewLateBinding.LateGet(editor, null, StringTable.GetString(291725962), new object[] { selStart }, null, null, null));
							UpdateHistoryEntry(fileName, selStart, lineNumber, false);
						}
					}
					// A listed path always ends the method here, with or without a selection.
					return;
				}

				if (!loadIfMissing)
				{
					return;
				}
				if (setDirectory)
				{
					sActDir = Path.GetDirectoryName(path);
				}

				// The whole file is read; a missing or unreadable file throws into the catch
				// below.
				string[] lines = File.ReadAllLines(path);
				string description = string.Empty;
				// The description is the first line containing a table-defined marker, matched
				// case-insensitively, with every occurrence of that marker removed; it stays empty
				// if no line matches.
				foreach (string line in lines)
				{
					if (Strings.InStr(line, StringTable.GetString(291718628), CompareMethod.Text) > 0)
					{
						description = Strings.Replace(line, StringTable.GetString(291718628), string.Empty, 1, -1, CompareMethod.Text);
						break;
					}
				}

				// The lower-cased extension picks the icon index and unknown extensions get 0;
				// index 16 later decides which editor kind is built.
				string extension = Path.GetExtension(path).ToLower();
				int imageIndex;
				if (extension == StringTable.GetString(291718248))
				{
					imageIndex = 1;
				}
				else if (extension == StringTable.GetString(291718146))
				{
					imageIndex = 2;
				}
				else if (extension == StringTable.GetString(291718263))
				{
					imageIndex = 3;
				}
				else if (extension == StringTable.GetString(291713613))
				{
					imageIndex = 13;
				}
				else if (extension == StringTable.GetString(291718153))
				{
					imageIndex = 0;
					// For this extension, a line beginning with a table-defined token after
					// leading whitespace makes the file a designer file (16); otherwise the index
					// stays 0.
					foreach (string line in lines)
					{
						if (line.TrimStart().StartsWith(StringTable.GetString(291713496)))
						{
							imageIndex = 16;
							break;
						}
					}
				}
				else
				{
					imageIndex = 0;
				}

				// Sub-items are appended as description (1), path (2), slot (3) and view mode (4),
				// the indexes read elsewhere in this method.
				ListViewItem newItem = new ListViewItem(Path.GetFileName(path), imageIndex);
				newItem.ToolTipText = path;
				newItem.SubItems.Add(description);
				newItem.SubItems.Add(path);

				// Finds the lowest slot from 1 that no row's sub-item 3 holds; Val gives 0 for
				// non-numeric text, so such rows block nothing. If 1 through 255 are all taken,
				// the loop leaves slot at 256.
				int slot = 1;
				bool free;
				do
				{
					free = true;
					foreach (ListViewItem item in FileListView().Items)
					{
						if (checked((int)Math.Round(Conversion.Val(item.SubItems[3].Text))) == slot)
						{
							free = false;
						}
					}
					if (free)
					{
						break;
					}
					slot = checked(slot + 1);
				} while (slot <= 255);

				ItemFlagged[slot] = false;
				newItem.SubItems.Add(Conversions.ToString(slot));
				// Designer files get a fixed table-defined view mode, all others sDefaultView.
				if (imageIndex == 16)
				{
					newItem.SubItems.Add(StringTable.GetString(291713928));
				}
				else
				{
					newItem.SubItems.Add(sDefaultView);
				}
				FileListView().Items.Add(newItem);
				// Column 0 fits its content, column 1 takes the rest of the list width, and the
				// overlay control sits 2 pixels right of column 0.
				FileListView().AutoResizeColumn(0, ColumnHeaderAutoResizeStyle.ColumnContent);
				FileListView().Columns[1].Width = checked(FileListView().Width - FileListView().Columns[0].Width);
				FileListOverlayControl().Left = checked(FileListView().Columns[0].Width + 2);
				// busyFlags marks the slot as loading; a text editor clears it after its handlers
				// are attached, a designer right away.
				busyFlags[slot] = true;

				if (imageIndex != 16)
				{
					// The new editor copies parent, dock, font and context menu from the template
					// editor box and starts hidden; its name is a table prefix plus the slot
					// number.
					Editor[slot] = new RichTextBoxEx();
					RichTextBoxEx editorBox = (RichTextBoxEx)Editor[slot];
					editorBox.Margin = new Padding(0, 0, 0, 0);
					editorBox.CtrlNo = ctrlNo;
					editorBox.Visible = false;
					editorBox.Invalidate();
					editorBox.Parent = GetEditorBox().Parent;
					editorBox.Parent.Controls.Add((Control)Editor[slot]);
					editorBox.CausesValidation = true;
					editorBox.Name = StringTable.GetString(291713527) + Conversions.ToString(slot);
					editorBox.Dock = GetEditorBox().Dock;
					editorBox.Location = new Point(0, 0);
					editorBox.HideSelection = false;
					editorBox.AcceptsTab = false;
					editorBox.AllowDrop = true;
					// Back colour is set only for two table-defined visual styles; any other style
					// keeps the control default.
					if (sVisualStyle == StringTable.GetString(291720794))
					{
						editorBox.BackColor = Color.Aqua;
					}
					if (sVisualStyle == StringTable.GetString(291720801))
					{
						editorBox.BackColor = Color.White;
					}
					editorBox.BorderStyle = BorderStyle.None;
					editorBox.TabIndex = 0;
					editorBox.ScrollBars = RichTextBoxScrollBars.Both;
					editorBox.WordWrap = false;
					editorBox.Font = GetEditorBox().Font;
					editorBox.ContextMenuStrip = GetEditorBox().ContextMenuStrip;
					editorBox.ShowSelectionMargin = false;
					editorBox.File = path;
					editorBox.AllowDrop = true;
					editorBox.EnableAutoDragDrop = false;
					editorBox.DetectUrls = false;
					editorBox.DoubleClick += HandleDoubleClick;
					editorBox.KeyPress += HandleKeyPress;
					editorBox.KeyDown += OnEditorKeyDown;
					editorBox.KeyUp += HandleEditorKeyDown;
					editorBox.MouseDown += OnEditorMouseDown;
					editorBox.DragDrop += HandleFileDrop;
					editorBox.DragEnter += HandleDragEnter;

					// All three view menu items are cleared here, and at most one is checked again
					// from the row's view mode below.
					HmiViewMenuItem().Checked = false;
					AsciiViewMenuItem().Checked = false;
					MixedViewMenuItem().Checked = false;

					// MarkerText is a shared field: the file text read with the system default
					// encoding, with one table-defined sequence replaced, then assigned to the
					// editor by a late-bound property.
					MarkerText = File.ReadAllText(path, Encoding.Default);
					MarkerText = MarkerText.Replace(StringTable.GetString(291732799), StringTable.GetString(291719529));
					NewLateBinding.LateSet(Editor[slot], null, StringTable.GetString(291733354), new object[] { MarkerText }, null, null);

					// Extension-specific parsing for this slot; extensions not listed here skip
					// it.
					if (extension == StringTable.GetString(291718248))
					{
						ParseToolDefinitions(slot, path, string.Empty);
					}
					else if (extension == StringTable.GetString(291718263))
					{
						ParseToolDefinitions(slot, path, string.Empty);
					}
					else if (extension == StringTable.GetString(291718146))
					{
						ParseToolList(slot, path, string.Empty);
					}
					else if (extension == StringTable.GetString(291713613))
					{
						LoadEntriesFromFile(path, StringTable.GetString(291713408));
					}

					// The view mode read back is the one stored above, so a menu item is checked
					// only when that value matches one of three table values.
					string viewMode = newItem.SubItems[4].Text;
					if (viewMode == StringTable.GetString(291717127))
					{
						HmiViewMenuItem().Checked = true;
					}
					else if (viewMode == StringTable.GetString(291720768))
					{
						MixedViewMenuItem().Checked = true;
					}
					else if (viewMode == StringTable.GetString(291720782))
					{
						AsciiViewMenuItem().Checked = true;
					}

					NewLateBinding.LateSet(Editor[slot], null, StringTable.GetString(291723667), new object[] { true }, null, null);
					// A boolean property is set first, then the text split on line feeds is passed
					// through FormatFoldedText with the view mode and the result assigned by
					// another property.
					NewLateBinding.LateSet(Editor[slot], null, StringTable.GetString(291714447), new object[] { FormatFoldedText(MarkerText.Split(new char[] { '\n' }), 0, 0, true, newItem.SubItems[4].Text) }, null, null);
					// When selecting, the slot becomes iSelected, OnRefreshTick runs once by hand,
					// and MarkerText is read back from the editor.
					if (select)
					{
						iSelected = slot;
						OnRefreshTick(Editor[slot], null);
						MarkerText = Conversions.ToString(NewLateBinding.LateGet(Editor[slot], null, StringTable.GetString(291733354), new object[0], null, null, null));
						UpdateCursorInfo();
					}
					// RunWorkerAsync throws on a busy worker, so this waits while pumping UI
					// messages; CachedPath and CachedName change only once the previous job has
					// finished.
					while (BackgroundWorkerCache.IsBusy)
					{
						Application.DoEvents();
					}
					CachedPath = path;
					CachedName = MarkerText;
					BackgroundWorkerCache.RunWorkerAsync();
					((RichTextBox)Editor[slot]).TextChanged += OnTextChanged;
					((RichTextBox)Editor[slot]).SelectionChanged += OnRefreshTick;
					// TextChanged and SelectionChanged are hooked only after content and
					// formatting are in place, so loading raised neither handler.
					busyFlags[slot] = false;
					// Without select, RetryCount takes the index of the first selected row, if
					// there is one.
					if (select)
					{
						newItem.Selected = true;
						sActFileTyp = Path.GetExtension(path).ToLower();
						sActFileName = path;
						if (setDirectory)
						{
							AddRecentFile(path);
						}
					}
					else if (FileListView().SelectedItems.Count > 0)
					{
						RetryCount = FileListView().SelectedItems[0].Index;
					}
					// On a display scale above 1 a late-bound value is set to 0.75 and cursor info
					// refreshed; it is then set to 1 on every display.
					if (GetDpiScale() > 1f)
					{
						NewLateBinding.LateSet(Editor[slot], null, StringTable.GetString(291713421), new object[] { 0.75 }, null, null);
						UpdateCursorInfo();
					}
					NewLateBinding.LateSet(Editor[slot], null, StringTable.GetString(291713421), new object[] { 1 }, null, null);
					NewLateBinding.LateCall(Editor[slot], null, StringTable.GetString(291713442), new object[0], null, null, null, true);
					// A requested selection is applied by recursion with loadIfMissing false; the
					// path is now listed, so that call takes the activation branch and returns
					// without reloading.
					if (selStart >= 0)
					{
						OpenFile(path, true, false, selStart, selLength, false, 0);
					}
				}
				else
				{
					busyFlags[slot] = false;
					// Designer branch: the form is visible at once, gets the upper-cased first two
					// letters of the current language and sVar, then opens the file itself;
					// selStart is not used here.
					Editor[slot] = new MyHMIDesigner.Form1();
					MyHMIDesigner.Form1 designer = (MyHMIDesigner.Form1)Editor[slot];
					designer.Margin = new Padding(0, 0, 0, 0);
					designer.Visible = true;
					designer.Invalidate();
					designer.Parent = GetEditorBox().Parent;
					designer.Parent.Controls.Add((Control)Editor[slot]);
					designer.CausesValidation = true;
					designer.Name = StringTable.GetString(291713527) + Conversions.ToString(slot);
					designer.Dock = GetEditorBox().Dock;
					designer.Location = new Point(0, 0);
					designer.ForeColor = SystemColors.ControlText;
					designer.BackColor = Color.FromArgb(230, 230, 230);
					designer.SetLanguage(FormTranslator.CurrentLanguage.Substring(0, 2).ToUpper());
					designer.SetVarlist(sVar);
					designer.OpenFile(path);
					if (select)
					{
						newItem.Selected = true;
						sActFileTyp = Path.GetExtension(path).ToLower();
						sActFileName = path;
						if (setDirectory)
						{
							AddRecentFile(path);
						}
					}
					else if (FileListView().SelectedItems.Count > 0)
					{
						RetryCount = FileListView().SelectedItems[0].Index;
					}
				}
			}
			catch (Exception)
			{
				// Any failure shows error details and adds a translated entry; rows or controls
				// added before the failure stay in place.
				ShowErrorDetails();
				AddEntry(FormTranslator.Translate(StringTable.GetString(291713452), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.GetString(291701284), 0, 0);
			}
		}
	}
}
