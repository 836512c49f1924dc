/*
 * Keeps four fixed-size string tables (functions, structures, variable types and enums) where each
 * row is one entry and column 0 holds its key or name. An empty column 0 marks a free row, so
 * adding fills the first free row, removing blanks the matched rows, and the Last*Index helpers
 * scan down from the top for the highest used row. Nothing is compacted, so free and used rows can
 * be mixed. A separate activation check builds a Placeholder and returns its result.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic.CompilerServices;
using System.Management;
using Microsoft.VisualBasic;
using System.Security;
using System.Data.Common;
using System.Windows.Forms;
using MyHMIDesigner;
using TorriRen.My;
using TorriRen.My.Resources;

namespace TorriRen
{
	public partial class FormMain : Form
	{



        /// <summary>
        /// Returns the highest row of sFunc whose column 0 is non-empty. It also returns 0 when no
        /// row is used, so an empty table cannot be told apart from one whose only entry is in row
        /// 0.
        /// </summary>
        internal int LastFunctionIndex()
		{
			int num = 0;
			int num2 = sFunc.GetUpperBound(0);
			while (true)
			{
				int num3 = num2;
				if (num3 < 0)
				{
					break;
				}
				// Binary comparison through the Visual Basic runtime treats a null cell like an
				// empty string, so null rows count as unused.
				if (Operators.CompareString(sFunc[num3, 0], string.Empty, TextCompare: false) != 0)
				{
					num = num3;
					break;
				}
				num2 = checked(num3 + -1);
			}
			return num;
		}

		/// <summary>
		/// Matches on column 3, not column 0, and clears every matching row rather than stopping at
		/// the first.
		/// </summary>
		private void RemoveFunction(string Nome)
		{
			int upperBound = sFunc.GetUpperBound(0);
			for (int i = 0; i <= upperBound; i = checked(i + 1))
			{
				if (Operators.CompareString(sFunc[i, 3], Nome, TextCompare: false) == 0)
				{
					sFunc[i, 0] = string.Empty;
					sFunc[i, 1] = string.Empty;
					sFunc[i, 2] = string.Empty;
					sFunc[i, 3] = string.Empty;
					sFunc[i, 4] = string.Empty;
					sFunc[i, 5] = string.Empty;
					sFunc[i, 6] = string.Empty;
				}
			}
		}


		/// <summary>
		/// Fills the first free row. If every row is used, the entry is silently dropped and no
		/// error is raised.
		/// </summary>
		private void AddStructure(string Nome, string Descri, string Tipo, string Group, bool IOInvalBool, string TextByte, int TagID)
		{
			int upperBound = sStruc.GetUpperBound(0);
			for (int i = 0; i <= upperBound; i = checked(i + 1))
			{
				if (Operators.CompareString(sStruc[i, 0], string.Empty, TextCompare: false) == 0)
				{
					sStruc[i, 1] = Descri;
					// The type is stored in upper case, so later exact comparisons against this
					// column need upper-case input.
					sStruc[i, 2] = Tipo.ToUpper();
					sStruc[i, 3] = Group;
					sStruc[i, 4] = IOInvalBool.ToString();
					sStruc[i, 5] = TextByte;
					// A TagID of -1 or below leaves column 6 as it is. A row freed by
					// RemoveStructure has an empty column 6.
					if (TagID > -1)
					{
						sStruc[i, 6] = Conversions.ToString(TagID);
					}
					// The name goes in last because a non-empty column 0 is what marks the row as
					// taken.
					sStruc[i, 0] = Nome;
					break;
				}
			}
		}

		private void RemoveStructure(string GroupType)
		{
			int upperBound = sStruc.GetUpperBound(0);
			for (int i = 0; i <= upperBound; i = checked(i + 1))
			{
				// An empty GroupType matches every used row and clears the whole table. Otherwise
				// only rows whose column 3 equals it are cleared.
				if (Operators.CompareString(sStruc[i, 0], string.Empty, TextCompare: false) != 0 && (Operators.CompareString(GroupType, string.Empty, TextCompare: false) == 0 || Operators.CompareString(sStruc[i, 3], GroupType, TextCompare: false) == 0))
				{
					sStruc[i, 0] = string.Empty;
					sStruc[i, 1] = string.Empty;
					sStruc[i, 2] = string.Empty;
					sStruc[i, 3] = string.Empty;
					sStruc[i, 4] = string.Empty;
					sStruc[i, 5] = string.Empty;
					sStruc[i, 6] = string.Empty;
				}
			}
		}

		/// <summary>
		/// Example: if rows 0 and 2 are used and row 1 is free, this returns 2. It is the top used
		/// index, not a count. It returns -1 when the table is empty.
		/// </summary>
		internal int LastStructureIndex()
		{
			int result = -1;
			int num = sStruc.GetUpperBound(0);
			while (true)
			{
				int num2 = num;
				if (num2 < 0)
				{
					break;
				}
				if (Operators.CompareString(sStruc[num2, 0], string.Empty, TextCompare: false) != 0)
				{
					result = num2;
					break;
				}
				num = checked(num2 + -1);
			}
			return result;
		}

		private void AddDefaultVariableTypes()
		{
			// Registers five entries that share the same type string, have isForce set to true and
			// have no text.
			AddVariableType(global::StringTable.axp(291732885), global::StringTable.axp(291756115), true, string.Empty);
			AddVariableType(global::StringTable.axp(291756121), global::StringTable.axp(291756115), true, string.Empty);
			AddVariableType(global::StringTable.axp(291756132), global::StringTable.axp(291756115), true, string.Empty);
			AddVariableType(global::StringTable.axp(291755140), global::StringTable.axp(291756115), true, string.Empty);
			AddVariableType(global::StringTable.axp(291756146), global::StringTable.axp(291756115), true, string.Empty);
		}


		private void AddVariableType(string Nome, string Tipo, bool isForce, string TextByte)
		{
			int upperBound = sVarType.GetUpperBound(0);
			for (int i = 0; i <= upperBound; i = checked(i + 1))
			{
				if (Operators.CompareString(sVarType[i, 0], string.Empty, TextCompare: false) == 0)
				{
					sVarType[i, 1] = Tipo;
					sVarType[i, 2] = isForce.ToString();
					sVarType[i, 3] = TextByte;
					sVarType[i, 0] = Nome;
					break;
				}
			}
		}

		internal int LastVariableTypeIndex()
		{
			int result = -1;
			int num = sVarType.GetUpperBound(0);
			while (true)
			{
				int num2 = num;
				if (num2 < 0)
				{
					break;
				}
				if (Operators.CompareString(sVarType[num2, 0], string.Empty, TextCompare: false) != 0)
				{
					result = num2;
					break;
				}
				num = checked(num2 + -1);
			}
			return result;
		}

		/// <summary>
		/// Matches on column 1, the type, not on the name. Only columns 0 to 2 are cleared. A later
		/// AddVariableType overwrites column 3 when it reuses the row.
		/// </summary>
		private void RemoveVariableType(string VarTypeName)
		{
			int upperBound = sVarType.GetUpperBound(0);
			for (int i = 0; i <= upperBound; i = checked(i + 1))
			{
				if (Operators.CompareString(sVarType[i, 0], string.Empty, TextCompare: false) != 0 && (Operators.CompareString(VarTypeName, string.Empty, TextCompare: false) == 0 || Operators.CompareString(sVarType[i, 1], VarTypeName, TextCompare: false) == 0))
				{
					sVarType[i, 0] = string.Empty;
					sVarType[i, 1] = string.Empty;
					sVarType[i, 2] = string.Empty;
				}
			}
		}

		/// <summary>
		/// Uses the same first-free-row scheme as AddStructure. A TagID below 0 leaves column 5
		/// unset, and the name is written last.
		/// </summary>
		private void AddEnum(string Nome, string Tipo, string Gruppo, bool InvalidExc, string TextByte, int TagID)
		{
			int upperBound = sEnum.GetUpperBound(0);
			for (int i = 0; i <= upperBound; i = checked(i + 1))
			{
				if (Operators.CompareString(sEnum[i, 0], string.Empty, TextCompare: false) == 0)
				{
					sEnum[i, 1] = Tipo;
					sEnum[i, 2] = Gruppo;
					sEnum[i, 3] = InvalidExc.ToString();
					sEnum[i, 4] = TextByte;
					if (TagID > -1)
					{
						sEnum[i, 5] = Conversions.ToString(TagID);
					}
					sEnum[i, 0] = Nome;
					break;
				}
			}
		}

		internal int LastEnumIndex()
		{
			int result = -1;
			int num = sEnum.GetUpperBound(0);
			while (true)
			{
				int num2 = num;
				if (num2 < 0)
				{
					break;
				}
				if (Operators.CompareString(sEnum[num2, 0], string.Empty, TextCompare: false) != 0)
				{
					result = num2;
					break;
				}
				num = checked(num2 + -1);
			}
			return result;
		}

		/// <summary>
		/// An empty GroupEnum clears all entries. Otherwise this matches the group in column 2.
		/// </summary>
		private void RemoveEnum(string GroupEnum)
		{
			int upperBound = sEnum.GetUpperBound(0);
			for (int i = 0; i <= upperBound; i = checked(i + 1))
			{
				if (Operators.CompareString(sEnum[i, 0], string.Empty, TextCompare: false) != 0 && (Operators.CompareString(GroupEnum, string.Empty, TextCompare: false) == 0 || Operators.CompareString(sEnum[i, 2], GroupEnum, TextCompare: false) == 0))
				{
					sEnum[i, 0] = string.Empty;
					sEnum[i, 1] = string.Empty;
					sEnum[i, 2] = string.Empty;
					sEnum[i, 3] = string.Empty;
					sEnum[i, 4] = string.Empty;
					sEnum[i, 5] = string.Empty;
				}
			}
		}

		private bool CheckActivation()
		{
			Placeholder placeholder = new Placeholder();
			// Substring(0, 2) requires CurrentLanguage to have at least two characters. Shorter
			// values throw before the check runs.
			return placeholder.lu(global::StringTable.axp(291756159), this, config.Activations, global::FormTranslator.CurrentLanguage.Substring(0, 2).ToLower());
		}
    }
}
