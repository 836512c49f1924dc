/*
 * Scans script source line by line to fill the form's symbol tables. ParseToolList records tool
 * and base config entries, STRUC and ENUM types and declared variables, while ParseToolDefinitions
 * records function headers and the variables declared under them. Both take their lines from one
 * of three sources chosen by lTabNum: passed-in text at -2, a file or the built-in template below
 * zero, or an editor tab otherwise. Both rewrite file paths to their "%KRCROOT%/" form before
 * clearing and re-adding symbols under that path, and they keep a running character offset so each
 * symbol gets a position in the whole text. Both match user type names against sVarType, so what
 * that table holds when a pass runs decides which declarations are recognised. SplitNonEmpty and
 * SplitTopLevel are standalone list-splitting helpers.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// lTabNum selects the source: -2 parses sText as given, other negative values read sPath
		/// from disk (or the template when sPath is empty), and zero or more reads that editor tab.
		/// Any exception ends the pass where it occurred, and entries added up to that point are
		/// kept.
		/// </summary>
		internal void ParseToolList(int lTabNum, string sPath, string sText)
		{
			string[] separators = new string[1] { StringTable.axp(291724062) };
			// Set when the file name begins with "$config.dat" or when the template is parsed. It
			// turns on TOOL_/BASE_/LOAD_ assignment parsing and forces every declaration to be
			// global.
			bool isOffsetFile = false;
			bool inDataSection = false;
			bool isGlobal = false;
			bool isSignal = false;
			// Declared outside the loop, so a STRUC member without its own type prefix reuses the
			// prefix from the previous member, even one from an earlier line.
			string signalPrefix = null;
			try
			{
				string[] lines;
				// InStr returning 1 means a case-sensitive match at the very start of the file
				// name, not anywhere in it.
				if (Strings.InStr(Path.GetFileName(sPath), "$config.dat", CompareMethod.Binary) == 1)
				{
					isOffsetFile = true;
				}
				if (lTabNum == -2)
				{
					lines = sText.Split(new char[1] { '\n' });
				}
				else if (lTabNum < 0)
				{
					if (Operators.CompareString(sPath, string.Empty, TextCompare: false) == 0)
					{
						sPath = "NewProgram";
						lines = Strings.Split(LocalizedResources.GetStringResource006(), "\n", -1, CompareMethod.Binary);
						isOffsetFile = true;
					}
					else
					{
						if (!File.Exists(sPath))
						{
							AddEntry(FormTranslator.Translate("File ", sPath, string.Empty, string.Empty, string.Empty), "TorriRen", 0, 0);
							// Returning here comes before the Remove/Clear calls, so symbols
							// stored earlier for this path stay in place.
							return;
						}
						// Only the file branch turns "\r\n" into "\n". Text from the other sources
						// is split on "\n" alone, so a trailing "\r" can stay on each line until
						// trimming.
						lines = File.ReadAllText(sPath, Encoding.Default).Replace("\r\n", "\n").Split(new char[1] { '\n' });
						// The path is rewritten after reading, so every symbol stored or cleared
						// below is keyed by the "%KRCROOT%/" form rather than the absolute path.
						sPath = Strings.Replace(sPath, sEnvPathKrc, "%KRCROOT%/", 1, -1, CompareMethod.Text);
					}
				}
				else
				{
					sText = Conversions.ToString(NewLateBinding.LateGet(Editor[lTabNum], null, "Text", new object[0], null, null, null));
					lines = sText.Split(new char[1] { '\n' });
				}
				// These clears use the rewritten or "NewProgram" path, the same key the Add/Update
				// calls below use.
				RemoveStructure(sPath);
				RemoveEnum(sPath);
				RemoveVariableType(sPath);
				ClearVariables(sPath);
				int offset = 0;
				int lineLength = 0;
				// offset is the zero-based start of each line in the joined text, advancing by the
				// line's untrimmed length plus one for the removed "\n". For example, lines "ab"
				// and "cde" start at 0 and 3. Checked arithmetic turns an overflow into an
				// exception, which the catch absorbs.
				for (int lineIndex = 0; lineIndex < lines.Length; offset = checked(offset + (lineLength + 1)), lineIndex++)
				{
					string line = lines[lineIndex];
					lineLength = line.Length;
					// The markers are matched exactly and case-sensitively against the raw
					// untrimmed line. Non-empty lines between ENDDAT and ENDDECL pass through
					// DecryptWithPassphrase before any other parsing.
					if (Operators.CompareString(line, "ENDDAT", TextCompare: false) == 0)
					{
						inDataSection = true;
						continue;
					}
					if (Operators.CompareString(line, "ENDDECL", TextCompare: false) == 0)
					{
						inDataSection = false;
						continue;
					}
					if (inDataSection && Operators.CompareString(line, string.Empty, TextCompare: false) != 0)
					{
						line = AppFileHelper.DecryptWithPassphrase(line);
					}
					string comment = string.Empty;
					if (line.Contains(";"))
					{
						int commentPos = FindUnquotedSemicolon(line);
						// If FindUnquotedSemicolon finds no unquoted ';', the line keeps its text
						// and is not trimmed here.
						if (commentPos > -1)
						{
							comment = line.Substring(commentPos + 1).Trim();
							line = line.Substring(0, commentPos).Trim();
						}
					}
					else
					{
						line = line.Trim();
					}
					if (isOffsetFile && Operators.CompareString(line, string.Empty, TextCompare: false) != 0 && line.Contains(StringTable.axp(291725526)))
					{
						if (line.ToUpper().StartsWith("TOOL_NAME["))
						{
							// The prefix "TOOL_NAME[" is ten characters long, so the index begins
							// at character 11 (one-based). Its length runs up to the closing
							// marker. The value is everything after the first assignment marker,
							// with quotes and spaces stripped.
							int index = Conversions.ToInteger(Strings.Mid(line, 11, checked(Strings.InStr(line, StringTable.axp(291720718), CompareMethod.Binary) - 11)));
							string value = Strings.Mid(line, checked(Strings.InStr(line, StringTable.axp(291725526), CompareMethod.Binary) + 1)).Trim('"').Trim();
							// iToolCount and iBaseCount track the highest index seen rather than a
							// count of entries. Column 1 of sBaseToolName holds tool names and
							// column 0 holds base names.
							if (index > iToolCount)
							{
								iToolCount = index;
							}
							sBaseToolName[index, 1] = value;
						}
						else if (line.ToUpper().StartsWith("BASE_NAME["))
						{
							int index = Conversions.ToInteger(Strings.Mid(line, 11, checked(Strings.InStr(line, StringTable.axp(291720718), CompareMethod.Binary) - 11)));
							string value = Strings.Mid(line, checked(Strings.InStr(line, StringTable.axp(291725526), CompareMethod.Binary) + 1)).Trim('"').Trim();
							if (index > iBaseCount)
							{
								iBaseCount = index;
							}
							sBaseToolName[index, 0] = value;
						}
						else if (line.ToUpper().StartsWith("TOOL_DATA["))
						{
							// For "TOOL_DATA[12]...", InStr finds "]" at 13, so Mid(line, 11, 2)
							// yields "12". Values that are empty or equal the token separator are
							// skipped. The rest have their outer braces removed before being
							// stored in column 1.
							int index = Conversions.ToInteger(Strings.Mid(line, 11, checked(Strings.InStr(line, "]", CompareMethod.Binary) - 11)));
							string value = Strings.Mid(line, checked(Strings.InStr(line, StringTable.axp(291725526), CompareMethod.Binary) + 1));
							if (Operators.CompareString(value, string.Empty, TextCompare: false) != 0 && Operators.CompareString(value, StringTable.axp(291724062), TextCompare: false) != 0)
							{
								sBaseToolData[index, 1] = value.Trim().TrimStart(new char[1] { '{' }).TrimEnd(new char[1] { '}' })
									.Trim();
							}
						}
						else if (line.ToUpper().StartsWith("TOOL_TYPE["))
						{
							int index = Conversions.ToInteger(Strings.Mid(line, 11, checked(Strings.InStr(line, "]", CompareMethod.Binary) - 11)));
							string value = Strings.Mid(line, checked(Strings.InStr(line, StringTable.axp(291725526), CompareMethod.Binary) + 1));
							if (Operators.CompareString(value, string.Empty, TextCompare: false) != 0 && Operators.CompareString(value, StringTable.axp(291724062), TextCompare: false) != 0)
							{
								sBaseToolType[index, 1] = value.Trim();
							}
						}
						else if (line.ToUpper().StartsWith("LOAD_DATA["))
						{
							// Load data goes into its own table, sBaseToolLoad, with the same
							// brace stripping and the same rule for skipping empty values.
							int index = Conversions.ToInteger(Strings.Mid(line, 11, checked(Strings.InStr(line, "]", CompareMethod.Binary) - 11)));
							string value = Strings.Mid(line, checked(Strings.InStr(line, StringTable.axp(291725526), CompareMethod.Binary) + 1));
							if (Operators.CompareString(value, string.Empty, TextCompare: false) != 0 && Operators.CompareString(value, StringTable.axp(291724062), TextCompare: false) != 0)
							{
								sBaseToolLoad[index, 1] = value.Trim().TrimStart(new char[1] { '{' }).TrimEnd(new char[1] { '}' })
									.Trim();
							}
						}
						else if (line.ToUpper().StartsWith("BASE_DATA["))
						{
							// BASE_DATA and BASE_TYPE fill column 0 of the same tables that
							// TOOL_DATA and TOOL_TYPE fill in column 1, so one index holds both
							// the tool entry and the base entry.
							int index = Conversions.ToInteger(Strings.Mid(line, 11, checked(Strings.InStr(line, "]", CompareMethod.Binary) - 11)));
							string value = Strings.Mid(line, checked(Strings.InStr(line, StringTable.axp(291725526), CompareMethod.Binary) + 1));
							if (Operators.CompareString(value, string.Empty, TextCompare: false) != 0 && Operators.CompareString(value, StringTable.axp(291724062), TextCompare: false) != 0)
							{
								sBaseToolData[index, 0] = value.Trim().TrimStart(new char[1] { '{' }).TrimEnd(new char[1] { '}' })
									.Trim();
							}
						}
						else if (line.ToUpper().StartsWith("BASE_TYPE["))
						{
							int index = Conversions.ToInteger(Strings.Mid(line, 11, checked(Strings.InStr(line, "]", CompareMethod.Binary) - 11)));
							string value = Strings.Mid(line, checked(Strings.InStr(line, StringTable.axp(291725526), CompareMethod.Binary) + 1));
							if (Operators.CompareString(value, string.Empty, TextCompare: false) != 0 && Operators.CompareString(value, StringTable.axp(291724062), TextCompare: false) != 0)
							{
								sBaseToolType[index, 0] = value.Trim();
							}
						}
					}
					// Config assignments above run even for lines that this check then drops. Only
					// lines with the separator and at least two tokens go on to declaration
					// parsing.
					if (!line.Contains(StringTable.axp(291724062)))
					{
						continue;
					}
					string[] tokens = line.Split(separators, StringSplitOptions.RemoveEmptyEntries);
					int tokenIndex = 0;
					if (tokens.Length <= 1)
					{
						continue;
					}
					// Each declaration reads its prefixes in a fixed order: an optional DECL, then
					// an optional global keyword, then an optional CONST, and finally the type
					// token. STRUC or ENUM in the type position picks the branch below.
					isGlobal = false;
					isSignal = false;
					bool isDef = false;
					if (Operators.CompareString(tokens[tokenIndex].ToUpper(), "DECL", TextCompare: false) == 0)
					{
						tokenIndex = 1;
					}
					if (Operators.CompareString(tokens[tokenIndex].ToUpper(), StringTable.axp(291712555), TextCompare: false) == 0)
					{
						tokenIndex++;
						isGlobal = true;
					}
					if (Operators.CompareString(tokens[tokenIndex].ToUpper(), "CONST", TextCompare: false) == 0)
					{
						tokenIndex++;
					}
					if (Operators.CompareString(tokens[tokenIndex].ToUpper(), "STRUC", TextCompare: false) == 0)
					{
						isSignal = true;
					}
					if (Operators.CompareString(tokens[tokenIndex].ToUpper(), "ENUM", TextCompare: false) == 0)
					{
						isDef = true;
					}
					if (isOffsetFile)
					{
						isGlobal = true;
					}
					// A name token must follow the type token. A bare "DECL INT", for example, is
					// skipped here instead of indexing past the end.
					if (tokens.Length <= tokenIndex + 1)
					{
						continue;
					}
					if (isSignal)
					{
						string signalName = tokens[tokenIndex + 1].Trim();
						// The text taken starts after "STRUC", one separator character and the
						// name. For "STRUC POS ...", InStr gives 1, and 1 + 6 + 3 = 10, the
						// character right after "POS". The rest is split into member entries.
						string[] parts = Strings.Split(Strings.Mid(line, checked(Strings.InStr(line, "STRUC", CompareMethod.Text) + 6 + Strings.Len(signalName))), StringTable.axp(291720718), -1, CompareMethod.Binary);
						AddVariableType(signalName, sPath, isGlobal, "STRUC");
						int lastPart = checked(parts.Length - 1);
						for (int j = 0; j <= lastPart; j++)
						{
							parts[j] = parts[j].Trim();
							string entry;
							if (Strings.InStr(parts[j], StringTable.axp(291724062), CompareMethod.Binary) > 0)
							{
								// A member with a separator inside it is read as a type prefix
								// followed by the member name. A member without one reuses the
								// prefix left in signalPrefix.
								int splitPos = Strings.InStr(parts[j], StringTable.axp(291724062), CompareMethod.Binary);
								signalPrefix = Strings.Mid(parts[j], 1, checked(splitPos - 1));
								entry = Strings.Mid(parts[j], checked(splitPos + 1)).Trim();
							}
							else
							{
								entry = parts[j];
							}
							AddStructure(signalName, entry, signalPrefix, sPath, isGlobal, comment, checked(offset + FindTokenIndex(line, signalName) - 1));
						}
					}
					else if (isDef)
					{
						string defName = tokens[tokenIndex + 1];
						// InStr is one-based, so adding the name's length points just past the
						// name. For example, "COLOR" found at 6 gives a start of 11. Each listed
						// value then becomes a "DEF value" line.
						string[] parts = Strings.Split(Strings.Mid(line, checked(Strings.InStr(line, defName, CompareMethod.Text) + defName.Length)).Trim(), StringTable.axp(291720718), -1, CompareMethod.Binary);
						string definition = string.Empty;
						int lastPart = checked(parts.Length - 1);
						for (int k = 0; k <= lastPart; k++)
						{
							parts[k] = parts[k].Trim();
							definition = definition + "DEF " + parts[k] + "\n";
						}
						// TrimEnd with an empty array removes trailing whitespace, including the
						// final "\n". Any trailing commas are then dropped.
						AddEnum(defName, definition.TrimEnd(new char[0]).TrimEnd(new char[1] { ',' }), sPath, isGlobal, comment, checked(offset + FindTokenIndex(line, defName) - 1));
						AddVariableType(defName, sPath, isGlobal, "ENUM");
					}
					else
					{
						string typeName = tokens[tokenIndex].ToUpper();
						// Built-in scalar types are accepted directly. Any other type token must
						// match a name in column 0 of sVarType, compared case-insensitively, or
						// the line records no variable.
						if (Operators.CompareString(typeName, "BOOL", TextCompare: false) == 0 || Operators.CompareString(typeName, "INT", TextCompare: false) == 0 || Operators.CompareString(typeName, "REAL", TextCompare: false) == 0 || Operators.CompareString(typeName, "CHAR", TextCompare: false) == 0)
						{
							string varComment = string.Empty;
							string varName = tokens[tokenIndex + 1];
							// varComment holds the text after the assignment marker. If the name
							// token itself contains the marker, as when no separator surrounds it,
							// the name is cut before it.
							if (line.Contains(StringTable.axp(291725526)))
							{
								varComment = line.Substring(checked(line.IndexOf(StringTable.axp(291725526)) + 1)).Trim();
								if (varName.Contains(StringTable.axp(291725526)))
								{
									varName = varName.Substring(0, varName.IndexOf(StringTable.axp(291725526))).Trim();
								}
							}
							// IndexOf is zero-based, so it adds straight onto the line's start
							// offset. The position is found in the comment-stripped, trimmed line.
							UpdateVariable(varName, typeName, varComment, sPath, isGlobal, comment, checked(offset + line.IndexOf(varName)), string.Empty);
						}
						else
						{
							int lastType = LastVariableTypeIndex();
							for (int k = 0; k <= lastType; k = checked(k + 1))
							{
								if (Operators.CompareString(typeName, sVarType[k, 0].ToUpper(), TextCompare: false) == 0)
								{
									string varComment = string.Empty;
									string varName = tokens[tokenIndex + 1];
									if (line.Contains(StringTable.axp(291725526)))
									{
										varComment = line.Substring(checked(line.IndexOf(StringTable.axp(291725526)) + 1)).Trim();
										if (varName.Contains(StringTable.axp(291725526)))
										{
											varName = varName.Substring(0, varName.IndexOf(StringTable.axp(291725526))).Trim();
										}
									}
									UpdateVariable(varName, typeName, varComment, sPath, isGlobal, comment, checked(offset + line.IndexOf(varName)), string.Empty);
									// Only the first matching type entry is used.
									break;
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				// When lTabNum is -2, errors are swallowed silently. Every other source shows
				// ShowErrorDetails.
				if (lTabNum > -2)
				{
					ShowErrorDetails();
				}
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// The array grows by one slot for each non-empty trimmed part after the first. Slot 0
		/// starts out holding sText, so input with no non-empty parts returns a one-element array
		/// with the original text. For example, " a ,, b " split on "," gives {"a", "b"}.
		/// </summary>
		internal string[] SplitNonEmpty(string sText, string sSplitPattern)
		{
			string[] parts = Strings.Split(sText, sSplitPattern, -1, CompareMethod.Binary);
			int count = 0;
			string[] result = new string[1] { sText };
			foreach (string part in parts)
			{
				string trimmed = part.Trim();
				if (Operators.CompareString(trimmed, string.Empty, TextCompare: false) != 0)
				{
					if (count > 0)
					{
						result = (string[])Utils.CopyArray(result, new string[count + 1]);
					}
					result[count] = trimmed;
					count++;
				}
			}
			return result;
		}

		/// <summary>
		/// Like SplitNonEmpty, but a run of parts opened by one containing "..." (and not "....")
		/// and closed by one containing "...." is rejoined with the pattern into a single element.
		/// For example, "a,b...,c,d....,e" split on "," gives {"a", "b...,c,d....", "e"}.
		/// </summary>
		internal string[] SplitTopLevel(string sText, string sSplitPattern)
		{
			int depth = 0;
			string[] parts = Strings.Split(sText, sSplitPattern, -1, CompareMethod.Binary);
			int count = 0;
			string[] result = new string[1] { sText };
			// pending starts as null. CompareString treats null as equal to the empty string, and
			// += on null yields the appended text, so the first join needs no special case.
			string pending = default(string);
			foreach (string part in parts)
			{
				string trimmed = part.Trim();
				if (Operators.CompareString(trimmed, string.Empty, TextCompare: false) != 0)
				{
					if (Strings.InStr(trimmed, "...", CompareMethod.Binary) > 0 && Strings.InStr(trimmed, "....", CompareMethod.Binary) == 0)
					{
						depth++;
					}
					// A closing part only lowers depth when a run is open. The closing part is
					// then appended to pending and emitted with it below.
					if (Strings.InStr(trimmed, "....", CompareMethod.Binary) > 0 && depth > 0)
					{
						depth--;
					}
					if (depth > 0)
					{
						if (Operators.CompareString(pending, string.Empty, TextCompare: false) != 0)
						{
							pending += sSplitPattern;
						}
						pending += trimmed;
						continue;
					}
					if (count > 0)
					{
						result = (string[])Utils.CopyArray(result, new string[count + 1]);
					}
					if (Operators.CompareString(pending, string.Empty, TextCompare: false) != 0)
					{
						pending += sSplitPattern;
					}
					result[count] = pending + trimmed;
					pending = string.Empty;
					count++;
				}
			}
			// A run that never closes is still returned, as the last element.
			if (Operators.CompareString(pending, string.Empty, TextCompare: false) != 0)
			{
				if (count > 0)
				{
					result = (string[])Utils.CopyArray(result, new string[count + 1]);
				}
				result[count] = pending;
				count++;
			}
			return result;
		}

		/// <summary>
		/// This second pass records function headers and the variables declared under them.
		/// isNewProgram skips clearing variables and scanning declarations for the template, while
		/// functions are always cleared first.
		/// </summary>
		private void ParseToolDefinitions(int lTabNum, string sPath, string sText)
		{
			bool isFirstFunction = true;
			bool isNewProgram = false;
			// Variables are recorded with the most recent function header as their scope.
			// Declarations before any header get an empty scope.
			string currentFunction = string.Empty;
			try
			{
				string[] lines;
				if (lTabNum == -2)
				{
					lines = sText.Split(new char[1] { '\n' });
				}
				else if (lTabNum < 0)
				{
					if (Operators.CompareString(sPath, string.Empty, TextCompare: false) == 0)
					{
						sPath = "NewProgram";
						lines = Strings.Split(LocalizedResources.GetStringResource006(), "\n", -1, CompareMethod.Binary);
						isNewProgram = true;
					}
					else
					{
						if (!File.Exists(sPath))
						{
							AddEntry(FormTranslator.Translate("File ", sPath, string.Empty, string.Empty, string.Empty), "TorriRen", 0, 0);
							return;
						}
						lines = File.ReadAllText(sPath, Encoding.Default).Replace("\r\n", "\n").Split(new char[1] { '\n' });
						sPath = Strings.Replace(sPath, sEnvPathKrc, "%KRCROOT%/", 1, -1, CompareMethod.Text);
					}
				}
				else
				{
					// The editor text is fetched and split through late binding, so the result
					// must be a string array or the cast throws into the catch.
					lines = (string[])NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[lTabNum], null, "Text", new object[0], null, null, null), null, "Split", new object[1] { "\n" }, null, null, null);
				}
				if (!isNewProgram)
				{
					ClearVariables(sPath);
				}
				ClearFunctions(sPath);
				int offset = 0;
				int lineLength = 0;
				for (int lineIndex = 0; lineIndex < lines.Length; offset = checked(offset + (lineLength + 1)), lineIndex++)
				{
					string line = lines[lineIndex];
					string comment = string.Empty;
					lineLength = line.Length;
					if (line.Contains(";"))
					{
						int commentPos = FindUnquotedSemicolon(line);
						if (commentPos > -1)
						{
							comment = line.Substring(commentPos + 1).Trim();
							line = line.Substring(0, commentPos).Trim();
						}
					}
					else
					{
						line = line.TrimEnd(new char[0]);
					}
					// Tokens are split on space, comma and tab, so each name in a list such as
					// "INT a, b" becomes its own token.
					string[] tokens = SplitTextByAnyDelimiter(line.Trim(), " ,\t".ToCharArray(), -1);
					int typeIndex = 0;
					if (tokens.Length <= 1)
					{
						continue;
					}
					if (!isNewProgram)
					{
						if (Operators.CompareString(tokens[typeIndex].ToUpper(), "DECL", TextCompare: false) == 0)
						{
							typeIndex = 1;
						}
						bool isKnownType = false;
						int lastType = LastVariableTypeIndex();
						for (int k = 0; k <= lastType; k = checked(k + 1))
						{
							// Every non-empty token after a known type is stored as a local
							// variable with the global flag false. Occurrences of the separator
							// string are stripped from each name first.
							if (Operators.CompareString(tokens[typeIndex].ToUpper(), sVarType[k, 0].ToUpper(), TextCompare: false) != 0)
							{
								continue;
							}
							int lastToken = checked(tokens.Length - 1);
							for (int i = checked(typeIndex + 1); i <= lastToken; i = checked(i + 1))
							{
								if (Operators.CompareString(tokens[i].Trim(), string.Empty, TextCompare: false) != 0)
								{
									string name = tokens[i].Trim().Replace(StringTable.axp(291724062), string.Empty);
									UpdateVariable(name, tokens[typeIndex], string.Empty, sPath, false, comment, checked(offset + FindTokenIndex(line, name) - 1), currentFunction);
								}
							}
							isKnownType = true;
							break;
						}
						// Even when the type is not in sVarType, a line starting with DECL still
						// records its names, using the unrecognised token as the type.
						if (typeIndex == 1 && !isKnownType)
						{
							int lastToken = checked(tokens.Length - 1);
							for (int i = checked(typeIndex + 1); i <= lastToken; i = checked(i + 1))
							{
								if (Operators.CompareString(tokens[i].Trim(), string.Empty, TextCompare: false) != 0)
								{
									string name = tokens[i].Trim().Replace(StringTable.axp(291724062), string.Empty);
									UpdateVariable(name, tokens[typeIndex], string.Empty, sPath, false, comment, checked(offset + FindTokenIndex(line, name) - 1), currentFunction);
								}
							}
						}
					}
					// The header name is everything after the keyword, including the parameter
					// list. InStr here ignores case. A line needs both "(" and ")" to count as a
					// header.
					if (Operators.CompareString(tokens[0].ToUpper(), "SIGNAL", TextCompare: false) == 0 && line.Contains("(") && line.Contains(")"))
					{
						string name = Strings.Mid(line, checked(Strings.InStr(line, "SIGNAL", CompareMethod.Text) + 6)).Trim();
						// The fourth argument is true for the first header in a file, for every
						// header in the template, and always for headers with the global keyword.
						UpdateFunction(name, string.Empty, sPath, isFirstFunction || isNewProgram, comment, checked(offset + FindTokenIndex(line, name) - 1));
						isFirstFunction = false;
						currentFunction = name;
					}
					else if (Operators.CompareString(tokens[0].ToUpper(), "DEF", TextCompare: false) == 0 && line.Contains("(") && line.Contains(")"))
					{
						string name = Strings.Mid(line, checked(Strings.InStr(line, "DEF ", CompareMethod.Text) + 4)).Trim();
						UpdateFunction(name, string.Empty, sPath, isFirstFunction || isNewProgram, comment, checked(offset + FindTokenIndex(line, name) - 1));
						isFirstFunction = false;
						currentFunction = name;
					}
					else if (Operators.CompareString(tokens[0].ToUpper(), StringTable.axp(291712555), TextCompare: false) == 0 && Operators.CompareString(tokens[1].ToUpper(), "DEF", TextCompare: false) == 0 && line.Contains("(") && line.Contains(")"))
					{
						string name = Strings.Mid(line, checked(Strings.InStr(line, "DEF ", CompareMethod.Text) + 4)).Trim();
						UpdateFunction(name, string.Empty, sPath, true, comment, checked(offset + FindTokenIndex(line, name) - 1));
						currentFunction = name;
					}
					else
					{
						// For DEFFCT and STRUC headers, tokens[1] is the return type and the name
						// starts after it. continue skips the global-DEFFCT check below.
						if (Operators.CompareString(tokens[0].ToUpper(), "DEFFCT", TextCompare: false) == 0 || Operators.CompareString(tokens[0].ToUpper(), "STRUC", TextCompare: false) == 0)
						{
							if (line.Contains("(") && line.Contains(")"))
							{
								string name = Strings.Mid(line, checked(Strings.InStr(line, tokens[1], CompareMethod.Text) + Strings.Len(tokens[1]))).Trim();
								UpdateFunction(name, tokens[1].Trim(), sPath, isFirstFunction || isNewProgram, comment, checked(offset + FindTokenIndex(line, name) - 1));
								isFirstFunction = false;
								currentFunction = name;
								continue;
							}
						}
						// The global keyword moves the return type to tokens[2]. Such a header
						// does not clear isFirstFunction.
						if (Operators.CompareString(tokens[0].ToUpper(), StringTable.axp(291712555), TextCompare: false) == 0 && Operators.CompareString(tokens[1].ToUpper(), "DEFFCT", TextCompare: false) == 0 && line.Contains("(") && line.Contains(")"))
						{
							string name = Strings.Mid(line, checked(Strings.InStr(line, tokens[2], CompareMethod.Text) + Strings.Len(tokens[2]))).Trim();
							UpdateFunction(name, tokens[2].Trim(), sPath, true, comment, checked(offset + FindTokenIndex(line, name) - 1));
							currentFunction = name;
						}
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				if (lTabNum > -2)
				{
					ShowErrorDetails();
				}
				ProjectData.ClearProjectError();
			}
		}
	}
}
