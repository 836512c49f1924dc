/*
 * Applies in-place edits to the text of an open editor for one named entry, taken either from the
 * Vars list or from the sVar string grid. Each edit method finds the editor by file path, scans
 * its table for an entry whose name matches case-insensitively and whose path and scope match
 * exactly, then rewrites the editor's text through late-bound members whose names come from
 * StringTable. During the rewrite the OnTextChanged handler is detached, ParseToolList is re-run
 * on the new text, and the handler is reattached. ReloadEditor can then reformat the view, and
 * AddEntry logs translated outcome messages. Every method catches all exceptions and passes them
 * to ShowErrorDetails, so callers never see a failure.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen;

public partial class FormMain : Form
{



	/// <summary>
	/// Edits the text at the stored Order offset of an entry from Vars. With comment set, it
	/// inserts a StringTable string one character past the computed line start. Otherwise it passes
	/// the computed start and length to a late-bound member and writes the result back.
	/// </summary>
	internal void ApplyDocumentEdit(string name, string filePath, string scope, bool comment, bool reload, bool isBatch)
	{
		bool found = false;
		try
		{
			// A negative index means no editor is open for this path, and the method returns
			// without logging anything.
			int editorIndex = FindItemIdByPath(filePath, false);
			if (editorIndex < 0)
			{
				return;
			}
			// With an empty Vars, last is -1, the loop body never runs and found stays false.
			// Ordinal comparison is used, so only Name is case-insensitive, because both sides are
			// upper-cased. For example, "foo" matches a stored "Foo", but Version and Tag must
			// match exactly.
			int last = checked(Vars.Count - 1);
			int index = 0;
			while (index <= last)
			{
				if (Operators.CompareString(Vars[index].Name.ToUpper(), name.ToUpper(), false) == 0 && Operators.CompareString(Vars[index].Version, filePath, false) == 0 && Operators.CompareString(Vars[index].Tag, scope, false) == 0)
				{
					found = true;
					break;
				}
				checked
				{
					index++;
				}
			}
			// found is tested first, so Vars[index] is never read when the loop ran off the end
			// with index equal to Count. The extension from Path.GetExtension includes its dot and
			// is lower-cased, so its comparison ignores case.
			if (found && (Operators.CompareString(Path.GetExtension(filePath).ToLower(), StringTable.axp(291718146), false) == 0 || Operators.CompareString(Vars[index].Description, string.Empty, false) != 0))
			{
				RichTextBoxEx richTextBoxEx = (RichTextBoxEx)Editor[editorIndex];
				// Detaching the handler keeps OnTextChanged from running for the programmatic
				// assignments below. The finally block reattaches it even if a late-bound call
				// throws.
				richTextBoxEx.TextChanged -= OnTextChanged;
				try
				{
				// Reads the editor's text member, calls a member on it with 0 and the entry's
				// Order, and then calls another member on that result with a StringTable
				// separator. The integer it returns is used below as the line start.
				int lineStart = Conversions.ToInteger(NewLateBinding.LateGet(NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[editorIndex], null, StringTable.axp(291733354), new object[0], null, null, null), null, StringTable.axp(291727762), new object[2] { 0, Vars[index].Order }, null, null, null), null, StringTable.axp(291757178), new object[1] { StringTable.axp(291719529) }, null, null, null));
				// Late-bound subtraction: a member is called on the editor text with the separator
				// and Order, and lineStart is subtracted from the result. For example, a result of
				// 57 with lineStart 40 gives 17.
				int lineLength = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[editorIndex], null, StringTable.axp(291733354), new object[0], null, null, null), null, StringTable.axp(291712309), new object[2] { StringTable.axp(291719529), Vars[index].Order }, null, null, null), lineStart));
				// The checked addition makes lineStart + 1 throw OverflowException at
				// int.MaxValue, and the catch below then reports it.
				if (comment)
				{
					NewLateBinding.LateSet(Editor[editorIndex], null, StringTable.axp(291733354), new object[1] { NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[editorIndex], null, StringTable.axp(291733354), new object[0], null, null, null), null, StringTable.axp(291715890), new object[2]
					{
						checked(lineStart + 1),
						StringTable.axp(291723936)
					}, null, null, null) }, null, null);
				}
				else
				{
					// Uses the same start and length computed above, so both calls must see the
					// editor text as it stood before this assignment.
					NewLateBinding.LateSet(Editor[editorIndex], null, StringTable.axp(291733354), new object[1] { NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[editorIndex], null, StringTable.axp(291733354), new object[0], null, null, null), null, StringTable.axp(291757064), new object[2] { lineStart, lineLength }, null, null, null) }, null, null);
				}
				// Re-parses the tool list from the editor's new text while the handler is still
				// detached.
				ParseToolList(editorIndex, filePath, Conversions.ToString(NewLateBinding.LateGet(Editor[editorIndex], null, StringTable.axp(291733354), new object[0], null, null, null)));
				}
				finally
				{
				richTextBoxEx.TextChanged += OnTextChanged;
				}
				// Reloading happens after the handler is reattached, so any text assignment
				// ReloadEditor makes can raise OnTextChanged.
				if (reload)
				{
					ReloadEditor(editorIndex);
				}
				// Success is logged only in batch mode. A successful single edit logs nothing,
				// while a failed one is logged only when not batching.
				if (isBatch)
				{
					if (comment)
					{
						AddEntry(FormTranslator.Translate(StringTable.axp(291756763), name, string.Empty, string.Empty, string.Empty), StringTable.axp(291724138), 0, 0);
					}
					else
					{
						AddEntry(FormTranslator.Translate(StringTable.axp(291756795), name, string.Empty, string.Empty, string.Empty), StringTable.axp(291724138), 0, 0);
					}
				}
			}
			else if (!isBatch)
			{
				// Reached when no entry matched, or when it matched but neither the extension test
				// nor the non-empty Description test held.
				if (comment)
				{
					AddEntry(FormTranslator.Translate(StringTable.axp(291756689), name, string.Empty, string.Empty, string.Empty), StringTable.axp(291701284), 0, 0);
				}
				else
				{
					AddEntry(FormTranslator.Translate(StringTable.axp(291756732), name, string.Empty, string.Empty, string.Empty), StringTable.axp(291701284), 0, 0);
				}
			}
		}
		catch (Exception ex)
		{
			// SetProjectError records the exception for the Visual Basic Err object before
			// ShowErrorDetails runs, and ClearProjectError resets it afterwards.
			ProjectData.SetProjectError(ex);
			ShowErrorDetails();
			ProjectData.ClearProjectError();
		}
	}

	/// <summary>
	/// Same flow as ApplyDocumentEdit, but the entry comes from the sVar grid. Column 0 holds the
	/// name, 3 the path, 7 the scope, 2 the value tested in place of Description, and 6 the offset
	/// text used in place of Order.
	/// </summary>
	internal void ApplyGridEdit(string name, string filePath, string scope, bool comment, bool reload, bool isBatch)
	{
		bool found = false;
		try
		{
			int editorIndex = FindItemIdByPath(filePath, false);
			if (editorIndex < 0)
			{
				return;
			}
			// GetUpperBound(0) is the last row index, so every row is scanned.
			int last = sVar.GetUpperBound(0);
			int index = 0;
			while (index <= last)
			{
				// Rows with an empty name are skipped before ToUpper is called on column 0.
				if (Operators.CompareString(sVar[index, 0], string.Empty, false) != 0 && Operators.CompareString(sVar[index, 0].ToUpper(), name.ToUpper(), false) == 0 && Operators.CompareString(sVar[index, 3], filePath, false) == 0 && Operators.CompareString(sVar[index, 7], scope, false) == 0)
				{
					found = true;
					break;
				}
				checked
				{
					index++;
				}
			}
			// found short-circuits the test, so sVar is never indexed at one past its last row.
			if (found && (Operators.CompareString(Path.GetExtension(filePath).ToLower(), StringTable.axp(291718146), false) == 0 || Operators.CompareString(sVar[index, 2], string.Empty, false) != 0))
			{
				RichTextBoxEx richTextBoxEx = (RichTextBoxEx)Editor[editorIndex];
				richTextBoxEx.TextChanged -= OnTextChanged;
				try
				{
				// Column 6 is parsed with Conversions.ToInteger. Text that is not numeric throws,
				// and the catch block reports it with no edit made.
				int lineStart = Conversions.ToInteger(NewLateBinding.LateGet(NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[editorIndex], null, StringTable.axp(291733354), new object[0], null, null, null), null, StringTable.axp(291727762), new object[2] { 0, Conversions.ToInteger(sVar[index, 6]) }, null, null, null), null, StringTable.axp(291757178), new object[1] { StringTable.axp(291719529) }, null, null, null));
				int lineLength = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[editorIndex], null, StringTable.axp(291733354), new object[0], null, null, null), null, StringTable.axp(291712309), new object[2] { StringTable.axp(291719529), Conversions.ToInteger(sVar[index, 6]) }, null, null, null), lineStart));
				if (comment)
				{
					NewLateBinding.LateSet(Editor[editorIndex], null, StringTable.axp(291733354), new object[1] { NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[editorIndex], null, StringTable.axp(291733354), new object[0], null, null, null), null, StringTable.axp(291715890), new object[2]
					{
						checked(lineStart + 1),
						StringTable.axp(291723936)
					}, null, null, null) }, null, null);
				}
				else
				{
					NewLateBinding.LateSet(Editor[editorIndex], null, StringTable.axp(291733354), new object[1] { NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[editorIndex], null, StringTable.axp(291733354), new object[0], null, null, null), null, StringTable.axp(291757064), new object[2] { lineStart, lineLength }, null, null, null) }, null, null);
				}
				ParseToolList(editorIndex, filePath, Conversions.ToString(NewLateBinding.LateGet(Editor[editorIndex], null, StringTable.axp(291733354), new object[0], null, null, null)));
				}
				finally
				{
				richTextBoxEx.TextChanged += OnTextChanged;
				}
				if (reload)
				{
					ReloadEditor(editorIndex);
				}
				if (isBatch)
				{
					if (comment)
					{
						AddEntry(FormTranslator.Translate(StringTable.axp(291756763), name, string.Empty, string.Empty, string.Empty), StringTable.axp(291724138), 0, 0);
					}
					else
					{
						AddEntry(FormTranslator.Translate(StringTable.axp(291756795), name, string.Empty, string.Empty, string.Empty), StringTable.axp(291724138), 0, 0);
					}
				}
			}
			else if (!isBatch)
			{
				if (comment)
				{
					AddEntry(FormTranslator.Translate(StringTable.axp(291756689), name, string.Empty, string.Empty, string.Empty), StringTable.axp(291701284), 0, 0);
				}
				else
				{
					AddEntry(FormTranslator.Translate(StringTable.axp(291756732), name, string.Empty, string.Empty, string.Empty), StringTable.axp(291701284), 0, 0);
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

	/// <summary>
	/// Rebuilds the editor view from its current line array: the lines are formatted through
	/// FormatFoldedText with the view name, assigned to a late-bound member, and then the tool list
	/// is re-parsed.
	/// </summary>
	internal void ReloadEditor(int editorIndex)
	{
		try
		{
			// A negative index does nothing, which matches the convention of the lookup helpers
			// used by the edit methods.
			if (editorIndex >= 0)
			{
				// Reads the same line-array member that SetEditorLines writes when format is
				// false. The cast to string[] throws if that member returns another type.
				NewLateBinding.LateSet(Editor[editorIndex], null, StringTable.axp(291714447), new object[1] { FormatFoldedText((string[])NewLateBinding.LateGet(Editor[editorIndex], null, StringTable.axp(291727579), new object[0], null, null, null), 0, 0, false, FindViewName(editorIndex)) }, null, null);
				// The file name is taken from the editor index, because no path is passed in here.
				ParseToolList(editorIndex, GetFileNameByIndex(editorIndex), Conversions.ToString(NewLateBinding.LateGet(Editor[editorIndex], null, StringTable.axp(291733354), new object[0], null, null, null)));
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ShowErrorDetails();
			ProjectData.ClearProjectError();
		}
	}

	/// <summary>
	/// Splits text on a StringTable separator with Strings.Split and always formats the pieces
	/// through FormatFoldedText before assigning them to the editor.
	/// </summary>
	internal void SetEditorText(int editorIndex, string text, bool format)
	{
		try
		{
			GetFileNameByIndex(editorIndex);
			string[] lines = Strings.Split(text, StringTable.axp(291719529));
			NewLateBinding.LateSet(Editor[editorIndex], null, StringTable.axp(291714447), new object[1] { FormatFoldedText(lines, 0, 0, false, FindViewName(editorIndex)) }, null, null);
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ShowErrorDetails();
			ProjectData.ClearProjectError();
		}
	}

	/// <summary>
	/// Chooses between a formatted write and a raw write of the line array.
	/// </summary>
	internal void SetEditorLines(int editorIndex, string[] lines, bool format)
	{
		try
		{
			// The formatted path uses the same FormatFoldedText call and target member as
			// ReloadEditor.
			if (format)
			{
				GetFileNameByIndex(editorIndex);
				NewLateBinding.LateSet(Editor[editorIndex], null, StringTable.axp(291714447), new object[1] { FormatFoldedText(lines, 0, 0, false, FindViewName(editorIndex)) }, null, null);
			}
			else
			{
				// The unformatted path writes the array straight to the member that ReloadEditor
				// later reads back as string[].
				NewLateBinding.LateSet(Editor[editorIndex], null, StringTable.axp(291727579), new object[1] { lines }, null, null);
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ShowErrorDetails();
			ProjectData.ClearProjectError();
		}
	}

	/// <summary>
	/// Replaces the matched entry's name in the editor text with newName, using the entry's Order
	/// as the offset. Nothing is logged when no editor is open for the path.
	/// </summary>
	internal void UpdateDocumentText(string name, string newName, string filePath, string scope, bool reload)
	{
		bool found = false;
		try
		{
			int editorIndex = FindItemIdByPath(filePath, false);
			if (editorIndex >= 0)
			{
				int last = checked(Vars.Count - 1);
				int index = 0;
				while (index <= last)
				{
					if (Operators.CompareString(Vars[index].Name.ToUpper(), name.ToUpper(), false) == 0 && Operators.CompareString(Vars[index].Version, filePath, false) == 0 && Operators.CompareString(Vars[index].Tag, scope, false) == 0)
					{
						found = true;
						break;
					}
					checked
					{
						index++;
					}
				}
				// An unmatched name is logged unconditionally, because this method has no batch
				// flag.
				if (found)
				{
					RichTextBoxEx richTextBoxEx = (RichTextBoxEx)Editor[editorIndex];
					richTextBoxEx.TextChanged -= OnTextChanged;
					try
					{
					// The first call gets the entry's Order and the length of its stored Name, and
					// the second call gets the same Order and newName. For example, Name "Foo" at
					// Order 120 gives (120, 3) and then (120, newName).
					object removed = NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[editorIndex], null, StringTable.axp(291733354), new object[0], null, null, null), null, StringTable.axp(291757064), new object[2] { Vars[index].Order, Strings.Len(Vars[index].Name) }, null, null, null);
					NewLateBinding.LateSet(Editor[editorIndex], null, StringTable.axp(291733354), new object[1] { NewLateBinding.LateGet(removed, null, StringTable.axp(291715890), new object[2] { Vars[index].Order, newName }, null, null, null) }, null, null);
					ParseToolList(editorIndex, filePath, Conversions.ToString(NewLateBinding.LateGet(Editor[editorIndex], null, StringTable.axp(291733354), new object[0], null, null, null)));
					}
					finally
					{
					richTextBoxEx.TextChanged += OnTextChanged;
					}
					if (reload)
					{
						ReloadEditor(editorIndex);
					}
				}
				else
				{
					AddEntry(FormTranslator.Translate(StringTable.axp(291756647), name, string.Empty, string.Empty, string.Empty), StringTable.axp(291701284), 0, 0);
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

	/// <summary>
	/// Grid-based counterpart of UpdateDocumentText: column 6 gives the offset and column 0 gives
	/// the name whose length is passed. Failure is logged only outside batch mode, and success is
	/// never logged.
	/// </summary>
	internal void ApplyRecordEdit(string name, string newName, string filePath, string scope, bool reload, bool isBatch)
	{
		bool found = false;
		try
		{
			int editorIndex = FindItemIdByPath(filePath, false);
			if (editorIndex < 0)
			{
				return;
			}
			// As in ApplyGridEdit, empty rows are skipped and only the name comparison ignores
			// case.
			int last = sVar.GetUpperBound(0);
			int index = 0;
			while (index <= last)
			{
				if (Operators.CompareString(sVar[index, 0], string.Empty, false) != 0 && Operators.CompareString(sVar[index, 0].ToUpper(), name.ToUpper(), false) == 0 && Operators.CompareString(sVar[index, 3], filePath, false) == 0 && Operators.CompareString(sVar[index, 7], scope, false) == 0)
				{
					found = true;
					break;
				}
				checked
				{
					index++;
				}
			}
			if (found)
			{
				RichTextBoxEx richTextBoxEx = (RichTextBoxEx)Editor[editorIndex];
				richTextBoxEx.TextChanged -= OnTextChanged;
				try
				{
				// Column 6 is parsed again for the second call. Both calls therefore use the same
				// offset, since the row does not change between them.
				object removed = NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[editorIndex], null, StringTable.axp(291733354), new object[0], null, null, null), null, StringTable.axp(291757064), new object[2] { Conversions.ToInteger(sVar[index, 6]), Strings.Len(sVar[index, 0]) }, null, null, null);
				NewLateBinding.LateSet(Editor[editorIndex], null, StringTable.axp(291733354), new object[1] { NewLateBinding.LateGet(removed, null, StringTable.axp(291715890), new object[2] { Conversions.ToInteger(sVar[index, 6]), newName }, null, null, null) }, null, null);
				ParseToolList(editorIndex, filePath, Conversions.ToString(NewLateBinding.LateGet(Editor[editorIndex], null, StringTable.axp(291733354), new object[0], null, null, null)));
				}
				finally
				{
				richTextBoxEx.TextChanged += OnTextChanged;
				}
				if (reload)
				{
					ReloadEditor(editorIndex);
				}
			}
			else if (!isBatch)
			{
				AddEntry(FormTranslator.Translate(StringTable.axp(291756647), name, string.Empty, string.Empty, string.Empty), StringTable.axp(291701284), 0, 0);
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ShowErrorDetails();
			ProjectData.ClearProjectError();
		}
	}

	/// <summary>
	/// Works on the active editor rather than one found by path. It matches sVar rows only when
	/// column 7 is empty, and it picks one of two edits depending on whether both name and newName
	/// are present in the grid.
	/// </summary>
	internal void ApplyTaggedEdit(string name, string newName, string scope, string filePath, string tag, bool reload)
	{
		bool newNameExists = false;
		bool nameExists = false;
		try
		{
			// The filePath argument is replaced by the active editor's file name, so the caller's
			// value is never used for matching.
			int editorIndex = FindActiveItemIndex(false);
			if (editorIndex < 0)
			{
				return;
			}
			filePath = GetFileNameByIndex(editorIndex);
			// Starts at -1 and keeps the last matching row, because this loop does not break on a
			// match.
			int matchIndex = -1;
			int last = sVar.GetUpperBound(0);
			int index = 0;
			// Both flags are set in one pass over the grid, and the rows whose column 0 is empty
			// are skipped.
			while (index <= last)
			{
				if (Operators.CompareString(sVar[index, 0], string.Empty, false) != 0)
				{
					if (Operators.CompareString(sVar[index, 0].ToUpper(), name.ToUpper(), false) == 0 && Operators.CompareString(sVar[index, 3], filePath, false) == 0 && Operators.CompareString(sVar[index, 7], string.Empty, false) == 0)
					{
						nameExists = true;
						matchIndex = index;
					}
					if (Operators.CompareString(sVar[index, 0].ToUpper(), newName.ToUpper(), false) == 0 && Operators.CompareString(sVar[index, 3], filePath, false) == 0 && Operators.CompareString(sVar[index, 7], string.Empty, false) == 0)
					{
						newNameExists = true;
					}
				}
				checked
				{
					index++;
				}
			}
			// When nameExists is false, index becomes -1. Both branches below test nameExists
			// before reading sVar[index, ...], so row -1 is never indexed.
			index = matchIndex;
			// When both names are present, the computed range around the matched row's offset is
			// passed to the late-bound member, the same way the non-comment branch of
			// ApplyGridEdit does it.
			if (newNameExists && nameExists)
			{
				((RichTextBoxEx)Editor[editorIndex]).TextChanged -= OnTextChanged;
				try
				{
				int lineStart = Conversions.ToInteger(NewLateBinding.LateGet(NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[editorIndex], null, StringTable.axp(291733354), new object[0], null, null, null), null, StringTable.axp(291727762), new object[2] { 0, Conversions.ToInteger(sVar[index, 6]) }, null, null, null), null, StringTable.axp(291757178), new object[1] { StringTable.axp(291719529) }, null, null, null));
				int lineLength = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[editorIndex], null, StringTable.axp(291733354), new object[0], null, null, null), null, StringTable.axp(291712309), new object[2] { StringTable.axp(291719529), Conversions.ToInteger(sVar[index, 6]) }, null, null, null), lineStart));
				NewLateBinding.LateSet(Editor[editorIndex], null, StringTable.axp(291733354), new object[1] { NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[editorIndex], null, StringTable.axp(291733354), new object[0], null, null, null), null, StringTable.axp(291757064), new object[2] { lineStart, lineLength }, null, null, null) }, null, null);
				ParseToolList(editorIndex, filePath, Conversions.ToString(NewLateBinding.LateGet(Editor[editorIndex], null, StringTable.axp(291733354), new object[0], null, null, null)));
				}
				finally
				{
				((RichTextBoxEx)Editor[editorIndex]).TextChanged += OnTextChanged;
				}
				if (reload)
				{
					ReloadEditor(editorIndex);
				}
				// A StringTable substring is stripped from name before it is passed to the
				// translated message.
				AddEntry(FormTranslator.Translate(StringTable.axp(291756795), name.Replace(StringTable.axp(291756599), string.Empty), string.Empty, string.Empty, string.Empty), StringTable.axp(291724138), 0, 0);
			}
			else if (nameExists && Operators.CompareString(sVar[index, 2], string.Empty, false) != 0)
			{
				((RichTextBoxEx)Editor[editorIndex]).TextChanged -= OnTextChanged;
				try
				{
				// Reached only when name alone matched and column 2 of its row is non-empty. It
				// performs the same two-call rewrite as ApplyRecordEdit, using that row's offset
				// and name length.
				object removed = NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[editorIndex], null, StringTable.axp(291733354), new object[0], null, null, null), null, StringTable.axp(291757064), new object[2] { Conversions.ToInteger(sVar[index, 6]), Strings.Len(sVar[index, 0]) }, null, null, null);
				NewLateBinding.LateSet(Editor[editorIndex], null, StringTable.axp(291733354), new object[1] { NewLateBinding.LateGet(removed, null, StringTable.axp(291715890), new object[2] { Conversions.ToInteger(sVar[index, 6]), newName }, null, null, null) }, null, null);
				ParseToolList(editorIndex, filePath, Conversions.ToString(NewLateBinding.LateGet(Editor[editorIndex], null, StringTable.axp(291733354), new object[0], null, null, null)));
				}
				finally
				{
				((RichTextBoxEx)Editor[editorIndex]).TextChanged += OnTextChanged;
				}
				if (reload)
				{
					ReloadEditor(editorIndex);
				}
			}
			else
			{
				// Logged when name was not found, or when it was found without newName and its
				// column 2 is empty.
				AddEntry(FormTranslator.Translate(StringTable.axp(291756647), name, string.Empty, string.Empty, string.Empty), StringTable.axp(291701284), 0, 0);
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
