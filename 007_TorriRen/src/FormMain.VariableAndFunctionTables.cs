/*
 * Keeps the form's symbol tables, the two-dimensional string arrays sVar, sFunc, sStruc, sEnum and
 * sKey, where each row is one entry and fixed columns hold its name, file, flag text and stored
 * position. UpdateVariable, UpdateFunction and SetKeyword write rows first-fit. ClearVariables and
 * ClearFunctions blank rows for one file or for all files. GetLastVariableIndex and
 * GetFreeKeywordIndex scan for bounds and free slots. LocateItem reads the tables to jump from a
 * name to the row that defines it, recording the current editor position in the history before
 * opening the defining file at the stored offset. A row counts as free when its column 0 is an
 * empty string, so blanking column 0 makes the row reusable.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Management;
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
		/// Searches for name and opens the first matching definition. kind picks the table by
		/// comparing against kind strings from StringTable.axp, and an empty kind searches
		/// variables, functions, structures and enums in that order. Each table is tried in passes
		/// from narrowest to widest, so a match in the active file wins over one elsewhere. Names
		/// are compared after lower-casing both sides, while file, scope and flag comparisons are
		/// exact and case-sensitive.
		/// </summary>
		private void LocateItem(string name, string kind, bool option)
		{
			try
			{
				// An empty name is reported through AddEntry and no table is searched.
				if (Operators.CompareString(name, "", false) == 0)
				{
					AddEntry(FormTranslator.Translate("OAT | No variable selected", name, "", "", ""), "Close", 0, 0);
					return;
				}

				int lastIndex;
				int i;

				string entryName;

				// copyBack, args and editor are shared by every jump block below and carry the
				// ByRef write-back of the late-bound Scroll call.
				bool[] copyBack;

				object scrollResult;

				object[] args;

				object editor;

				if (Operators.CompareString(kind, "", false) == 0 || Operators.CompareString(kind, StringTable.axp(291757018), false) == 0)
				{
					// lastIndex is the highest occupied row, so rows above it are never visited,
					// and blank rows below it are skipped by the empty-name check.
					lastIndex = GetLastVariableIndex();
					i = 0;
					while (true)
					{
						if (i > lastIndex)
						{
							break;
						}
						entryName = sVar[i, 0];
						if (Operators.CompareString(entryName, "", false) != 0)
						{
							// Only the text before the first '(' is compared, e.g. a stored
							// "count(5)" becomes "count" and matches a search for "Count".
							if (entryName.Contains("("))
							{
								entryName = entryName.Substring(0, entryName.IndexOf("(")).Trim();
							}
							// First pass: a variable in the active file whose column 7 scope
							// equals CurrentScope, so a declaration in the current scope wins over
							// a global one found by the second pass.
							if (Operators.CompareString(sVar[i, 3], sActFileName, false) == 0 && Operators.CompareString(entryName.ToLower(), name.ToLower(), false) == 0 && Operators.CompareString(sVar[i, 7], CurrentScope, false) == 0)
							{
								string text = sActFileName;
								// The line is read before Scroll runs, so a value that Scroll
								// writes back cannot change what UpdateHistoryEntry receives as
								// the starting line.
								int lineNumber = Conversions.ToInteger(NewLateBinding.LateGet(Editor[iSelected], null, "LineLastEditedIn", new object[0], null, null, null));
								object target = Editor[iSelected];
								string memberName = "Scroll";
								object[] scrollArgs = new object[1];
								editor = Editor[iSelected];
								scrollArgs[0] = NewLateBinding.LateGet(editor, null, "LineLastEditedIn", new object[0], null, null, null);
								args = scrollArgs;
								// Setting copyBack[0] lets the late binder report whether Scroll
								// takes its argument ByRef; on return it is true only when the
								// argument should be copied back.
								copyBack = new bool[1]
								{
									true
								};
								scrollResult = NewLateBinding.LateGet(target, null, memberName, scrollArgs, null, null, copyBack);
								if (copyBack[0])
								{
									// As VB does when a property is passed ByRef, the possibly
									// changed argument is stored back into LineLastEditedIn.
									NewLateBinding.LateSetComplex(editor, null, "LineLastEditedIn", new object[1]
									{
										args[0]
									}, null, null, true, false);
								}
								// The history receives the active file, the line before the jump
								// and the Scroll result as an integer, all before the target file
								// is opened.
								UpdateHistoryEntry(text, lineNumber, Conversions.ToInteger(scrollResult), true);
								// Column 3 holds the defining file and column 6 its stored offset,
								// and the searched name's length is passed along; a non-numeric
								// offset makes Conversions.ToInteger throw, which the catch turns
								// into the not-found message.
								OpenFile(sVar[i, 3], true, false, Conversions.ToInteger(sVar[i, 6]), name.Length, true, 0);
								return;
							}
						}
						checked
						{
							i++;
							continue;
						}
					}
					// Second pass: global variables, whose scope column is empty, in the active
					// file or in its .dat counterpart, e.g. an active "main.txt" also accepts rows
					// from "main.dat".
					i = 0;
					while (true)
					{
						if (i > lastIndex)
						{
							break;
						}
						entryName = sVar[i, 0];
						if (Operators.CompareString(entryName, "", false) != 0)
						{
							if (entryName.Contains("("))
							{
								entryName = entryName.Substring(0, entryName.IndexOf("(")).Trim();
							}
							if (Operators.CompareString(sVar[i, 3], sActFileName, false) == 0 || Operators.CompareString(sVar[i, 3].ToLower(), Path.ChangeExtension(sActFileName, ".dat").ToLower(), false) == 0)
							{
								if (Operators.CompareString(entryName.ToLower(), name.ToLower(), false) == 0 && Operators.CompareString(sVar[i, 7], "", false) == 0)
								{
									string text2 = sActFileName;
									int lineNumber2 = Conversions.ToInteger(NewLateBinding.LateGet(Editor[iSelected], null, "LineLastEditedIn", new object[0], null, null, null));
									object target2 = Editor[iSelected];
									string memberName2 = "Scroll";
									object[] scrollArgs2 = new object[1];
									editor = Editor[iSelected];
									scrollArgs2[0] = NewLateBinding.LateGet(editor, null, "LineLastEditedIn", new object[0], null, null, null);
									args = scrollArgs2;
									copyBack = new bool[1]
									{
										true
									};
									scrollResult = NewLateBinding.LateGet(target2, null, memberName2, scrollArgs2, null, null, copyBack);
									if (copyBack[0])
									{
										NewLateBinding.LateSetComplex(editor, null, "LineLastEditedIn", new object[1]
										{
											args[0]
										}, null, null, true, false);
									}
									UpdateHistoryEntry(text2, lineNumber2, Conversions.ToInteger(scrollResult), true);
									OpenFile(sVar[i, 3], true, false, Conversions.ToInteger(sVar[i, 6]), name.Length, true, 0);
									return;
								}
							}
						}
						checked
						{
							i++;
							continue;
						}
					}
					// Third pass: any row whose column 4 holds "True", from any file.
					i = 0;
					while (true)
					{
						if (i > lastIndex)
						{
							break;
						}
						entryName = sVar[i, 0];
						if (Operators.CompareString(entryName, "", false) != 0)
						{
							if (entryName.Contains("("))
							{
								entryName = entryName.Substring(0, entryName.IndexOf("(")).Trim();
							}
							if (Operators.CompareString(sVar[i, 4], "True", false) == 0 && Operators.CompareString(entryName.ToLower(), name.ToLower(), false) == 0)
							{
								// A match in the pseudo-file "System" is reported with a message
								// instead of being opened.
								if (Operators.CompareString(sVar[i, 3], "System", false) == 0)
								{
									AddEntry(FormTranslator.Translate("Variable defined in System!\r\nPosition: \"", name, "", "", ""), "Close", 0, 0);
									return;
								}
								string text3 = sActFileName;
								int lineNumber3 = Conversions.ToInteger(NewLateBinding.LateGet(Editor[iSelected], null, "LineLastEditedIn", new object[0], null, null, null));
								object target3 = Editor[iSelected];
								string memberName3 = "Scroll";
								object[] scrollArgs3 = new object[1];
								editor = Editor[iSelected];
								scrollArgs3[0] = NewLateBinding.LateGet(editor, null, "LineLastEditedIn", new object[0], null, null, null);
								args = scrollArgs3;
								copyBack = new bool[1]
								{
									true
								};
								scrollResult = NewLateBinding.LateGet(target3, null, memberName3, scrollArgs3, null, null, copyBack);
								if (copyBack[0])
								{
									NewLateBinding.LateSetComplex(editor, null, "LineLastEditedIn", new object[1]
									{
										args[0]
									}, null, null, true, false);
								}
								UpdateHistoryEntry(text3, lineNumber3, Conversions.ToInteger(scrollResult), true);
								OpenFile(sVar[i, 3], true, false, Conversions.ToInteger(sVar[i, 6]), name.Length, true, 0);
								return;
							}
						}
						checked
						{
							i++;
							continue;
						}
					}
				}

				// Reached only when no variable matched or kind names another table, since every
				// hit above returns.
				if (Operators.CompareString(kind, "", false) == 0 || Operators.CompareString(kind, StringTable.axp(291756946), false) == 0)
				{
					// Function rows are bounded by LastFunctionIndex, and column 0 is cut at its
					// first '(' before comparison.
					lastIndex = LastFunctionIndex();
					i = 0;
					while (true)
					{
						if (i > lastIndex)
						{
							break;
						}
						// First pass: a function in the active file; functions have no scope
						// column and no .dat fallback.
						if (Operators.CompareString(sFunc[i, 3], sActFileName, false) == 0 && Operators.CompareString(sFunc[i, 0].Substring(0, sFunc[i, 0].IndexOf("(")).Trim().ToLower(), name.ToLower(), false) == 0)
						{
							string text4 = sActFileName;
							int lineNumber4 = Conversions.ToInteger(NewLateBinding.LateGet(Editor[iSelected], null, "LineLastEditedIn", new object[0], null, null, null));
							object target4 = Editor[iSelected];
							string memberName4 = "Scroll";
							object[] scrollArgs4 = new object[1];
							editor = Editor[iSelected];
							scrollArgs4[0] = NewLateBinding.LateGet(editor, null, "LineLastEditedIn", new object[0], null, null, null);
							args = scrollArgs4;
							copyBack = new bool[1]
							{
								true
							};
							scrollResult = NewLateBinding.LateGet(target4, null, memberName4, scrollArgs4, null, null, copyBack);
							if (copyBack[0])
							{
								NewLateBinding.LateSetComplex(editor, null, "LineLastEditedIn", new object[1]
								{
									args[0]
								}, null, null, true, false);
							}
							UpdateHistoryEntry(text4, lineNumber4, Conversions.ToInteger(scrollResult), true);
							OpenFile(sFunc[i, 3], true, false, Conversions.ToInteger(sFunc[i, 6]), name.Length, true, 0);
							return;
						}
						checked
						{
							i++;
							continue;
						}
					}
					i = 0;
					while (true)
					{
						if (i > lastIndex)
						{
							break;
						}
						// Second pass: any function whose column 4 is "True"; a row from "System"
						// gets the message from StringTable.axp(291756953) instead of a jump.
						if (Operators.CompareString(sFunc[i, 4], "True", false) == 0 && Operators.CompareString(sFunc[i, 0].Substring(0, sFunc[i, 0].IndexOf("(")).Trim().ToLower(), name.ToLower(), false) == 0)
						{
							if (Operators.CompareString(sFunc[i, 3], "System", false) == 0)
							{
								AddEntry(FormTranslator.Translate(StringTable.axp(291756953), name, "", "", ""), "Close", 0, 0);
								return;
							}
							string text5 = sActFileName;
							int lineNumber5 = Conversions.ToInteger(NewLateBinding.LateGet(Editor[iSelected], null, "LineLastEditedIn", new object[0], null, null, null));
							object target5 = Editor[iSelected];
							string memberName5 = "Scroll";
							object[] scrollArgs5 = new object[1];
							editor = Editor[iSelected];
							scrollArgs5[0] = NewLateBinding.LateGet(editor, null, "LineLastEditedIn", new object[0], null, null, null);
							args = scrollArgs5;
							copyBack = new bool[1]
							{
								true
							};
							scrollResult = NewLateBinding.LateGet(target5, null, memberName5, scrollArgs5, null, null, copyBack);
							if (copyBack[0])
							{
								NewLateBinding.LateSetComplex(editor, null, "LineLastEditedIn", new object[1]
								{
									args[0]
								}, null, null, true, false);
							}
							UpdateHistoryEntry(text5, lineNumber5, Conversions.ToInteger(scrollResult), true);
							OpenFile(sFunc[i, 3], true, false, Conversions.ToInteger(sFunc[i, 6]), name.Length, true, 0);
							return;
						}
						checked
						{
							i++;
							continue;
						}
					}
				}

				if (Operators.CompareString(kind, "", false) == 0 || Operators.CompareString(kind, StringTable.axp(291756875), false) == 0)
				{
					// Structures follow the same two-pass order, but the first pass also accepts
					// the .dat counterpart of the active file and names are compared whole,
					// without a '(' cut.
					lastIndex = LastStructureIndex();
					i = 0;
					while (true)
					{
						if (i > lastIndex)
						{
							break;
						}
						entryName = sStruc[i, 0];
						if (Operators.CompareString(entryName, "", false) != 0)
						{
							if (Operators.CompareString(sStruc[i, 3], sActFileName, false) == 0 || Operators.CompareString(sStruc[i, 3].ToLower(), Path.ChangeExtension(sActFileName, ".dat").ToLower(), false) == 0)
							{
								if (Operators.CompareString(entryName.ToLower(), name.ToLower(), false) == 0)
								{
									string text6 = sActFileName;
									int lineNumber6 = Conversions.ToInteger(NewLateBinding.LateGet(Editor[iSelected], null, "LineLastEditedIn", new object[0], null, null, null));
									object target6 = Editor[iSelected];
									string memberName6 = "Scroll";
									object[] scrollArgs6 = new object[1];
									editor = Editor[iSelected];
									scrollArgs6[0] = NewLateBinding.LateGet(editor, null, "LineLastEditedIn", new object[0], null, null, null);
									args = scrollArgs6;
									copyBack = new bool[1]
									{
										true
									};
									scrollResult = NewLateBinding.LateGet(target6, null, memberName6, scrollArgs6, null, null, copyBack);
									if (copyBack[0])
									{
										NewLateBinding.LateSetComplex(editor, null, "LineLastEditedIn", new object[1]
										{
											args[0]
										}, null, null, true, false);
									}
									UpdateHistoryEntry(text6, lineNumber6, Conversions.ToInteger(scrollResult), true);
									OpenFile(sStruc[i, 3], true, false, Conversions.ToInteger(sStruc[i, 6]), name.Length, true, 0);
									return;
								}
							}
						}
						checked
						{
							i++;
							continue;
						}
					}
					i = 0;
					while (true)
					{
						if (i > lastIndex)
						{
							break;
						}
						entryName = sStruc[i, 0];
						// Second pass matches structures flagged "True" in column 4 from any file.
						if (Operators.CompareString(entryName, "", false) != 0 && Operators.CompareString(sStruc[i, 4], "True", false) == 0 && Operators.CompareString(entryName.ToLower(), name.ToLower(), false) == 0)
						{
							if (Operators.CompareString(sStruc[i, 3], "System", false) == 0)
							{
								AddEntry(FormTranslator.Translate(StringTable.axp(291756887), name, "", "", ""), "Close", 0, 0);
								return;
							}
							string text7 = sActFileName;
							int lineNumber7 = Conversions.ToInteger(NewLateBinding.LateGet(Editor[iSelected], null, "LineLastEditedIn", new object[0], null, null, null));
							object target7 = Editor[iSelected];
							string memberName7 = "Scroll";
							object[] scrollArgs7 = new object[1];
							editor = Editor[iSelected];
							scrollArgs7[0] = NewLateBinding.LateGet(editor, null, "LineLastEditedIn", new object[0], null, null, null);
							args = scrollArgs7;
							copyBack = new bool[1]
							{
								true
							};
							scrollResult = NewLateBinding.LateGet(target7, null, memberName7, scrollArgs7, null, null, copyBack);
							if (copyBack[0])
							{
								NewLateBinding.LateSetComplex(editor, null, "LineLastEditedIn", new object[1]
								{
									args[0]
								}, null, null, true, false);
							}
							UpdateHistoryEntry(text7, lineNumber7, Conversions.ToInteger(scrollResult), true);
							OpenFile(sStruc[i, 3], true, false, Conversions.ToInteger(sStruc[i, 6]), name.Length, true, 0);
							return;
						}
						checked
						{
							i++;
							continue;
						}
					}
				}

				if (Operators.CompareString(kind, "", false) == 0 || Operators.CompareString(kind, StringTable.axp(291756806), false) == 0)
				{
					// Enum rows use a narrower layout: file in column 2, flag in column 3 and
					// position in column 5, one column left of the other tables.
					lastIndex = LastEnumIndex();
					i = 0;
					while (true)
					{
						if (i > lastIndex)
						{
							break;
						}
						entryName = sEnum[i, 0];
						if (Operators.CompareString(entryName, "", false) != 0)
						{
							if (Operators.CompareString(sEnum[i, 2], sActFileName, false) == 0 || Operators.CompareString(sEnum[i, 2].ToLower(), Path.ChangeExtension(sActFileName, ".dat").ToLower(), false) == 0)
							{
								if (Operators.CompareString(entryName.ToLower(), name.ToLower(), false) == 0)
								{
									string text8 = sActFileName;
									int lineNumber8 = Conversions.ToInteger(NewLateBinding.LateGet(Editor[iSelected], null, "LineLastEditedIn", new object[0], null, null, null));
									object target8 = Editor[iSelected];
									string memberName8 = "Scroll";
									object[] scrollArgs8 = new object[1];
									editor = Editor[iSelected];
									scrollArgs8[0] = NewLateBinding.LateGet(editor, null, "LineLastEditedIn", new object[0], null, null, null);
									args = scrollArgs8;
									copyBack = new bool[1]
									{
										true
									};
									scrollResult = NewLateBinding.LateGet(target8, null, memberName8, scrollArgs8, null, null, copyBack);
									if (copyBack[0])
									{
										NewLateBinding.LateSetComplex(editor, null, "LineLastEditedIn", new object[1]
										{
											args[0]
										}, null, null, true, false);
									}
									UpdateHistoryEntry(text8, lineNumber8, Conversions.ToInteger(scrollResult), true);
									OpenFile(sEnum[i, 2], true, false, Conversions.ToInteger(sEnum[i, 5]), name.Length, true, 0);
									return;
								}
							}
						}
						checked
						{
							i++;
							continue;
						}
					}
					i = 0;
					while (true)
					{
						if (i > lastIndex)
						{
							break;
						}
						entryName = sEnum[i, 0];
						if (Operators.CompareString(entryName, "", false) != 0 && Operators.CompareString(sEnum[i, 3], "True", false) == 0 && Operators.CompareString(entryName.ToLower(), name.ToLower(), false) == 0)
						{
							if (Operators.CompareString(sEnum[i, 2], "System", false) == 0)
							{
								AddEntry(FormTranslator.Translate(StringTable.axp(291756813), name, "", "", ""), "Close", 0, 0);
								return;
							}
							string text9 = sActFileName;
							int lineNumber9 = Conversions.ToInteger(NewLateBinding.LateGet(Editor[iSelected], null, "LineLastEditedIn", new object[0], null, null, null));
							object target9 = Editor[iSelected];
							string memberName9 = "Scroll";
							object[] scrollArgs9 = new object[1];
							editor = Editor[iSelected];
							scrollArgs9[0] = NewLateBinding.LateGet(editor, null, "LineLastEditedIn", new object[0], null, null, null);
							args = scrollArgs9;
							copyBack = new bool[1]
							{
								true
							};
							scrollResult = NewLateBinding.LateGet(target9, null, memberName9, scrollArgs9, null, null, copyBack);
							if (copyBack[0])
							{
								NewLateBinding.LateSetComplex(editor, null, "LineLastEditedIn", new object[1]
								{
									args[0]
								}, null, null, true, false);
							}
							UpdateHistoryEntry(text9, lineNumber9, Conversions.ToInteger(scrollResult), true);
							OpenFile(sEnum[i, 2], true, false, Conversions.ToInteger(sEnum[i, 5]), name.Length, true, 0);
							return;
						}
						checked
						{
							i++;
							continue;
						}
					}
				}

				// Reached when kind matched no table or every pass missed; the catch block shows
				// the same message.
				AddEntry(FormTranslator.Translate(StringTable.axp(291756859), name, "", "", ""), "Close", 0, 0);
			}
			catch (Exception projectError)
			{
				// Any exception during the search, such as a failing late-bound call or a bad
				// stored offset, is recorded in ProjectData, reported as not found, cleared, and
				// not rethrown.
				ProjectData.SetProjectError(projectError);
				AddEntry(FormTranslator.Translate(StringTable.axp(291756859), name, "", "", ""), "Close", 0, 0);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Stores a variable in sVar first-fit: the scan stops at the first row whose name, file
		/// and scope all match exactly, or at the first empty row, and writes there. When neither
		/// occurs up to the upper bound, nothing is stored.
		/// </summary>
		private void UpdateVariable(string name, string dataType, string value, string fileName, bool isLocal, string searchText, int position, string scope)
		{
			int upper = checked(sVar.GetUpperBound(0));
			int i = 0;
			while (true)
			{
				if (i > upper)
				{
					break;
				}
				// A row is passed over only when it is occupied and differs in name, file or
				// scope.
				if ((Operators.CompareString(sVar[i, 0], name, false) != 0 || Operators.CompareString(fileName, sVar[i, 3], false) != 0 || Operators.CompareString(scope, sVar[i, 7], false) != 0) && Operators.CompareString(sVar[i, 0], "", false) != 0)
				{
					checked
					{
						i++;
						continue;
					}
				}
				// The data type is stored upper-cased and isLocal as the text "True" or "False",
				// which LocateItem's third pass compares against.
				sVar[i, 1] = dataType.ToUpper();
				sVar[i, 2] = value;
				sVar[i, 3] = fileName;
				sVar[i, 4] = isLocal.ToString();
				// An empty searchText or a position of -1 leaves the existing column 5 or 6 value
				// in place, so a partial update keeps earlier data.
				if (Operators.CompareString(searchText, "", false) != 0)
				{
					sVar[i, 5] = searchText;
				}
				if (position > -1)
				{
					sVar[i, 6] = Conversions.ToString(position);
				}
				// The scope is saved without its '(' part, e.g. "Main(a, b)" is stored as "Main".
				if (scope.Contains("("))
				{
					scope = scope.Substring(0, scope.IndexOf("(")).Trim();
				}
				sVar[i, 7] = scope;
				sVar[i, 0] = name;
				break;
			}
		}

		/// <summary>
		/// Sets a keyword's value in sKey, reusing the row that already holds the keyword or else
		/// the first empty row. An empty value still claims the row for the keyword but leaves
		/// column 1 as it was. With no matching and no empty row, the call changes nothing.
		/// </summary>
		private void SetKeyword(string keyword, string value)
		{
			int upper = checked(sKey.GetUpperBound(0));
			int i = 0;
			while (true)
			{
				if (i > upper)
				{
					break;
				}
				if (Operators.CompareString(sKey[i, 0], keyword, false) == 0 || Operators.CompareString(sKey[i, 0], "", false) == 0)
				{
					sKey[i, 0] = keyword;
					if (Operators.CompareString(value, "", false) == 0)
					{
						break;
					}
					sKey[i, 1] = value;
					break;
				}
				checked
				{
					i++;
				}
			}
		}

		/// <summary>
		/// Stores a function in sFunc. Each row is tested two ways in turn: a local definition
		/// takes over an occupied row marked "UserF" with the same name regardless of case, and
		/// otherwise the first row matching name, file and flag text exactly, or the first empty
		/// row, is filled.
		/// </summary>
		private void UpdateFunction(string name, string signature, string fileName, bool isLocal, string searchText, int position)
		{
			// A null or empty fileName stores nothing.
			if (fileName == null || Operators.CompareString(fileName, "", false) == 0)
			{
				return;
			}
			int upper = checked(sFunc.GetUpperBound(0));
			int i = 0;
			while (true)
			{
				if (i > upper)
				{
					break;
				}
				// Taking over a "UserF" row sets its flag to "True" and replaces its file, but
				// column 0 keeps the spelling already stored.
				if (isLocal && Operators.CompareString(sFunc[i, 0], "", false) != 0 && Operators.CompareString(sFunc[i, 4], "UserF", false) == 0 && Operators.CompareString(sFunc[i, 0].ToUpper(), name.ToUpper(), false) == 0)
				{
					sFunc[i, 1] = signature;
					sFunc[i, 3] = fileName;
					sFunc[i, 4] = isLocal.ToString();
					if (Operators.CompareString(searchText, "", false) != 0)
					{
						sFunc[i, 5] = searchText;
					}
					if (position > -1)
					{
						sFunc[i, 6] = Conversions.ToString(position);
					}
					break;
				}
				// The flag text is part of the exact match, so one name in one file can occupy two
				// rows, one stored with "True" and one with "False".
				if ((Operators.CompareString(sFunc[i, 0], name, false) != 0 || Operators.CompareString(fileName, sFunc[i, 3], false) != 0 || Operators.CompareString(isLocal.ToString(), sFunc[i, 4], false) != 0) && Operators.CompareString(sFunc[i, 0], "", false) != 0)
				{
					checked
					{
						i++;
						continue;
					}
				}

				// Column 2 is left untouched by this method.
				sFunc[i, 1] = signature;
				sFunc[i, 3] = fileName;
				sFunc[i, 4] = isLocal.ToString();
				if (Operators.CompareString(searchText, "", false) != 0)
				{
					sFunc[i, 5] = searchText;
				}
				if (position > -1)
				{
					sFunc[i, 6] = Conversions.ToString(position);
				}
				sFunc[i, 0] = name;
				break;
			}
		}

		/// <summary>
		/// Resets the four sBaseTool arrays: column 0 for rows 0 through iBaseCount and column 1
		/// for rows 0 through iToolCount. Both bounds are inclusive, so with iBaseCount 3 the rows
		/// 0, 1, 2 and 3 are reset, and each array needs at least the larger count plus one rows.
		/// </summary>
		private void ResetBaseTools()
		{
			int upper = checked(iBaseCount);
			int i = 0;
			while (true)
			{
				if (i > upper)
				{
					break;
				}
				// Data cells are reset to "#" rather than to an empty string.
				sBaseToolName[i, 0] = string.Empty;
				sBaseToolData[i, 0] = "#";
				sBaseToolType[i, 0] = string.Empty;
				sBaseToolLoad[i, 0] = string.Empty;
				checked
				{
					i++;
				}
			}
			int toolUpper = checked(iToolCount);
			int j = 0;
			while (true)
			{
				if (j > toolUpper)
				{
					break;
				}
				sBaseToolName[j, 1] = string.Empty;
				sBaseToolData[j, 1] = "#";
				sBaseToolType[j, 1] = string.Empty;
				// Column 1 load cells are reset to "False", while column 0 load cells are emptied.
				sBaseToolLoad[j, 1] = "False";
				checked
				{
					j++;
				}
			}
		}

		// löscht alle Blöcke zurück bei neustart der EditOberfläche

		private void ClearVariables(string fileName)
		{
			// An empty fileName means a full reset that also resets the base tool tables; a named
			// file only drops that file's variable rows.
			if (Operators.CompareString(fileName, "", false) == 0)
			{
				ResetBaseTools();
			}

			//sVar löschen solange element
			int upper = checked(sVar.GetUpperBound(0));
			int i = 0;
			while (true)
			{
				if (i > upper)
				{
					break;
				}
				// Only columns 0 to 5 are blanked; columns 6 and 7 keep their values until
				// UpdateVariable writes over them, and the empty name alone marks the row free.
				if (Operators.CompareString(sVar[i, 0], "", false) != 0 && (Operators.CompareString(fileName, "", false) == 0 || Operators.CompareString(sVar[i, 3], fileName, false) == 0))
				{
					sVar[i, 0] = string.Empty;
					sVar[i, 1] = string.Empty;
					sVar[i, 2] = string.Empty;
					sVar[i, 3] = string.Empty;
					sVar[i, 4] = string.Empty;
					sVar[i, 5] = string.Empty;
				}
				checked
				{
					i++;
				}
			}
		}

		/// <summary>
		/// Blanks columns 0 to 6 of the sFunc rows for one file, or of every occupied row when
		/// fileName is empty; unlike ClearVariables it leaves the base tool tables alone.
		/// </summary>
		private void ClearFunctions(string fileName)
		{
			int upper = checked(sFunc.GetUpperBound(0));
			int i = 0;
			while (true)
			{
				if (i > upper)
				{
					break;
				}
				if (Operators.CompareString(sFunc[i, 0], "", false) != 0 && (Operators.CompareString(fileName, "", false) == 0 || Operators.CompareString(sFunc[i, 3], fileName, false) == 0))
				{
					sFunc[i, 0] = string.Empty;
					sFunc[i, 1] = string.Empty;
					sFunc[i, 2] = string.Empty;
					sFunc[i, 3] = string.Empty;
					sFunc[i, 4] = string.Empty;
					sFunc[i, 5] = string.Empty;
					sFunc[i, 6] = string.Empty;
				}
				checked
				{
					i++;
				}
			}
		}

		// Gibt Array letztmöglichen Zähler aus ^= wie ANZAHL DER VERFÜGBAREN ELEMENTE

		internal int GetLastVariableIndex()
		{
			// Scans downward from the top row and returns the first occupied index, or -1 for an
			// empty table; e.g. with rows 0, 1 and 3 filled it returns 3, and callers still visit
			// the blank row 2 and skip it.
			int result = -1;
			checked
			{
				int i = sVar.GetUpperBound(0);
				while (true)
				{
					if (i < 0)
					{
						break;
					}
					if (Operators.CompareString(sVar[i, 0], "", false) != 0)
					{
						result = i;
						break;
					}
					i += -1;
				}
			}
			return result;
		}

		/// <summary>
		/// Returns the first row of sKey whose keyword is empty. The result starts at 0 and stays 0
		/// when every row is taken, so a full table and a free row 0 give the same answer.
		/// </summary>
		private int GetFreeKeywordIndex()
		{
			int result = 0;
			int upper = checked(sKey.GetUpperBound(0));
			int i = 0;
			while (true)
			{
				if (i > upper)
				{
					break;
				}
				if (Operators.CompareString(sKey[i, 0], "", false) == 0)
				{
					result = i;
					break;
				}
				checked
				{
					i++;
				}
			}
			return result;
		}
	}
}
