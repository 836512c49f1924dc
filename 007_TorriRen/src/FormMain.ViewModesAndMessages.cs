/*
 * Switches the selected editor between three display modes, checks typed-in values against fixed
 * character sets, and keeps a filterable message log with per-kind counts. Each mode switch works
 * on Editor[iSelected]. It raises busyFlags while the content is rewritten, saves the selection
 * into PosStart/PosEnd and restores it afterwards, then checks exactly one of the three view
 * buttons and calls SetZoom(-1). Log entries live in LogEntries, normalized to kind "W", "I" or
 * "E". MessageListView shows them filtered by three toggle buttons whose captions carry the counts
 * from UpdateCounts. Failures in most methods are passed to ShowErrorDetails rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Management;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using TorriRen.My;
using TorriRen.My.Resources;

namespace TorriRen
{
	public partial class FormMain : Form
	{



		/// <summary>
		/// Runs a chain of late-bound calls on Editor[a] by member name and discards the result. It
		/// reads GetScrollPos into num and passes num to SendMessage, copying num back if the
		/// callee changed it. It then passes SendMessage's result plus one to PostMessage, and
		/// finally calls GetSel with (num2, num - num2).
		/// </summary>
		internal void ScrollEditor(int a)
		{
			try
			{
				int num = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[a], null, "GetScrollPos", new object[0], null, null, null));
				checked
				{
					object[] array;
					bool[] array3;
					int num2;
					object obj = NewLateBinding.LateGet(FormMain.Editor[a], null, "SendMessage", array = new object[]
					{
						num
					}, null, null, array3 = new bool[]
					{
						true
					});
					bool flag = array3[0];
					if (flag)
					{
						num = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array[0]), typeof(int));
					}
					int num3 = Conversions.ToInteger(obj);
					// The addition sits inside checked, so a SendMessage result of int.MaxValue
					// throws OverflowException, which the catch below reports.
					num2 = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[a], null, "PostMessage", new object[]
					{
						num3 + 1
					}, null, null, null));
					// A negative PostMessage result is replaced by GetScrollMin, so the GetSel
					// call below starts from that value instead, e.g. -1 becomes whatever
					// GetScrollMin returns.
					bool flag3 = num2 < 0;
					if (flag3)
					{
						num2 = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[a], null, "GetScrollMin", new object[0], null, null, null));
					}
					// Only the first argument is marked for copy-back; the second is a computed
					// length that is checked for overflow like the addition above.
					NewLateBinding.LateCall(FormMain.Editor[a], null, "GetSel", array = new object[]
					{
						num2,
						num - num2
					}, null, null, array3 = new bool[]
					{
						true,
						false
					}, true);
					bool flag4 = array3[0];
					if (flag4)
					{
						num2 = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array[0]), typeof(int));
					}
				}
			}
			catch (Exception projectError)
			{
				// Any failure, including a checked overflow from the arithmetic above, is reported
				// through ShowErrorDetails and cleared, so the method returns normally to its
				// caller.
				ProjectData.SetProjectError(projectError);
				Exception ex = projectError;
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}

		internal void ApplyFlags(bool a, bool b)
		{
		}

		/// <summary>
		/// Clicking the first view button runs the same switch that MarkDone performs.
		/// </summary>
		private void HmiViewClick(object a, EventArgs b)
		{
			this.MarkDone();
		}

		/// <summary>
		/// Puts the selected editor into the mode tied to HmiViewButton. The button is unchecked
		/// first and is checked again only after the switch succeeds, so it stays off when
		/// HasListItems(true) is false or an exception is caught. Column 4 of the matching
		/// FileListView row shows Resources.Insert. The editor's text is rebuilt as RTF by
		/// FormatFoldedText with zero for both numeric arguments, and ItemFlagged for the item is
		/// cleared.
		/// </summary>
		internal void MarkDone()
		{
			try
			{
				this.HmiViewButton().Checked = false;
				bool flag = this.HasListItems(true);
				if (flag)
				{
					// busyFlags[iSelected] is true only while the content is being replaced and is
					// reset once the selection is back.
					this.busyFlags[this.iSelected] = true;
					this.PosStart = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "SelectionStart", new object[0], null, null, null));
					// PosEnd holds the selection length, not an end offset, which is what the
					// Select call below expects as its second argument.
					this.PosEnd = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "SelectionLength", new object[0], null, null, null));
					this.FileListView().Items[this.GetListIndexByEditor(this.iSelected)].SubItems[4].Text = Resources.Insert;
					// The plain Text is split on "\n" so that FormatFoldedText receives one string
					// per line; its return value is assigned to Rtf, replacing the whole content.
					NewLateBinding.LateSet(FormMain.Editor[this.iSelected], null, "Rtf", new object[]
					{
						this.FormatFoldedText((string[])NewLateBinding.LateGet(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "Text", new object[0], null, null, null), null, "Split", new object[]
						{
							"\n"
						}, null, null, null), 0, 0, true, string.Empty)
					}, null, null);
					checked
					{
						object[] array;
						bool[] array2;
						// Restores the selection saved above after the content is replaced. Both
						// arguments are flagged for copy-back, so PosStart and PosEnd take any
						// values Select writes back through by-ref parameters.
						Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateCall(FormMain.Editor[this.iSelected], null, "Select", array = new object[]
						{
							this.PosStart,
							this.PosEnd
						}, null, null, array2 = new bool[]
						{
							true,
							true
						}, true);
						bool flag2 = array2[0];
						if (flag2)
						{
							this.PosStart = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array[0]), typeof(int));
						}
						bool flag3 = array2[1];
						if (flag3)
						{
							this.PosEnd = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array[1]), typeof(int));
						}
						this.busyFlags[this.iSelected] = false;
						// The three view buttons are set as a group so that exactly one is checked
						// afterwards.
						this.HmiViewButton().Checked = true;
						this.MixedViewButton().Checked = false;
						this.AsciiViewButton().Checked = false;
						this.ItemFlagged[this.iSelected] = false;
						this.SetZoom(-1);
					}
				}
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception ex = projectError;
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Same sequence as MarkDone but tied to MixedViewButton. Column 4 shows
		/// Resources.Overwrite, the content is rebuilt by FormatFoldedText with the same arguments,
		/// and ItemFlagged is cleared.
		/// </summary>
		internal void MarkInProgress()
		{
			try
			{
				this.MixedViewButton().Checked = false;
				bool flag = this.HasListItems(true);
				if (flag)
				{
					this.busyFlags[this.iSelected] = true;
					this.PosStart = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "SelectionStart", new object[0], null, null, null));
					this.PosEnd = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "SelectionLength", new object[0], null, null, null));
					this.FileListView().Items[this.GetListIndexByEditor(this.iSelected)].SubItems[4].Text = Resources.Overwrite;
					NewLateBinding.LateSet(FormMain.Editor[this.iSelected], null, "Rtf", new object[]
					{
						this.FormatFoldedText((string[])NewLateBinding.LateGet(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "Text", new object[0], null, null, null), null, "Split", new object[]
						{
							"\n"
						}, null, null, null), 0, 0, true, string.Empty)
					}, null, null);
					checked
					{
						object[] array;
						bool[] array2;
						Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateCall(FormMain.Editor[this.iSelected], null, "Select", array = new object[]
						{
							this.PosStart,
							this.PosEnd
						}, null, null, array2 = new bool[]
						{
							true,
							true
						}, true);
						bool flag2 = array2[0];
						if (flag2)
						{
							this.PosStart = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array[0]), typeof(int));
						}
						bool flag3 = array2[1];
						if (flag3)
						{
							this.PosEnd = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array[1]), typeof(int));
						}
						this.busyFlags[this.iSelected] = false;
						this.HmiViewButton().Checked = false;
						this.MixedViewButton().Checked = true;
						this.AsciiViewButton().Checked = false;
						this.ItemFlagged[this.iSelected] = false;
						this.SetZoom(-1);
					}
				}
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception ex = projectError;
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Mode switch tied to AsciiViewButton and reached from AsciiViewClick. Column 4 shows
		/// Resources.Columns. It runs two passes, each followed by restoring the saved selection:
		/// the first writes the editor's Text back to itself, and the second rebuilds the RTF with
		/// 999 as the third FormatFoldedText argument instead of 0. This is the only mode that sets
		/// ItemFlagged to true.
		/// </summary>
		internal void MarkFailed()
		{
			try
			{
				this.AsciiViewButton().Checked = false;
				bool flag = this.HasListItems(true);
				if (flag)
				{
					this.busyFlags[this.iSelected] = true;
					this.PosStart = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "SelectionStart", new object[0], null, null, null));
					this.PosEnd = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "SelectionLength", new object[0], null, null, null));
					this.FileListView().Items[this.GetListIndexByEditor(this.iSelected)].SubItems[4].Text = Resources.Columns;
					// Assigning Text to itself replaces the content with its plain-text form
					// before the formatted pass below runs.
					NewLateBinding.LateSet(FormMain.Editor[this.iSelected], null, "Text", new object[]
					{
						NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "Text", new object[0], null, null, null)
					}, null, null);
					checked
					{
						object[] array;
						bool[] array2;
						Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateCall(FormMain.Editor[this.iSelected], null, "Select", array = new object[]
						{
							this.PosStart,
							this.PosEnd
						}, null, null, array2 = new bool[]
						{
							true,
							true
						}, true);
						bool flag2 = array2[0];
						if (flag2)
						{
							this.PosStart = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array[0]), typeof(int));
						}
						bool flag3 = array2[1];
						if (flag3)
						{
							this.PosEnd = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array[1]), typeof(int));
						}
						// The selection is restored again after this second replacement, so the
						// user's selection survives both passes.
						NewLateBinding.LateSet(FormMain.Editor[this.iSelected], null, "Rtf", new object[]
						{
							this.FormatFoldedText((string[])NewLateBinding.LateGet(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "Text", new object[0], null, null, null), null, "Split", new object[]
							{
								"\n"
							}, null, null, null), 0, 999, true, string.Empty)
						}, null, null);
						Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateCall(FormMain.Editor[this.iSelected], null, "Select", array = new object[]
						{
							this.PosStart,
							this.PosEnd
						}, null, null, array2 = new bool[]
						{
							true,
							true
						}, true);
						bool flag4 = array2[0];
						if (flag4)
						{
							this.PosStart = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array[0]), typeof(int));
						}
						bool flag5 = array2[1];
						if (flag5)
						{
							this.PosEnd = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array[1]), typeof(int));
						}
						this.busyFlags[this.iSelected] = false;
						this.HmiViewButton().Checked = false;
						this.MixedViewButton().Checked = false;
						this.AsciiViewButton().Checked = true;
						this.ItemFlagged[this.iSelected] = true;
						this.SetZoom(-1);
					}
				}
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception ex = projectError;
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Returns true when the text is non-empty and every character after an optional leading
		/// "$" is a decimal digit, comma, period or minus sign. Position and count are not checked:
		/// "$1,234.5" and "--1" both pass, while "12a" fails at 'a'. A lone "$" becomes empty after
		/// stripping, the loop does not run, and the result is true. The ref argument is read but
		/// never assigned.
		/// </summary>
		internal bool IsSignedInteger(ref string a)
		{
			checked
			{
				bool result;
				try
				{
					string text = a;
					string text2 = "0123456789,.-";
					bool flag = text.Length == 0;
					bool flag2 = flag;
					if (flag2)
					{
						result = false;
					}
					else
					{
						bool flag3 = Operators.CompareString(Conversions.ToString(text[0]), "$", false) == 0;
						bool flag4 = flag3;
						if (flag4)
						{
							// Strings.Mid is 1-based, so a start of 2 drops only the first
							// character.
							text = Strings.Mid(text, 2);
						}
						for (int i = text.Length - 1; i >= 0; i--)
						{
							bool flag5 = text2.IndexOf(text[i]) == -1;
							bool flag6 = flag5;
							if (flag6)
							{
								result = false;
								return result;
							}
						}
						result = true;
					}
				}
				catch (Exception projectError)
				{
					ProjectData.SetProjectError(projectError);
					Exception ex = projectError;
					this.ShowErrorDetails();
					ProjectData.ClearProjectError();
					result = default(bool);
				}
				return result;
			}
		}

		/// <summary>
		/// Same structure as IsSignedInteger, but the allowed set has only the digits 0 to 7 plus
		/// comma, period and minus. For example, "$17" passes and "18" fails at '8'.
		/// </summary>
		internal bool IsSignedDecimal(ref string a)
		{
			checked
			{
				bool result;
				try
				{
					string text = a;
					string text2 = "01234567,.-";
					bool flag = text.Length == 0;
					bool flag2 = flag;
					if (flag2)
					{
						result = false;
					}
					else
					{
						bool flag3 = Operators.CompareString(Conversions.ToString(text[0]), "$", false) == 0;
						bool flag4 = flag3;
						if (flag4)
						{
							text = Strings.Mid(text, 2);
						}
						for (int i = text.Length - 1; i >= 0; i--)
						{
							bool flag5 = text2.IndexOf(text[i]) == -1;
							bool flag6 = flag5;
							if (flag6)
							{
								result = false;
								return result;
							}
						}
						result = true;
					}
				}
				catch (Exception projectError)
				{
					ProjectData.SetProjectError(projectError);
					Exception ex = projectError;
					this.ShowErrorDetails();
					ProjectData.ClearProjectError();
					result = default(bool);
				}
				return result;
			}
		}

		/// <summary>
		/// Lower-cases the text, then requires a first character in 0 to 7 and every later
		/// character in the second set (apostrophe, 0-9, a-f, x, b, o). For example, "0x1F" becomes
		/// "0x1f", '0' passes the first check and "x1f" passes the second, giving true; "9abc"
		/// fails at once. The lower-casing runs before the try block.
		/// </summary>
		internal bool IsValidName(ref string a)
		{
			checked
			{
				bool result;
				string text = a.ToLower();
				string text2 = "01234567";
				try
				{
					bool flag = text.Length == 0;
					if (flag)
					{
						result = false;
					}
					else
					{
						bool flag2 = text2.IndexOf(text[0]) == -1;
						if (flag2)
						{
							result = false;
						}
						else
						{
							// The first character was checked against the narrower set above, so
							// it is dropped before the rest is scanned.
							text2 = "'0123456789abcdefxbo";
							text = Strings.Mid(text, 2);
							for (int i = text.Length - 1; i >= 0; i--)
							{
								bool flag3 = text2.IndexOf(text[i]) == -1;
								bool flag4 = flag3;
								if (flag4)
								{
									result = false;
									return result;
								}
							}
							result = true;
						}
					}
				}
				catch (Exception projectError)
				{
					ProjectData.SetProjectError(projectError);
					Exception ex = projectError;
					this.ShowErrorDetails();
					ProjectData.ClearProjectError();
					result = default(bool);
				}
				return result;
			}
		}

		private void AsciiViewClick(object a, EventArgs b)
		{
			this.MarkFailed();
		}

		private void AddCachedRow()
		{
			bool flag = Operators.CompareString(this.Rows[0, 1], "W", false) == 0 && this.MessagesButton().Checked;
			if (flag)
			{
				ListViewItem listViewItem = new ListViewItem();
				listViewItem.ImageIndex = 0;
				listViewItem.SubItems.Add(this.Rows[0, 0]);
				listViewItem.SubItems.Add(this.Rows[0, 2]);
				this.MessageListView().Items.Add(listViewItem);
				listViewItem.EnsureVisible();
			}
			else
			{
				bool flag2 = Operators.CompareString(this.Rows[0, 1], "I", false) == 0 && this.WarningsButton().Checked;
				if (flag2)
				{
					ListViewItem listViewItem2 = new ListViewItem();
					listViewItem2.ImageIndex = 1;
					listViewItem2.SubItems.Add(this.Rows[0, 0]);
					listViewItem2.SubItems.Add(this.Rows[0, 2]);
					this.MessageListView().Items.Add(listViewItem2);
					listViewItem2.EnsureVisible();
				}
				else
				{
					bool flag3 = Operators.CompareString(this.Rows[0, 1], "E", false) == 0 && this.ErrorsButton().Checked;
					if (flag3)
					{
						ListViewItem listViewItem3 = new ListViewItem();
						listViewItem3.ImageIndex = 2;
						listViewItem3.SubItems.Add(this.Rows[0, 0]);
						listViewItem3.SubItems.Add(this.Rows[0, 2]);
						this.MessageListView().Items.Add(listViewItem3);
						listViewItem3.EnsureVisible();
					}
				}
			}
		}

		/// <summary>
		/// Counts LogEntries by the kind held in each entry's path field and writes the totals into
		/// the button captions and the summary label. The counts cover all entries, whatever the
		/// filter buttons show.
		/// </summary>
		private void UpdateCounts()
		{
			checked
			{
				int num = 0;
				int num2 = 0;
				int num3 = 0;
				using (List<FormMain.ClassEntry>.Enumerator enumerator = this.LogEntries.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						string path = enumerator.Current.path;
						bool flag = Operators.CompareString(path, "W", false) != 0;
						if (!flag)
						{
							num++;
						}
						else
						{
							bool flag2 = Operators.CompareString(path, "I", false) != 0;
							if (!flag2)
							{
								num2++;
							}
							else
							{
								bool flag3 = Operators.CompareString(path, "E", false) != 0;
								if (!flag3)
								{
									num3++;
								}
							}
						}
					}
				}
				this.ErrorsButton().Text = num3.ToString() + " " + FormTranslator.Translate("Errors", string.Empty, string.Empty, string.Empty, string.Empty);
				this.WarningsButton().Text = num2.ToString() + " " + FormTranslator.Translate("Infos", string.Empty, string.Empty, string.Empty, string.Empty);
				this.MessagesButton().Text = num.ToString() + " " + FormTranslator.Translate("Warnings", string.Empty, string.Empty, string.Empty, string.Empty);
				this.MessagesLabel().Text = Resources.Result + FormTranslator.Translate("Warnings", string.Empty, string.Empty, string.Empty, string.Empty) + Resources._out + Conversions.ToString(num3 + num2 + num) + Resources.message;
			}
		}

		/// <summary>
		/// Rebuilds MessageListView from LogEntries so that it matches the current state of the
		/// three filter buttons, then refreshes the counts. Entries whose kind's button is
		/// unchecked are left out, and the last item added ends up scrolled into view.
		/// </summary>
		private void RefreshList()
		{
			// Batching the rebuild between BeginUpdate and EndUpdate stops the list from redrawing
			// once per item.
			this.MessageListView().BeginUpdate();
			this.MessageListView().Items.Clear();
			using (List<FormMain.ClassEntry>.Enumerator enumerator = this.LogEntries.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					FormMain.ClassEntry entry = enumerator.Current;
					bool flag = Operators.CompareString(entry.path, "W", false) == 0 && this.MessagesButton().Checked;
					bool flag2 = flag;
					if (flag2)
					{
						ListViewItem listViewItem = new ListViewItem();
						listViewItem.ImageIndex = 0;
						listViewItem.SubItems.Add(entry.text);
						listViewItem.SubItems.Add(entry.name);
						this.MessageListView().Items.Add(listViewItem);
						listViewItem.EnsureVisible();
					}
					else
					{
						bool flag3 = Operators.CompareString(entry.path, "I", false) == 0 && this.WarningsButton().Checked;
						bool flag4 = flag3;
						if (flag4)
						{
							ListViewItem listViewItem2 = new ListViewItem();
							listViewItem2.ImageIndex = 1;
							listViewItem2.SubItems.Add(entry.text);
							listViewItem2.SubItems.Add(entry.name);
							this.MessageListView().Items.Add(listViewItem2);
							listViewItem2.EnsureVisible();
						}
						else
						{
							bool flag5 = Operators.CompareString(entry.path, "E", false) == 0 && this.ErrorsButton().Checked;
							bool flag6 = flag5;
							if (flag6)
							{
								ListViewItem listViewItem3 = new ListViewItem();
								listViewItem3.ImageIndex = 2;
								listViewItem3.SubItems.Add(entry.text);
								listViewItem3.SubItems.Add(entry.name);
								this.MessageListView().Items.Add(listViewItem3);
								listViewItem3.EnsureVisible();
							}
						}
					}
				}
			}
			this.MessageListView().EndUpdate();
			this.UpdateCounts();
		}

		/// <summary>
		/// Empties both the stored entries and the visible list, so UpdateCounts then shows zero
		/// for every kind.
		/// </summary>
		private void ClearEntries()
		{
			this.LogEntries.Clear();
			this.MessageListView().Items.Clear();
			this.UpdateCounts();
		}

		/// <summary>
		/// Records a log message. a is the text, b the kind, and c and d a start and length kept
		/// with the entry. The entry gets a time stamp, is appended to LogEntries, the counts are
		/// updated, and a row is added to the list. For example, b = "ParseError" is stored as "E"
		/// and b = "Notice" as "I". Unlike RefreshList, the new row is shown whatever the filter
		/// buttons say.
		/// </summary>
		internal void AddEntry(string a, string b, int c, int d)
		{
			try
			{
				FormMain.ClassEntry entry = new FormMain.ClassEntry();
				entry.name = a;
				entry.path = b;
				// Kinds other than W, I and E are kept under the kind they stand for: errors (Exception, ...Error, "10" from failed steps) or infos.
				if (Operators.CompareString(b, "W", false) != 0 && Operators.CompareString(b, "I", false) != 0 && Operators.CompareString(b, "E", false) != 0)
				{
					entry.path = (b.Contains("Error") || Operators.CompareString(b, "Exception", false) == 0 || Operators.CompareString(b, "10", false) == 0) ? "E" : "I";
				}
				entry.start = c;
				entry.length = d;
				// Builds an hh:mm:ss stamp from the time of day, with each part padded to two
				// digits, e.g. 9:05:03 becomes "09:05:03".
				entry.text = Strings.Format(DateAndTime.TimeOfDay.Hour, "00") + ":" + Strings.Format(DateAndTime.TimeOfDay.Minute, "00") + ":" + Strings.Format(DateAndTime.TimeOfDay.Second, "00");
				this.LogEntries.Add(entry);
				this.UpdateCounts();
				// The item's own text stays empty, so the first column shows only the image. The
				// time and the message follow as subitems, in the same order RefreshList uses.
				ListViewItem listViewItem = new ListViewItem();
				string text = entry.path;
				bool flag = Operators.CompareString(text, "W", false) == 0;
				bool flag2 = flag;
				if (flag2)
				{
					listViewItem.ImageIndex = 0;
				}
				else
				{
					bool flag3 = Operators.CompareString(text, "I", false) == 0;
					bool flag4 = flag3;
					if (flag4)
					{
						listViewItem.ImageIndex = 1;
					}
					else
					{
						bool flag5 = Operators.CompareString(text, "E", false) == 0;
						bool flag6 = flag5;
						if (flag6)
						{
							listViewItem.ImageIndex = 2;
						}
					}
				}
				listViewItem.SubItems.Add(entry.text);
				listViewItem.SubItems.Add(entry.name);
				this.MessageListView().Items.Add(listViewItem);
				listViewItem.EnsureVisible();
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception ex = projectError;
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Writes a text report to Report.txt under AppFileHelper.LocalAppDataRoot. The first line
		/// is a header with the product name, version and date. A second line with the
		/// passphrase-encrypted license key follows only when a key is set. Then every non-empty
		/// row of Rows is written, with errors passed to ShowErrorDetails.
		/// </summary>
		private void SaveReport()
		{
			checked
			{
				try
				{
					string text = AppFileHelper.LocalAppDataRoot + "\\Report.txt";
					// FileMode.Create overwrites an existing report, and Encoding.Default writes
					// with the system's default encoding.
					FileStream stream = new FileStream(text, FileMode.Create);
					StreamWriter streamWriter = new StreamWriter(stream, Encoding.Default);
					streamWriter.WriteLine("; " + Application.ProductName + " " + Application.ProductVersion + " - " + Conversions.ToString(DateAndTime.Now.Date));
					bool flag = Operators.CompareString(Activation.LicenseKey, "", false) == 0;
					if (!flag)
					{
						streamWriter.WriteLine(AppFileHelper.EncryptWithPassphrase(Activation.LicenseKey).ToString());
					}
					// Walks Rows from index 254 down to 0, so Rows needs at least 255 rows and
					// five columns. A row is skipped when column 0 is empty. Each written row is
					// its five columns with a colon after every one, e.g. "A", "W", "x", "", ""
					// becomes "A:W:x:::".
					for (int i = 254; i >= 0; i += -1)
					{
						bool flag2 = Operators.CompareString(this.Rows[i, 0], "", false) != 0;
						if (flag2)
						{
							streamWriter.WriteLine(this.Rows[i, 0] + ":" + this.Rows[i, 1] + ":" + this.Rows[i, 2] + ":" + this.Rows[i, 3] + ":" + this.Rows[i, 4] + ":");
						}
					}
					streamWriter.Close();
				}
				catch (Exception projectError)
				{
					ProjectData.SetProjectError(projectError);
					Exception ex = projectError;
					this.ShowErrorDetails();
					ProjectData.ClearProjectError();
				}
			}
		}
	}
}
