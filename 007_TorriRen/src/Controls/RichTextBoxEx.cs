using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
	// The KRL editor: one per open file, kept in FormMain.Editor[slot] and reached there mostly by late binding.
	public class RichTextBoxEx : RichTextBox
	{
		public struct KrlError
		{
			public int Chr;

			public int Line;

			public int Col;

			public string Description;

			public string DescriptionPar;
		}

		[DllImport("user32.dll", EntryPoint = "SendMessageA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int SendMessageA(IntPtr hWnd, int msg, int wParam, int lParam);

		private const int WM_SETREDRAW = 11;

		private const int EM_SETMARGINS = 211;

		private const int EC_LEFTMARGIN = 1;

		private List<KrlError> _krlErrors;

		private string _file;

		private int _ctrlNo;

		private string _savedFile;

		private int _updateCount;

		private int _gutterWidth;

		private int _bookmarkBarWidth;

		private bool _browseMode;

		private bool _redrawByMessage;

		// Mono's undo gives back other text than was there and its Redo throws: there the control keeps its own record, the
		// document (RTF, caret, length, text) as last shown before each change, up to RichEdit's 100 steps; a new document starts it anew.
		private List<object[]> _undoSteps = new List<object[]>();

		private List<object[]> _redoSteps = new List<object[]>();

		private object[] _shown;

		private bool _grouped;

		private bool _replaying;

		// Mono answers the Win32 messages used here with nothing, so there the managed way is taken at once.
		internal static bool _noWin32 = Type.GetType("Mono.Runtime") != null;

		public RichTextBoxEx()
		{
			_krlErrors = new List<KrlError>();
			_file = string.Empty;
			_savedFile = string.Empty;
		}

		public List<KrlError> KrlErrors
		{
			get
			{
				return _krlErrors;
			}
			set
			{
				_krlErrors = value;
			}
		}

		public string File
		{
			get
			{
				return _file;
			}
			set
			{
				_file = value;
			}
		}

		public int CtrlNo
		{
			get
			{
				return _ctrlNo;
			}
			set
			{
				_ctrlNo = value;
			}
		}

		// The document as RTF. Mono's RTF reader takes neither "\<newline>" as a paragraph nor "\v0" as the end of
		// hidden text, reads a raw character above 127 as "?", and it drops hidden text from the document: there the editor's RTF is handed on with \par and \uN,
		// and the text it hides (the folds' lines) stays shown, so that the document keeps all of its text.
		// Mono raises no TextChanged for the RTF set, which .NET does: there it is raised here, with the undo record started anew.
		public new string Rtf
		{
			get
			{
				return FromWriter(base.Rtf);
			}
			set
			{
				base.Rtf = ForReader(value);
				if (_noWin32)
				{
					_undoSteps.Clear();
					_redoSteps.Clear();
					_shown = null;
					OnTextChanged(EventArgs.Empty);
				}
			}
		}

		// Mono ends the first of several inserted paragraphs without splitting the line it goes into (the rest of that
		// line joins it), keeps a last paragraph without \par as a line of its own and fails to place the caret at the end
		// of the text: there the line is split first, every paragraph is ended and the one newline too many is taken out.
		// Mono fails to replace a selection of whole lines with a newline: the selection is taken out first.
		public new string SelectedRtf
		{
			get
			{
				return FromWriter(base.SelectedRtf);
			}
			set
			{
				value = ForReader(value);
				if (value == null || Type.GetType("Mono.Runtime") == null || !System.Text.RegularExpressions.Regex.IsMatch(value, @"\\par\b"))
				{
					base.SelectedRtf = value;
					return;
				}
				_grouped = true;
				SelectedText = string.Empty;
				SelectedText = "\n";
				int start = checked(SelectionStart - 1);
				int length = TextLength;
				base.Select(start, 0);
				try
				{
					base.SelectedRtf = value.Insert(value.LastIndexOf('}'), "\\par ");
				}
				catch (NullReferenceException ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
				base.Select(checked(start + TextLength - length), 1);
				_grouped = false;
				SelectedText = string.Empty;
			}
		}

		// RichEdit takes "\r\n" as one line end, Mono keeps its "\r" in the text: there a line end is given as "\n". Mono's caret
		// stays on the empty run a colour set at it makes, where a line break fails to place it: there the caret is placed anew first.
		public new string SelectedText
		{
			get
			{
				return base.SelectedText;
			}
			set
			{
				PlaceEmptyCaretAnew();
				base.SelectedText = value != null && _noWin32 ? value.Replace("\r\n", "\n") : value;
			}
		}

		// Mono counts each line end in the selection twice: there the length is that of the selected text.
		public new int SelectionLength
		{
			get
			{
				return Type.GetType("Mono.Runtime") != null ? SelectedText.Length : base.SelectionLength;
			}
			set
			{
				base.SelectionLength = value;
			}
		}

		// .NET selects backwards for a negative length, Mono refuses it: the same range is selected. Mono keeps the old
		// selection's length when it moves the start (a new selection over the old one's end came out empty): it is taken away first.
		public new void Select(int start, int length)
		{
			if (length < 0)
			{
				start = checked(start + length);
				length = checked(-length);
			}
			base.Select(start, 0);
			base.Select(start, length);
		}

		// Mono's select-all (also its Ctrl+A) starts from where the colouring's last selection began: there the text is selected from its start.
		public new void SelectAll()
		{
			if (_noWin32)
			{
				Select(0, TextLength);
				return;
			}
			base.SelectAll();
		}

		// .NET selects the text Find found (unless NoHighlight is given), Mono only returns its position: it is selected here.
		// Mono also ends a whole word only at blanks and brackets: a match is taken as a whole word when no letter, digit or _ touches it.
		public new int Find(string str, int start, int end, RichTextBoxFinds options)
		{
			int found = base.Find(str, start, end, options & ~RichTextBoxFinds.WholeWord);
			while (found >= 0 && (options & RichTextBoxFinds.WholeWord) != 0 && (IsWordChar(checked(found - 1)) || IsWordChar(checked(found + str.Length))))
			{
				if ((options & RichTextBoxFinds.Reverse) != 0)
				{
					end = checked(found + str.Length - 1);
				}
				else
				{
					start = checked(found + 1);
				}
				found = base.Find(str, start, end, options & ~RichTextBoxFinds.WholeWord);
			}
			if (found >= 0 && (options & RichTextBoxFinds.NoHighlight) == 0)
			{
				Select(found, str.Length);
			}
			return found;
		}

		public new int Find(string str, int start, RichTextBoxFinds options)
		{
			return Find(str, start, -1, options);
		}

		// Mono only stores the selection's back colour: there the selected text is given it, as Mono gives it SelectionColor (FormatText, 2 = FormatSpecified.BackColor).
		public new Color SelectionBackColor
		{
			get
			{
				return base.SelectionBackColor;
			}
			set
			{
				base.SelectionBackColor = value;
				if (_noWin32)
				{
					object document;
					object[] start = LineTagAt(SelectionStart, out document);
					object[] end = LineTagAt(checked(SelectionStart + SelectionLength), out document);
					document.GetType().GetMethod("FormatText", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(document, new object[8] { start[1], checked((int)start[3] + 1), end[1], checked((int)end[3] + 1), null, Color.Empty, value, 2 });
					Invalidate();
				}
			}
		}

		// An empty selection at a line's start has, in .NET, the colour of the line's first character; Mono gives it that of the
		// tag before it (an empty one a written fold leaves there): there the first character's tag is read. Mono fails to colour
		// at a caret a click placed behind a line's end: there the caret is placed anew first.
		public new Color SelectionColor
		{
			get
			{
				if (_noWin32 && base.SelectionLength == 0 && SelectionStart < TextLength && GetFirstCharIndexOfCurrentLine() == SelectionStart)
				{
					object document;
					object[] first = LineTagAt(checked(SelectionStart + 1), out document);
					return (Color)first[2].GetType().GetProperty("Color", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(first[2], null);
				}
				return base.SelectionColor;
			}
			set
			{
				PlaceEmptyCaretAnew();
				base.SelectionColor = value;
			}
		}

		public new bool CanUndo
		{
			get
			{
				return _noWin32 ? _undoSteps.Count > 0 : base.CanUndo;
			}
		}

		public new bool CanRedo
		{
			get
			{
				return _noWin32 ? _redoSteps.Count > 0 : base.CanRedo;
			}
		}

		public new void Undo()
		{
			if (!_noWin32)
			{
				base.Undo();
				return;
			}
			Replay(_undoSteps, _redoSteps);
		}

		public new void Redo()
		{
			if (!_noWin32)
			{
				base.Redo();
				return;
			}
			Replay(_redoSteps, _undoSteps);
		}

		// The document shown goes on the other record, the last one recorded is shown again, with its caret (Mono's RTF ends
		// its last line with one more paragraph: that line end is taken out).
		private void Replay(List<object[]> from, List<object[]> to)
		{
			if (from.Count == 0)
			{
				return;
			}
			to.Add(_shown);
			_shown = from[checked(from.Count - 1)];
			from.RemoveAt(checked(from.Count - 1));
			_replaying = true;
			try
			{
				base.Rtf = (string)_shown[0];
				if (TextLength > (int)_shown[2])
				{
					Select((int)_shown[2], checked(TextLength - (int)_shown[2]));
					SelectedText = string.Empty;
				}
				Select((int)_shown[1], 0);
				OnTextChanged(EventArgs.Empty);
			}
			finally
			{
				_replaying = false;
			}
		}

		// After a change (a whole one, where the control makes one of several): the document shown before it is recorded. A change
		// that leaves the text as it was (the colours set anew after a paste) is no step: the document shown takes its colours.
		private void RecordEdit()
		{
			if (_replaying)
			{
				return;
			}
			string rtf = Rtf;
			string text = Text;
			if (_shown != null && text == (string)_shown[3])
			{
				_shown[0] = rtf;
				return;
			}
			if (_shown != null)
			{
				_undoSteps.Add(_shown);
				if (_undoSteps.Count > 100)
				{
					_undoSteps.RemoveAt(0);
				}
				_redoSteps.Clear();
			}
			_shown = new object[4] { rtf, SelectionStart, TextLength, text };
		}

		protected override void OnTextChanged(EventArgs e)
		{
			if (_noWin32 && !_grouped)
			{
				RecordEdit();
			}
			base.OnTextChanged(e);
		}

		// Mono moves the caret before it reports the change: the caret is that of the document shown while its length stays.
		protected override void OnSelectionChanged(EventArgs e)
		{
			if (_shown != null && !_replaying && (int)_shown[2] == TextLength)
			{
				_shown[1] = SelectionStart;
			}
			base.OnSelectionChanged(e);
		}

		// Mono's own keys for undo (Ctrl+Z) go past Undo: there they, and RichEdit's Ctrl+Y, use the control's record.
		// RichEdit breaks the line on Enter's key, which a handled key stops; Mono on its character: there that is suppressed too.
		// Mono's own keys for paste (Ctrl+V, Shift+Insert) set the clipboard's RTF past SelectedRtf, for select-all (Ctrl+A) go past
		// SelectAll: there they use the control's.
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (_noWin32 && e.Handled && e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
			}
			if (_noWin32 && !e.Handled && !ReadOnly && ((e.Control && e.KeyCode == Keys.V) || (e.Shift && e.KeyCode == Keys.Insert)))
			{
				IDataObject data = Clipboard.GetDataObject();
				if (data != null && data.GetDataPresent(DataFormats.Rtf))
				{
					SelectedRtf = FromWriter(Conversions.ToString(data.GetData(DataFormats.Rtf)));
				}
				else if (Clipboard.ContainsText())
				{
					SelectedText = Clipboard.GetText();
				}
				e.Handled = true;
			}
			if (_noWin32 && !e.Handled && e.Control && e.KeyCode == Keys.A)
			{
				SelectAll();
				e.Handled = true;
			}
			if (_noWin32 && !e.Handled && e.Control && !ReadOnly && (e.KeyCode == Keys.Z || e.KeyCode == Keys.Y))
			{
				if (e.KeyCode == Keys.Z)
				{
					Undo();
				}
				else
				{
					Redo();
				}
				e.Handled = true;
			}
		}

		// Mono's caret can stay on a run that no longer holds it (an empty one a colour set at it makes, or one behind a line's end a
		// click placed it on): there an empty selection is placed anew from its index.
		private void PlaceEmptyCaretAnew()
		{
			if (_noWin32 && base.SelectionLength == 0)
			{
				base.Select(SelectionStart, 0);
			}
		}

		// Where a character index lies in Mono's document: the index, then the line, the tag and the position in the line (CharIndexToLineTag).
		private object[] LineTagAt(int index, out object document)
		{
			System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
			document = typeof(TextBoxBase).GetField("document", flags).GetValue(this);
			object[] args = new object[4] { index, null, null, 0 };
			document.GetType().GetMethod("CharIndexToLineTag", flags).Invoke(document, args);
			return args;
		}

		private bool IsWordChar(int index)
		{
			return index >= 0 && index < TextLength && (char.IsLetterOrDigit(Text[index]) || Text[index] == '_');
		}

		private static string ForReader(string rtf)
		{
			if (rtf == null || Type.GetType("Mono.Runtime") == null)
			{
				return rtf;
			}
			return System.Text.RegularExpressions.Regex.Replace(rtf, @"\\\\|\\\n|\\v0? ?(?![a-z])|[^\x00-\x7F]", m => m.Value == @"\\" ? m.Value : m.Value == "\\\n" ? "\\par\n" : m.Value[0] > '\x7F' ? "\\u" + unchecked((short)m.Value[0]) + "?" : string.Empty);
		}

		// Mono's RTF writer escapes \, { and } of a run only within the run's length before escaping: a \, { or } after the first
		// escapes of a run stays bare, and a non-ASCII character (\'hh, hex 80-FF) among them gets its \ doubled. In its RTF they are written as escaped
		// (a bare \ that begins none of the writer's escapes and control words belongs to the text).
		private static string FromWriter(string rtf)
		{
			int body = rtf == null || !rtf.Contains("{\\*\\generator Mono RichTextBox;}") ? -1 : rtf.IndexOf("\\pard", StringComparison.Ordinal);
			if (body < 0)
			{
				return rtf;
			}
			int end = rtf.LastIndexOf('}');
			return rtf.Substring(0, body) + System.Text.RegularExpressions.Regex.Replace(rtf.Substring(body, checked(end - body)), @"\\\\'(?=[89A-F][0-9A-F])|\\[\\{}']|\\(?!(?:pard?|cf|fs?|b|i|strike|ul)[0-9]*(?![a-z]))|[{}]", m => m.Value == @"\\'" ? @"\'" : m.Value.Length == 1 ? "\\" + m.Value : m.Value) + rtf.Substring(end);
		}

		// The text as lines separated by "\n" (what the file holds; also read by the find-in-files worker thread); set with RTF or plain text.
		public string Text2
		{
			get
			{
				if (InvokeRequired)
				{
					return Conversions.ToString(Invoke(new Func<string>(() => Text2)));
				}
				return Text.Replace("\r\n", "\n").Replace('\r', '\n');
			}
			set
			{
				SetContent(value, false);
			}
		}

		// Writes the editor's text to a file: a full path, or a bare name ("tmp") used as the extension of a copy in the temp folder.
		public string SavetoFile
		{
			get
			{
				return _savedFile;
			}
			set
			{
				string path = value;
				if (!Path.IsPathRooted(path))
				{
					path = Path.Combine(Path.GetTempPath(), Path.GetFileName(_file) + "." + value);
				}
				System.IO.File.WriteAllText(path, Text2.Replace("\n", "\r\n"), Encoding.Default);
				_savedFile = path;
			}
		}

		// The text as the code reads it: Document.StringLines(separator), the lines split at the separator.
		public class EditorDocument
		{
			private RichTextBoxEx _owner;

			internal EditorDocument(RichTextBoxEx owner)
			{
				_owner = owner;
			}

			[System.Runtime.CompilerServices.IndexerName("StringLines")]
			public string[] this[string separator]
			{
				get
				{
					return _owner.Text2.Split(new string[] { separator }, StringSplitOptions.None);
				}
			}
		}

		public EditorDocument Document
		{
			get
			{
				return new EditorDocument(this);
			}
		}

		// Mono writes plain text as ASCII with "\n" line ends: there the file is written as the editor reads it (CRLF, the system code page,
		// with no byte order mark, which RichEdit does not write either).
		public new void SaveFile(string path, RichTextBoxStreamType fileType)
		{
			if (fileType == RichTextBoxStreamType.PlainText && Type.GetType("Mono.Runtime") != null)
			{
				System.IO.File.WriteAllBytes(path, Encoding.Default.GetBytes(Text2.Replace("\n", "\r\n")));
				return;
			}
			base.SaveFile(path, fileType);
		}

		// The inline-form content: the selection when there is one, else the whole document (RTF). A Boolean sets the selection's protection.
		public object IlfContent
		{
			get
			{
				if (SelectionLength > 0)
				{
					return SelectedRtf;
				}
				return Rtf;
			}
			set
			{
				if (value is bool)
				{
					SelectionProtected = (bool)value;
					return;
				}
				SetContent(Conversions.ToString(value), SelectionLength > 0);
			}
		}

		public int hmiRtfBox_SelectionStart
		{
			get
			{
				return SelectionStart;
			}
			set
			{
				SelectionStart = value;
			}
		}

		public int hmiRtfBox_SelectionLength
		{
			get
			{
				return SelectionLength;
			}
			set
			{
				SelectionLength = value;
			}
		}

		public string hmiRtfBox_SelectedText
		{
			get
			{
				return SelectedText;
			}
			set
			{
				SelectedText = value;
			}
		}

		public string hmiRtfBox_SelectedRtf
		{
			get
			{
				return SelectedRtf;
			}
			set
			{
				SelectedRtf = value;
			}
		}

		public void hmiMakeSelection(int start, int length)
		{
			Select(start, length);
		}

		// Mono's paste keeps each "\r" of the clipboard's text: there the text is given through SelectedText, with one line end per "\r\n".
		public void GetClipboardData(DataFormats.Format format)
		{
			if (_noWin32 && format.Name == DataFormats.Text && Clipboard.ContainsText())
			{
				SelectedText = Clipboard.GetText();
				return;
			}
			Paste(format);
		}

		public float iZoom
		{
			get
			{
				return ZoomFactor;
			}
			set
			{
				ZoomFactor = value;
			}
		}

		// True while the text may be changed (paste and edit commands check it).
		public bool isRO
		{
			get
			{
				return !ReadOnly;
			}
		}

		// Caret position under the names the callers save and restore it with.
		public int MaxLenght
		{
			get
			{
				return SelectionStart;
			}
			set
			{
				SelectionStart = value;
			}
		}

		public int TextAlign
		{
			get
			{
				return SelectionStart;
			}
			set
			{
				SelectionStart = value;
			}
		}

		public int RSelectionStart
		{
			get
			{
				return SelectionStart;
			}
			set
			{
				SelectionStart = value;
			}
		}

		public int LineLastEditedIn
		{
			get
			{
				return SelectionStart;
			}
			set
			{
				SelectionStart = value;
			}
		}

		public int Scroll_X
		{
			get
			{
				return SelectionStart;
			}
			set
			{
				SelectionStart = value;
			}
		}

		public string Scroll_X_Pos_In_Line
		{
			get
			{
				return Text;
			}
		}

		public int Scroll(int charIndex)
		{
			return GetLineFromCharIndex(charIndex);
		}

		public int GetLineIndex(int line)
		{
			return GetFirstCharIndexFromLine(line);
		}

		public void SetSelection(int start, int length)
		{
			Select(start, length);
		}

		public string SelText
		{
			get
			{
				return SelectedText;
			}
			set
			{
				SelectedText = value;
			}
		}

		public int CursorAtMyScreenPoint(Point point)
		{
			return GetCharIndexFromPosition(point);
		}

		// Offset of a character's position from the control's corner.
		public Size Caret(int charIndex)
		{
			Point position = GetPositionFromCharIndex(charIndex);
			return new Size(position.X, position.Y);
		}

		public int CurrentLine
		{
			get
			{
				return GetLineFromCharIndex(SelectionStart);
			}
		}

		public int CurrentColumn
		{
			get
			{
				return checked(SelectionStart - GetFirstCharIndexOfCurrentLine() + 1);
			}
		}

		public int FirstVisibleChar
		{
			get
			{
				return GetCharIndexFromPosition(new Point(1, 1));
			}
		}

		public int LastVisibleChar
		{
			get
			{
				return GetCharIndexFromPosition(new Point(checked(ClientSize.Width - 1), checked(ClientSize.Height - 1)));
			}
		}

		public int FirstVisibleLine
		{
			get
			{
				return GetLineFromCharIndex(FirstVisibleChar);
			}
		}

		public int LastVisibleLine
		{
			get
			{
				return GetLineFromCharIndex(LastVisibleChar);
			}
		}

		// Width of the left margin kept free for bookmarks and fold marks (mouse clicks left of it are handled by FormMain).
		public int ScrollBarWidth
		{
			get
			{
				return _gutterWidth;
			}
			set
			{
				_gutterWidth = value;
				ApplyLeftMargin();
			}
		}

		public int BookmarkBarWidth
		{
			get
			{
				return _bookmarkBarWidth;
			}
			set
			{
				_bookmarkBarWidth = value;
			}
		}

		public string UndoHint
		{
			get
			{
				if (CanUndo)
				{
					return UndoActionName;
				}
				return string.Empty;
			}
		}

		public string RedoHint
		{
			get
			{
				if (CanRedo)
				{
					return RedoActionName;
				}
				return string.Empty;
			}
		}

		// Browse mode: with Ctrl held the pointer becomes a hand over the text (Ctrl+click goes to a definition).
		public bool PathForOpenCode
		{
			get
			{
				return _browseMode;
			}
			set
			{
				_browseMode = value;
				if (!value)
				{
					Cursor = Cursors.IBeam;
				}
			}
		}

		public bool wwSpellCheck
		{
			get
			{
				return PathForOpenCode;
			}
			set
			{
				PathForOpenCode = value;
			}
		}

		public bool OntentSetFocus()
		{
			return Focus();
		}

		public string Code
		{
			get
			{
				return Text;
			}
		}

		public string PropBlock
		{
			get
			{
				return Text;
			}
		}

		public string msg
		{
			get
			{
				return Text;
			}
			set
			{
				Text = value;
			}
		}

		public string sort
		{
			get
			{
				return SelectedText;
			}
		}

		public string LineToEnd
		{
			get
			{
				return SelectedText;
			}
		}

		public string LocalToGlobalInTestCorrect
		{
			get
			{
				return Text;
			}
		}

		public string rtb
		{
			get
			{
				return SelectedText;
			}
		}

		public string PMark
		{
			get
			{
				return SelectedText;
			}
		}

		public string ModuleType
		{
			get
			{
				return SelectedText;
			}
		}

		// The panel (left or right half of the split view) that holds the editor, shown there in front of the others.
		public Control SelectedItem
		{
			get
			{
				return Parent;
			}
			set
			{
				Parent = value;
				BringToFront();
			}
		}

		public void eqcm()
		{
			Invalidate();
		}

		public void BeginUpdate()
		{
			_updateCount = checked(_updateCount + 1);
			if (_updateCount == 1)
			{
				_redrawByMessage = SendRedraw(false);
				if (!_redrawByMessage)
				{
					SuspendLayout();
				}
			}
		}

		public void EndUpdate()
		{
			if (_updateCount == 0)
			{
				return;
			}
			_updateCount = checked(_updateCount - 1);
			if (_updateCount == 0)
			{
				if (_redrawByMessage)
				{
					SendRedraw(true);
				}
				else
				{
					ResumeLayout();
				}
				Invalidate();
			}
		}

		private bool SendRedraw(bool enable)
		{
			bool result = false;
			try
			{
				if (!_noWin32 && IsHandleCreated)
				{
					SendMessageA(Handle, WM_SETREDRAW, enable ? 1 : 0, 0);
					result = true;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				_noWin32 = true;
				ProjectData.ClearProjectError();
			}
			return result;
		}

		private void ApplyLeftMargin()
		{
			try
			{
				if (!_noWin32 && IsHandleCreated)
				{
					SendMessageA(Handle, EM_SETMARGINS, EC_LEFTMARGIN, _gutterWidth);
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				_noWin32 = true;
				ProjectData.ClearProjectError();
			}
		}

		// Replaces the selection or the whole content with RTF or plain text, keeping the caret where it was.
		private void SetContent(string value, bool selectionOnly)
		{
			if (value == null)
			{
				value = string.Empty;
			}
			int selectionStart = SelectionStart;
			bool isRtf = value.StartsWith("{\\rtf", StringComparison.Ordinal);
			BeginUpdate();
			try
			{
				if (selectionOnly)
				{
					if (isRtf)
					{
						SelectedRtf = value;
					}
					else
					{
						SelectedText = value;
					}
				}
				else
				{
					if (isRtf)
					{
						Rtf = value;
					}
					else
					{
						Text = value;
					}
					if (selectionStart <= TextLength)
					{
						Select(selectionStart, 0);
					}
				}
			}
			finally
			{
				EndUpdate();
			}
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			if (_gutterWidth > 0)
			{
				ApplyLeftMargin();
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (_browseMode)
			{
				if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
				{
					Cursor = Cursors.Hand;
				}
				else
				{
					Cursor = Cursors.IBeam;
				}
			}
			base.OnMouseMove(e);
		}
	}
}
