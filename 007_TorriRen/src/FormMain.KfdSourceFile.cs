/*
 * Loads a definition text file into the inline editor panel and keeps three fixed string tables
 * that the loader and the editor controls share. LoadSourceFile places the editor toolbar over the
 * selected editor and resets the tables. It then reads the file, joining lines that end in '_'
 * with the following line, and tests each joined line against '#'-prefixed directives. After
 * reading, it builds the caption, shows either a command combo box or a plain label, rebuilds the
 * form controls and focuses the first field. The table helpers match rows by a lowercased key in
 * column 0, scan rows 1 to 255 and leave row 0 unused, and the clear routines stop at the first
 * empty key, so rows are expected to stay packed from row 1. SecondGrid keeps each entry's current
 * value in column 5 and its combo options in column pairs from 16 on, which FillComboBox,
 * ApplyMatchingValues and RefreshEntryColumn translate between.
 */
using System;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
	public partial class FormMain
	{



		/// <summary>
		/// The seven arguments are copied into FileLines slots 0 to 4, 6 and 7 before any layout or
		/// parsing, and slot 5 keeps whatever it held before.
		/// </summary>
		private void LoadSourceFile(string editorType, string filePath, string caption, string commandId, string defaultValue, string extraInfo, string extraTag)
		{
			try
			{
				this.IsPluginBusy = false;
				// Marks the selected editor as busy while loading; the success path clears it
				// again at the end of the try block.
				this.busyFlags[this.iSelected] = true;
				this.FileLines[0] = editorType;
				this.FileLines[1] = filePath;
				this.FileLines[2] = caption;
				this.FileLines[3] = commandId;
				this.FileLines[4] = defaultValue;
				this.FileLines[6] = extraInfo;
				this.FileLines[7] = extraTag;
				this.PosStart = Conversions.ToInteger(NewLateBinding.LateGet(Editor[this.iSelected], null, (string.Intern("FormBorderStyle")), new object[0], null, null, null));
				// The toolbar is parented to the selected editor and spans it from its Left to its
				// Right. It stays hidden until loading has finished.
				this.GetEditorToolbar().Parent = ((Control)(Editor[this.iSelected]));
				this.GetEditorToolbar().Cursor = Cursors.Default;
				this.GetEditorToolbar().Left = Conversions.ToInteger(NewLateBinding.LateGet(Editor[this.iSelected], null, (string.Intern("Left")), new object[0], null, null, null));
				this.GetEditorToolbar().Width = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(Editor[this.iSelected], null, (string.Intern("Right")), new object[0], null, null, null), NewLateBinding.LateGet(Editor[this.iSelected], null, (string.Intern("Left")), new object[0], null, null, null)));
				FlowLayoutPanel toolbar = this.GetEditorToolbar();
				object editor = Editor[this.iSelected];
				string methodName = (string.Intern("BeginInvoke"));
				object[] args = new object[1];
				args[0] = NewLateBinding.LateGet(editor, null, (string.Intern("FormBorderStyle")), new object[0], null, null, null);
				// copyBack asks the late binder to report whether the by-reference argument
				// changed, and only then is the argument written back to the editor's
				// FormBorderStyle.
				bool[] copyBack = new bool[] { true };
				object location = NewLateBinding.LateGet(editor, null, methodName, args, null, null, copyBack);
				if (copyBack[0])
				{
					NewLateBinding.LateSetComplex(editor, null, (string.Intern("FormBorderStyle")), new object[] { args[0] }, null, null, true, false);
				}
				toolbar.Top = Conversions.ToInteger(NewLateBinding.LateGet(location, null, (string.Intern("Top")), new object[0], null, null, null));
				this.GetEditorToolbar().BringToFront();
				this.GetEditorToolbar().Visible = false;
				// currentSection holds the name from the last '#NEXT' line and is emptied by
				// '#END'. pending accumulates continuation lines until a line without a trailing
				// underscore completes them.
				string currentSection = string.Empty;
				string aliasKey = string.Empty;
				string wordKey = string.Empty;
				string pending = string.Empty;
				// TextCache and TextCacheKey are reset here, but TextCacheValue keeps its earlier
				// value unless a line read below sets it.
				this.TextCache = string.Empty;
				this.TextCacheKey = string.Empty;
				bool hasProperties = false;
				// The command combo, column 1 of the entry table and the alias and word tables are
				// reset before reading, so these do not carry over from an earlier load.
				InlineFormCommandCombo().Items.Clear();
				this.InitEntryDefaults();
				this.ClearAliasMap();
				this.ClearWordMap();
				// The whole file is read at once with Encoding.Default, so its bytes are decoded
				// with the platform's default encoding.
				string[] lines = File.ReadAllLines((filePath), Encoding.Default);
				for (int i = 0; i < lines.Length; i = checked(i + 1))
				{
					string line = lines[i];
					// Lines are trimmed first, so indentation and trailing blanks never affect the
					// prefix tests. Blank lines are skipped without touching pending.
					line = line.Trim();
					if (Strings.Len(line) > 0)
					{
						// A trailing underscore marks a continuation. For the lines 'A _' and 'B',
						// Trim('_') leaves 'A ', and the next line completes pending as 'A B'.
						// Leading underscores are stripped by the same Trim.
						if ((Operators.CompareString(Strings.Mid(line, Strings.Len(line), 1), (string.Intern("_")), false) == 0))
						{
							pending += line.Trim(new char[] { '_' });
						}
						else
						{
							pending += line;
							line = pending;
							if (Operators.CompareString(Strings.Mid(line, 1, 16).ToLower(), (string.Intern("#%%oele_property=")), false) == 0 && Operators.CompareString(caption, currentSection, false) == 0)
							{
								if (Operators.CompareString(this.ExtractParameter(line, (string.Intern(" DefaultValue="))).Trim(), string.Empty, false) == 0)
								{
									InlineFormCommandCombo().Items.Add(Strings.Mid(line, 16, Strings.InStr(line, (string.Intern(" ")), CompareMethod.Text) - 16).Trim());
								}
								else
								{
									InlineFormCommandCombo().Items.Add(this.ExtractParameter(line, (string.Intern(" DefaultValue="))).Trim());
								}
								hasProperties = true;
							}
							// A '#BEGINOELE ' line, matched in any case, goes whole to
							// ParseToolLine when no section is open or the open section equals the
							// caption. continue skips the remaining tests, so pending has to be
							// cleared before it.
							if (Operators.CompareString(Strings.Mid(line, 1, 11).ToUpper(), (string.Intern("#BEGINOELE ")), false) == 0)
							{
								if (Operators.CompareString(caption, currentSection, false) == 0 || Operators.CompareString(currentSection, string.Empty, false) == 0)
								{
									this.ParseToolLine(pending);
									pending = string.Empty;
									continue;
								}
							}
							if (Operators.CompareString(Strings.Mid(line, 1, 10).ToUpper(), (string.Intern("#BEGINOELE ")), false) == 0)
							{
								if (Operators.CompareString(caption, currentSection, false) == 0 || Operators.CompareString(currentSection, string.Empty, false) == 0)
								{
									aliasKey = Strings.Mid(line, 11, Strings.InStr(line, (string.Intern(" ")), CompareMethod.Binary) - 11);
									this.AddAliasKey(aliasKey);
									pending = string.Empty;
									continue;
								}
							}
							if (Operators.CompareString(Strings.Mid(line, 1, Strings.Len(aliasKey) + 1).ToUpper(), aliasKey.ToUpper() + ((string.Intern(" "))), false) == 0 && Operators.CompareString(aliasKey, string.Empty, false) != 0)
							{
								string value = this.GetAliasValue(aliasKey, 2);
								value = value + Strings.Mid(line, Strings.InStr(line, (string.Intern(" ")), CompareMethod.Binary) + 1).Trim().Trim(new char[] { '"' }) + (string.Intern(";"));
								this.SetAliasValue(aliasKey, value, 2);
							}
							else if (Operators.CompareString(Strings.Mid(line, 1, 11).ToUpper(), (string.Intern("#BEGINOELE ")), false) == 0 && Operators.CompareString(caption, currentSection, false) == 0)
							{
								wordKey = Strings.Mid(line, 12, Strings.InStr(line, (string.Intern(" ")), CompareMethod.Binary) - 12);
								this.AddWordKey(wordKey);
								string value = Strings.Mid(line, Strings.InStr(line, (string.Intern("=")), CompareMethod.Binary) + 2).Trim();
								this.SetWordMapping(wordKey, value, 1);
							}
							else if (Operators.CompareString(Strings.Mid(line, 1, Strings.Len(wordKey) + 1).ToUpper(), wordKey.ToUpper() + ((string.Intern(" "))), false) == 0 && Operators.CompareString(wordKey, string.Empty, false) != 0)
							{
								int column = 2;
								do
								{
									if (Operators.CompareString(this.GetWordMapping(wordKey, column), string.Empty, false) == 0)
									{
										break;
									}
									column = checked(column + 1);
								}
								while (column <= 255);
								string value = Strings.Mid(line, Strings.InStr(line, (string.Intern(" ")), CompareMethod.Binary) + 1).Trim();
								this.SetWordMapping(wordKey, value, column);
							}
							else if (Operators.CompareString(Strings.Mid(line, 1, 6).ToUpper(), (string.Intern("#NEXT ")), false) == 0)
							{
								// '#NEXT ' starts a section and sets IsGoToOpen to true. A '
								// FieldLevel=' parameter whose value is STANDARD in any case turns
								// it off, which later selects the label-only layout.
								int spacePos = Strings.InStr(line, (string.Intern(" ")), CompareMethod.Binary);
								this.IsGoToOpen = true;
								if (spacePos > 0)
								{
									currentSection = Strings.Mid(line, 6, spacePos - 6).Trim();
									if (Strings.InStr(line, (string.Intern(" FieldLevel=")), CompareMethod.Text) > 0 && Operators.CompareString(this.ExtractParameter(line, (string.Intern(" FieldLevel="))).ToUpper(), (string.Intern("STANDARD")), false) == 0)
									{
										this.IsGoToOpen = false;
									}
								}
								else
								{
									currentSection = Strings.Mid(line, 6).Trim();
								}
							}
							else
							{
								// Mid takes five characters but the literal has four, so only a
								// line that is exactly '#END', in any case, matches; '#END x'
								// falls through to the next test.
								if (Operators.CompareString(Strings.Mid(line, 1, 5).ToUpper(), (string.Intern("#END")), false) == 0)
								{
									currentSection = string.Empty;
									// When property lines have been collected, reading stops at
									// the first '#END' after them.
									if (hasProperties)
									{
										break;
									}
								}
								else
								{
									if (Operators.CompareString(Strings.Mid(Strings.Replace((line), (string.Intern("//")), string.Empty, 1, -1, CompareMethod.Binary), 1, checked(15 + Strings.Len(commandId))).ToUpper(), (string.Intern(" +CID=")) + commandId.ToUpper() + (string.Intern(" ")), false) == 0 && Operators.CompareString(caption, currentSection, false) == 0)
									{
										int langIndex = 1;
										do
										{
											string name = this.ExtractParameter(line, (string.Intern(" OutpLang")) + Conversions.ToString(langIndex) + (string.Intern("=")));
											if (Strings.Len(name) == 0)
											{
												break;
											}
											this.SetEntryValue(name, Conversions.ToString(langIndex), 1, false);
											langIndex = checked(langIndex + 1);
										}
										while (langIndex <= 255);
										langIndex = 1;
										do
										{
											string name = this.ExtractParameter(line, (string.Intern(" InpLang")) + Conversions.ToString(langIndex) + (string.Intern("=")));
											if (Strings.Len(name) == 0)
											{
												break;
											}
											this.SetAliasValue(name, Conversions.ToString(langIndex), 1);
											langIndex = checked(langIndex + 1);
										}
										while (langIndex <= 255);
										this.TextCache = this.ExtractParameter(line, (string.Intern(" ActPic=")));
										this.TextCacheKey = this.ExtractParameter(line, (string.Intern(" Help=")));
										this.TextCacheValue = this.ExtractParameter(line, (string.Intern(" DoubleClick=")));
										if (Operators.CompareString(this.TextCacheValue, string.Empty, false) == 0)
										{
											this.TextCacheValue = (string.Intern("SHOWKEYBD"));
										}
										this.SearchText = this.ExtractParameter(line, (string.Intern(" Create=")));
										this.ReplaceText = this.ExtractParameter(line, (string.Intern(" Destroy=")));
									}
								}
							}
							// Each completed logical line that goes through the directive tests
							// clears pending here, ready for the next continuation group.
							pending = string.Empty;
						}
					}
				}
				// An empty or SHOWKEYBD double-click mode appends ':' to the caption, so 'Speed'
				// becomes 'Speed:'. The duplicate checks below add ':' to the stored column as
				// well, so they can only match a caption that got the colon.
				string doubleClickMode = this.TextCacheValue.ToUpper();
				if (Operators.CompareString(doubleClickMode, string.Empty, false) == 0 || Operators.CompareString(doubleClickMode, (string.Intern("SHOWKEYBD")), false) == 0)
				{
					caption += (string.Intern(":"));
				}
				// For the two known editor types, the caption is blanked when a list item has the
				// same file, caption and command id but a displayed caption other than caption
				// plus command id. Any other editorType leaves the caption unchanged.
				if (Operators.CompareString(editorType, (string.Intern("TEXTUALOELEEDIT")), false) == 0)
				{
					foreach (EditableListItem group in this.UserInlineFormList().GetAllItems())
					{
						foreach (EditableListItem item in group.GetChildItems())
						{
							if (Operators.CompareString(item.SubItems[1].Text, filePath, false) == 0 && Operators.CompareString(item.SubItems[2].Text + (string.Intern(":")), caption, false) == 0 && Operators.CompareString(item.SubItems[3].Text, commandId, false) == 0 && Operators.CompareString(item.GetCaption(), caption + commandId, false) != 0)
							{
								caption = string.Empty;
							}
						}
					}
				}
				else if (Operators.CompareString(editorType, (string.Intern("OELEEDITTREEVIEW")), false) == 0)
				{
					foreach (EditableListItem group in this.BasisInlineFormList().GetAllItems())
					{
						foreach (EditableListItem item in group.GetChildItems())
						{
							if (Operators.CompareString(item.SubItems[1].Text, filePath, false) == 0 && Operators.CompareString(item.SubItems[2].Text + (string.Intern(":")), caption, false) == 0 && Operators.CompareString(item.SubItems[3].Text, commandId, false) == 0 && Operators.CompareString(item.GetCaption(), caption + commandId, false) != 0)
							{
								caption = string.Empty;
							}
						}
					}
				}
				// IsGoToOpen holds the value from the last '#NEXT' line read, or its earlier value
				// if the file has none. When true, the caption label sits beside an editable combo
				// holding defaultValue, sized to the text width plus 17 pixels. When false,
				// caption and defaultValue form one label.
				if (this.IsGoToOpen)
				{
					this.GetEditorCaption().Text = caption;
					InlineFormCommandCombo().Text = defaultValue;
					InlineFormCommandCombo().Width = this.MeasureTextWidth(defaultValue) + 17;
					InlineFormCommandCombo().Visible = true;
				}
				else
				{
					this.GetEditorCaption().Text = caption + defaultValue;
					InlineFormCommandCombo().Visible = false;
				}
				// Controls are rebuilt from the tables filled above, and TextCacheKey is parsed
				// only when it is non-empty.
				this.RebuildFormControls();
				if (Operators.CompareString(this.TextCacheKey, string.Empty, false) != 0)
				{
					this.ParseLines(this.TextCacheKey);
				}
				this.isDirty = true;
				this.UpdateEntryVisibility();
				this.GetEditorToolbar().Visible = true;
				this.SelectRange(0);
				// Focus goes to the entry whose index column holds '1'. A COMBOBOX gets its combo
				// box, DROPDOWN gets no focus, and any other type gets its text box.
				if (Operators.CompareString(this.FindEntryField(1, 0), string.Empty, false) != 0)
				{
					string fieldType = this.FindEntryField(1, 3);
					if (Operators.CompareString(fieldType, (string.Intern("COMBOBOX")), false) == 0)
					{
						this.comboBoxes[1].Focus();
					}
					else if (Operators.CompareString(fieldType, (string.Intern("DROPDOWN")), false) != 0)
					{
						this.textBoxes[1].Focus();
					}
				}
				this.busyFlags[this.iSelected] = false;
			}
			catch (Exception ex)
			{
				// Any failure while reading or laying out shows the error details and resets the
				// panel.
				ProjectData.SetProjectError(ex);
				this.ShowErrorDetails();
				this.ResetPanel();
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Adds the lowercased key to FourthGrid column 0 unless it is already there, using the
		/// first empty row from 1 to 255. With every row in use the key is dropped silently.
		/// Lowercasing both stored and searched keys makes lookups case-insensitive.
		/// </summary>
		private void AddWordKey(string key)
		{
			int row = 1;
			do
			{
				if (Operators.CompareString(this.FourthGrid[row, 0], key.ToLower(), false) == 0)
				{
					return;
				}
				row = checked(row + 1);
			}
			while (row <= 255);
			row = 1;
			do
			{
				if (Operators.CompareString(this.FourthGrid[row, 0], string.Empty, false) == 0)
				{
					this.FourthGrid[row, 0] = key.ToLower();
					break;
				}
				row = checked(row + 1);
			}
			while (row <= 255);
		}

		/// <summary>
		/// Stores the lowercased value in the given column of the key's row. An unknown key writes
		/// nothing.
		/// </summary>
		private void SetWordMapping(string key, string value, int column)
		{
			int row = 1;
			do
			{
				if (Operators.CompareString(this.FourthGrid[row, 0], key.ToLower(), false) == 0)
				{
					this.FourthGrid[row, column] = value.ToLower();
					break;
				}
				row = checked(row + 1);
			}
			while (row <= 255);
		}

		/// <summary>
		/// Returns the cell for the key and column, or an empty string when no row has that key.
		/// </summary>
		private string GetWordMapping(string key, int column)
		{
			string result = string.Empty;
			int row = 1;
			do
			{
				if (Operators.CompareString(this.FourthGrid[row, 0], key.ToLower(), false) == 0)
				{
					result = this.FourthGrid[row, column];
					break;
				}
				row = checked(row + 1);
			}
			while (row <= 255);
			return result;
		}

		/// <summary>
		/// Reverse lookup: returns the key of the first row whose column 1 equals the lowercased
		/// alias. SetWordMapping lowercases the values it stores, so the match ignores case on both
		/// sides.
		/// </summary>
		private string FindWordKeyByAlias(string alias)
		{
			string result = string.Empty;
			int row = 1;
			do
			{
				if (Operators.CompareString(this.FourthGrid[row, 1], alias.ToLower(), false) == 0)
				{
					result = this.FourthGrid[row, 0];
					break;
				}
				row = checked(row + 1);
			}
			while (row <= 255);
			return result;
		}

		/// <summary>
		/// Empties columns 0 to 13 of each row and stops at the first row with an empty key, so
		/// rows after a gap in column 0 are left untouched.
		/// </summary>
		private void ClearWordMap()
		{
			int row = 1;
			do
			{
				if (Operators.CompareString(this.FourthGrid[row, 0], string.Empty, false) == 0)
				{
					break;
				}
				int column = 0;
				do
				{
					this.FourthGrid[row, column] = string.Empty;
					column = checked(column + 1);
				}
				while (column <= 13);
				row = checked(row + 1);
			}
			while (row <= 255);
		}

		/// <summary>
		/// Same add-if-absent scheme as AddWordKey, applied to ThirdGrid.
		/// </summary>
		private void AddAliasKey(string key)
		{
			int row = 1;
			do
			{
				if (Operators.CompareString(this.ThirdGrid[row, 0], key.ToLower(), false) == 0)
				{
					return;
				}
				row = checked(row + 1);
			}
			while (row <= 255);
			row = 1;
			do
			{
				if (Operators.CompareString(this.ThirdGrid[row, 0], string.Empty, false) == 0)
				{
					this.ThirdGrid[row, 0] = key.ToLower();
					break;
				}
				row = checked(row + 1);
			}
			while (row <= 255);
		}

		/// <summary>
		/// Unlike the word table, the value is stored with its case as given; only the key is
		/// matched lowercased.
		/// </summary>
		private void SetAliasValue(string key, string value, int column)
		{
			int row = 1;
			do
			{
				if (Operators.CompareString(this.ThirdGrid[row, 0], key.ToLower(), false) == 0)
				{
					this.ThirdGrid[row, column] = value;
					break;
				}
				row = checked(row + 1);
			}
			while (row <= 255);
		}

		private string GetAliasValue(string key, int column)
		{
			string result = string.Empty;
			int row = 1;
			do
			{
				if (Operators.CompareString(this.ThirdGrid[row, 0], key.ToLower(), false) == 0)
				{
					result = this.ThirdGrid[row, column];
					break;
				}
				row = checked(row + 1);
			}
			while (row <= 255);
			return result;
		}

		/// <summary>
		/// Matches column 1 against the decimal string of code, so a row holding '3' matches code 3
		/// but '03' or ' 3' does not. Returns the given column of the first match, or empty.
		/// </summary>
		private string FindAliasByCode(int code, int column)
		{
			string result = string.Empty;
			int row = 1;
			do
			{
				if (Operators.CompareString(this.ThirdGrid[row, 1], Conversions.ToString(code), false) == 0)
				{
					result = this.ThirdGrid[row, column];
					break;
				}
				row = checked(row + 1);
			}
			while (row <= 255);
			return result;
		}

		/// <summary>
		/// Clears only columns 0 to 2, stopping at the first empty key.
		/// </summary>
		private void ClearAliasMap()
		{
			int row = 1;
			do
			{
				if (Operators.CompareString(this.ThirdGrid[row, 0], string.Empty, false) == 0)
				{
					break;
				}
				int column = 0;
				do
				{
					this.ThirdGrid[row, column] = string.Empty;
					column = checked(column + 1);
				}
				while (column <= 2);
				row = checked(row + 1);
			}
			while (row <= 255);
		}

		/// <summary>
		/// Same add-if-absent scheme as AddWordKey, applied to SecondGrid.
		/// </summary>
		private void AddEntryKey(string key)
		{
			int row = 1;
			do
			{
				if (Operators.CompareString(this.SecondGrid[row, 0], key.ToLower(), false) == 0)
				{
					return;
				}
				row = checked(row + 1);
			}
			while (row <= 255);
			row = 1;
			do
			{
				if (Operators.CompareString(this.SecondGrid[row, 0], string.Empty, false) == 0)
				{
					this.SecondGrid[row, 0] = key.ToLower();
					break;
				}
				row = checked(row + 1);
			}
			while (row <= 255);
		}

		/// <summary>
		/// Returns the first row from 1 to 255 with an empty key, or 0 when all rows are taken. Row
		/// 0 is never a valid row, so 0 signals a full table.
		/// </summary>
		private int FindFreeEntryRow()
		{
			int result = 0;
			int row = 1;
			do
			{
				if (Operators.CompareString(this.SecondGrid[row, 0], string.Empty, false) == 0)
				{
					result = row;
					break;
				}
				row = checked(row + 1);
			}
			while (row <= 255);
			return result;
		}

		/// <summary>
		/// Writes value into the given column of the key's row, and an unknown key writes nothing.
		/// With skipEmpty true, an empty value leaves the cell alone. Column 5 holds the entry's
		/// current value and is normalised by the type in column 3 before it is stored.
		/// </summary>
		private void SetEntryValue(string key, string value, int column, bool skipEmpty)
		{
			if (Operators.CompareString(key, (string.Intern("~TRANSLATE")), false) == 0 & column == 5)
			{
				key = (string.Intern("~TRANSLATE"));
			}
			if (Operators.CompareString(key, (string.Intern("~TRANSLATELIST")), false) == 0 & column == 5)
			{
				key = (string.Intern("~TRANSLATELIST"));
			}
			if (!skipEmpty || Operators.CompareString(value, string.Empty, false) != 0)
			{
				int row = 1;
				do
				{
					if (Operators.CompareString(this.SecondGrid[row, 0], key.ToLower(), false) == 0)
					{
						if (column == 5)
						{
							try
							{
								string fieldType = this.SecondGrid[row, 3];
								// INTEGER: quotes and blanks are trimmed, ':' becomes the
								// culture's decimal separator and the VB conversion rounds to a
								// whole number. So '"12"' is stored as '12', and '3:5' under a '.'
								// separator becomes 3.5 and is stored as '4'.
								if (Operators.CompareString(fieldType, (string.Intern("INTEGER")), false) == 0)
								{
									if (Operators.CompareString(value, string.Empty, false) != 0)
									{
										value = value.Trim(new char[] { '"' });
										value = value.Trim();
										value = Conversions.ToString(Conversions.ToInteger(value.Replace((string.Intern(":")), NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)));
									}
								}
								else if (Operators.CompareString(fieldType, (string.Intern("FLOAT")), false) == 0 || Operators.CompareString(fieldType, (string.Intern("NIBBLE")), false) == 0 || Operators.CompareString(fieldType, (string.Intern("COMBOBOX")), false) == 0)
								{
									// FLOAT, NIBBLE and COMBOBOX values only lose surrounding
									// quotes and blanks, with no numeric check.
									if (Operators.CompareString(value, string.Empty, false) != 0)
									{
										value = value.Trim(new char[] { '"' });
										value = value.Trim();
									}
								}
							}
							catch (Exception ex)
							{
								// A value that does not convert adds a translated error entry, and
								// the value is still stored below, already stripped of quotes and
								// blanks.
								ProjectData.SetProjectError(ex);
								this.AddEntry(FormTranslator.Translate((string.Intern("DefaultValue must be an integer")), string.Empty, string.Empty, string.Empty, string.Empty), (string.Intern("Error")), 0, 0);
								ProjectData.ClearProjectError();
							}
						}
						this.SecondGrid[row, column] = value;
						break;
					}
					row = checked(row + 1);
				}
				while (row <= 255);
			}
		}

		/// <summary>
		/// Returns the cell for the key and column, or an empty string for an unknown key.
		/// </summary>
		private string GetEntryValue(string key, int column)
		{
			string result = string.Empty;
			int row = 1;
			do
			{
				if (Operators.CompareString(this.SecondGrid[row, 0], key.ToLower(), false) == 0)
				{
					result = this.SecondGrid[row, column];
					break;
				}
				row = checked(row + 1);
			}
			while (row <= 255);
			return result;
		}

		/// <summary>
		/// Finds the row whose column 1 equals the index as a string, so 1 matches '1'. Rows still
		/// holding 'STRING' from InitEntryDefaults never match. Returns the requested column, or
		/// empty when no row has that index.
		/// </summary>
		private string FindEntryField(int index, int column)
		{
			string result = string.Empty;
			int row = 1;
			do
			{
				if (Operators.CompareString(this.SecondGrid[row, 1], Conversions.ToString(index), false) == 0)
				{
					result = this.SecondGrid[row, column];
					break;
				}
				row = checked(row + 1);
			}
			while (row <= 255);
			return result;
		}

		/// <summary>
		/// Reads a cell by row number directly, with no key lookup; row and column must lie inside
		/// the array.
		/// </summary>
		private string GetEntryCell(int row, int column)
		{
			string result = this.SecondGrid[row, column];
			return result;
		}

		/// <summary>
		/// Clears columns 0 to 255 of each row up to the first empty key, so SecondGrid needs at
		/// least 256 columns.
		/// </summary>
		private void ClearEntryTable()
		{
			int row = 1;
			do
			{
				if (Operators.CompareString(this.SecondGrid[row, 0], string.Empty, false) == 0)
				{
					break;
				}
				int column = 0;
				do
				{
					this.SecondGrid[row, column] = string.Empty;
					column = checked(column + 1);
				}
				while (column <= 255);
				row = checked(row + 1);
			}
			while (row <= 255);
		}

		/// <summary>
		/// Writes 'STRING' into column 1 of every row from 1 to 255, used or not, so no row answers
		/// FindEntryField until a numeric index is written there.
		/// </summary>
		private void InitEntryDefaults()
		{
			int row = 1;
			do
			{
				this.SecondGrid[row, 1] = (string.Intern("STRING"));
				row = checked(row + 1);
			}
			while (row <= 255);
		}

		/// <summary>
		/// Column 15 holds the option count. When it is 'STRING' or empty, the combo box is left as
		/// it is. Option k keeps its stored value in column 14+2k and its display text in 15+2k, so
		/// with a count of 2 the values sit in 16 and 18 and the texts in 17 and 19.
		/// </summary>
		private void FillComboBox(int index)
		{
			try
			{
				string key = this.FindEntryField(index, 0);
				if (Operators.CompareString(this.GetEntryValue(key, 15), (string.Intern("STRING")), false) != 0 && Operators.CompareString(this.GetEntryValue(key, 15), string.Empty, false) != 0)
				{
					this.comboBoxes[index].Items.Clear();
					for (int count = Conversions.ToInteger(this.GetEntryValue(key, 15)), option = 1; option <= count; option = checked(option + 1))
					{
						string text = this.GetEntryValue(key, checked(15 + option * 2));
						this.comboBoxes[index].Items.Add(text);
						// The box only grows: it is widened to the text width plus 17 pixels when
						// that is larger than its current width.
						int width = this.MeasureTextWidth(this.GetEntryValue(key, 15 + option * 2)) + 17;
						if (width > this.comboBoxes[index].Width)
						{
							this.comboBoxes[index].Width = width;
						}
						// Selects the option whose value equals column 5, ignoring case and
						// blanks. With several matches, the last one wins.
						if (Operators.CompareString(this.GetEntryValue(key, checked(14 + option * 2)).Trim().ToUpper(), this.GetEntryValue(key, 5).Trim().ToUpper(), false) == 0)
						{
							this.comboBoxes[index].SelectedIndex = checked(option - 1);
						}
					}
					// When nothing matched, SelectedIndex stays -1 and is replaced by the first
					// option.
					if (this.comboBoxes[index].SelectedIndex <= 0)
					{
						this.comboBoxes[index].SelectedIndex = 0;
					}
				}
			}
			catch (Exception ex)
			{
				// A non-numeric count in column 15 makes the conversion throw. The error is shown
				// and the combo keeps whatever was filled before the failure.
				ProjectData.SetProjectError(ex);
				this.ShowErrorDetails();
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Maps shown text back to a stored option value. In SHOWKEYBD mode the text is compared
		/// with each option's display text, and in SHOWNUM mode with its value, ignoring case. Each
		/// match writes that option's value into column 5 through SetEntryValue, so INTEGER
		/// normalisation applies and the last match wins.
		/// </summary>
		private void ApplyMatchingValues(string key, string text)
		{
			string candidate = null;
			try
			{
				for (int count = Conversions.ToInteger(this.GetEntryValue(key, 15)), option = 1; option <= count; option = checked(option + 1))
				{
					if (Operators.CompareString(this.TextCacheValue.ToUpper(), (string.Intern("SHOWKEYBD")), false) == 0)
					{
						candidate = this.GetEntryValue(key, checked(15 + option * 2));
					}
					if (Operators.CompareString(this.TextCacheValue.ToUpper(), (string.Intern("SHOWNUM")), false) == 0)
					{
						candidate = this.GetEntryValue(key, checked(14 + option * 2));
					}
					if (Operators.CompareString(candidate.ToUpper(), text.ToUpper(), false) == 0)
					{
						this.SetEntryValue(key, this.GetEntryValue(key, checked(14 + option * 2)), 5, false);
					}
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
		/// itemIndex is a zero-based combo index, and 2*itemIndex+16 is the value column of option
		/// itemIndex+1. Index 0 reads column 16 and index 2 reads column 20, and that value becomes
		/// the entry's current value in column 5.
		/// </summary>
		private void RefreshEntryColumn(string key, int itemIndex)
		{
			try
			{
				itemIndex = checked(itemIndex * 2 + 16);
				this.SetEntryValue(key, this.GetEntryValue(key, itemIndex), 5, false);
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
