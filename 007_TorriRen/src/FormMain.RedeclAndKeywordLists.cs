/*
 * Keeps a table of named entries (sVar) and the editor contents in step when a named entry's text
 * is changed, and loads keyword, command and alias lists from localized resource strings.
 * ApplyTextChange finds the entry to change. It either rewrites that entry's range in place
 * through ReplaceEditorRange or inserts a new line, then reparses the editor with ParseToolList
 * and restarts TimerCache. ReplaceEditorRange reads and writes editor content only through
 * late-bound member calls, so a member-name mismatch fails only at run time. The loaders split
 * each resource line into a name and an optional description. They fill the list view, the
 * sCmdWords table or SetKeyword. The Extract helpers and FindUnquotedSemicolon pull values out of
 * single lines of text.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using Ionic.Zip;
using QRCoder;
using System;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using System.Management;

namespace TorriRen
{
	public partial class FormMain : Form
	{



		/// <summary>
		/// Applies new text b for the entry named in a and returns whether anything was changed. A
		/// prefix before a separator in a selects the file by suffix, and the part of a before a
		/// second separator is the name to match. A match in sVar for the active file comes first,
		/// then a match on column 4 in any file; either one is rewritten in place. With no match, b
		/// is inserted before the first editor line whose leading token starts with a fixed table
		/// string. On an exception it shows error details and returns the flag as it stood.
		/// </summary>
		private bool ApplyTextChange(string a, string b)
		{
			string filename = string.Empty;
			int num = 0;
			string[] array = null;
			string[] array2 = new string[1];
			bool result = false;
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			bool flag4 = false;
			try
			{
				// The timer is created only on first use and is reused afterwards, so the Tick
				// handler is attached exactly once.
				if (this.TimerCache == null)
				{
					this.TimerCache = new System.Windows.Forms.Timer();
					this.TimerCache.Interval = 1000;
					this.TimerCache.Tick += new EventHandler(this.OnPollTimerTick);
				}
				int num2 = this.FindActiveItemIndex(false);
				if (num2 < 0)
				{
					flag = false;
				}
				else
				{
					flag = true;
					filename = this.GetFileNameByIndex(num2);
				}
				// With separator S, "xSy" gives a file suffix "x" and the name "y". The substring
				// skips one character past the separator's index.
				if (a.Contains(StringTable.axp(291723878)))
				{
					string text = a.Substring(0, a.IndexOf(StringTable.axp(291723878)));
					a = a.Substring(checked(a.IndexOf(StringTable.axp(291723878)) + 1));
					// When a prefix is given, num2 becomes the item found by suffix rather than
					// the active item. The active-file search below is then skipped through flag3.
					num2 = this.FindItemIdBySuffix(text, false);
					flag3 = true;
					if (num2 < 0)
					{
						if (MessageBox.Show(FormTranslator.Translate(StringTable.axp(291757918), a, text, "", ""), base.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
						{
							return flag4;
						}
						// After the user agrees, every file under sEnvPathKrc (all subdirectories)
						// whose path ends with the suffix, ignoring case, is loaded. The item
						// index is looked up again after each load.
						string[] files = Directory.GetFiles(this.sEnvPathKrc, StringTable.axp(291757270), SearchOption.AllDirectories);
						foreach (string text2 in files)
						{
							filename = text2;
							if (filename.EndsWith(text, StringComparison.OrdinalIgnoreCase))
							{
								this.LoadFile(filename, false, false, -1, -1, 0);
								num2 = this.FindItemIdBySuffix(text, false);
							}
						}
						if (num2 < 0)
						{
							this.AddEntry(FormTranslator.Translate(StringTable.axp(291757282), "", "", "", ""), StringTable.axp(291701284), 0, 0);
							return flag4;
						}
					}
				}
				if (Strings.InStr(a, StringTable.axp(291724138), CompareMethod.Binary) > 0)
				{
					array2 = Strings.Split(a, StringTable.axp(291724138), -1, CompareMethod.Binary);
				}
				else
				{
					array2[0] = a;
				}
				checked
				{
					// First search: only when an item is active and no prefix was given, a row
					// matches if its column 0 equals the name ignoring case, column 3 is this file
					// and column 7 is empty.
					if (flag)
					{
						if (!flag3)
						{
							int upperBound = this.sVar.GetUpperBound(0);
							num = 0;
							while (num <= upperBound)
							{
								if (
									Operators.CompareString(this.sVar[num, 0], "", false) != 0
									&& Operators.CompareString(this.sVar[num, 0].ToUpper(), array2[0].ToUpper(), false) == 0
									&& Operators.CompareString(this.sVar[num, 3], filename, false) == 0
									&& Operators.CompareString(this.sVar[num, 7], "", false) == 0
								)
								{
									result = true;
									break;
								}
								num++;
							}
						}
					}
					// Second search, over every file: the same name test, but column 4 must equal
					// a fixed table string. If neither search matches, num ends at upperBound+1.
					// The short-circuit && below keeps sVar from being indexed with it.
					if (!result)
					{
						int upperBound2 = this.sVar.GetUpperBound(0);
						num = 0;
						while (num <= upperBound2)
						{
							if (
								Operators.CompareString(this.sVar[num, 0], "", false) != 0
								&& Operators.CompareString(this.sVar[num, 0].ToUpper(), array2[0].ToUpper(), false) == 0
								&& Operators.CompareString(this.sVar[num, 7], "", false) == 0
								&& Operators.CompareString(this.sVar[num, 4], StringTable.axp(291726741), false) == 0
							)
							{
								flag2 = true;
								break;
							}
							num++;
						}
					}
					string b2;
					// The TextChanged handler is detached during the programmatic edit so that
					// OnTextChanged does not run for it, and is reattached afterwards.
					if (result && Operators.CompareString(this.sVar[num, 2], "", false) != 0)
					{
						((RichTextBoxEx)FormMain.Editor[num2]).TextChanged -= new EventHandler(this.OnTextChanged);
						this.ReplaceEditorRange(num2, num, b);
						this.ParseToolList(num2, filename, "");
						((RichTextBoxEx)FormMain.Editor[num2]).TextChanged += new EventHandler(this.OnTextChanged);
						flag4 = true;
					}
					if (flag2 && Operators.CompareString(this.sVar[num, 2], "", false) != 0)
					{
						// b2 keeps the stored path. filename gets a prefix expanded to
						// sEnvPathKrc, and both forms are reparsed when they differ.
						filename = this.sVar[num, 3];
						b2 = filename;
						if (filename.StartsWith(StringTable.axp(291713201)))
						{
							filename = filename.Replace(StringTable.axp(291713212), this.sEnvPathKrc);
						}
						int num3 = this.FindItemIdByPath(filename, false);
						if (num3 >= 0)
						{
							((RichTextBoxEx)FormMain.Editor[num3]).TextChanged -= new EventHandler(this.OnTextChanged);
							this.ReplaceEditorRange(num3, num, b);
							this.ParseToolList(num3, b2, "");
							if (Operators.CompareString(b2, filename, false) != 0)
							{
								this.ParseToolList(num3, filename, "");
							}
							((RichTextBoxEx)FormMain.Editor[num3]).TextChanged += new EventHandler(this.OnTextChanged);
							flag4 = true;
							this.AddEntry(FormTranslator.Translate(StringTable.axp(291757195), a, Path.GetFileName(this.sVar[num, 3]), "", ""), StringTable.axp(291724138), 0, 0);
							// The item index and a separator are appended to TimerName. Stop then
							// Start restarts the 1000 ms interval, so repeated changes push the
							// tick back.
							this.TimerName = this.TimerName + Conversions.ToString(num3) + StringTable.axp(291720718);
							this.TimerCache.Stop();
							this.TimerCache.Start();
							return flag4;
						}
						if (MessageBox.Show(FormTranslator.Translate(StringTable.axp(291757918), a, Path.GetFileName(this.sVar[num, 3]), "", ""), base.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
							filename = this.sVar[num, 3];
							if (filename.StartsWith(StringTable.axp(291713201)))
							{
								filename = filename.Replace(StringTable.axp(291713212), this.sEnvPathKrc);
							}
							this.LoadFile(filename, false, false, -1, -1, 0);
							// DoEvents lets pending UI messages from LoadFile run before the item
							// is looked up by path.
							Application.DoEvents();
							num3 = this.FindItemIdByPath(filename, false);
							((RichTextBoxEx)FormMain.Editor[num3]).TextChanged -= new EventHandler(this.OnTextChanged);
							this.ReplaceEditorRange(num3, num, b);
							this.ParseToolList(num3, b2, "");
							if (Operators.CompareString(b2, filename, false) != 0)
							{
								this.ParseToolList(num3, filename, "");
							}
							((RichTextBoxEx)FormMain.Editor[num3]).TextChanged += new EventHandler(this.OnTextChanged);
							flag4 = true;
							this.AddEntry(FormTranslator.Translate(StringTable.axp(291757195), a, Path.GetFileName(this.sVar[num, 3]), "", ""), StringTable.axp(291724138), 0, 0);
							this.TimerName = this.TimerName + Conversions.ToString(num3) + StringTable.axp(291720718);
							this.TimerCache.Stop();
							this.TimerCache.Start();
							return flag4;
						}
						// If the user declines to open the file, only a log entry is added, yet
						// the method still returns true.
						this.AddEntry(FormTranslator.Translate(StringTable.axp(291757234), a, Path.GetFileName(this.sVar[num, 3]), "", ""), StringTable.axp(291724138), 0, 0);
						flag4 = true;
						return flag4;
					}
					if (!flag4)
					{
						if (!flag)
						{
							this.AddEntry(FormTranslator.Translate(StringTable.axp(291757282), "", "", "", ""), StringTable.axp(291701284), 0, 0);
							return flag4;
						}
						// The fallback obtains a string array from the editor through two
						// late-bound calls. For each element, the text before a separator (or the
						// whole element) is trimmed and tested for a leading table string,
						// ignoring case.
						array = (string[])NewLateBinding.LateGet(NewLateBinding.LateGet(FormMain.Editor[num2], null, StringTable.axp(291733354), new object[0], null, null, null), null, StringTable.axp(291733395), new object[1] { StringTable.axp(291719529) }, null, null, null);
						int upperBound3 = array.Length - 1;
						num = 0;
						while (num <= upperBound3)
						{
							int num4 = Strings.InStr(array[num], StringTable.axp(291723936), CompareMethod.Binary);
							if (num4 == 0)
							{
								num4 = Strings.Len(array[num]);
							}
							if (Strings.InStr(Strings.Mid(array[num], 1, num4).Trim(), StringTable.axp(291727745), CompareMethod.Text) == 1)
							{
								// Inserts b before the matching element. For example, with 3
								// elements and a match at index 1, the array grows to 4, elements
								// 1 and 2 shift to 2 and 3, and b goes to index 1.
								array = (string[])Utils.CopyArray(array, new string[array.Length + 1]);
								for (int i = array.Length - 1; i >= num + 1; i--)
								{
									array[i] = array[i - 1];
								}
								array[num] = b;
								flag4 = true;
								break;
							}
							num++;
						}
					}
					if (!flag4)
					{
						this.AddEntry(FormTranslator.Translate(StringTable.axp(291758005), a, "", "", ""), StringTable.axp(291724138), 0, 0);
					}
					else
					{
						this.AddEntry(FormTranslator.Translate(StringTable.axp(291757145), a, "", "", ""), StringTable.axp(291724138), 0, 0);
						// Only the insertion path writes the whole line array back. The in-place
						// path has already edited the editor through ReplaceEditorRange.
						if (!result)
						{
							((RichTextBoxEx)FormMain.Editor[num2]).TextChanged -= new EventHandler(this.OnTextChanged);
							this.SetEditorLines(num2, array, false);
							this.ParseToolList(num2, this.GetFileNameByIndex(num2), "");
							((RichTextBoxEx)FormMain.Editor[num2]).TextChanged += new EventHandler(this.OnTextChanged);
						}
						this.TimerName = this.TimerName + Conversions.ToString(num2) + StringTable.axp(291720718);
						this.TimerCache.Stop();
						this.TimerCache.Start();
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
			return flag4;
		}

		/// <summary>
		/// Replaces the editor text range of sVar row b in editor a with c. The start is one more
		/// than a value computed on the content before the offset in column 6. The length is a
		/// value computed from that offset minus the start. The result of two late-bound calls is
		/// assigned back to the same editor member.
		/// </summary>
		private void ReplaceEditorRange(int a, int b, string c)
		{
			int num = Conversions.ToInteger(Operators.AddObject(NewLateBinding.LateGet(NewLateBinding.LateGet(NewLateBinding.LateGet(FormMain.Editor[a], null, StringTable.axp(291733354), new object[0], null, null, null), null, StringTable.axp(291727762), new object[2]
			{
				0,
				Conversions.ToInteger(this.sVar[b, 6])
			}, null, null, null), null, StringTable.axp(291757178), new object[1] { StringTable.axp(291719529) }, null, null, null), 1));
			int num2 = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(FormMain.Editor[a], null, StringTable.axp(291733354), new object[0], null, null, null), null, StringTable.axp(291712309), new object[2] { StringTable.axp(291719529), Conversions.ToInteger(this.sVar[b, 6]) }, null, null, null), num));
			object obj = NewLateBinding.LateGet(FormMain.Editor[a], null, StringTable.axp(291733354), new object[0], null, null, null);
			string text = StringTable.axp(291727762);
			object[] array = new object[2] { num, num2 };
			object[] array2 = array;
			// The true flags let late binding copy changed by-reference arguments back into
			// array2, and the values are then read back into num and num2.
			bool[] array3 = new bool[2] { true, true };
			bool[] array4 = array3;
			object obj2 = NewLateBinding.LateGet(obj, null, text, array, null, null, array3);
			if (array4[0]) {
				num = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array2[0]), typeof(int));
			}
			if (array4[1]) {
				num2 = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array2[1]), typeof(int));
			}
			string text2 = Conversions.ToString(obj2);
			// If both the old segment and c contain a marker, the old text before the marker is
			// kept. For example, with marker M, old "xMy" and new "zMw" give "xMw".
			if (text2.Contains(StringTable.axp(291725526)) && c.Contains(StringTable.axp(291725526))) {
				c = text2.Substring(0, text2.IndexOf(StringTable.axp(291725526))) + c.Substring(c.IndexOf(StringTable.axp(291725526)));
			}
			object obj3 = FormMain.Editor[a];
			string text3 = StringTable.axp(291733354);
			object obj4 = NewLateBinding.LateGet(NewLateBinding.LateGet(FormMain.Editor[a], null, StringTable.axp(291733354), new object[0], null, null, null), null, StringTable.axp(291757064), new object[2] { num, num2 }, null, null, null);
			object obj5 = NewLateBinding.LateGet(obj4, null, StringTable.axp(291715890), new object[2] { num, c }, null, null, null);
			NewLateBinding.LateSet(obj3, null, text3, new object[1] { obj5 }, null, null);
		}

		/// <summary>
		/// Returns the value that follows key b in a. '{' and ',' are turned into spaces so the key
		/// is matched between delimiter strings, ignoring case. Any exception is swallowed without
		/// showing details, so the result stays empty.
		/// </summary>
		private string ExtractKeyToken(string a, string b)
		{
			int num = 0;
			string result = string.Empty;
			try
			{
				int num2 = Strings.InStr(a.Replace('{', ' ').Replace(',', ' '), StringTable.axp(291724062) + b + StringTable.axp(291724062), CompareMethod.Text);
				if (num2 == 0) {
					return result;
				}
				// InStr is 1-based and points at the delimiter before the key. Adding the key
				// length plus two moves past the key.
				num2 = checked(num2 + Strings.Len(b) + 2);
				a = Strings.Mid(a, num2).Trim();
				checked {
					// If the rest starts with an opening marker, the result runs up to and
					// including the closing marker. If there is no closing marker, num is 0 and
					// the result is empty.
					if (Operators.CompareString(Strings.Mid(a, 1, 1), StringTable.axp(291725652), false) == 0)
					{
						num = Strings.InStr(a, StringTable.axp(291725660), CompareMethod.Binary);
						result = Strings.Mid(a, 1, num);
					}
					else
					{
						// Otherwise the value ends at whichever of two terminator strings comes
						// first, with 0 meaning not found. If neither is found, num stays 0, Mid
						// gets length -1 and throws, and the catch returns an empty string.
						int num3 = Strings.InStr(a, StringTable.axp(291725660), CompareMethod.Binary);
						int num4 = Strings.InStr(a, StringTable.axp(291720718), CompareMethod.Binary);
						if (num3 > 0)
						{
							if (num3 < num4 || num4 == 0)
							{
								num = num3;
							}
						}
						if (num4 > 0)
						{
							if (num4 < num3 || num3 == 0)
							{
								num = num4;
							}
						}
						result = Strings.Mid(a, 1, num - 1).TrimEnd(new char[0]);
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Returns the text between the pair of markers that follows key b in a. '(' and ',' are
		/// blanked only for finding the key.
		/// </summary>
		private string ExtractArgument(string a, string b)
		{
			string result = string.Empty;
			try
			{
				int num = Strings.InStr(a.Replace('(', ' ').Replace(',', ' '), StringTable.axp(291724062) + b + StringTable.axp(291724062), CompareMethod.Text);
				if (num == 0) {
					return result;
				}
				num = checked(num + Strings.Len(b) + 1);
				checked {
					// Positions are 1-based. num is set to the character after the opening marker,
					// and the closing marker is searched in a copy where one table string is
					// replaced by another. The result is non-empty only when the closing marker
					// lies past num.
					num = Strings.InStr(num, a, StringTable.axp(291713312), CompareMethod.Binary) + 1;
					int num2 = Strings.InStr(num, a.Replace(StringTable.axp(291754129), StringTable.axp(291757077)), StringTable.axp(291713312), CompareMethod.Binary);
					if (num2 - num > 0)
					{
						result = Strings.Mid(a, num, num2 - num);
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Works like the non-marker branch of ExtractKeyToken with a different first terminator,
		/// on a line where '(' and ',' are blanked. Surrounding double quotes are then trimmed from
		/// the value.
		/// </summary>
		private string ExtractQuotedArgument(string a, string b)
		{
			int num = 0;
			string result = string.Empty;
			try
			{
				int num2 = Strings.InStr(a.Replace('(', ' ').Replace(',', ' '), StringTable.axp(291724062) + b + StringTable.axp(291724062), CompareMethod.Text);
				if (num2 == 0) {
					return result;
				}
				num2 = checked(num2 + Strings.Len(b) + 2);
				a = Strings.Mid(a, num2).Trim();
				int num3 = Strings.InStr(a, StringTable.axp(291727341), CompareMethod.Binary);
				int num4 = Strings.InStr(a, StringTable.axp(291720718), CompareMethod.Binary);
				checked {
					if (num3 > 0)
					{
						if (num3 < num4 || num4 == 0)
						{
							num = num3;
						}
					}
					if (num4 > 0)
					{
						if (num4 < num3 || num3 == 0)
						{
							num = num4;
						}
					}
					result = Strings.Mid(a, 1, num - 1).TrimEnd(new char[0]);
				}
				// Trim removes double quotes only at the two ends. For example, "\"abc\"" becomes
				// "abc".
				result = result.Trim(new char[1] { '"' });
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Rebuilds the list view from resource 005. Each entry is split at its first separator
		/// into a name and a description, and entries with an empty name are skipped.
		/// </summary>
		private void LoadListViewItems()
		{
			bool flag = false;
			try
			{
				this.KrlListView().Items.Clear();
				string[] array = Strings.Split(LocalizedResources.GetStringResource005(), StringTable.axp(291719529), -1, CompareMethod.Binary);
				int num = 0;
				checked {
					while (num < array.Length)
					{
						string text = array[num];
						int num2 = Strings.InStr(text, StringTable.axp(291723936), CompareMethod.Binary);
						string text2 = string.Empty;
						if (num2 > 0)
						{
							text2 = Strings.Mid(text, num2 + 1).Trim();
							text = Strings.Mid(text, 1, num2 - 1).Trim();
						}
						if (Operators.CompareString(text, "", false) != 0) {
							ListViewItem listViewItem = new ListViewItem();
							listViewItem.Text = text;
							// The shown text is the description when there is one, otherwise the
							// name. The name is always kept in the first subitem.
							if (Operators.CompareString(text2, "", false) != 0) {
								listViewItem.Text = text2;
							}
							listViewItem.SubItems.Add(text);
							// The flag toggles only for added items, so every other added row is
							// shaded light blue regardless of skipped blank entries.
							flag = !flag;
							if (flag) {
								listViewItem.BackColor = Color.FromArgb(230, 240, 255);
							}
							this.KrlListView().Items.Add(listViewItem);
						}
						num++;
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Fills sCmdWords from resource 001 as name and description pairs, using the same split
		/// rule as the list view loader.
		/// </summary>
		private void LoadCommandWords()
		{
			try
			{
				string[] array = Strings.Split(LocalizedResources.GetStringResource001(), StringTable.axp(291719529), -1, CompareMethod.Binary);
				int num = 0;
				checked {
					while (num < array.Length)
					{
						string text = array[num];
						int num2 = Strings.InStr(text, StringTable.axp(291723936), CompareMethod.Binary);
						string text2 = string.Empty;
						if (num2 > 0)
						{
							text2 = Strings.Mid(text, num2 + 1).Trim();
							text = Strings.Mid(text, 1, num2 - 1).Trim();
						}
						if (Operators.CompareString(text, "", false) != 0) {
							AddCommandWord(text, text2);
						}
						num++;
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Writes the pair into the first row, starting at row 0, whose column 0 is empty.
		/// Duplicates are not checked, and when the table is full the pair is dropped without
		/// notice.
		/// </summary>
		private void AddCommandWord(string a, string b)
		{
			int upperBound = this.sCmdWords.GetUpperBound(0);
			checked {
				for (int i = 0; i <= upperBound; i++)
				{
					if (Operators.CompareString(this.sCmdWords[i, 0], "", false) == 0)
					{
						this.sCmdWords[i, 0] = a;
						this.sCmdWords[i, 1] = b;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Blanks both columns of every row whose name is set, leaving the table size unchanged.
		/// </summary>
		private void ClearCommandWords()
		{
			int upperBound = this.sCmdWords.GetUpperBound(0);
			int num = 0;
			checked {
				while (num <= upperBound)
				{
					if (Operators.CompareString(this.sCmdWords[num, 0], "", false) != 0)
					{
						this.sCmdWords[num, 0] = "";
						this.sCmdWords[num, 1] = "";
					}
					num++;
				}
			}
		}

		/// <summary>
		/// Searches from row 1 and returns the first empty row. Because row 0 is never checked, a
		/// return of 0 means no free row was found.
		/// </summary>
		private int FindFreeCommandSlot()
		{
			int result = 0;
			int upperBound = this.sCmdWords.GetUpperBound(0);
			checked {
				for (int i = 1; i <= upperBound; i++)
				{
					if (Operators.CompareString(this.sCmdWords[i, 0], "", false) == 0)
					{
						result = i;
						break;
					}
				}
				return result;
			}
		}

		/// <summary>
		/// Passes each name and value pair from resource 004 to SetKeyword. Here the whole entry is
		/// trimmed before splitting, and empty names are skipped.
		/// </summary>
		private void LoadCommandAliases()
		{
			try
			{
				string[] array = Strings.Split(LocalizedResources.GetStringResource004(), StringTable.axp(291719529), -1, CompareMethod.Binary);
				int num = 0;
				checked {
					while (num < array.Length)
					{
						string text = array[num];
						text = text.Trim();
						int num2 = Strings.InStr(text, StringTable.axp(291723936), CompareMethod.Binary);
						string text2 = string.Empty;
						if (num2 > 0)
						{
							text2 = Strings.Mid(text, num2 + 1).Trim();
							text = Strings.Mid(text, 1, num2 - 1).Trim();
						}
						if (Operators.CompareString(text, "", false) != 0) {
							SetKeyword(text, text2);
						}
						num++;
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Returns the 0-based index of the first ';' outside double quotes, or -1. Each '"'
		/// toggles the quoted state, with no escape handling. For example, a";"b;c returns 5,
		/// because the ';' at index 2 is quoted.
		/// </summary>
		private int FindUnquotedSemicolon(string a)
		{
			bool flag = false;
			int num = -1;
			string text = a;
			int i = 0;
			checked {
				while (i < text.Length)
				{
					char c = text[i];
					num++;
					switch (c)
					{
					case '"':
						flag = !flag;
						break;
					case ';':
						if (!flag) {
							return num;
						}
						break;
					}
					i++;
				}
			}
			return -1;
		}
	}
}
