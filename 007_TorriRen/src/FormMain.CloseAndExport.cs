/*
 * Renames an open file's editor buffer and list entry, closes files one at a time or all together,
 * builds tagged fold markers around comment text, copies function parameter summaries to the
 * clipboard, loads command templates into the editor and colours known words. Editors are reached
 * by late binding through `Editor`, indexed either by `iSelected` or by a number read from the
 * file list's fourth column. Shared fields carry state between calls: `sActFileName` and
 * `sActFileTyp` for the active file, the `sFunc`/`sVar`/`sVarType`/`sStruc`/`sCmdWords` tables,
 * and the flags `InFoldBlock`, `HeaderWritten` and `IsAutoSave`. Most methods catch every
 * exception, report it through `ShowErrorDetails` and continue.
 */
#pragma warning disable
namespace TorriRen
{
	public partial class FormMain : global::System.Windows.Forms.Form
	{
		
		
		
		/// <summary>
		/// Points list row b and its editor at the new path a. If the selected editor is an
		/// `MyHMIDesigner.Form1`, only its `FileName` is set. Otherwise the first DEF, DEFFCT or
		/// DEFDAT header line is rewritten to use a's base name, and the text is reformatted and
		/// saved as plain text to a. In both cases the list item's text, tooltip and path column
		/// are then updated.
		/// </summary>
		private void RelinkListItem(string a, int b)
		{
			try
			{
				// `Val` reads the leading number of column 3, so "2" gives editor 2 and
				// non-numeric text gives 0. The checked cast throws on overflow, and the catch
				// below handles that.
				int c = checked((int)System.Math.Round(Microsoft.VisualBasic.Conversion.Val(FileListView().Items[b].SubItems[3].Text)));
				if (object.ReferenceEquals(Editor[iSelected].GetType(), typeof(global::MyHMIDesigner.Form1))) {
					Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(Editor[iSelected], null, "FileName", new object[]{a}, null, null);
				}
				else {
					// The late-bound `Document.StringLines("\n")` returns the buffer split at line
					// feeds, so each entry may still end in a carriage return.
					string[] d = (string[])Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(Editor[c], null, "Document", new object[0], null, null, null), null, "StringLines", new object[]{"\n"}, null, null, null);
					{
						var _a1 = d.Length - 1;
						for (int e = 0; e <= _a1; e++) {
							// Turning "\r" into a space keeps carriage returns out of the
							// rewritten header, and the trimmed prefix tests below are unaffected.
							d[e] = d[e].Replace("\r", " ");
							// The first four trimmed characters are compared upper-cased, so "
							// def Foo(x)" matches. Only the first header found is rewritten,
							// because each branch breaks out of the loop.
							if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Mid(d[e].Trim(), 1, 4).ToUpper(), "DEF ", false) == 0) {
								// The base name replaces everything before the first "(". For a =
								// "C:\p\Bar.src" and the line "DEF Foo(x)", `InStr` gives 8, `Mid`
								// from 8 is "(x)", and the line becomes "DEF Bar(x)".
								d[e] = "DEF " + System.IO.Path.GetFileNameWithoutExtension(a) + Microsoft.VisualBasic.Strings.Mid(d[e], Microsoft.VisualBasic.Strings.InStr(d[e], "(", Microsoft.VisualBasic.CompareMethod.Binary));
								break;
							}
							else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Mid(d[e].Trim(), 1, 7).ToUpper(), "DEFFCT ", false) == 0) {
								// The untrimmed line is split on spaces, so by[1] is the word
								// after DEFFCT. For example, "DEFFCT INT Foo(x)" becomes "DEFFCT
								// INT Bar(x)".
								string[] @by = Microsoft.VisualBasic.Strings.Split(d[e], " ", -1, Microsoft.VisualBasic.CompareMethod.Binary);
								d[e] = "DEFFCT " + @by[1] + " " + System.IO.Path.GetFileNameWithoutExtension(a) + Microsoft.VisualBasic.Strings.Mid(d[e], Microsoft.VisualBasic.Strings.InStr(d[e], "(", Microsoft.VisualBasic.CompareMethod.Binary));
								break;
							}
							else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Mid(d[e].Trim(), 1, 7).ToUpper(), "DEFDAT ", false) == 0) {
								// Here the trimmed line is split. "DEFDAT Foo PUBLIC" has three
								// parts and becomes "DEFDAT Bar PUBLIC", while "DEFDAT Foo"
								// becomes "DEFDAT Bar". Words after the third part are dropped.
								string[] @by = Microsoft.VisualBasic.Strings.Split(d[e].Trim(), " ", -1, Microsoft.VisualBasic.CompareMethod.Binary);
								if (@by.Length > 2) {
									d[e] = "DEFDAT " + System.IO.Path.GetFileNameWithoutExtension(a) + " " + @by[2];
									break;
								}
								else {
									d[e] = "DEFDAT " + System.IO.Path.GetFileNameWithoutExtension(a);
									break;
								}
							}
						}
					}
					// Column 2 still holds the old path at this point, because it is overwritten
					// with a only further down.
					UpdateFileRegistry(FileListView().Items[b].SubItems[2].Text);
					// The buffer is rebuilt from the edited lines through `FormatFoldedText`, with
					// column 4's text passed along, before it is saved.
					Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(Editor[c], null, "Rtf", new object[]{FormatFoldedText(d, 0, 0, true, FileListView().Items[b].SubItems[4].Text)}, null, null);
					object OpenFile = Editor[c];
					string OpenFile2 = "SaveFile";
					object[] args = new object[]{a, global::System.Windows.Forms.RichTextBoxStreamType.PlainText};
					object[] OpenFile3 = args;
					// Marking the first argument for copy-back lets a ByRef path parameter of
					// `SaveFile` flow back into a, which the check below performs.
					bool[] argsCopyBack = new bool[]{true, false};
					bool[] OpenFile4 = argsCopyBack;
					Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateCall(OpenFile, null, OpenFile2, args, null, null, argsCopyBack, true);
					if (OpenFile4[0]) {
						a = (string)Microsoft.VisualBasic.CompilerServices.Conversions.ChangeType(OpenFile3[0], typeof(string));
					}
					// The editor's `File` property receives the path just saved to, so later
					// operations on this editor use the new name.
					Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(Editor[c], null, "File", new object[]{a}, null, null);
				}
				FileListView().Items[b].ToolTipText = a;
				FileListView().Items[b].SubItems[2].Text = a;
				// Column 0 is sized to its content both before and after the item text changes, so
				// the final width fits the new file name.
				FileListView().AutoResizeColumn(0, global::System.Windows.Forms.ColumnHeaderAutoResizeStyle.ColumnContent);
				FileListView().Items[b].Text = System.IO.Path.GetFileName(a);
				FileListView().AutoResizeColumn(0, global::System.Windows.Forms.ColumnHeaderAutoResizeStyle.ColumnContent);
				// Keeps the overlay control just 2 pixels right of the resized first column.
				FileListOverlay().Left = checked(FileListView().Columns[0].Width + 2);
			}
			catch (global::System.Exception obj) {
				// The VB project-error state is set and cleared around `ShowErrorDetails`, and the
				// exception is not rethrown.
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(obj);
				global::System.Exception ex = obj;
				ShowErrorDetails();
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
		}
		
		/// <summary>
		/// Closes the active file. An .ilf or .ilm file is paired with its counterpart, whose name
		/// is formed by swapping the extension. If `FindItemIdByPath` reports the counterpart with
		/// a result above -1, `CloseSelectedFile` runs a second time.
		/// </summary>
		private void SyncFileExtension()
		{
			try
			{
				string a;
				// The comparison is binary, so only the lower-case extension matches. ".ILF" falls
				// through to the plain close in the else branch.
				if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(sActFileTyp, ".ilf", false) == 0) {
					// For sActFileName "X.ilf" the partner path is "X.ilm". `Replace` changes
					// every occurrence of ".ilf" in the path, not just the ending.
					a = sActFileName.Replace(".ilf", ".ilm");
					CloseSelectedFile(false);
					if (FindItemIdByPath(a, true) > -1) {
						CloseSelectedFile(false);
					}
				}
				else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(sActFileTyp, ".ilm", false) == 0) {
					a = sActFileName.Replace(".ilm", ".ilf");
					CloseSelectedFile(false);
					if (FindItemIdByPath(a, true) > -1) {
						CloseSelectedFile(false);
					}
				}
				else {
					CloseSelectedFile(false);
				}
			}
			catch (global::System.Exception obj) {
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(obj);
				global::System.Exception ex = obj;
				ShowErrorDetails();
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
		}
		
		/// <summary>
		/// Closes every listed file in turn and stops early once `CancelRequested` is set after a
		/// close.
		/// </summary>
		private void ProcessAllItems()
		{
			try {
				System.Collections.IEnumerator enumerator = default;
				try {
					// The loop walks an `ArrayList` copy of the items, so closing files cannot
					// disturb the enumeration even if the live collection changes.
					enumerator = new System.Collections.ArrayList(FileListView().Items).GetEnumerator();
					while (enumerator.MoveNext()) {
						global::System.Windows.Forms.ListViewItem item = (global::System.Windows.Forms.ListViewItem)enumerator.Current;
						// Each item is selected first and `DoEvents` runs the pending selection
						// handling, so `CloseSelectedFile` acts on that item.
						item.Selected = true;
						global::System.Windows.Forms.Application.DoEvents();
						CloseSelectedFile(false);
						if (CancelRequested) {
							break;
						}
					}
				}
				finally {
					if (enumerator is global::System.IDisposable) (enumerator as global::System.IDisposable).Dispose();
				}
			}
			catch (global::System.Exception obj) {
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(obj);
				global::System.Exception ex = obj;
				ShowErrorDetails();
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
		}
		
		/// <summary>
		/// Returns an RTF `\cf` colour switch for colour index a and stores a in `BackupPath`. The
		/// result starts with "\cf", so it is never empty and `IsAutoSave` is always cleared. This
		/// makes the next `GetSeparator` call return a space.
		/// </summary>
		internal string SetCurrentName(string a)
		{
			string text = string.Empty;
			text = "\\cf" + a;
			BackupPath = a;
			if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(text, string.Empty, false) != 0) {
				IsAutoSave = false;
			}
			return text;
		}
		
		/// <summary>
		/// Chooses one of four markers from `HeaderWritten` and `InFoldBlock`. `HeaderWritten` is
		/// cleared only when both flags are set, so the marker for that case is produced once until
		/// the flag is set again.
		/// </summary>
		private string GetPrefixMarker()
		{
			string text;
			if (!HeaderWritten) {
				if (InFoldBlock) {
					text = "<cq>";
				}
				else {
					text = "<bl>";
				}
			}
			else if (InFoldBlock) {
				text = "<cs>";
				HeaderWritten = false;
			}
			else {
				text = "<ba>";
			}
			if (FirstLine) {
				text = Microsoft.VisualBasic.Strings.Replace(text, "<ca>", string.Empty, 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
			}
			return text;
		}
		
		/// <summary>
		/// Returns a single space on the first call after `SetCurrentName` clears `IsAutoSave`,
		/// then an empty string until the flag is cleared again.
		/// </summary>
		private string GetSeparator()
		{
			string text = string.Empty;
			if (!IsAutoSave) {
				text = " ";
			}
			IsAutoSave = true;
			return text;
		}
		
		private string GetOpenTag()
		{
			string text = "<aa>";
			return text;
		}
		
		private string GetCloseTag()
		{
			string text = "<dy>";
			return text;
		}
		
		/// <summary>
		/// Wraps the comment in a with a prefix marker, the colour switch for b and an opening and
		/// closing tag pair. The pair depends on whether `NewFolderButton` is checked.
		/// `InFoldBlock` is set before `GetPrefixMarker` runs, so the prefix is always one of its
		/// fold-block markers.
		/// </summary>
		private string WrapTextWithTags(string a, string b)
		{
			string result;
			try {
				checked {
					string text;
					string text2;
					if (NewFolderButton().Checked) {
						text = "<cj>";
						text2 = "<ck>";
					}
					else {
						text = "<cw>";
						text2 = "<cy>";
					}
					// Both positions are 1-based and 0 when absent. When "(*" is missing, num is
					// 0, so the first 4 characters stay ahead of the colour switch and the body
					// starts at character 5.
					int num = Microsoft.VisualBasic.Strings.InStr(a, "(*", Microsoft.VisualBasic.CompareMethod.Text);
					int num2 = Microsoft.VisualBasic.Strings.InStr(a, "*)", Microsoft.VisualBasic.CompareMethod.Text);
					InFoldBlock = true;
					if (num2 > 0) {
						// The first num+4 characters are kept, the colour switch and opening tag
						// follow, then the body up to just before "*)", the closing tag, and the
						// rest. For a = "(*ABCDtext*)": num = 1 and num2 = 11, so the pieces are
						// "(*ABC", "Dtext" and "*)".
						result = GetPrefixMarker() + "(*" + Microsoft.VisualBasic.Strings.Mid(a, 1, num + 4) + SetCurrentName(b) + text + Microsoft.VisualBasic.Strings.Mid(a, num + 5, num2 - num - 5) + text2 + Microsoft.VisualBasic.Strings.Mid(a, num2);
					}
					else {
						// Without "*)", everything from position num+5 to the end becomes the
						// body, and the closing tag is appended last.
						result = GetPrefixMarker() + "(*" + Microsoft.VisualBasic.Strings.Mid(a, 1, num + 4) + SetCurrentName(b) + text + Microsoft.VisualBasic.Strings.Mid(a, num + 5) + text2;
					}
				}
			}
			catch (global::System.Exception obj) {
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(obj);
				global::System.Exception ex = obj;
				ShowErrorDetails();
				// On any error the caller gets the input text back unchanged.
				result = a;
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
			return result;
		}
		
		/// <summary>
		/// Spaces are removed everywhere and the text is lower-cased, so "  TextId = 5" becomes
		/// "textid=5". The result is true only when the line then starts with "textid=".
		/// </summary>
		private bool HasHeaderPrefix(string a)
		{
			bool result = false;
			try {
				result = false;
				a = Microsoft.VisualBasic.Strings.Replace(a, " ", string.Empty, 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
				if (Microsoft.VisualBasic.Strings.InStr(1, Microsoft.VisualBasic.Strings.LCase(a), "textid=", Microsoft.VisualBasic.CompareMethod.Binary) == 1) {
					result = true;
				}
			}
			catch (global::System.Exception obj) {
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(obj);
				global::System.Exception ex = obj;
				ShowErrorDetails();
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
			return result;
		}
		
		/// <summary>
		/// Uses the same space-stripping and lower-casing as `HasHeaderPrefix`, but tests for a
		/// leading "label=", so " Label =x" returns true.
		/// </summary>
		private bool HasFooterPrefix(string a)
		{
			bool result = false;
			try {
				result = false;
				a = Microsoft.VisualBasic.Strings.Replace(a, " ", string.Empty, 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
				if (Microsoft.VisualBasic.Strings.InStr(1, Microsoft.VisualBasic.Strings.LCase(a), "label=", Microsoft.VisualBasic.CompareMethod.Binary) == 1) {
					result = true;
				}
			}
			catch (global::System.Exception obj) {
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(obj);
				global::System.Exception ex = obj;
				ShowErrorDetails();
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
			return result;
		}
		
		private void CopyFunctionSummaryClick(object sender, global::System.EventArgs e)
		{
			CopyFunctionSummary();
		}
		
		/// <summary>
		/// Builds a plain-text summary of the active file's functions and places it on the
		/// clipboard. It starts with the file's base name. Each function listed in `sFunc` for this
		/// file contributes its name, an intellisense block, one VAR line per parameter found in
		/// `sVar`, and END_VAR.
		/// </summary>
		private void CopyFunctionSummary()
		{
			string text = string.Empty;
			text = System.IO.Path.GetFileNameWithoutExtension(sActFileName) + "\r\n";
			int num = LastFunctionIndex();
			checked {
				// `LastFunctionIndex` is an inclusive upper bound for the `sFunc` rows.
				for (int i = 0; i <= num; i++) {
					if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(sFunc[i, 3], sActFileName, false) == 0) {
						// The function name is the trimmed text before the first ";" of column 0.
						// For "Foo;A|B|" the name is "Foo".
						string text2 = sFunc[i, 0].Substring(0, sFunc[i, 0].IndexOf(";")).Trim();
						text = text + text2 + "\r\n";
						text += "(*[EDE-IntellisenseStart]\r\n";
						text += "EFT:FunctionParameters;\r\n";
						text += "################################\r\n";
						// "IN-OUT " is removed before "OUT " and "IN ". Otherwise, stripping "OUT
						// " first would turn "IN-OUT x" into "IN-x".
						text = text + sFunc[i, 0].Replace("SAR", string.Empty).Replace("BIT", string.Empty).Replace("IN-OUT ", string.Empty).Replace("IN-OUT", string.Empty).Replace("OUT ", string.Empty).Replace("IN ", string.Empty) + "\r\n";
						text += "((*[EDE-IntellisenseEnd]*) \r\n\r\n";
						// The text after the first ";" holds the parameter names separated by "|".
						// "Foo;A|B|" yields "A", "B" and a trailing empty entry.
						string[] array = Microsoft.VisualBasic.Strings.Split(sFunc[i, 0].Substring(sFunc[i, 0].IndexOf(";") + 1).Replace("(*", string.Empty).Replace("SAR", string.Empty).Replace("BIT", string.Empty).Replace("IN-OUT ", string.Empty).Replace("IN-OUT", string.Empty).Replace("OUT ", string.Empty).Replace("IN ", string.Empty), "|", -1, Microsoft.VisualBasic.CompareMethod.Binary);
						int num2 = array.Length - 1;
						for (int j = 0; j <= num2; j++) {
							array[j] = array[j].Trim();
							if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(array[j], string.Empty, false) == 0) {
								// The first empty name ends the parameter list, so a trailing "|"
								// adds nothing.
								break;
							}
							int num3 = GetLastVariableIndex();
							for (int k = 0; k <= num3; k++) {
								// A variable matches when its name agrees case-insensitively, it
								// belongs to the active file (column 3) and its owner in column 7
								// is this function. Only the first match produces a line.
								if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(sVar[k, 0].ToUpper(), array[j].ToUpper(), false) == 0 && Microsoft.VisualBasic.CompilerServices.Operators.CompareString(sVar[k, 3], sActFileName, false) == 0 && Microsoft.VisualBasic.CompilerServices.Operators.CompareString(sVar[k, 7], text2, false) == 0) {
									text = text + "\tVAR AT (*[EDE-FunctionParameter]*) " + array[j] + "(*[ErrorChange]*): " + sVar[k, 1] + ";(*[EDE-EndFunctionParameter]*)\r\n";
									break;
								}
							}
						}
						text += "END_VAR\r\n";
					}
				}
				global::System.Windows.Forms.Clipboard.SetText(text);
			}
		}
		
		private void LoadTemplateFromFile()
		{
			// The template is read from Code\Language.txt under the application's startup folder.
			// If the file is absent the editor is left untouched.
			string the_Path = global::System.Windows.Forms.Application.StartupPath + "\\Code\\Language.txt";
			if (System.IO.File.Exists(the_Path)) {
				string[] array = System.IO.File.ReadAllLines(the_Path);
				string text = string.Empty;
				string[] array2 = array;
				checked {
					for (int i = 0; i < array2.Length; i++) {
						string rawText = array2[i];
						// Each raw line goes through `ReplaceDelimiters` and is then split on ";"
						// by `SplitNonEmpty`.
						string[] array3 = SplitNonEmpty(ReplaceDelimiters(rawText), ";");
						// A line is used only if it has at least two fields and its first field,
						// without quotes, starts with "Function", compared without regard to case.
						if (array3.Length > 1 && Microsoft.VisualBasic.Strings.InStr(array3[0].Trim(new char[] { '"' }), "Function", Microsoft.VisualBasic.CompareMethod.Text) == 1) {
							if (array3.Length > 3) {
								// The second field is emitted with "~" turned into "|", followed
								// by the fourth field when one exists. For example, fields
								// "Function", "Foo~x", "a", "?Bar" give "Foo|x?Bar".
								text = text + array3[1].Trim(new char[] { '"' }).Replace("~", "|") + array3[3].Trim(new char[] { '"' }) + "\n";
							}
							else {
								text = text + array3[1].Trim(new char[] { '"' }).Replace("~", "|") + "\n";
							}
						}
					}
					// All collected entries, each ended by "\n", are assigned at once to the
					// selected editor's `Lines` property.
					Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(Editor[iSelected], null, "Lines", new object[]{text}, null, null);
				}
			}
		}
		
		private void LoadCapitalizedTemplate()
		{
			string the_Path = global::System.Windows.Forms.Application.StartupPath + "\\Code\\Language_GenCode.txt";
			if (System.IO.File.Exists(the_Path)) {
				string[] array = System.IO.File.ReadAllLines(the_Path);
				string text = string.Empty;
				string[] array2 = array;
				checked {
					for (int i = 0; i < array2.Length; i++) {
						string text2 = array2[i];
						// Only the first "?" splits a line. Lines without one are copied
						// unchanged.
						int num = Microsoft.VisualBasic.Strings.InStr(text2, "?", Microsoft.VisualBasic.CompareMethod.Binary);
						string text3 = string.Empty;
						if (num > 0) {
							text3 = Microsoft.VisualBasic.Strings.Mid(text2, num + 1).Trim();
							// The part after "?" is trimmed and gets an upper-case first letter
							// with the rest lower-case. "SetValue  ? dOUBLE" becomes
							// "SetValue?Double", and an empty tail leaves just "?".
							text3 = "?" + Microsoft.VisualBasic.Strings.Mid(text3, 1, 1).ToUpper() + Microsoft.VisualBasic.Strings.Mid(text3, 2).ToLower();
							text2 = Microsoft.VisualBasic.Strings.Mid(text2, 1, num - 1).Trim();
						}
						text = text + text2 + text3 + "\n";
					}
				}
				Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(Editor[iSelected], null, "Lines", new object[]{text}, null, null);
			}
		}
		
		/// <summary>
		/// Copies rawText character by character and toggles `flag` at each double quote, so `flag`
		/// is true inside a quoted span. A "|" found outside quotes enters the replacement branch,
		/// and every character, changed or not, is appended to the result.
		/// </summary>
		private string ReplaceDelimiters(string rawText)
		{
			bool flag = false;
			string text = string.Empty;
			string text2 = rawText;
			int i = 0;
			checked {
				while (i < text2.Length) {
					char c = text2[i];
					if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(c), "\"", false) == 0) {
						if (flag) {
							flag = false;
						}
						else {
							flag = true;
						}
					}
					else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(c), "|", false) == 0 && !flag) {
						c = '|';
					}
					text += Microsoft.VisualBasic.CompilerServices.Conversions.ToString(c);
					i++;
				}
				return text;
			}
		}
		
		/// <summary>
		/// Performs the same quote-tracking, character-by-character pass as `ReplaceDelimiters`.
		/// </summary>
		private string ReplaceDelimitersCopy(string rawText)
		{
			bool flag = false;
			string text = string.Empty;
			string text2 = rawText;
			int i = 0;
			checked {
				while (i < text2.Length) {
					char c = text2[i];
					if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(c), "\"", false) == 0) {
						if (flag) {
							flag = false;
						}
						else {
							flag = true;
						}
					}
					else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(c), "|", false) == 0 && !flag) {
						c = '|';
					}
					text += Microsoft.VisualBasic.CompilerServices.Conversions.ToString(c);
					i++;
				}
				return text;
			}
		}
		
		private bool IsKnownKeyword(string a)
		{
			// `Contains` does a case-sensitive substring test on the whole comma-separated list,
			// so a fragment such as "HMI" or ", " also returns true, as does an empty string.
			return "HMIADJUST, HMIEXECAPP, HMIREADKEYS, HMISETVISIBLE, HMIWRITEKEYS, ISCOLLISION, ISDEFCOLLISION, ISRAPIDTOOL, PHASEDESCRIPTOR, PHASEPAYLOAD, STATERPMASCII".Contains(a);
		}
		
		private void HandleKeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
		{
			// Any key press while `isDirty` is set calls `ResetPanel`.
			if (isDirty) {
				ResetPanel();
			}
		}
		
		private void HandleDoubleClick(object sender, global::System.EventArgs e)
		{
			try {
				if (bDoubleClickIlf) {
					// Double-clicks act only when `bDoubleClickIlf` is set and the active file
					// type is exactly ".ilf" or ".ilc".
					if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(sActFileTyp, ".ilf", false) != 0 && Microsoft.VisualBasic.CompilerServices.Operators.CompareString(sActFileTyp, ".ilc", false) != 0) {
						return;
					}
					int n = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(Editor[iSelected], null, "GetFirstCharIndexOfCurrentLine", new object[0], null, null, null));
					// The line is classified from its first character index, and only kind 3 runs
					// `ExecuteCommand(true)`.
					int num = GetLineKind(n);
					if (num == 3) {
						ExecuteCommand(true);
					}
				}
			}
			catch (global::System.Exception obj) {
				// Unlike the other handlers here, errors are discarded without calling
				// `ShowErrorDetails`.
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(obj);
				global::System.Exception ex = obj;
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
		}
		
		/// <summary>
		/// Checks the word against four tables in turn, comparing without regard to case: `sVar`,
		/// `sVarType`, `sStruc` column 1 and `sCmdWords`. Each lookup is skipped while its flag
		/// (`IsPrintPreview`, `IsLineNumbers`, `IsFoldingOn`, `IsPrinting`) is set, and later
		/// tables are consulted only when earlier ones found nothing. The word is always selected,
		/// but it is coloured blue only when a match was found.
		/// </summary>
		private void ApplyWordHighlight(string text, long position)
		{
			bool flag = false;
			string text2 = string.Empty;
			try {
				if (!IsPrintPreview) {
					// `UBound` returns the inclusive upper index of the first dimension.
					int num = Microsoft.VisualBasic.Information.UBound(sVar, 1);
					checked {
						for (int i = 0; i <= num; i++) {
							string text3 = sVar[i, 0];
							if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.UCase(text), Microsoft.VisualBasic.Strings.UCase(text3), false) == 0) {
								text2 = text3;
								break;
							}
							// text2 is cleared after each miss, so once the loop ends it is
							// non-empty only if a match caused the break.
							text2 = string.Empty;
						}
					}
				}
				if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(text2, string.Empty, false) == 0) {
					if (!IsLineNumbers) {
						int num2 = Microsoft.VisualBasic.Information.UBound(sVarType, 1);
						checked {
							for (int j = 0; j <= num2; j++) {
								string text4 = sVarType[j, 0];
								if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.UCase(text), Microsoft.VisualBasic.Strings.UCase(text4), false) == 0) {
									text2 = text4;
									break;
								}
								text2 = string.Empty;
							}
						}
					}
					if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(text2, string.Empty, false) == 0) {
						if (!IsFoldingOn) {
							int num3 = Microsoft.VisualBasic.Information.UBound(sStruc, 1);
							checked {
								for (int k = 0; k <= num3; k++) {
									string text5 = sStruc[k, 1];
									if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.UCase(text), Microsoft.VisualBasic.Strings.UCase(text5), false) == 0) {
										text2 = text5;
										break;
									}
									text2 = string.Empty;
								}
							}
						}
						if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(text2, string.Empty, false) == 0 && !IsPrinting) {
							int num4 = Microsoft.VisualBasic.Information.UBound(sCmdWords, 1);
							checked {
								for (int l = 0; l <= num4; l++) {
									string text6 = sCmdWords[l, 0];
									// A command entry is cut at its first ";" and then at its
									// first "?", so "PTP target;desc" is reduced to "PTP target".
									if (Microsoft.VisualBasic.Strings.InStr(text6, ";", Microsoft.VisualBasic.CompareMethod.Binary) > 0) {
										text6 = Microsoft.VisualBasic.Strings.Mid(text6, 1, Microsoft.VisualBasic.Strings.InStr(text6, ";", Microsoft.VisualBasic.CompareMethod.Binary) - 1);
									}
									if (Microsoft.VisualBasic.Strings.InStr(text6, "?", Microsoft.VisualBasic.CompareMethod.Binary) > 0) {
										text6 = Microsoft.VisualBasic.Strings.Mid(text6, 1, Microsoft.VisualBasic.Strings.InStr(text6, "?", Microsoft.VisualBasic.CompareMethod.Binary) - 1);
									}
									if (Microsoft.VisualBasic.Strings.InStr(text6, " ", Microsoft.VisualBasic.CompareMethod.Binary) > 0) {
										string[] array = Microsoft.VisualBasic.Strings.Split(text6, " ", -1, Microsoft.VisualBasic.CompareMethod.Binary);
										int num5 = array.Length - 1;
										for (int m = 0; m <= num5; m++) {
											// In multi-word commands, each word longer than one
											// character that does not start with "/" is compared.
											// "WAIT FOR /x" offers "WAIT" and "FOR".
											if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Mid(array[m], 1, 1), "/", false) != 0 && array[m].Length > 1) {
												if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.UCase(text), Microsoft.VisualBasic.Strings.UCase(array[m]), false) == 0) {
													text2 = array[m];
													flag = true;
													break;
												}
												text2 = string.Empty;
											}
										}
										// `flag` carries an inner-loop match out to stop scanning
										// further commands.
										if (flag) {
											break;
										}
									}
									else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.UCase(text), Microsoft.VisualBasic.Strings.UCase(text6), false) == 0) {
										text2 = text6;
										break;
									}
									else {
										text2 = string.Empty;
									}
								}
							}
						}
					}
				}
				// position is 1-based while `SelectionStart` is 0-based, so position 11 selects
				// from index 10 for the word's length.
				long num6 = checked(position - 1L);
				Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(Editor[iSelected], null, "SelectionStart", new object[]{num6}, null, null);
				Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(Editor[iSelected], null, "SelectionLength", new object[]{Microsoft.VisualBasic.Strings.Len(text)}, null, null);
				if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(text2, string.Empty, false) != 0) {
					Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(Editor[iSelected], null, "SelectionColor", new object[]{System.Drawing.Color.Blue}, null, null);
				}
			}
			catch (global::System.Exception obj) {
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(obj);
				global::System.Exception ex = obj;
				ShowErrorDetails();
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
		}
	}
}
