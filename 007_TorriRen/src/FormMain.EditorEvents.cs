/*
 * Handles the code editor's keyboard, text-change, cursor, paint and clipboard events for the main
 * form, and logs failures into the message list. Most editor access is late-bound by member name
 * on Editor[iSelected], the selected editor, so member and type errors only show at run time and
 * land in the catch blocks. Key presses are checked against protected text before the editor sees
 * them, and Enter is routed by the current line's keyword kind. Text changes mark the file's list
 * entry, refresh undo/redo, and either start the background parsing worker or queue the text in
 * CachedGrid while it is busy. ShowProgress saves the status text and icon into FileEncoding and
 * ImageCache, and HideProgress puts them back, so the two calls must be paired.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace TorriRen
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Builds a call chain from the stack frames and logs it as an "Exception" entry with the
		/// current VB Err description. Any failure while building the message is swallowed, so
		/// reporting an error never raises another one.
		/// </summary>
		internal void ShowErrorDetails()
		{
			try
			{
				StackTrace stackTrace = new StackTrace();
				string text = string.Empty;
				checked
				{
					int num = stackTrace.FrameCount - 1;
					// Frame 0 is this method, so the loop starts at 1. With frames
					// [ShowErrorDetails, OnTextChanged, OnRaise] the text becomes "OnTextChanged
					// <- OnRaise <- ".
					for (int i = 1; i <= num; i++)
					{
						text = text + stackTrace.GetFrame(i).GetMethod().Name + " <- ";
					}
					// Err() reflects the exception that the calling catch block recorded with
					// ProjectData.SetProjectError. That is why the callers set the project error
					// before calling here.
					this.AddEntry("Error: " + Information.Err().Description + " Where: " + text, "Exception", 0, 0);
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}
		/// <summary>
		/// Mode 0 keeps the text, 1 makes it lower case, 2 upper case, and 3 capitalises the first
		/// letter and lowers the rest. A negative mode falls back to iSyntaxStyle, and any other
		/// value returns the text unchanged. For example, "wHILE" with mode 3 gives "W" + "hile" =
		/// "While".
		/// </summary>
		private string ApplyCase(string text, int caseMode)
		{
			string result = text;
			if (caseMode < 0)
			{
				caseMode = iSyntaxStyle;
			}
			if (caseMode == 0)
			{
				result = text;
			}
			if (caseMode == 1)
			{
				result = Strings.LCase(text);
			}
			if (caseMode == 2)
			{
				result = Strings.UCase(text);
			}
			if (caseMode == 3)
			{
				// Mid is 1-based. For an empty text both Mid calls return empty strings, so the
				// result is empty.
				result = Strings.Mid(Strings.UCase(text), 1, 1);
				result += Strings.Mid(Strings.LCase(text), 2);
			}
			return result;
		}
		/// <summary>
		/// Counts down from the last index and stops at the first i that equals the position
		/// InStrRev reports for any of nine delimiter strings. If nothing matches, the loop ends
		/// with result 0. An empty text also returns 0 because the loop never runs.
		/// </summary>
		private int FindLastDelimiterIndex(string text)
		{
			int result = 0;
			checked
			{
				int num = Strings.Len(text) - 1;
				for (int i = num; i >= 0; i += -1)
				{
					result = i;
					if (Strings.InStrRev(text, StringTable.GetString(291724062), -1, CompareMethod.Binary) == i || Strings.InStrRev(text, StringTable.GetString(291725526), -1, CompareMethod.Binary) == i || Strings.InStrRev(text, StringTable.GetString(291722950), -1, CompareMethod.Binary) == i || Strings.InStrRev(text, StringTable.GetString(291705546), -1, CompareMethod.Binary) == i || Strings.InStrRev(text, StringTable.GetString(291705570), -1, CompareMethod.Binary) == i || Strings.InStrRev(text, StringTable.GetString(291723870), -1, CompareMethod.Binary) == i || Strings.InStrRev(text, StringTable.GetString(291721089), -1, CompareMethod.Binary) == i || Strings.InStrRev(text, StringTable.GetString(291705586), -1, CompareMethod.Binary) == i || Strings.InStrRev(text, StringTable.GetString(291727341), -1, CompareMethod.Binary) == i)
					{
						break;
					}
				}
				return result;
			}
		}
		private void OnEditorKeyDown(object sender, KeyEventArgs e)
		{
			bool startProtected = false;
			bool endProtected = false;
			try
			{
				IsMinimized = e.Control;
				// Only Delete, Backspace, Enter, Space, letters A–Z (65–90) and digits 0–9 (48–57)
				// are screened. Navigation and modifier keys pass straight through.
				if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back || e.KeyCode == Keys.Return || e.KeyCode == Keys.Space || ((int)e.KeyCode > 64 && (int)e.KeyCode < 91) || ((int)e.KeyCode > 47 && (int)e.KeyCode < 58))
				{
					if (Operators.ConditionalCompareObjectGreater(NewLateBinding.LateGet(Editor[iSelected], null, "hmiRtfBox_SelectionLength", new object[0], null, null, null), 0, false))
					{
						// When this late-bound editor flag is set and text is selected, the key is
						// swallowed and a message is logged.
						if (Conversions.ToBoolean(NewLateBinding.LateGet(Editor[iSelected], null, StringTable.GetString(291713359), new object[0], null, null, null)))
						{
							this.AddEntry(FormTranslator.Translate(StringTable.GetString(291712774), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.GetString(291701284), 0, 0);
							e.Handled = true;
						}
						else
						{
							// Loading the selected RTF into a scratch RichTextBox lets caret
							// positions be probed without moving the editor's own selection. With
							// a zero-length selection, SelectionProtected reports the protection
							// at that caret position.
							RichTextBox selection = new RichTextBox();
							selection.Rtf = Conversions.ToString(NewLateBinding.LateGet(Editor[iSelected], null, "hmiRtfBox_SelectedRtf", new object[0], null, null, null));
							selection.SelectionStart = 0;
							if (selection.SelectionProtected)
							{
								startProtected = true;
							}
							selection.SelectionStart = selection.TextLength;
							if (selection.SelectionProtected)
							{
								endProtected = true;
							}
							// Protection at both ends, at the start only or at the end only each
							// block the key, and each logs its own message.
							if (startProtected && endProtected)
							{
								this.AddEntry(FormTranslator.Translate(StringTable.GetString(291712825), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.GetString(291701284), 0, 0);
								e.Handled = true;
							}
							else if (startProtected)
							{
								this.AddEntry(FormTranslator.Translate(StringTable.GetString(291712151), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.GetString(291701284), 0, 0);
								e.Handled = true;
							}
							else if (endProtected)
							{
								this.AddEntry(FormTranslator.Translate(StringTable.GetString(291712101), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.GetString(291701284), 0, 0);
								e.Handled = true;
							}
							else
							{
								// The selection is protected only somewhere in the middle, so
								// positions 0 through TextLength are probed. At the first
								// protected position the editor flag is cleared. For Delete and
								// Backspace the selected text is then removed through the editor
								// itself. e.Handled stays false, so the key still reaches the
								// editor afterwards.
								int length = selection.TextLength;
								for (int i = 0; i <= length; i = checked(i + 1))
								{
									selection.SelectionStart = i;
									if (selection.SelectionProtected)
									{
										NewLateBinding.LateSet(Editor[iSelected], null, StringTable.GetString(291713359), new object[] { false }, null, null);
										if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
										{
											NewLateBinding.LateSet(Editor[iSelected], null, "hmiRtfBox_SelectedText", new object[] { string.Empty }, null, null);
										}
										this.AddEntry(FormTranslator.Translate(StringTable.GetString(291712053), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.GetString(291724138), 0, 0);
										break;
									}
								}
							}
						}
					}
					else if (Conversions.ToBoolean(NewLateBinding.LateGet(Editor[iSelected], null, StringTable.GetString(291713359), new object[0], null, null, null)))
					{
						// With no selection and the flag set, every screened key is swallowed.
						// Enter is swallowed silently, and the other keys also log a message.
						if (e.KeyCode != Keys.Return)
						{
							this.AddEntry(FormTranslator.Translate(StringTable.GetString(291712486), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.GetString(291701284), 0, 0);
						}
						e.Handled = true;
					}
				}
				// While the completion form can take focus, Down selects the list's first item and
				// moves focus into the list instead of moving the caret.
				if (AppGlobals.GetForms().GetCompletionForm().CanFocus && e.KeyCode == Keys.Down)
				{
					e.Handled = true;
					AppGlobals.GetForms().GetCompletionForm().GetCompletionList().Items[0].Selected = true;
					AppGlobals.GetForms().GetCompletionForm().GetCompletionList().Focus();
				}
				if (e.KeyCode == Keys.F3)
				{
					// F3 with selected text makes that text the new search term. Otherwise it
					// reuses the search box text, unless that text equals a fixed table string, in
					// which case a message is logged instead.
					if (Operators.ConditionalCompareObjectNotEqual(NewLateBinding.LateGet(Editor[iSelected], null, "hmiRtfBox_SelectedText", new object[0], null, null, null), string.Empty, false))
					{
						GetSearchBox().Text = Conversions.ToString(NewLateBinding.LateGet(Editor[iSelected], null, "hmiRtfBox_SelectedText", new object[0], null, null, null));
						AppGlobals.GetForms().GetSearchForm().SearchNext(GetSearchBox().Text, false, false, false, false, true);
					}
					else if (Operators.CompareString(GetSearchBox().Text, StringTable.GetString(291712332), false) != 0)
					{
						AppGlobals.GetForms().GetSearchForm().SearchNext(GetSearchBox().Text, false, false, false, false, true);
					}
					else
					{
						this.AddEntry(FormTranslator.Translate(StringTable.GetString(291712354), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.GetString(291701284), 0, 0);
					}
				}
				if (e.KeyCode == Keys.Return)
				{
					// On Enter the keyword kind of the current line decides the handling. Kind 0
					// resets the colour and indents. Kinds 1–2 sync the editor position and kinds
					// 3–4 just swallow the key, except when FindViewName matches the fixed string,
					// where both indent. Kind 5 always indents. Any other kind leaves e.Handled
					// false, so the editor inserts a plain newline.
					IsWorkerRunning = true;
					switch (this.GetKeywordKind(-1))
					{
						case 0:
							NewLateBinding.LateSet(Editor[iSelected], null, StringTable.GetString(291707100), new object[] { Color.Black }, null, null);
							e.Handled = true;
							this.InsertIndentedLine(sender);
							break;
						case 1:
						case 2:
							if (Operators.CompareString(this.FindViewName(-1), StringTable.GetString(291720782), false) != 0)
							{
								this.SyncEditorPosition();
								NewLateBinding.LateSet(Editor[iSelected], null, StringTable.GetString(291707100), new object[] { Color.Black }, null, null);
								e.Handled = true;
							}
							else
							{
								e.Handled = true;
								this.InsertIndentedLine(sender);
							}
							break;
						case 3:
						case 4:
							if (Operators.CompareString(this.FindViewName(-1), StringTable.GetString(291720782), false) != 0)
							{
								e.Handled = true;
							}
							else
							{
								e.Handled = true;
								this.InsertIndentedLine(sender);
							}
							break;
						case 5:
							e.Handled = true;
							this.InsertIndentedLine(sender);
							break;
					}
				}
			}
			catch (Exception ex)
			{
				// Recording the exception first lets ShowErrorDetails read its description through
				// Err().
				ProjectData.SetProjectError(ex);
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}
		private void OnAutoRefreshTick(object sender, EventArgs e)
		{
			// Runs on every tick, so the cursor and zoom display stays current even without cursor
			// events. ResetPanel runs only when isDirty is set.
			this.UpdateCursorInfo();
			if (this.isDirty)
			{
				this.ResetPanel();
			}
		}
		private void OnCursorMoved(object sender, EventArgs e)
		{
			this.UpdateCursorInfo();
		}
		private void DrawLineMarkers(object sender, PaintEventArgs e)
		{
			int offset = 0;
			int markerOffset = 0;
			int markerLine = 0;
			int firstLine = 0;
			if (IsTimerRunning)
			{
				// Scans Matrix rows 0–255 until it finds an empty first column or the row for
				// sActFileName. Column 1 of that row holds the marker line, and 0 means no marker
				// is drawn.
				int i = 0;
				do
				{
					if (Operators.CompareString(Matrix[i, 0], string.Empty, false) == 0)
					{
						break;
					}
					if (Operators.CompareString(Matrix[i, 0], sActFileName, false) == 0)
					{
						markerLine = Conversions.ToInteger(Matrix[i, 1]);
						break;
					}
					i = checked(i + 1);
				}
				while (i <= 255);
				if (markerLine > 0 && !Conversions.ToBoolean(Operators.NotObject(NewLateBinding.LateGet(NewLateBinding.LateGet(sender, null, StringTable.GetString(291733354), new object[0], null, null, null), null, StringTable.GetString(291712298), new object[] { "\n" }, null, null, null))))
				{
					int index = this.FindItemIdByPath(sActFileName, false);
					int lineIndex = 0;
					IEnumerator enumerator = null;
					try
					{
						enumerator = ((IEnumerable)NewLateBinding.LateGet(Editor[index], null, StringTable.GetString(291727579), new object[0], null, null, null)).GetEnumerator();
						while (enumerator.MoveNext())
						{
							string line = Conversions.ToString(enumerator.Current);
							if (lineIndex == markerLine)
							{
								markerOffset = offset;
								break;
							}
							offset = checked(offset + (line.Length + 1));
							lineIndex = checked(lineIndex + 1);
						}
					}
					finally
					{
						if (enumerator is IDisposable)
						{
							((IDisposable)enumerator).Dispose();
						}
					}
					// Converts the offset back into a 1-based line number through the file's
					// editor, so the marker follows that editor's own line numbering.
					object lineNumber = NewLateBinding.LateGet(Editor[index], null, StringTable.GetString(291725962), new object[] { markerOffset }, null, null, null);
					markerLine = Conversions.ToInteger(Operators.AddObject(lineNumber, 1));
					object gutterText = NewLateBinding.LateGet(sender, null, StringTable.GetString(291733354), new object[0], null, null, null);
					object firstBreak = NewLateBinding.LateGet(NewLateBinding.LateGet(sender, null, StringTable.GetString(291733354), new object[0], null, null, null), null, StringTable.GetString(291712309), new object[] { "\n" }, null, null, null);
					// firstLine is read as an integer from the sender's text, bounded by
					// firstBreak. It is the line the marker position is measured from.
					firstLine = Conversions.ToInteger(NewLateBinding.LateGet(gutterText, null, StringTable.GetString(291727762), new object[] { 0, firstBreak }, null, null, null));
					// Each line is 15 pixels tall. With markerLine 12 and firstLine 10, top is 30
					// and the bitmap is drawn at y 33. A negative top means the line is above the
					// visible range, so nothing is drawn.
					int top = checked((markerLine - firstLine) * 15);
					if (top >= 0)
					{
						NewLateBinding.LateCall(e.Graphics, null, StringTable.GetString(291711687), new object[]
						{
							LocalizedResources.GetBitmapResource095(),
							Operators.SubtractObject(NewLateBinding.LateGet(sender, null, StringTable.GetString(291711703), new object[0], null, null, null), 9),
							checked(top + 3)
						}, null, null, null, true);
					}
				}
			}
		}
		private void OnTextChanged(object sender, EventArgs e)
		{
			IsAutoIndent = true;
			string path = null;
			try
			{
				RichTextBoxEx editor = (RichTextBoxEx)sender;
				MarkerText = editor.Text;
				// The editor's number, with a fixed string removed, matches column 3 of the file
				// list and also indexes busyFlags.
				string number = Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateGet(sender, null, StringTable.GetString(291711715), new object[0], null, null, null), null, StringTable.GetString(291711726), new object[] { StringTable.GetString(291713527), string.Empty }, null, null, null));
				int index = Conversions.ToInteger(number);
				foreach (ListViewItem item in FileListView().Items)
				{
					if (Operators.CompareString(item.SubItems[3].Text, number, false) == 0)
					{
						path = item.SubItems[2].Text;
						// The change marker is appended to the item text only once, and not while
						// busyFlags is set for that editor. The window title is updated only when
						// this editor is the selected one.
						if (busyFlags[index] || Strings.InStr(item.Text, StringTable.GetString(291723870), CompareMethod.Binary) != 0)
						{
							break;
						}
						item.Text = item.Text + StringTable.GetString(291723870);
						FileListView().AutoResizeColumn(0, ColumnHeaderAutoResizeStyle.ColumnContent);
						if (index != iSelected)
						{
							break;
						}
						this.Text = this.BuildTitleName() + item.Text + StringTable.GetString(291713577) + sKrcEditor;
						break;
					}
				}
				// Both branches refresh the undo and redo tooltips, because either action name may
				// have changed with this edit.
				if (editor.CanUndo)
				{
					UndoMenuItem().Enabled = true;
					UndoButton().Enabled = true;
					UndoButton().ToolTipText = editor.UndoActionName;
					RedoButton().ToolTipText = editor.RedoActionName;
				}
				else
				{
					UndoMenuItem().Enabled = false;
					UndoButton().Enabled = false;
					UndoButton().ToolTipText = editor.UndoActionName;
					RedoButton().ToolTipText = editor.RedoActionName;
				}
				if (editor.CanRedo)
				{
					RedoMenuItem().Enabled = true;
					RedoButton().Enabled = true;
					RedoButton().ToolTipText = editor.RedoActionName;
					UndoButton().ToolTipText = editor.UndoActionName;
				}
				else
				{
					RedoMenuItem().Enabled = false;
					RedoButton().Enabled = false;
					RedoButton().ToolTipText = editor.RedoActionName;
					UndoButton().ToolTipText = editor.UndoActionName;
				}
				// An idle worker gets a snapshot of the text and path, and the whole queue is
				// cleared. While the worker is busy, rows shift down by one, dropping the last
				// row, and the newest text goes into row 0. With CachedCount 2, the rows [A, B, C]
				// become [new, A, B].
				if (!BackgroundWorkerCache.IsBusy)
				{
					CachedName = MarkerText;
					CachedPath = path;
					BackgroundWorkerCache.RunWorkerAsync();
					ParserJobTimer().Stop();
					for (int i = 0; i <= CachedCount; i = checked(i + 1))
					{
						CachedGrid[i, 0] = string.Empty;
						CachedGrid[i, 1] = string.Empty;
					}
				}
				else
				{
					for (int i = CachedCount; i >= 1; i = checked(i - 1))
					{
						CachedGrid[i, 0] = CachedGrid[checked(i - 1), 0];
						CachedGrid[i, 1] = CachedGrid[checked(i - 1), 1];
					}
					CachedGrid[0, 0] = path;
					CachedGrid[0, 1] = MarkerText;
				}
				// Stopping and restarting the timer restarts its interval. The function list is
				// therefore rebuilt only after typing pauses.
				FunctionListTimer().Stop();
				FunctionListTimer().Start();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}
		private void OnIdleEvent(object sender, EventArgs e)
		{
		}
		private void UpdateCursorInfo()
		{
			checked
			{
				try
				{
					SocketRetries = Conversions.ToInteger(NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[iSelected], null, StringTable.GetString(291712952), new object[]
					{
						0
					}, null, null, null), null, StringTable.GetString(291711736), new object[0], null, null, null));
					// The zoom label is rewritten only when the editor's "iZoom" differs from the
					// cached LineHeight. A factor of 1.25 shows "125% ".
					if (Operators.ConditionalCompareObjectNotEqual(LineHeight, NewLateBinding.LateGet(Editor[iSelected], null, "iZoom", new object[0], null, null, null), false))
					{
						LineHeight = Conversions.ToSingle(NewLateBinding.LateGet(Editor[iSelected], null, "iZoom", new object[0], null, null, null));
						CharWidth = LineHeight * 100f;
						ZoomDropDown().Text = CharWidth.ToString() + "% ";
					}
					// The line bounds around the caret are recomputed from the selection start
					// each time. Failures are ignored, because this runs from timer and cursor
					// events.
					iSelectionStart = Conversions.ToInteger(NewLateBinding.LateGet(Editor[iSelected], null, "hmiRtfBox_SelectionStart", new object[0], null, null, null));
					iCurrentLineStart = this.FindLastLineBreak(iSelectionStart);
					iCurrentLineEnd = this.FindNextLineBreak(iSelectionStart);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
			}
		}
		private void OnEditorDisposed(object sender, EventArgs e)
		{
		}
		private void ShowProgress(string text, int maximum)
		{
			// Saves the current status text and icon so that HideProgress can restore them.
			FileEncoding = StatusMessageLabel().Text;
			ImageCache = StatusIconLabel().Image;
			StatusIconLabel().Image = (Image)LocalizedResources.GetBitmapResource110();
			StatusMessageLabel().Text = text;
			ProgressBar().Maximum = maximum;
			ProgressBar().Value = 0;
			ProgressBar().Visible = true;
			// Refresh repaints the form at once, so the status appears before the caller continues
			// its work.
			this.Refresh();
		}
		private void SetProgressValue(int value)
		{
			// ProgressBar throws if the value lies outside 0 to the maximum set in ShowProgress.
			ProgressBar().Value = value;
		}
		private void HideProgress()
		{
			StatusMessageLabel().Text = FileEncoding;
			StatusIconLabel().Image = ImageCache;
			ProgressBar().Visible = false;
		}
		private void CopySelection(object sender, EventArgs e)
		{
			if (GetSearchBox().Focused)
			{
				// With the search box focused but nothing selected, nothing is copied.
				if (GetSearchBox().SelectionLength > 0)
				{
					Clipboard.SetText(GetSearchBox().SelectedText);
					return;
				}
			}
			else
			{
				this.RunSearch();
			}
		}
		private void OnPasteClick(object sender, EventArgs e)
		{
			try
			{
				if (Conversions.ToBoolean(NewLateBinding.LateGet(Editor[iSelected], null, "isRO", new object[0], null, null, null)))
				{
					this.PasteFromClipboard();
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
			// Runs after the editor branch whatever it did, and replaces the whole search box text
			// with the clipboard text.
			if (GetSearchBox().Focused && Clipboard.ContainsText())
			{
				GetSearchBox().Text = Clipboard.GetText();
			}
		}
		private void PasteFromClipboard()
		{
			try
			{
				DataFormats.Format format = DataFormats.GetFormat(DataFormats.Text);
				// HasListItems(true) must pass before anything is pasted. ApplyFlags(true, true)
				// and ApplyFlags(false, true) bracket the paste.
				if (!this.HasListItems(true))
				{
					return;
				}
				this.ApplyFlags(true, true);
				int start = Conversions.ToInteger(NewLateBinding.LateGet(Editor[iSelected], null, "hmiRtfBox_SelectionStart", new object[0], null, null, null));
				NewLateBinding.LateCall(Editor[iSelected], null, "GetClipboardData", new object[] { format }, null, null, null, true);
				int end = Conversions.ToInteger(NewLateBinding.LateGet(Editor[iSelected], null, "hmiRtfBox_SelectionStart", new object[0], null, null, null));
				// The selection start before and after the paste gives the pasted length. Start
				// 100 and end 130 select the 30 pasted characters.
				int length = checked(end - start);
				NewLateBinding.LateCall(Editor[iSelected], null, "hmiMakeSelection", new object[] { start, length }, null, null, null, true);
				// The pasted text is split into lines, reformatted by FormatFoldedText, and
				// written back as RTF over the same span. The caret is then placed at the old end
				// with no selection.
				string[] lines = Strings.Split(Conversions.ToString(NewLateBinding.LateGet(Editor[iSelected], null, "hmiRtfBox_SelectedText", new object[0], null, null, null)), "\n", -1, CompareMethod.Binary);
				NewLateBinding.LateSet(Editor[iSelected], null, "hmiRtfBox_SelectedRtf", new object[]
				{
					this.FormatFoldedText(lines, 0, 0, true, string.Empty)
				}, null, null);
				NewLateBinding.LateSet(Editor[iSelected], null, "hmiRtfBox_SelectionStart", new object[]
				{
					end
				}, null, null);
				NewLateBinding.LateSet(Editor[iSelected], null, "hmiRtfBox_SelectionLength", new object[]
				{
					0
				}, null, null);
				this.ApplyFlags(false, true);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}
	}
}
