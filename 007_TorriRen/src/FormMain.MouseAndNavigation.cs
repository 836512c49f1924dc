/*
 * Handles mouse, list and timer events for the main form, acting on the current editor, which is
 * FormMain.Editor[iSelected] reached through late-bound calls. An editor click makes that editor
 * current and records a history entry. Depending on where the click lands, it then runs an edit
 * operation or toggles a bookmark marker, and may notify a socket peer. A splitter drag resizes
 * the first file-list column, with HasBackup and BackupIndex holding the drag state. Selecting a
 * list item caches its sub-item texts in ErrorLines for OnOpenFile, and a refresh timer keeps the
 * status labels and structure tree current.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TorriRen
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Moves the caret to just before the start of the next line and inserts a newline there.
		/// Scroll_X feeds a string-table-named member to get num2, and GetLineIndex(num2 + 1) minus
		/// 1 gives the position. For example, num2 = 4 and GetLineIndex(5) = 120 put a zero-length
		/// selection at 119.
		/// </summary>
		private void SyncEditorPosition()
		{
			try
			{
				int num = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "Scroll_X", new object[0], null, null, null)));
				int num2 = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, StringTable.Get(291725962), new object[]
				{
					num
				}, null, null, null)));
				int num3 = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "GetLineIndex", new object[]
				{
					checked(num2 + 1)
				}, null, null, null), 1));
				NewLateBinding.LateCall(FormMain.Editor[this.iSelected], null, "SetSelection", new object[]
				{
					num3,
					0
				}, null, null, null, true);
				NewLateBinding.LateSet(FormMain.Editor[this.iSelected], null, "SelText", new object[]
				{
					"\n"
				}, null, null);
			}
			catch (Exception ex)
			{
				// Fallback if any step above throws, including checked overflow of num2 + 1. Here
				// the caret position is Strings.Len of the value returned by Scroll_X_Pos_In_Line.
				// An exception inside this block escapes before ClearProjectError runs.
				ProjectData.SetProjectError(ex);
				int num = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "Scroll_X", new object[0], null, null, null)));
				int num2 = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, StringTable.Get(291725962), new object[]
				{
					num
				}, null, null, null)));
				int num3 = Strings.Len(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "Scroll_X_Pos_In_Line", new object[0], null, null, null)));
				NewLateBinding.LateCall(FormMain.Editor[this.iSelected], null, "SetSelection", new object[]
				{
					num3,
					0
				}, null, null, null, true);
				NewLateBinding.LateSet(FormMain.Editor[this.iSelected], null, "SelText", new object[]
				{
					"\n"
				}, null, null);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Widens a range by one on each side and replaces it with empty text. If the first member
		/// returns 10 and the second returns 3, the call is SetSelection(9, 4) before SelText is
		/// cleared.
		/// </summary>
		private void ResetSelectionRange()
		{
			try
			{
				this.SelectRange(0);
				NewLateBinding.LateCall(FormMain.Editor[this.iSelected], null, "SetSelection", new object[]
				{
					Operators.SubtractObject(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, StringTable.Get(291731341), new object[0], null, null, null), 1),
					Operators.AddObject(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, StringTable.Get(291726031), new object[0], null, null, null), 1)
				}, null, null, null, true);
				NewLateBinding.LateSet(FormMain.Editor[this.iSelected], null, "SelText", new object[]
				{
					string.Empty
				}, null, null);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Starts a column drag. It saves the first column's width as the base and hides the
		/// splitter until the mouse is released.
		/// </summary>
		private void OnSplitterMouseDown(object obj, MouseEventArgs e)
		{
			this.HasBackup = true;
			this.BackupIndex = this.FileListView().Columns[0].Width;
			this.ColumnSplitter().Visible = false;
		}

		private void OnSplitterMouseMove(object obj, MouseEventArgs e)
		{
			if (this.HasBackup)
			{
				// e.X is relative to the splitter, so the new width is base plus offset: a base of
				// 150 and X of 20 give 170. Moves before a mouse-down are ignored because
				// HasBackup is false.
				this.FileListView().Columns[0].Width = checked(this.BackupIndex + e.X);
			}
		}

		private void OnSplitterMouseUp(object obj, MouseEventArgs e)
		{
			// Ends the drag so later moves do nothing, then shows the splitter again 2 pixels
			// right of the column's new edge.
			this.HasBackup = false;
			this.ColumnSplitter().Visible = true;
			this.ColumnSplitter().Left = checked(this.FileListView().Columns[0].Width + 2);
		}

		private void OnEditorMouseDown(object e, MouseEventArgs f)
		{
			// CloseWhenEmpty records whether the clicked editor sits in the right-hand panel.
			if (NewLateBinding.LateGet(e, null, "Parent", new object[0], null, null, null) == (object)this.RightEditorPanel())
			{
				this.CloseWhenEmpty = true;
			}
			else
			{
				this.CloseWhenEmpty = false;
			}
			// The editor's Name is passed with "RichTextBox" and an empty string to a
			// string-table-named method, and the integer result is used as the editor index.
			// Activation runs only when this differs from iSelected, so clicking the current
			// editor does not re-activate its list entry.
			if (this.iSelected != Conversions.ToInteger(NewLateBinding.LateGet(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(e, null, "Name", new object[0], null, null, null)), null, StringTable.Get(291751263), new object[]
			{
				"RichTextBox",
				string.Empty
			}, null, null, null)))
			{
				this.iSelected = Conversions.ToInteger(NewLateBinding.LateGet(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(e, null, "Name", new object[0], null, null, null)), null, StringTable.Get(291751263), new object[]
				{
					"RichTextBox",
					string.Empty
				}, null, null, null));
				this.ActivateItem(this.GetListIndexByEditor(this.iSelected), true, false);
			}
			// With the right button and a zero value (the same member the timer shows in
			// SelectionLengthLabel), the caret first moves to the clicked point. Context actions
			// then apply at the click.
			if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, StringTable.Get(291726031), new object[0], null, null, null), 0, false) && f.Button == MouseButtons.Right)
			{
				object editor = FormMain.Editor[this.iSelected];
				object location = f.Location;
				object[] selectionArgs = new object[]
				{
					NewLateBinding.LateGet(editor, null, "CursorAtMyScreenPoint", new object[]
					{
						location
					}, null, null, null),
					0
				};
				// After the late call, an entry stays true only when that parameter was ByRef. The
				// possibly changed value is then written back to CursorAtMyScreenPoint, keeping
				// ByRef semantics under late binding.
				bool[] selectionCopyBack = new bool[]
				{
					true,
					false
				};
				NewLateBinding.LateCall(FormMain.Editor[this.iSelected], null, "SetSelection", selectionArgs, null, null, selectionCopyBack, true);
				if (selectionCopyBack[0])
				{
					NewLateBinding.LateSetComplex(editor, null, "CursorAtMyScreenPoint", new object[]
					{
						location,
						selectionArgs[0]
					}, null, null, true, false);
				}
			}
			// Any click clears IsWorkerRunning, resets a dirty panel and closes the image form if
			// it can take focus.
			this.IsWorkerRunning = false;
			if (this.isDirty)
			{
				this.ResetPanel();
			}
			if (global::AppGlobals.GetForms().GetImageForm().CanFocus)
			{
				global::AppGlobals.GetForms().GetImageForm().Close();
			}
			// Records a history entry from the active file name, a string-table-named value and
			// the line derived from it. The derivation uses the same ByRef copy-back pattern as
			// above.
			string fileName = this.sActFileName;
			int scrollPos = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, StringTable.Get(291731341), new object[0], null, null, null));
			object lineSource = FormMain.Editor[this.iSelected];
			object[] lineArgs = new object[]
			{
				NewLateBinding.LateGet(lineSource, null, StringTable.Get(291731341), new object[0], null, null, null)
			};
			bool[] lineCopyBack = new bool[]
			{
				true
			};
			object lineValue = NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, StringTable.Get(291725962), lineArgs, null, null, lineCopyBack);
			if (lineCopyBack[0])
			{
				NewLateBinding.LateSetComplex(lineSource, null, StringTable.Get(291731341), new object[]
				{
					lineArgs[0]
				}, null, null, true, false);
			}
			this.UpdateHistoryEntry(fileName, scrollPos, Conversions.ToInteger(lineValue), false);
			// Clicks strictly between ScrollBarWidth - 19 and ScrollBarWidth - 3 run
			// ApplyEditOperation on the character at the left edge of the clicked row. With
			// ScrollBarWidth 40, X from 22 to 36 qualifies.
			if (Operators.ConditionalCompareObjectLess(f.X, Operators.SubtractObject(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "ScrollBarWidth", new object[0], null, null, null), 3), false) && Operators.ConditionalCompareObjectGreater(f.X, Operators.SubtractObject(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "ScrollBarWidth", new object[0], null, null, null), 19), false))
			{
				int num = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "CursorAtMyScreenPoint", new object[]
				{
					new Point(0, f.Y)
				}, null, null, null));
				this.ApplyEditOperation(num);
				return;
			}
			if (Operators.ConditionalCompareObjectLess(f.X, Operators.SubtractObject(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "ScrollBarWidth", new object[0], null, null, null), 19), false))
			{
				// Left of that band, a click beyond Width - 16 * BookmarkBarWidth also runs
				// ApplyEditOperation. With Width 500 and BookmarkBarWidth 1, that means X above
				// 484.
				if (Operators.ConditionalCompareObjectGreater(f.X, Operators.SubtractObject(NewLateBinding.LateGet(e, null, "Width", new object[0], null, null, null), Operators.MultiplyObject(16, NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "BookmarkBarWidth", new object[0], null, null, null))), false))
				{
					int num2 = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "CursorAtMyScreenPoint", new object[]
					{
						new Point(0, f.Y)
					}, null, null, null));
					this.ApplyEditOperation(num2);
					return;
				}
				// Any other click left of the band toggles a marker on the line under the pointer.
				int num4 = this.GetLineAtPosition(this.iSelected, Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "CursorAtMyScreenPoint", new object[]
				{
					new Point(0, f.Y)
				}, null, null, null)));
				// Marker kind is 1 for the left button and 0 otherwise, so middle-button clicks
				// also produce kind 0.
				int num6 = 0;
				if (f.Button == MouseButtons.Left)
				{
					num6 = 1;
				}
				if (f.Button == MouseButtons.Right)
				{
					num6 = 0;
				}
				int markerIndex = 0;
				// An existing marker matching the editor Tag, file, line and kind is removed.
				// Otherwise a new one is set using nextBookmarkIndex.
				if (this.FindMarkerIndex(Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "Tag", new object[0], null, null, null)), this.GetFileNameByIndex(this.iSelected), num4, num6, ref markerIndex))
				{
					this.RemoveMarkerByIndex(markerIndex);
					// Peers are notified only for kind 1 markers, when Tag is above 0 and
					// SocketPort equals 3. The method returns early after sending.
					if (Operators.ConditionalCompareObjectGreater(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "Tag", new object[0], null, null, null), 0, false) && this.SocketPort == 3 && num6 > 0)
					{
						// The message is the prefix, then Tag, then file="name", then the kind and
						// marker index, each preceded by a string-table separator.
						this.SendMessage2(SharedSocket, Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("<bookmark-activ ", NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "Tag", new object[0], null, null, null)), " (file=\""), this.GetFileNameByIndex(this.iSelected)), StringTable.Get(291720718)), num6), StringTable.Get(291720718)), markerIndex)));
						return;
					}
				}
				else
				{
					this.SetMarker(Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "Tag", new object[0], null, null, null)), this.GetFileNameByIndex(this.iSelected), num4, num6, this.nextBookmarkIndex);
					if (Operators.ConditionalCompareObjectGreater(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "Tag", new object[0], null, null, null), 0, false) && this.SocketPort == 3 && num6 > 0)
					{
						// This message also carries the line number between the file name and the
						// kind.
						this.SendMessage2(SharedSocket, Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("<bookmark-deled ", NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "Tag", new object[0], null, null, null)), " (file=\""), this.GetFileNameByIndex(this.iSelected)), StringTable.Get(291720718)), num4), StringTable.Get(291720718)), num6), StringTable.Get(291720718)), this.nextBookmarkIndex)));
					}
					// Each new marker lowers nextBookmarkIndex, so successive markers get
					// descending indices: from 5 the next gets 4. The subtraction is checked and
					// throws on underflow.
					int num7 = this.nextBookmarkIndex;
					this.nextBookmarkIndex = checked(num7 - 1);
				}
			}
		}

		/// <summary>
		/// Only a click with Control alone held restarts ZoomTimer. Stopping before
		/// UpdateCursorInfo and starting after makes the interval count from this click.
		/// </summary>
		private void OnCtrlMouseClick(object sender, MouseEventArgs e)
		{
			if (Control.ModifierKeys == Keys.Control)
			{
				this.ZoomTimer().Stop();
				this.UpdateCursorInfo();
				this.ZoomTimer().Start();
			}
		}

		/// <summary>
		/// Runs on both selection and deselection, caching sub-items 1 to 4 in ErrorLines[1..4] and
		/// clearing slot 0. The item needs at least five sub-items or indexing throws.
		/// </summary>
		private void OnItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			this.ErrorLines[0] = string.Empty;
			this.ErrorLines[1] = e.Item.SubItems[1].Text;
			this.ErrorLines[2] = e.Item.SubItems[2].Text;
			this.ErrorLines[3] = e.Item.SubItems[3].Text;
			this.ErrorLines[4] = e.Item.SubItems[4].Text;
			// The menu text wraps only the file-name part of ErrorLines[1] between two
			// string-table strings.
			this.KfdFileMenuItem().Text = StringTable.Get(291705562) + Path.GetFileName(this.ErrorLines[1]) + StringTable.Get(291705554);
		}

		private void OnOpenFile(object sender, MouseEventArgs e)
		{
			try
			{
				// Loading continues only when the file type matches a string-table value and
				// FindViewName(-1) is not "none". Otherwise a translated message is logged through
				// AddEntry.
				if (Operators.CompareString(this.sActFileTyp, StringTable.Get(291718248), false) != 0)
				{
					this.AddEntry(global::FormTranslator.Translate(StringTable.Get(291751447), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.Get(291701284), 0, 0);
				}
				else if (Operators.CompareString(this.FindViewName(-1), "none", false) == 0)
				{
					this.AddEntry(global::FormTranslator.Translate(StringTable.Get(291751878), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.Get(291701284), 0, 0);
				}
				else
				{
					if (this.isDirty)
					{
						this.ResetPanel();
					}
					// Ends the current line, inserts a string-table text at the caret and clears
					// the entry table. It then loads the file using the values cached by the last
					// list selection.
					this.SyncEditorPosition();
					NewLateBinding.LateSet(FormMain.Editor[this.iSelected], null, "SelText", new object[]
					{
						StringTable.Get(291724062)
					}, null, null);
					this.ClearEntryTable();
					this.LoadSourceFile(string.Empty, this.ErrorLines[1], this.ErrorLines[2], this.ErrorLines[3], this.ErrorLines[4], string.Empty, string.Empty);
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Rows holds status history with time in column 0, kind in column 1 and message in column
		/// 2. An empty column 0 in the next row means no later message exists.
		/// </summary>
		private void NextStatusMessageClick(object sender, EventArgs e)
		{
			if (Operators.CompareString(this.Rows[checked(this.SymbolCount + 1), 0], string.Empty, false) != 0)
			{
				this.SymbolCount = checked(this.SymbolCount + 1);
				this.TimeLabel().Text = this.Rows[this.SymbolCount, 0];
				this.StatusMessageLabel().Text = this.Rows[this.SymbolCount, 2];
				string lhs = this.Rows[this.SymbolCount, 1];
				// One kind gets bitmap 063 and another gets bitmap 133. Any other kind keeps the
				// previous icon.
				if (Operators.CompareString(lhs, StringTable.Get(291724138), false) != 0)
				{
					if (Operators.CompareString(lhs, StringTable.Get(291701284), false) == 0)
					{
						this.StatusIconLabel().Image = global::LocalizedResources.GetBitmapResource133();
					}
				}
				else
				{
					this.StatusIconLabel().Image = global::LocalizedResources.GetBitmapResource063();
				}
				// Once moved forward, going back is possible. Next is disabled as soon as the
				// following row is empty, so the button never points at a blank entry.
				this.GetPreviousStatusButton().Enabled = true;
				if (Operators.CompareString(this.Rows[checked(this.SymbolCount + 1), 0], string.Empty, false) == 0)
				{
					this.GetNextStatusButton().Enabled = false;
				}
			}
			else
			{
				this.GetNextStatusButton().Enabled = false;
			}
		}

		private void OnRefreshTick(object sender, EventArgs e)
		{
			Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, StringTable.Get(291731341), new object[0], null, null, null));
			// UpdateCursorInfo runs first, then the line is derived with the same copy-back
			// pattern used by the mouse handler.
			try
			{
				this.UpdateCursorInfo();
				object lineSource = FormMain.Editor[this.iSelected];
				object[] lineArgs = new object[]
				{
					NewLateBinding.LateGet(lineSource, null, StringTable.Get(291731341), new object[0], null, null, null)
				};
				bool[] lineCopyBack = new bool[]
				{
					true
				};
				object lineValue = NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, StringTable.Get(291725962), lineArgs, null, null, lineCopyBack);
				if (lineCopyBack[0])
				{
					NewLateBinding.LateSetComplex(lineSource, null, StringTable.Get(291731341), new object[]
					{
						lineArgs[0]
					}, null, null, true, false);
				}
				int lineNumber = Conversions.ToInteger(lineValue);
				// The first value is shown plus one, so a zero-based 0 displays as 1. The second
				// is shown as returned, each after a translated caption.
				this.PositionLabel().Text = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(global::FormTranslator.Translate(StringTable.Get(291706198), string.Empty, string.Empty, string.Empty, string.Empty) + StringTable.Get(291724062), Operators.AddObject(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, StringTable.Get(291750598), new object[0], null, null, null), 1)), StringTable.Get(291710242)), global::FormTranslator.Translate(StringTable.Get(291750613), string.Empty, string.Empty, string.Empty, string.Empty)), StringTable.Get(291724062)), NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, StringTable.Get(291750630), new object[0], null, null, null)));
				this.SelectionLengthLabel().Text = Conversions.ToString(Operators.ConcatenateObject(global::FormTranslator.Translate(StringTable.Get(291732708), string.Empty, string.Empty, string.Empty, string.Empty) + StringTable.Get(291724062), NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, StringTable.Get(291726031), new object[0], null, null, null)));
				// While nEditorNoSelChange is false, a move to a new line closes the image form.
				// If IsAutoIndent is set, it also copies LastFolder to LastFileName, deletes
				// matching lines and clears the flag. A RecentCount of 0 counts as no previous
				// line, so the first tick only records the line.
				if (!this.nEditorNoSelChange)
				{
					if (this.RecentCount != 0 && this.RecentCount != lineNumber)
					{
						if (global::AppGlobals.GetForms().GetImageForm().CanFocus)
						{
							global::AppGlobals.GetForms().GetImageForm().Close();
						}
						if (this.IsAutoIndent)
						{
							this.LastFileName = this.LastFolder;
							this.DeleteMatchingLines(this.LastFileName);
							this.IsAutoIndent = false;
						}
						this.RecentCount = lineNumber;
					}
					else
					{
						this.RecentCount = lineNumber;
					}
				}
				string fileType = this.sActFileTyp;
				// For two file types a structure-tree build starts each tick. Checking IsBusy
				// avoids calling RunWorkerAsync on a worker that is still running, which would
				// throw.
				if (Operators.CompareString(fileType, StringTable.Get(291718248), false) == 0 || Operators.CompareString(fileType, StringTable.Get(291718263), false) == 0)
				{
					if (!this.BackgroundBuildStructTree().IsBusy)
					{
						this.BackgroundBuildStructTree().RunWorkerAsync();
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure in the tick is shown through ShowErrorDetails, and the timer keeps
				// running.
				ProjectData.SetProjectError(ex);
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}
	}
}
