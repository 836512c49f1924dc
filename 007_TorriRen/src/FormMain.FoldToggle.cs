/*
 * Rewrites blocks of text in the currently selected editor tab, working entirely through
 * late-bound calls on Editor[iSelected] whose member names come from StringTable.
 * ApplyEditOperation resolves a line number, classifies it with GetLineKind, and for kinds 3 to 6
 * gets a block range or block text (GetBlockRange or GetBlockText), reshapes it with
 * FormatFoldedText and writes it back. ReformatBraceBlock maps one of four editor values to a
 * mode, gathers text from a start position through a depth-balanced run of lines, and writes a
 * FormatFoldedText result over that span. Both raise busyFlags[iSelected] and nEditorNoSelChange
 * during the edit, clear them on the normal path and in their catch blocks, and swallow exceptions
 * through ProjectData. The last two handlers forward an open click, and close the form and end the
 * application.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Applies a block transform to one line of the selected editor. A negative position uses
        /// the line number read from the editor as is, while a non-negative position is first
        /// resolved through two late-bound lookups. Kinds 3 and 5 locate the block with
        /// GetBlockRange and then read its text from the editor; kinds 4 and 6 get both text and
        /// range from GetBlockText. The four kinds pass different numeric pairs to
        /// FormatFoldedText: (0,1), (0,0), (1,1) and (1,0).
        /// </summary>
        private void ApplyEditOperation(int position)
        {
            // Every late-bound call can throw at run time, for example on a missing member or a
            // failed conversion, as can the checked additions on overflow. The catch only resets
            // the two flags, so no error reaches the user.
            try
            {
                // Set to true here and not reset anywhere in this method, on either path.
                IsConnected = true;
                // These two flags are raised before the first editor call and are cleared both at
                // the end of the try and in the catch.
                nEditorNoSelChange = true;
                // Indexed by iSelected, so only the tab being edited is marked. iSelected is read
                // again when clearing, so the same entry is cleared only if the index has not
                // changed in between.
                busyFlags[iSelected] = true;
                // A parameterless call is made on the editor before any value is read, so
                // everything after it sees the editor state that follows this call.
                NewLateBinding.LateCall(Editor[iSelected], null, global::StringTable.GetString(291713062), new object[0], null, null, null, true);
                // Default line number, used unchanged whenever position is negative.
                int num = Conversions.ToInteger(NewLateBinding.LateGet(Editor[iSelected], null, global::StringTable.GetString(291726049), new object[0], null, null, null));
                // Only non-negative positions take the lookup path; for example, position -1 keeps
                // the value read above.
                if (position >= 0)
                {
                    object expression = Editor[iSelected];
                    string name = global::StringTable.GetString(291725985);
                    int index = position;
                    object lines = Editor[iSelected];
                    object[] indexArgs = new object[1] { index };
                    bool[] indexCopyBack = new bool[1] { true };
                    // The late-bound indexed read passes position by reference. With its copy-back
                    // flag set, NewLateBinding writes back any value the callee changed and leaves
                    // the flag true, and the block below then copies that value into position. The
                    // same copy-back pattern recurs for every late-bound call below that has a
                    // bool array.
                    object lineValue = NewLateBinding.LateGet(lines, null, global::StringTable.GetString(291725962), indexArgs, null, null, indexCopyBack);
                    if (indexCopyBack[0])
                    {
                        position = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(indexArgs[0]), typeof(int));
                    }
                    object[] array = new object[1] { lineValue };
                    object[] array2 = array;
                    bool[] array3 = new bool[1] { true };
                    bool[] copyBack = array3;
                    // The item read for position becomes the argument of a second editor member,
                    // and that member's result becomes the line number the switch uses.
                    object obj = NewLateBinding.LateGet(expression, null, name, array, null, null, array3);
                    if (copyBack[0])
                    {
                        // If the callee changed its argument, LateSetComplex stores the new value
                        // back through the same indexed member at index, so a by-reference change
                        // made through a property access is kept.
                        NewLateBinding.LateSetComplex(lines, null, global::StringTable.GetString(291725962), new object[2] { index, array2[0] }, null, null, true, false);
                    }
                    // Overrides the default read earlier. For example, position 7 leads to
                    // whatever the two lookups return for 7, not to the editor's own value.
                    num = Conversions.ToInteger(obj);
                }
                // value and value2 are filled by reference in GetBlockRange or GetBlockText and
                // always travel together as the two arguments of the same editor members. For a
                // kind outside 3 to 6, both stay zero.
                int value = 0;
                int value2 = 0;
                Conversions.ToInteger(NewLateBinding.LateGet(Editor[iSelected], null, global::StringTable.GetString(291731341), new object[0], null, null, null));
                Conversions.ToInteger(NewLateBinding.LateGet(Editor[iSelected], null, global::StringTable.GetString(291726031), new object[0], null, null, null));
                // For any kind other than 3, 4, 5 or 6 no edit is made, but the three calls after
                // the switch and the flag reset still run.
                switch (GetLineKind(num))
                {
                    // Kinds 3 and 5 are built the same way and differ in their FormatFoldedText
                    // arguments. Kind 3 also has the two conditional branches that test an editor
                    // value against zero.
                    case 3:
                    {
                        object expression = Editor[iSelected];
                        string name = global::StringTable.GetString(291725962);
                        object[] indexArgs = new object[1] { num };
                        bool[] indexCopyBack = new bool[1] { true };
                        // The line number is mapped again through the indexed member, and the
                        // result, not num itself, is what GetBlockRange receives.
                        object obj = NewLateBinding.LateGet(expression, null, name, indexArgs, null, null, indexCopyBack);
                        if (indexCopyBack[0])
                        {
                            num = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(indexArgs[0]), typeof(int));
                        }
                        // Fills value and value2 by reference for the block found from the mapped
                        // line.
                        GetBlockRange(Conversions.ToInteger(obj), ref value, ref value2);
                        object expression2 = NewLateBinding.LateGet(Editor[iSelected], null, global::StringTable.GetString(291733354), new object[0], null, null, null);
                        object[] array = new object[2] { value, value2 };
                        object[] array4 = array;
                        bool[] array5 = new bool[2] { true, true };
                        bool[] array3 = array5;
                        // Reads a piece of the editor's text using value and value2. Both are
                        // passed by reference, so the copy-back blocks keep them in step with any
                        // change the callee makes.
                        object obj2 = NewLateBinding.LateGet(expression2, null, global::StringTable.GetString(291727762), array, null, null, array5);
                        if (array3[0])
                        {
                            value = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array4[0]), typeof(int));
                        }
                        if (array3[1])
                        {
                            value2 = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array4[1]), typeof(int));
                        }
                        // Splits the block text into lines on the string-table separator.
                        // Strings.Split with limit -1 keeps every piece, including empty ones, so
                        // a trailing separator yields a final empty element.
                        string[] array6 = Strings.Split(Conversions.ToString(obj2), global::StringTable.GetString(291719529), -1);
                        // The replacement is computed from the block's text before any editing
                        // call, so the edits below do not change it.
                        string text = FormatFoldedText(array6, 0, 1, true, string.Empty);
                        object expression3 = Editor[iSelected];
                        string name2 = global::StringTable.GetString(291725910);
                        object[] array2 = new object[2] { value, value2 };
                        object[] array7 = array2;
                        bool[] array8 = new bool[2] { true, true };
                        bool[] copyBack = array8;
                        // This call with the block's two values comes before the write of text,
                        // and the same member is called again with (value, 0) after the write.
                        NewLateBinding.LateCall(expression3, null, name2, array2, null, null, array8, true);
                        if (copyBack[0])
                        {
                            value = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array7[0]), typeof(int));
                        }
                        if (copyBack[1])
                        {
                            value2 = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array7[1]), typeof(int));
                        }
                        // The boolean member is set to false after each call made with the block
                        // values, in this case and in every other case.
                        NewLateBinding.LateSet(Editor[iSelected], null, global::StringTable.GetString(291713359), new object[1] { false }, null, null);
                        // Compares an editor value with zero using a binary object comparison;
                        // this is the same member that was read and discarded before the switch.
                        // If the value is zero or less, extra text is fetched using value + value2
                        // and one string-table argument, formatted with (0,0) and written.
                        if (Operators.ConditionalCompareObjectLessEqual(NewLateBinding.LateGet(Editor[iSelected], null, global::StringTable.GetString(291726031), new object[0], null, null, null), 0, TextCompare: false))
                        {
                            // checked(value + value2) throws OverflowException if the sum exceeds
                            // int.MaxValue. The catch then ends the method, so any editor calls
                            // already made stay in effect.
                            NewLateBinding.LateSet(Editor[iSelected], null, global::StringTable.GetString(291714447), new object[1] { FormatFoldedText(Strings.Split(Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[iSelected], null, global::StringTable.GetString(291733354), new object[0], null, null, null), null, global::StringTable.GetString(291715890), new object[2] { checked(value + value2), global::StringTable.GetString(291732799) }, null, null, null)), global::StringTable.GetString(291719529), -1), 0, 0, true, string.Empty) }, null, null);
                            object expression4 = Editor[iSelected];
                            string name3 = global::StringTable.GetString(291725910);
                            object[] array9 = new object[2] { value, value2 };
                            object[] array10 = array9;
                            bool[] array11 = new bool[2] { true, true };
                            bool[] copyBack2 = array11;
                            // Called with the same two values again, so the pair used for the main
                            // text below is whatever this call's copy-back leaves.
                            NewLateBinding.LateCall(expression4, null, name3, array9, null, null, array11, true);
                            if (copyBack2[0])
                            {
                                value = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array10[0]), typeof(int));
                            }
                            if (copyBack2[1])
                            {
                                value2 = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array10[1]), typeof(int));
                            }
                            NewLateBinding.LateSet(Editor[iSelected], null, global::StringTable.GetString(291713359), new object[1] { false }, null, null);
                        }
                        // The value is read again rather than reused, so if the first branch
                        // changed it, this test sees the new value. Both branches can run in one
                        // call.
                        if (Operators.ConditionalCompareObjectLessEqual(NewLateBinding.LateGet(Editor[iSelected], null, global::StringTable.GetString(291726031), new object[0], null, null, null), 0, TextCompare: false))
                        {
                            // Same as the first branch, but the inner call receives a different
                            // string-table argument.
                            NewLateBinding.LateSet(Editor[iSelected], null, global::StringTable.GetString(291714447), new object[1] { FormatFoldedText(Strings.Split(Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[iSelected], null, global::StringTable.GetString(291733354), new object[0], null, null, null), null, global::StringTable.GetString(291715890), new object[2] { checked(value + value2), global::StringTable.GetString(291715903) }, null, null, null)), global::StringTable.GetString(291719529), -1), 0, 0, true, string.Empty) }, null, null);
                            object expression5 = Editor[iSelected];
                            string name4 = global::StringTable.GetString(291725910);
                            // The second argument is value2 + 9 with its copy-back flag off, so
                            // value2 itself is not changed by this call. For example, value2 = 20
                            // passes 29.
                            object[] array12 = new object[2] { value, checked(value2 + 9) };
                            object[] array13 = array12;
                            bool[] array14 = new bool[2] { true, false };
                            bool[] copyBack3 = array14;
                            NewLateBinding.LateCall(expression5, null, name4, array12, null, null, array14, true);
                            if (copyBack3[0])
                            {
                                value = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array13[0]), typeof(int));
                            }
                            NewLateBinding.LateSet(Editor[iSelected], null, global::StringTable.GetString(291713359), new object[1] { false }, null, null);
                        }
                        // Writes the text formatted before any edits, through the same editor
                        // member used for every replacement in this file.
                        NewLateBinding.LateSet(Editor[iSelected], null, global::StringTable.GetString(291707086), new object[1] { text }, null, null);
                        object expression6 = Editor[iSelected];
                        string name5 = global::StringTable.GetString(291725910);
                        // The second argument is a literal 0 with copy-back off, so only value can
                        // change here.
                        object[] array15 = new object[2] { value, 0 };
                        object[] array16 = array15;
                        bool[] array17 = new bool[2] { true, false };
                        bool[] copyBack4 = array17;
                        NewLateBinding.LateCall(expression6, null, name5, array15, null, null, array17, true);
                        if (copyBack4[0])
                        {
                            value = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array16[0]), typeof(int));
                        }
                        break;
                    }
                    // Kind 4 takes the text straight from GetBlockText, which also fills value and
                    // value2, and formats it with (0,0). It has no zero-value branches.
                    case 4:
                    {
                        object expression = Editor[iSelected];
                        string name = global::StringTable.GetString(291725962);
                        object[] indexArgs = new object[1] { num };
                        bool[] indexCopyBack = new bool[1] { true };
                        object obj = NewLateBinding.LateGet(expression, null, name, indexArgs, null, null, indexCopyBack);
                        if (indexCopyBack[0])
                        {
                            num = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(indexArgs[0]), typeof(int));
                        }
                        // GetBlockText returns the block's text and sets value and value2 by
                        // reference in the same call, so the following call receives the pair that
                        // matches this text.
                        string[] array6 = Strings.Split(GetBlockText(Conversions.ToInteger(obj), ref value, ref value2), global::StringTable.GetString(291719529), -1);
                        string text = FormatFoldedText(array6, 0, 0, true, string.Empty);
                        object expression7 = Editor[iSelected];
                        string name6 = global::StringTable.GetString(291725910);
                        object[] array2 = new object[2] { value, value2 };
                        object[] array13 = array2;
                        bool[] array7 = new bool[2] { true, true };
                        bool[] copyBack5 = array7;
                        NewLateBinding.LateCall(expression7, null, name6, array2, null, null, array7, true);
                        if (copyBack5[0])
                        {
                            value = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array13[0]), typeof(int));
                        }
                        if (copyBack5[1])
                        {
                            // array2 and array13 refer to the same array, so reading array2[1]
                            // gets the copied-back value.
                            value2 = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array2[1]), typeof(int));
                        }
                        NewLateBinding.LateSet(Editor[iSelected], null, global::StringTable.GetString(291713359), new object[1] { false }, null, null);
                        NewLateBinding.LateSet(Editor[iSelected], null, global::StringTable.GetString(291707086), new object[1] { text }, null, null);
                        object expression8 = Editor[iSelected];
                        string name7 = global::StringTable.GetString(291725910);
                        object[] array = new object[2] { value, 0 };
                        object[] array5 = array;
                        bool[] array8 = new bool[2] { true, false };
                        bool[] copyBack6 = array8;
                        NewLateBinding.LateCall(expression8, null, name7, array, null, null, array8, true);
                        if (copyBack6[0])
                        {
                            value = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array5[0]), typeof(int));
                        }
                        break;
                    }
                    // Kind 5 follows kind 3's read path but formats with (1,1) and has no
                    // zero-value branches.
                    case 5:
                    {
                        object expression = Editor[iSelected];
                        string name = global::StringTable.GetString(291725962);
                        object[] indexArgs = new object[1] { num };
                        bool[] indexCopyBack = new bool[1] { true };
                        object obj = NewLateBinding.LateGet(expression, null, name, indexArgs, null, null, indexCopyBack);
                        if (indexCopyBack[0])
                        {
                            num = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(indexArgs[0]), typeof(int));
                        }
                        GetBlockRange(Conversions.ToInteger(obj), ref value, ref value2);
                        object expression9 = NewLateBinding.LateGet(Editor[iSelected], null, global::StringTable.GetString(291733354), new object[0], null, null, null);
                        object[] array = new object[2] { value, value2 };
                        object[] array6 = array;
                        bool[] array9 = new bool[2] { true, true };
                        bool[] array3 = array9;
                        object obj3 = NewLateBinding.LateGet(expression9, null, global::StringTable.GetString(291727762), array, null, null, array9);
                        if (array3[0])
                        {
                            value = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array6[0]), typeof(int));
                        }
                        if (array3[1])
                        {
                            value2 = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array6[1]), typeof(int));
                        }
                        string[] array10 = Strings.Split(Conversions.ToString(obj3), global::StringTable.GetString(291719529), -1);
                        // (1,1) here, against (0,1) in kind 3, is the only difference in how the
                        // text is formatted.
                        string text = FormatFoldedText(array10, 1, 1, true, string.Empty);
                        object expression10 = Editor[iSelected];
                        string name8 = global::StringTable.GetString(291725910);
                        object[] array2 = new object[2] { value, value2 };
                        object[] array7 = array2;
                        bool[] array11 = new bool[2] { true, true };
                        bool[] copyBack5 = array11;
                        NewLateBinding.LateCall(expression10, null, name8, array2, null, null, array11, true);
                        if (copyBack5[0])
                        {
                            value = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array7[0]), typeof(int));
                        }
                        if (copyBack5[1])
                        {
                            // array2 and array7 are the same array, as in kind 4.
                            value2 = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array2[1]), typeof(int));
                        }
                        NewLateBinding.LateSet(Editor[iSelected], null, global::StringTable.GetString(291713359), new object[1] { false }, null, null);
                        NewLateBinding.LateSet(Editor[iSelected], null, global::StringTable.GetString(291707086), new object[1] { text }, null, null);
                        object expression11 = Editor[iSelected];
                        string name9 = global::StringTable.GetString(291725910);
                        array = new object[2] { value, 0 };
                        object[] array8 = array;
                        bool[] array12 = new bool[2] { true, false };
                        bool[] copyBack6 = array12;
                        NewLateBinding.LateCall(expression11, null, name9, array, null, null, array12, true);
                        if (copyBack6[0])
                        {
                            value = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array8[0]), typeof(int));
                        }
                        break;
                    }
                    // Kind 6 mirrors kind 4 and uses GetBlockText, but formats with (1,0).
                    case 6:
                    {
                        object expression = Editor[iSelected];
                        string name = global::StringTable.GetString(291725962);
                        object[] array = new object[1] { num };
                        object[] array14 = array;
                        bool[] array3 = new bool[1] { true };
                        bool[] copyBack = array3;
                        // Here the index array is named array and array14 is its alias, so the
                        // copy-back reads the same element.
                        object obj = NewLateBinding.LateGet(expression, null, name, array, null, null, array3);
                        if (copyBack[0])
                        {
                            num = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array14[0]), typeof(int));
                        }
                        string[] array6 = Strings.Split(GetBlockText(Conversions.ToInteger(obj), ref value, ref value2), global::StringTable.GetString(291719529), -1);
                        string text = FormatFoldedText(array6, 1, 0, true, string.Empty);
                        object expression12 = Editor[iSelected];
                        string name10 = global::StringTable.GetString(291725910);
                        object[] array2 = new object[2] { value, value2 };
                        object[] array15 = array2;
                        bool[] array7 = new bool[2] { true, true };
                        bool[] copyBack5 = array7;
                        NewLateBinding.LateCall(expression12, null, name10, array2, null, null, array7, true);
                        if (copyBack5[0])
                        {
                            value = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array15[0]), typeof(int));
                        }
                        if (copyBack5[1])
                        {
                            value2 = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array2[1]), typeof(int));
                        }
                        NewLateBinding.LateSet(Editor[iSelected], null, global::StringTable.GetString(291713359), new object[1] { false }, null, null);
                        NewLateBinding.LateSet(Editor[iSelected], null, global::StringTable.GetString(291707086), new object[1] { text }, null, null);
                        object expression13 = Editor[iSelected];
                        string name11 = global::StringTable.GetString(291725910);
                        array = new object[2] { value, 0 };
                        object[] array9 = array;
                        bool[] array16 = new bool[2] { true, false };
                        bool[] copyBack6 = array16;
                        NewLateBinding.LateCall(expression13, null, name11, array, null, null, array16, true);
                        if (copyBack6[0])
                        {
                            value = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array9[0]), typeof(int));
                        }
                        break;
                    }
                }
                // These three parameterless calls run after any kind, including kinds with no
                // edit, and before the flags are cleared.
                NewLateBinding.LateCall(Editor[iSelected], null, global::StringTable.GetString(291713076), new object[0], null, null, null, true);
                NewLateBinding.LateCall(Editor[iSelected], null, global::StringTable.GetString(291713483), new object[0], null, null, null, true);
                NewLateBinding.LateCall(Editor[iSelected], null, global::StringTable.GetString(291714548), new object[0], null, null, null, true);
                // Cleared only after the final editor calls, so those calls still run with both
                // flags set.
                nEditorNoSelChange = false;
                busyFlags[iSelected] = false;
            }
            catch (Exception ex)
            {
                // The error is stored and then immediately cleared, and both flags are reset.
                // Unlike ReformatBraceBlock, nothing is shown to the user.
                ProjectData.SetProjectError(ex);
                nEditorNoSelChange = false;
                busyFlags[iSelected] = false;
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Reformats the block starting at an editor position when it opens with a marker, choosing
        /// a mode from one of four editor values. Any other value, or a start without the marker,
        /// returns without editing. HasListItems(true) gates the whole method, and busyFlags is
        /// raised before anything is read.
        /// </summary>
        private void ReformatBraceBlock()
        {
            if (!HasListItems(true))
            {
                return;
            }
            try
            {
                busyFlags[iSelected] = true;
                // Saved first so that the final call can pass it back with (num, 0) after the text
                // has been replaced.
                int num = Conversions.ToInteger(NewLateBinding.LateGet(Editor[iSelected], null, global::StringTable.GetString(291731341), new object[0], null, null, null));
                int num2;
                // The same nested member is read up to four times and compared with four fixed
                // integers. The first match sets num2 to 0, 1, 2 or 3 in that order. If nothing
                // matches, the busy flag is cleared and the method returns before
                // nEditorNoSelChange is ever set.
                if (!Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[iSelected], null, global::StringTable.GetString(291707100), new object[0], null, null, null), null, global::StringTable.GetString(291715873), new object[0], null, null, null), -8257536, TextCompare: false))
                {
                    if (!Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[iSelected], null, global::StringTable.GetString(291707100), new object[0], null, null, null), null, global::StringTable.GetString(291715873), new object[0], null, null, null), -16777066, TextCompare: false))
                    {
                        if (!Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[iSelected], null, global::StringTable.GetString(291707100), new object[0], null, null, null), null, global::StringTable.GetString(291715873), new object[0], null, null, null), -1703936, TextCompare: false))
                        {
                            if (!Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(NewLateBinding.LateGet(Editor[iSelected], null, global::StringTable.GetString(291707100), new object[0], null, null, null), null, global::StringTable.GetString(291715873), new object[0], null, null, null), -16776961, TextCompare: false))
                            {
                                busyFlags[iSelected] = false;
                                return;
                            }
                            num2 = 3;
                        }
                        else
                        {
                            num2 = 2;
                        }
                    }
                    else
                    {
                        num2 = 1;
                    }
                }
                else
                {
                    num2 = 0;
                }
                // The full editor text is read once and then cut at num3 with Strings.Mid, which
                // is 1-based. For example, num3 = 10 gives Mid(text, 11), dropping the first 10
                // characters.
                string text = Conversions.ToString(NewLateBinding.LateGet(Editor[iSelected], null, global::StringTable.GetString(291733354), new object[0], null, null, null));
                int num3 = Conversions.ToInteger(NewLateBinding.LateGet(Editor[iSelected], null, global::StringTable.GetString(291726049), new object[0], null, null, null));
                text = Strings.Mid(text, checked(num3 + 1));
                // After TrimStart and removing every occurrence of one string-table string, the
                // cut text must start with the opening marker. InStr with CompareMethod.Text is
                // case-insensitive and returns 1 only for a match at the very start.
                if (Strings.InStr(text.TrimStart().Replace(global::StringTable.GetString(291724062), string.Empty), global::StringTable.GetString(291715861), CompareMethod.Text) != 1)
                {
                    busyFlags[iSelected] = false;
                    return;
                }
                // num4 is the nesting depth. It starts at 1 because the opening marker on the
                // first line was already checked, and the first line itself is not tested inside
                // the loop.
                int num4 = 1;
                string text2 = null;
                string[] array = Strings.Split(text, global::StringTable.GetString(291719529), -1);
                // flag marks the first line, which is appended without a leading separator; flag2
                // marks that the depth has reached zero.
                bool flag = true;
                bool flag2 = false;
                string[] array2 = array;
                foreach (string text3 in array2)
                {
                    if (!flag2)
                    {
                        if (!flag)
                        {
                            text2 = text2 + global::StringTable.GetString(291719529) + text3;
                            // Each later line is appended before it is tested, so the line that
                            // closes the block is included in the collected text.
                            if (Strings.InStr(text3.TrimStart().Replace(global::StringTable.GetString(291724062), string.Empty), global::StringTable.GetString(291715282), CompareMethod.Text) == 1)
                            {
                                num4 = checked(num4 - 1);
                            }
                            if (Strings.InStr(text3.TrimStart().Replace(global::StringTable.GetString(291724062), string.Empty), global::StringTable.GetString(291715861), CompareMethod.Text) == 1)
                            {
                                num4 = checked(num4 + 1);
                            }
                            // For example, with opening marker O and closing marker C, the lines
                            // O, x, O, C, C, C, y give depths 1, 1, 2, 1, 0. The fifth line sets
                            // flag2, the sixth is still taken because it starts with C, and y
                            // stops the loop.
                            if (num4 == 0)
                            {
                                flag2 = true;
                            }
                        }
                        else
                        {
                            text2 += text3;
                            flag = false;
                        }
                    }
                    else
                    {
                        // After the block closes, further lines are taken only while they start
                        // with the closing marker, and the first other line ends the loop. If the
                        // depth never reaches zero, every remaining line of the text is collected.
                        if (Strings.InStr(text3.TrimStart().Replace(global::StringTable.GetString(291724062), string.Empty), global::StringTable.GetString(291715282), CompareMethod.Text) != 1)
                        {
                            break;
                        }
                        text2 = text2 + global::StringTable.GetString(291719529) + text3;
                    }
                }
                // length counts every character of the collected text, separators included, and
                // becomes the second argument of the call below. The text is split again so
                // FormatFoldedText gets exactly the collected lines.
                int length = Strings.Len(text2);
                array = Strings.Split(text2, global::StringTable.GetString(291719529), -1);
                int num5;
                // num2 0 gives (0, 1) and 1 gives (1, 2) as the two FormatFoldedText arguments; 2
                // gives (0, 0) and 3 gives (1, 1).
                if (num2 < 2)
                {
                    num5 = checked(num2 + 1);
                }
                else
                {
                    num2 = checked(num2 - 2);
                    num5 = num2;
                }
                // Raised only once editing is certain to start, so the early returns above leave
                // it untouched.
                nEditorNoSelChange = true;
                object expression = Editor[iSelected];
                string name = global::StringTable.GetString(291725910);
                object[] array3 = new object[2] { num3, length };
                object[] array4 = array3;
                bool[] array5 = new bool[2] { true, true };
                bool[] copyBack = array5;
                // Called with the cut position num3 and the collected length, so the span passed
                // begins where the collected text begins.
                NewLateBinding.LateCall(expression, null, name, array3, null, null, array5, true);
                if (copyBack[0])
                {
                    num3 = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array4[0]), typeof(int));
                }
                if (copyBack[1])
                {
                    length = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array4[1]), typeof(int));
                }
                // The write happens only if another editor member is not equal to an empty string;
                // otherwise the method just clears the flags.
                if (!Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(Editor[iSelected], null, global::StringTable.GetString(291733500), new object[0], null, null, null), string.Empty, TextCompare: false))
                {
                    // When NewFolderButton() is checked, the boolean member is set to false for
                    // the write and back to true afterwards. When it is unchecked, the member is
                    // not touched.
                    if (NewFolderButton().Checked)
                    {
                        NewLateBinding.LateSet(Editor[iSelected], null, global::StringTable.GetString(291713359), new object[1] { false }, null, null);
                    }
                    // Passes false as the fourth FormatFoldedText argument, where
                    // ApplyEditOperation always passes true.
                    NewLateBinding.LateSet(Editor[iSelected], null, global::StringTable.GetString(291707086), new object[1] { FormatFoldedText(array, num2, num5, false, string.Empty) }, null, null);
                    if (NewFolderButton().Checked)
                    {
                        NewLateBinding.LateSet(Editor[iSelected], null, global::StringTable.GetString(291713359), new object[1] { true }, null, null);
                    }
                    object expression2 = Editor[iSelected];
                    string name2 = global::StringTable.GetString(291725910);
                    object[] array6 = new object[2] { num, 0 };
                    object[] array7 = array6;
                    bool[] array8 = new bool[2] { true, false };
                    bool[] copyBack2 = array8;
                    // Passes back the value saved at the start, with a literal 0 as the second
                    // argument.
                    NewLateBinding.LateCall(expression2, null, name2, array6, null, null, array8, true);
                    if (copyBack2[0])
                    {
                        num = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array7[0]), typeof(int));
                    }
                }
                nEditorNoSelChange = false;
                busyFlags[iSelected] = false;
            }
            catch (Exception ex)
            {
                // Unlike ApplyEditOperation, this catch also calls ShowErrorDetails after
                // resetting both flags.
                ProjectData.SetProjectError(ex);
                nEditorNoSelChange = false;
                busyFlags[iSelected] = false;
                ShowErrorDetails();
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Forwards the click to OnOpenFileClick. RuntimeHelpers.GetObjectValue returns a boxed
        /// copy when sender is a boxed value type and the same reference otherwise.
        /// </summary>
        private void OpenClick(object sender, EventArgs e)
        {
            OnOpenFileClick(RuntimeHelpers.GetObjectValue(sender), e);
        }

        /// <summary>
        /// The attribute stops the JIT from inlining or optimizing this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void OnExitClicked(object sender, EventArgs e)
        {
            // Close runs first, then ProjectData.EndApp ends the application.
            Close();
            ProjectData.EndApp();
        }
    }
}
