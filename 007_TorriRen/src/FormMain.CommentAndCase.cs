/*
 * Editing commands for the editor held in FormMain.Editor[iSelected], all reached through
 * VisualBasic late binding with member names taken from StringTable.axp. Each command reads two
 * numeric editor values and gets text from or through member 291733500. It splits that text into
 * lines on the 291719529 separator and may change lines or characters. It then sets member
 * 291713359 to false, writes the result through FormatFoldedText into member 291707086, and writes
 * the two numeric values again. Click handlers route to the prefix commands; a ListView handler
 * fills ModuleNames, and a mouse-up handler either posts a translated message or reloads the
 * source.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Management;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen;

public partial class FormMain : Form
{
  /// <summary>
  /// Prepends the 291723936 prefix to lines of the current editor text. It needs a selected
  /// FileListView item and a value above zero from member 291731341, and it works out a start and
  /// span through further late-bound calls before splitting the text.
  /// </summary>
  private void AddPrefixToLines()
  {
    if (this.FileListView().SelectedItems.Count != 0)
    {
      try
      {
        // The object comparison uses the VisualBasic runtime rules, so a zero or negative
        // 291731341 value ends the command before any text is touched.
        if (!Operators.ConditionalCompareObjectGreater(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291731341), new object[0], (string[]) null, (System.Type[]) null, (bool[]) null), (object) 0, false))
          return;
        // num1 is written into 291731341 at the end, so after the edit that member holds the value
        // read here from 291726049 rather than its own earlier value.
        int num1 = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291726049), new object[0], (string[]) null, (System.Type[]) null, (bool[]) null));
        // num2 is the result of calling 291725962 with the object sum of the 291731341 and
        // 291726031 values; for example, values 12 and 30 pass 42.
        int num2 = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291725962), new object[1]
        {
          Operators.AddObject(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291731341), new object[0], (string[]) null, (System.Type[]) null, (bool[]) null), NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291726031), new object[0], (string[]) null, (System.Type[]) null, (bool[]) null))
        }, (string[]) null, (System.Type[]) null, (bool[]) null));
        // num3 is what 291725985 returns for num2 + 1, minus one; if num2 is int.MaxValue, the
        // checked addition throws OverflowException, which the catch below reports.
        int num3 = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291725985), new object[1]
        {
          (object) checked (num2 + 1)
        }, (string[]) null, (System.Type[]) null, (bool[]) null), (object) 1));
        // A negative num3 is replaced by the value of 291725889; for example, a call result of 0
        // gives -1 after the subtraction and takes this branch.
        if (num3 < 0)
          num3 = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291725889), new object[0], (string[]) null, (System.Type[]) null, (bool[]) null));
        object obj1 = FormMain.Editor[this.iSelected];
        string tx = StringTable.axp(291725910);
        // The second argument is the span from num3 to one before num1: with num1 = 40 and num3 =
        // 10 it is 29, and it is -1 or lower whenever num3 is not below num1.
        object[] objArray1 = new object[2]
        {
          (object) num3,
          (object) checked (num1 - num3 - 1)
        };
        object[] obj2 = objArray1;
        // Only the first argument is flagged for copy-back, so the binder may write it back if the
        // called member takes it by reference.
        bool[] flagArray1 = new bool[2]{ true, false };
        bool[] flagArray2 = flagArray1;
        NewLateBinding.LateCall(obj1, (Type) null, tx, objArray1, (string[]) null, (System.Type[]) null, flagArray1, true);
        // When the binder leaves the first flag set, num3 takes the value the call left in the
        // shared argument array.
        if (flagArray2[0])
          num3 = Conversions.ToInteger(obj2[0]);
        // The text is split on the separator with no limit; an empty text still yields one empty
        // element, so the loop runs at least once.
        string[] strArray = Strings.Split(Conversions.ToString(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291733500), new object[0], (string[]) null, (System.Type[]) null, (bool[]) null)), StringTable.axp(291719529), -1, CompareMethod.Binary);
        int num4 = checked (strArray.Length - 1);
        for (int index = 0; index <= num4; ++index)
        {
          // Each test first strips every 291724062 occurrence and then checks, case-insensitively,
          // whether the rest begins with one of two marker strings. All three branches prepend the
          // same prefix, so a line is left unchanged only when it is empty and fails both marker
          // tests.
          if (Strings.InStr(strArray[index].Replace(StringTable.axp(291724062), string.Empty), StringTable.axp(291712564), Microsoft.VisualBasic.CompareMethod.Text) == 1)
            strArray[index] = $"{StringTable.axp(291723936)}{strArray[index]}";
          else if (Strings.InStr(strArray[index].Replace(StringTable.axp(291724062), string.Empty), StringTable.axp(291710213), Microsoft.VisualBasic.CompareMethod.Text) == 1)
            strArray[index] = $"{StringTable.axp(291723936)}{strArray[index]}";
          else if (Operators.CompareString(strArray[index], string.Empty, false) != 0)
            strArray[index] = $"{StringTable.axp(291723936)}{strArray[index]}";
        }
        // In every command in this file, member 291713359 is set to false before the new text is
        // written.
        NewLateBinding.LateSet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291713359), new object[1]
        {
          (object) false
        }, (string[]) null, (System.Type[]) null);
        // The rebuilt lines go through FormatFoldedText with 0, 0, true and an empty string, and
        // the result goes into member 291707086, not back into the 291733500 member that was read.
        NewLateBinding.LateSet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291707086), new object[1]
        {
          (object) this.FormatFoldedText(strArray, 0, 0, true, string.Empty)
        }, (string[]) null, (System.Type[]) null);
        // With 291731341 set to num1 and 291726031 set to zero, the two values do not return to
        // their originals, unlike the rewrite and case commands, which write back what they read.
        NewLateBinding.LateSet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291731341), new object[1]
        {
          (object) num1
        }, (string[]) null, (System.Type[]) null);
        NewLateBinding.LateSet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291726031), new object[1]
        {
          (object) 0
        }, (string[]) null, (System.Type[]) null);
      }
      catch (Exception ex)
      {
        // Any failure above is recorded in the VisualBasic Err state, passed to ShowErrorDetails
        // and then cleared, so the command ends without rethrowing.
        ProjectData.SetProjectError(ex);
        this.ShowErrorDetails();
        ProjectData.ClearProjectError();
      }
    }
  }

  /// <summary>
  /// Uses the same guard, late-bound position calls and split as AddPrefixToLines; only the
  /// per-line rule differs, taking one copy of the 291723936 prefix off instead of adding it.
  /// </summary>
  private void RemovePrefixFromLines()
  {
    if (this.FileListView().SelectedItems.Count != 0)
    {
      try
      {
        // As in the add command, only a 291731341 value above zero lets the work continue.
        if (!Operators.ConditionalCompareObjectGreater(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291731341), new object[0], (string[]) null, (System.Type[]) null, (bool[]) null), (object) 0, false))
          return;
        int num1 = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291726049), new object[0], (string[]) null, (System.Type[]) null, (bool[]) null));
        int num2 = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291725962), new object[1]
        {
          Operators.AddObject(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291731341), new object[0], (string[]) null, (System.Type[]) null, (bool[]) null), NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291726031), new object[0], (string[]) null, (System.Type[]) null, (bool[]) null))
        }, (string[]) null, (System.Type[]) null, (bool[]) null));
        int num3 = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291725985), new object[1]
        {
          (object) checked (num2 + 1)
        }, (string[]) null, (System.Type[]) null, (bool[]) null), (object) 1));
        // A negative num3 falls back to the 291725889 value, just as in AddPrefixToLines.
        if (num3 < 0)
          num3 = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291725889), new object[0], (string[]) null, (System.Type[]) null, (bool[]) null));
        object obj1 = FormMain.Editor[this.iSelected];
        string tx = StringTable.axp(291725910);
        // The span argument is num1 - num3 - 1; for example, 40 and 10 give 29, and the checked
        // subtraction throws on overflow.
        object[] objArray1 = new object[2]
        {
          (object) num3,
          (object) checked (num1 - num3 - 1)
        };
        object[] obj2 = objArray1;
        bool[] flagArray1 = new bool[2]{ true, false };
        bool[] flagArray2 = flagArray1;
        NewLateBinding.LateCall(obj1, (Type) null, tx, objArray1, (string[]) null, (System.Type[]) null, flagArray1, true);
        if (flagArray2[0])
          num3 = Conversions.ToInteger(obj2[0]);
        string[] strArray = Strings.Split(Conversions.ToString(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291733500), new object[0], (string[]) null, (System.Type[]) null, (bool[]) null)), StringTable.axp(291719529), -1, CompareMethod.Binary);
        int num4 = checked (strArray.Length - 1);
        // The prefix test is case-sensitive and runs on the stripped text, but the removal acts on
        // the original line and drops only its first prefix occurrence, so any further copies
        // stay.
        for (int index = 0; index <= num4; ++index)
        {
          // A line whose stripped text begins with either marker string is assigned to itself and
          // stays as it is, even if it also carries the prefix, because the marker tests come
          // before the prefix test.
          if (Strings.InStr(strArray[index].Replace(StringTable.axp(291724062), string.Empty), StringTable.axp(291712564), Microsoft.VisualBasic.CompareMethod.Text) == 1)
            strArray[index] = strArray[index];
          else if (Strings.InStr(strArray[index].Replace(StringTable.axp(291724062), string.Empty), StringTable.axp(291710213), Microsoft.VisualBasic.CompareMethod.Text) == 1)
            strArray[index] = strArray[index];
          else if (Strings.InStr(strArray[index].Replace(StringTable.axp(291724062), string.Empty), StringTable.axp(291723936), Microsoft.VisualBasic.CompareMethod.Binary) == 1)
            strArray[index] = Strings.Replace(strArray[index], StringTable.axp(291723936), string.Empty, 1, 1, CompareMethod.Binary);
        }
        NewLateBinding.LateSet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291713359), new object[1]
        {
          (object) false
        }, (string[]) null, (System.Type[]) null);
        NewLateBinding.LateSet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291707086), new object[1]
        {
          (object) this.FormatFoldedText(strArray, 0, 0, true, string.Empty)
        }, (string[]) null, (System.Type[]) null);
        // As in AddPrefixToLines, 291731341 ends up holding the value read from 291726049, and
        // 291726031 is then set to zero.
        NewLateBinding.LateSet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291731341), new object[1]
        {
          (object) num1
        }, (string[]) null, (System.Type[]) null);
        NewLateBinding.LateSet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291726031), new object[1]
        {
          (object) 0
        }, (string[]) null, (System.Type[]) null);
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        this.ShowErrorDetails();
        ProjectData.ClearProjectError();
      }
    }
  }

  /// <summary>
  /// Rebuilds the editor text without changing any line. It reads member 291727601 of the 291733500
  /// value, splits it and writes it back through FormatFoldedText, then restores both numeric
  /// values.
  /// </summary>
  private void RewriteSelectedLines()
  {
    // The command continues only when HasListItems(true) holds, the 291731341 value is zero or
    // more and the 291726031 value is not zero. These reads run before the try, so the catch
    // covers only the later steps.
    if (this.HasListItems(true) && !Operators.ConditionalCompareObjectLess(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291731341), new object[0], (string[]) null, (System.Type[]) null, (bool[]) null), (object) 0, false) && !Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291726031), new object[0], (string[]) null, (System.Type[]) null, (bool[]) null), (object) 0, false))
    {
      try
      {
        // num1 and num2 are captured before the text is replaced and written back afterwards, so
        // both values end as they were read.
        int num1 = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291731341), new object[0], (string[]) null, (System.Type[]) null, (bool[]) null));
        int num2 = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291726031), new object[0], (string[]) null, (System.Type[]) null, (bool[]) null));
        // The nested read takes member 291727601 of the object returned by 291733500, rather than
        // that object itself as the prefix commands do.
        string[] strArray = Strings.Split(Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291733500), new object[0], (string[]) null, (System.Type[]) null, (bool[]) null), (Type) null, StringTable.axp(291727601), new object[0], (string[]) null, (System.Type[]) null, (bool[]) null)), StringTable.axp(291719529), -1, CompareMethod.Binary);
        NewLateBinding.LateSet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291713359), new object[1]
        {
          (object) false
        }, (string[]) null, (System.Type[]) null);
        NewLateBinding.LateSet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291707086), new object[1]
        {
          (object) this.FormatFoldedText(strArray, 0, 0, true, string.Empty)
        }, (string[]) null, (System.Type[]) null);
        NewLateBinding.LateSet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291731341), new object[1]
        {
          (object) num1
        }, (string[]) null, (System.Type[]) null);
        NewLateBinding.LateSet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291726031), new object[1]
        {
          (object) num2
        }, (string[]) null, (System.Type[]) null);
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        this.ShowErrorDetails();
        ProjectData.ClearProjectError();
      }
    }
  }

  /// <summary>
  /// Same steps as RewriteSelectedLines, except that the text comes from member 291752606 of the
  /// 291733500 value instead of 291727601.
  /// </summary>
  private void RewriteSelectedLinesFromAltProperty()
  {
    if (this.HasListItems(true) && !Operators.ConditionalCompareObjectLess(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291731341), new object[0], (string[]) null, (System.Type[]) null, (bool[]) null), (object) 0, false) && !Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291726031), new object[0], (string[]) null, (System.Type[]) null, (bool[]) null), (object) 0, false))
    {
      try
      {
        int num1 = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291731341), new object[0], (string[]) null, (System.Type[]) null, (bool[]) null));
        int num2 = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291726031), new object[0], (string[]) null, (System.Type[]) null, (bool[]) null));
        // Only this nested member name differs from RewriteSelectedLines; the split, write and
        // restore that follow are the same.
        string[] strArray = Strings.Split(Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291733500), new object[0], (string[]) null, (System.Type[]) null, (bool[]) null), (Type) null, StringTable.axp(291752606), new object[0], (string[]) null, (System.Type[]) null, (bool[]) null)), StringTable.axp(291719529), -1, CompareMethod.Binary);
        NewLateBinding.LateSet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291713359), new object[1]
        {
          (object) false
        }, (string[]) null, (System.Type[]) null);
        NewLateBinding.LateSet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291707086), new object[1]
        {
          (object) this.FormatFoldedText(strArray, 0, 0, true, string.Empty)
        }, (string[]) null, (System.Type[]) null);
        NewLateBinding.LateSet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291731341), new object[1]
        {
          (object) num1
        }, (string[]) null, (System.Type[]) null);
        NewLateBinding.LateSet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291726031), new object[1]
        {
          (object) num2
        }, (string[]) null, (System.Type[]) null);
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        this.ShowErrorDetails();
        ProjectData.ClearProjectError();
      }
    }
  }

  /// <summary>
  /// Swaps the case of every character of the 291733500 value, then writes the text back and
  /// restores the two numeric values as RewriteSelectedLines does.
  /// </summary>
  private void InvertLetterCase()
  {
    if (this.HasListItems(true) && !Operators.ConditionalCompareObjectLess(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291731341), new object[0], (string[]) null, (System.Type[]) null, (bool[]) null), (object) 0, false) && !Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291726031), new object[0], (string[]) null, (System.Type[]) null, (bool[]) null), (object) 0, false))
    {
      try
      {
        int integer1 = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291731341), new object[0], (string[]) null, (System.Type[]) null, (bool[]) null));
        int integer2 = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291726031), new object[0], (string[]) null, (System.Type[]) null, (bool[]) null));
        string str1 = string.Empty;
        // The value is enumerated and each element is converted to a char. A value that is not
        // enumerable, or that holds items not convertible to char, raises an error handled by the
        // catch.
        foreach (object item in ((IEnumerable) NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291733500), new object[0], (string[]) null, (System.Type[]) null, (bool[]) null)))
        {
          char ch = Conversions.ToChar(item);
          // A character that changes under UCase is raised, and any other goes through LCase; for
          // example, 'a' becomes 'A', 'B' becomes 'b' and '5' stays '5'.
          char str2 = ch != Strings.UCase(ch) ? Strings.UCase(ch) : Strings.LCase(ch);
          str1 += Conversions.ToString(str2);
        }
        // The swap covers the whole text, separator characters included, before the result is
        // split into lines.
        string[] strArray = Strings.Split(str1, StringTable.axp(291719529), -1, CompareMethod.Binary);
        NewLateBinding.LateSet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291713359), new object[1]
        {
          (object) false
        }, (string[]) null, (System.Type[]) null);
        NewLateBinding.LateSet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291707086), new object[1]
        {
          (object) this.FormatFoldedText(strArray, 0, 0, true, string.Empty)
        }, (string[]) null, (System.Type[]) null);
        NewLateBinding.LateSet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291731341), new object[1]
        {
          (object) integer1
        }, (string[]) null, (System.Type[]) null);
        NewLateBinding.LateSet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291726031), new object[1]
        {
          (object) integer2
        }, (string[]) null, (System.Type[]) null);
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        this.ShowErrorDetails();
        ProjectData.ClearProjectError();
      }
    }
  }

  /// <summary>
  /// Raises the first character of the text and each character that follows a break character,
  /// lowers every other character, then writes back and restores the numeric values.
  /// </summary>
  private void CapitalizeWords()
  {
    if (this.HasListItems(true) && !Operators.ConditionalCompareObjectLess(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291731341), new object[0], (string[]) null, (System.Type[]) null, (bool[]) null), (object) 0, false) && !Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291726031), new object[0], (string[]) null, (System.Type[]) null, (bool[]) null), (object) 0, false))
    {
      // flag1 marks that the next character is to be raised; it starts true, so the very first
      // character of the text is upper-cased.
      bool flag1 = true;
      try
      {
        int integer1 = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291731341), new object[0], (string[]) null, (System.Type[]) null, (bool[]) null));
        int integer2 = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291726031), new object[0], (string[]) null, (System.Type[]) null, (bool[]) null));
        string str1 = string.Empty;
        foreach (object item in ((IEnumerable) NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291733500), new object[0], (string[]) null, (System.Type[]) null, (bool[]) null)))
        {
          char ch = Conversions.ToChar(item);
          // The flag picks UCase or LCase and is then cleared, so only one character after each
          // break is raised; for example, "aBC" with no break characters becomes "Abc".
          char str2 = !flag1 ? Strings.LCase(ch) : Strings.UCase(ch);
          flag1 = false;
          // The converted character is compared case-sensitively with twenty StringTable strings,
          // among them the line separator, the 291724062 string and the prefix. A match sets the
          // flag again, so runs of break characters keep it set.
          if (Operators.CompareString(Conversions.ToString(str2), StringTable.axp(291719529), false) == 0 || Operators.CompareString(Conversions.ToString(str2), StringTable.axp(291724062), false) == 0 || Operators.CompareString(Conversions.ToString(str2), StringTable.axp(291725652), false) == 0 || Operators.CompareString(Conversions.ToString(str2), StringTable.axp(291725660), false) == 0 || Operators.CompareString(Conversions.ToString(str2), StringTable.axp(291725526), false) == 0 || Operators.CompareString(Conversions.ToString(str2), StringTable.axp(291724138), false) == 0 || Operators.CompareString(Conversions.ToString(str2), StringTable.axp(291720718), false) == 0 || Operators.CompareString(Conversions.ToString(str2), StringTable.axp(291723936), false) == 0 || Operators.CompareString(Conversions.ToString(str2), StringTable.axp(291722950), false) == 0 || Operators.CompareString(Conversions.ToString(str2), StringTable.axp(291705546), false) == 0 || Operators.CompareString(Conversions.ToString(str2), StringTable.axp(291757386), false) == 0 || Operators.CompareString(Conversions.ToString(str2), StringTable.axp(291723870), false) == 0 || Operators.CompareString(Conversions.ToString(str2), StringTable.axp(291705570), false) == 0 || Operators.CompareString(Conversions.ToString(str2), StringTable.axp(291705586), false) == 0 || Operators.CompareString(Conversions.ToString(str2), StringTable.axp(291727341), false) == 0 || Operators.CompareString(Conversions.ToString(str2), StringTable.axp(291721089), false) == 0 || Operators.CompareString(Conversions.ToString(str2), StringTable.axp(291713312), false) == 0 || Operators.CompareString(Conversions.ToString(str2), StringTable.axp(291757090), false) == 0 || Operators.CompareString(Conversions.ToString(str2), StringTable.axp(291705562), false) == 0 || Operators.CompareString(Conversions.ToString(str2), StringTable.axp(291705554), false) == 0)
            flag1 = true;
          str1 += Conversions.ToString(str2);
        }
        // The split uses the same separator that counts as a break, so each line's first character
        // after a separator is raised as well.
        string[] strArray = Strings.Split(str1, StringTable.axp(291719529), -1, CompareMethod.Binary);
        NewLateBinding.LateSet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291713359), new object[1]
        {
          (object) false
        }, (string[]) null, (System.Type[]) null);
        NewLateBinding.LateSet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291707086), new object[1]
        {
          (object) this.FormatFoldedText(strArray, 0, 0, true, string.Empty)
        }, (string[]) null, (System.Type[]) null);
        NewLateBinding.LateSet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291731341), new object[1]
        {
          (object) integer1
        }, (string[]) null, (System.Type[]) null);
        NewLateBinding.LateSet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291726031), new object[1]
        {
          (object) integer2
        }, (string[]) null, (System.Type[]) null);
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        this.ShowErrorDetails();
        ProjectData.ClearProjectError();
      }
    }
  }

  /// <summary>
  /// Runs RemovePrefixFromLines; any failure is reported inside that command.
  /// </summary>
  private void OnRemovePrefixMenuClick(object a, EventArgs b)
  {
    this.RemovePrefixFromLines();
  }

  /// <summary>
  /// Runs RemovePrefixFromLines, the same command as the menu handler above.
  /// </summary>
  private void OnRemovePrefixButtonClick(object a, EventArgs b)
  {
    this.RemovePrefixFromLines();
  }

  /// <summary>
  /// Runs AddPrefixToLines; it is the only handler here that adds the prefix.
  /// </summary>
  private void EditorCommentOutClick(object a, EventArgs b)
  {
    this.AddPrefixToLines();
  }

  /// <summary>
  /// Runs RemovePrefixFromLines, like two of the other three click handlers here.
  /// </summary>
  private void EditorUncommentClick(object a, EventArgs b)
  {
    this.RemovePrefixFromLines();
  }

  /// <summary>
  /// ListView raises this event on deselection as well as selection, and IsSelected is not checked,
  /// so ModuleNames is overwritten either way. SubItems[1] throws ArgumentOutOfRangeException when
  /// the item has no subitem after its own text.
  /// </summary>
  private void KrlListItemSelectionChanged(object a, ListViewItemSelectionChangedEventArgs b)
  {
    this.ModuleNames[0] = b.Item.Text;
    this.ModuleNames[1] = b.Item.SubItems[1].Text;
  }

  /// <summary>
  /// Posts a translated AddEntry message when the file type or view does not allow a reload;
  /// otherwise it resets if needed, syncs, replaces the editor text and reloads the source.
  /// </summary>
  private void OnEditorMouseUp(object a, MouseEventArgs b)
  {
    try
    {
      // The comparison is binary, so sActFileTyp must equal the 291718248 string exactly, case
      // included, to get past this check.
      if (Operators.CompareString(this.sActFileTyp, StringTable.axp(291718248), false) != 0)
      {
        this.AddEntry(FormTranslator.Translate(StringTable.axp(291751447), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.axp(291701284), 0, 0);
      }
      else if (Operators.CompareString(this.FindViewName(-1), StringTable.axp(291720782), false) == 0)
      {
        // The second refusal applies only when FindViewName(-1) returns the 291720782 string
        // exactly.
        this.AddEntry(FormTranslator.Translate(StringTable.axp(291751878), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.axp(291701284), 0, 0);
      }
      else
      {
        // ResetPanel runs only when isDirty is set, and always before SyncEditorPosition.
        if (this.isDirty)
          this.ResetPanel();
        this.SyncEditorPosition();
        // The editor's 291733500 member is overwritten with the 291724062 string before
        // ClearEntryTable and LoadSourceFile run.
        NewLateBinding.LateSet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291733500), new object[1]
        {
          (object) StringTable.axp(291724062)
        }, (string[]) null, (System.Type[]) null);
        this.ClearEntryTable();
        // LoadSourceFile receives the 291711868 string and ErrorLines entries 1 to 4, 6 and 7;
        // entries 0 and 5 are not passed.
        this.LoadSourceFile(StringTable.axp(291711868), this.ErrorLines[1], this.ErrorLines[2], this.ErrorLines[3], this.ErrorLines[4], this.ErrorLines[6], this.ErrorLines[7]);
      }
    }
    catch (Exception ex)
    {
      // Failures in the reload path go through the same Err state, ShowErrorDetails and clear
      // steps as the editing commands.
      ProjectData.SetProjectError(ex);
      this.ShowErrorDetails();
      ProjectData.ClearProjectError();
    }
  }
}
