/*
 * Handles the Enter key in the main form's search box. When HasListItems(false) returns false, the
 * typed text is matched against a fixed set of command strings that open tool forms, show paths,
 * toggle the auto-check timer and export flag, or run an update. Otherwise the text goes to the
 * search form's SearchNext. The file also holds hex, character-code and MD5 string helpers, an
 * AES-encrypted system signature, and HKCU file-association registration built from
 * sFileExtensions. The Show* methods bring an already focusable tool form to the front, or else
 * place it with PlaceOnScreen, store it back through SetForm and show it. WaitMilliseconds only
 * returns once OnWaitTimerTick clears ItemFlagSet, so the two work as a pair.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Management;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace TorriRen
{
    public partial class FormMain : Form
    {

        /// <summary>
        /// Only Return is acted on. Text that matches no command case does nothing. Some matched
        /// commands return early and others break out of the switch, but nothing follows the
        /// switch, so both end the handler the same way.
        /// </summary>
        private void HandleKeyDown(object a, KeyEventArgs b)
        {
            if (b.KeyCode == Keys.Return)
            {
                if (!HasListItems(false))
                {
                    string c = GetSearchBox().Text;
                    // The hash only picks a candidate case. The following CompareString with
                    // textCompare false requires an exact, case-sensitive match, so a different
                    // string with the same hash cannot run a command.
                    switch (global::ExtensionHash.ComputeStringHash(c))
                    {
                        case 1639364813u:
                            {
                                if (Operators.CompareString(c, global::StringTable.axp(291728777), false) == 0)
                                {
                                    global::AppGlobals.GetForms().GetFormCrypt().Show();
                                }
                                break;
                            }

                        case 1306617207u:
                            {
                                if (Operators.CompareString(c, global::StringTable.axp(291719967), false) == 0)
                                {
                                    global::AppGlobals.GetForms().eij().ShowDialog();
                                }
                                break;
                            }

                        case 2865853974u:
                            {
                                if (Operators.CompareString(c, global::StringTable.axp(291753583), false) == 0)
                                {
                                    global::AppGlobals.GetForms().GetFormUpdate().ShowDialog();
                                }
                                break;
                            }

                        case 3407405033u:
                            {
                                if (Operators.CompareString(c, global::StringTable.axp(291753596), false) == 0)
                                {
                                    RaiseTestException();
                                }
                                break;
                            }

                        case 408649911u:
                            {
                                if (Operators.CompareString(c, global::StringTable.axp(291753484), false) == 0)
                                {
                                    Interaction.MsgBox(global::AppFileHelper.LocalAppDataRoot);
                                }
                                break;
                            }

                        case 2600813605u:
                            {
                                if (Operators.CompareString(c, global::StringTable.axp(291753506), false) == 0)
                                {
                                    Interaction.MsgBox(global::AppFileHelper.StartupPath);
                                }
                                break;
                            }

                        case 3780759374u:
                            {
                                if (Operators.CompareString(c, global::StringTable.axp(291753526), false) == 0)
                                {
                                    // Shows four paths in one message box: common app data, user
                                    // app data, startup path and the local app data root, joined
                                    // by the same string-table separator.
                                    Interaction.MsgBox(Application.CommonAppDataPath + global::StringTable.axp(291719529) + Application.UserAppDataPath + global::StringTable.axp(291719529) + global::AppFileHelper.StartupPath + global::StringTable.axp(291719529) + global::AppFileHelper.LocalAppDataRoot);
                                    return;
                                }
                                break;
                            }

                        case 2388584923u:
                            {
                                if (Operators.CompareString(c, global::StringTable.axp(291753923), false) == 0)
                                {
                                    // SetProductId runs before Activation.azm and Activation.azp
                                    // are read for the log entry. The entry is the two values
                                    // joined by a table separator.
                                    SetProductId();
                                    AddEntry(Activation.azm + global::StringTable.axp(291724062) + Activation.azp, global::StringTable.axp(291733361), 0, 0);
                                }
                                break;
                            }

                        case 3701686432u:
                            {
                                if (Operators.CompareString(c, global::StringTable.axp(291753942), false) == 0)
                                {
                                    // Does the same as EnableAutoCheck. The flag is set even when
                                    // the timer is already enabled, and Start is called only when
                                    // it is not.
                                    IsTimerRunning = true;
                                    if (ConnectTimer().Enabled == false)
                                    {
                                        ConnectTimer().Start();
                                        return;
                                    }
                                }
                                break;
                            }

                        case 1936954084u:
                            {
                                if (Operators.CompareString(c, global::StringTable.axp(291753956), false) == 0)
                                {
                                    // Only the flag is cleared here. The timer is not stopped,
                                    // which matches DisableAutoCheck.
                                    IsTimerRunning = false;
                                    return;
                                }
                                break;
                            }

                        case 3431956277u:
                            {
                                if (Operators.CompareString(c, global::StringTable.axp(291753973), false) == 0)
                                {
                                    // Owner is set before Show, so the socket form is owned by
                                    // this form and stays modeless.
                                    global::AppGlobals.GetForms().GetFormSocket().Owner = this;
                                    global::AppGlobals.GetForms().GetFormSocket().Show();
                                    return;
                                }
                                break;
                            }

                        case 3189541137u:
                            {
                                if (Operators.CompareString(c, global::StringTable.axp(291753866), false) == 0)
                                {
                                    var ip = IPGlobalProperties.GetIPGlobalProperties();
                                    // An empty DomainName, as on a machine outside a domain, falls
                                    // back to a fixed message instead of an empty box.
                                    if (Operators.CompareString(ip.DomainName, string.Empty, false) != 0)
                                    {
                                        Interaction.MsgBox(ip.DomainName);
                                    }
                                    else
                                    {
                                        Interaction.MsgBox(global::StringTable.axp(291753815));
                                    }
                                }
                                break;
                            }

                        case 2531831023u:
                            {
                                if (Operators.CompareString(c, global::StringTable.axp(291753879), false) == 0)
                                {
                                    AddEntry(FetchText(global::StringTable.axp(291753831), true), global::StringTable.axp(291724138), 0, 0);
                                    return;
                                }
                                break;
                            }

                        case 1111200388u:
                            {
                                // This command works only while a debugger is attached. Otherwise
                                // the text matches but nothing happens.
                                if (Operators.CompareString(c, global::StringTable.axp(291753890), false) == 0 && Debugger.IsAttached)
                                {
                                    string to_b64 = string.Empty;
                                    // Splitting on '\r' leaves the '\n' of CRLF text at the start
                                    // of each later piece. Trim strips it before decoding. A line
                                    // that fails to decode adds an empty string plus the
                                    // separator, so the number of output lines stays the same.
                                    var data = Clipboard.GetText().Split('\r');
                                    foreach (string i in data)
                                    {
                                        to_b64 += DecodeHexText(i.Trim()) + global::StringTable.axp(291732799);
                                    }
                                    Clipboard.SetText(to_b64);
                                }
                                break;
                            }

                        case 4266190469u:
                            {
                                if (Operators.CompareString(c, global::StringTable.axp(291753901), false) == 0)
                                {
                                    CheckAndInstallUpdate(false, true);
                                    return;
                                }
                                break;
                            }
                        case 206392493u:
                            {
                                if (Operators.CompareString(c, global::StringTable.axp(291753795), false) == 0)
                                {
                                    // Each use flips IsExporting. The log shows the new value
                                    // lowercased, so "true" or "false".
                                    IsExporting = !IsExporting;
                                    AddEntry(global::StringTable.axp(291753740) + IsExporting.ToString().ToLower(), global::StringTable.axp(291724138), 0, 0);
                                    return;
                                }
                                break;
                            }
                    }
                }
                else
                {
                    // With items present, Enter searches instead of running commands. Command
                    // strings are then treated as plain search text.
                    global::AppGlobals.GetForms().GetFormSearch().SearchNext(GetSearchBox().Text, false, false, false, false, true);
                }
            }
        }
        /// <summary>
        /// Turns hex text into bytes, reads them as UTF-8, and passes the result to
        /// AppFileHelper.ShiftDecode with a table key. Any exception, such as odd-length or non-hex
        /// input from StringToByteArray, gives an empty string rather than an error.
        /// </summary>
        private string DecodeHexText(string a)
        {
            try
            {
                var data = StringToByteArray(a);
                return Conversions.ToString(global::AppFileHelper.ShiftDecode(Encoding.UTF8.GetString(data, 0, data.Length), global::StringTable.axp(291753788)));
            }
            catch
            {
            }
            return string.Empty;
        }
        /// <summary>
        /// Each part is read in its own try, so one failure swaps in a fallback value without
        /// losing the others. An empty domain name and a failed domain lookup use different table
        /// entries. The five parts are joined in a fixed order (user, domain, machine, OS version,
        /// serial) with one separator and then AES-encrypted. If encryption itself throws, a fixed
        /// table value is returned.
        /// </summary>
        private string GetSystemSignature()
        {
            string user;
            try
            {
                user = Environment.UserName;
            }
            catch
            {
                user = global::StringTable.axp(291753167);
            }
            string ip;
            try
            {
                var iPGlobalProperties = IPGlobalProperties.GetIPGlobalProperties();
                if (Operators.CompareString(iPGlobalProperties.DomainName, string.Empty, false) != 0)
                {
                    ip = iPGlobalProperties.DomainName;
                }
                else
                {
                    ip = global::StringTable.axp(291753177);
                }
            }
            catch (Exception exception)
            {
                ip = global::StringTable.axp(291753167);
            }
            string pc;
            try
            {
                pc = Environment.MachineName;
            }
            catch (Exception exception2)
            {
                pc = global::StringTable.axp(291753167);
            }
            string os;
            try
            {
                os = Environment.OSVersion.Version.ToString();
            }
            catch (Exception exception3)
            {
                os = global::StringTable.axp(291753167);
            }
            string alsoserial;
            try
            {
                // Activation.azr supplies the serial part. If it throws, Activation.azm is used in
                // its place.
                alsoserial = Activation.azr();
            }
            catch (Exception exception4)
            {
                alsoserial = Activation.azm;
            }
            string result;
            try
            {
                result = global::AppFileHelper.EncryptWithAes(user + global::StringTable.axp(291723936) + ip + global::StringTable.axp(291723936) + pc + global::StringTable.axp(291723936) + os + global::StringTable.axp(291723936) + alsoserial);
            }
            catch (Exception exception5)
            {
                result = global::StringTable.axp(291753192);
            }
            return result;
        }
        /// <summary>
        /// Reads two hex digits per byte. The array length is hex.Length / 2, and j moves 0, 2, 4
        /// and so on up to hex.Length - 1. Example: "0aFF" gives {0x0A, 0xFF}, because base-16
        /// Convert.ToByte accepts either case. Empty input gives an empty array. With odd length,
        /// say 3, the last step calls Substring(2, 2) and throws ArgumentOutOfRangeException, which
        /// DecodeHexText catches.
        /// </summary>
        public static byte[] StringToByteArray(string hex)
        {
            int NumberChars = hex.Length;
            byte[] bytes = new byte[checked(NumberChars / 2 - 1 + 1)];
            int num = checked(NumberChars - 1);
            int j = 0;
            while (j <= num)
            {
                bytes[j / 2] = Convert.ToByte(hex.Substring(j, 2), 16);
                j = checked(j + 2);
            }
            return bytes;
        }
        /// <summary>
        /// Formats each UTF-16 code unit's integer value with a format string from the table. The
        /// pieces are joined with nothing between them, so any separator must come from the format
        /// itself.
        /// </summary>
        private string EncodeToCharCodes(string a)
        {
            var stringBuilder = new StringBuilder();
            char[] chars = a.ToCharArray();
            checked
            {
                for (int i = 0; i < chars.Length; i++)
                {
                    int num = Convert.ToInt32(chars[i]);
                    string hex = string.Format(global::StringTable.axp(291753207), num);
                    stringBuilder.Append(Convert.ToString(hex));
                }
                return stringBuilder.ToString();
            }
        }
        /// <summary>
        /// Encoding.ASCII replaces characters outside ASCII with '?', so strings that differ only
        /// in such characters hash the same. The digest goes through ToHexString, which writes the
        /// bytes in reverse order. Any exception returns an empty string.
        /// </summary>
        private string ComputeMd5Hash(string a)
        {
            try
            {
                var mD5CryptoServiceProvider = new MD5CryptoServiceProvider();
                byte[] bytes = Encoding.ASCII.GetBytes(a);
                byte[] data = mD5CryptoServiceProvider.ComputeHash(bytes);
                return ToHexString(data);
            }
            catch
            {
            }
            return string.Empty;
        }
        private string ReverseString(string a)
        {
            char[] charArray = a.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }
        /// <summary>
        /// Walks the array from the last index down to 0, so the text comes out in reverse byte
        /// order. For {1, 2}, the text for byte 2 comes first. An empty array skips the loop and
        /// returns "". A null array throws inside the try and also returns "".
        /// </summary>
        private string ToHexString(byte[] a)
        {
            try
            {
                var stringBuilder = new StringBuilder(a.Length - 1 + 1);
                for (int i = checked(a.Length - 1); i >= 0; i = checked(i + -1))
                {
                    stringBuilder.Append(a[i].ToString(global::StringTable.axp(291723944)));
                }
                return stringBuilder.ToString();
            }
            catch
            {
            }
            return string.Empty;
        }
        /// <summary>
        /// Sets the flag every time, but starts the timer only when it is not already enabled.
        /// </summary>
        internal void EnableAutoCheck()
        {
            IsTimerRunning = true;
            if (ConnectTimer().Enabled == false)
            {
                ConnectTimer().Start();
            }
        }
        /// <summary>
        /// Only clears the flag. The timer stays enabled.
        /// </summary>
        internal void DisableAutoCheck()
        {
            IsTimerRunning = false;
        }
        /// <summary>
        /// Forces an error on purpose. With d = 0, d / 0.0 is NaN, Math.Round keeps NaN, and the
        /// checked cast of NaN to int throws OverflowException. The catch then calls
        /// ShowErrorDetails.
        /// </summary>
        private void RaiseTestException()
        {
            int d = default;

            try
            {
                d = checked((int)Math.Round(d / 0.0));
            }
            catch (Exception ex)
            {
                ShowErrorDetails();
            }
        }
        /// <summary>
        /// Fills in the table's default text only when the box is empty, so text the user typed is
        /// never replaced.
        /// </summary>
        private void SetDefaultSearchText(object a, EventArgs b)
        {
            if (Operators.CompareString(GetSearchBox().Text, string.Empty, false) == 0)
            {
                GetSearchBox().Text = global::StringTable.axp(291712332);
            }
        }
        private void PrintDocument()
        {
            // Printing runs only when HasListItems(true) is true. Otherwise the call does nothing.
            if (HasListItems(true) == true)
            {
                PrintDocumentCtrl().Print();
            }
        }
        /// <summary>
        /// The handler names do not match what they call: cut calls Cancel, copy calls RunSearch
        /// and paste calls PasteFromClipboard.
        /// </summary>
        private void EditorCutClick(object a, EventArgs b)
        {
            Cancel();
        }
        private void EditorCopyClick(object a, EventArgs b)
        {
            RunSearch();
        }
        private void EditorPasteClick(object a, EventArgs b)
        {
            PasteFromClipboard();
        }
        /// <summary>
        /// Reads the same late-bound member of Editor[iSelected] twice: once to skip empty text,
        /// and once to pass it to SearchNext. iSelected must be a valid index into Editor when
        /// items exist.
        /// </summary>
        private void SearchSelectedEditor(object a, EventArgs b)
        {
            if (HasListItems(true) == true && !Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(Editor[iSelected], null, global::StringTable.axp(291733500), new object[0], null, null, null), string.Empty, false))
            {
                global::AppGlobals.GetForms().GetFormSearch().SearchNext(Conversions.ToString(NewLateBinding.LateGet(Editor[iSelected], null, global::StringTable.axp(291733500), new object[0], null, null, null)), false, false, false, false, true);
            }
        }
        /// <summary>
        /// The toolbar and menu entries run identical code. CanFocus being true is taken to mean
        /// the object browser is already open, so it is raised instead of shown again.
        /// </summary>
        private void ShowPanelFromToolbar(object a, EventArgs b)
        {
            if (global::AppGlobals.GetForms().GetFormObjectBrowser().CanFocus == true)
            {
                global::AppGlobals.GetForms().GetFormObjectBrowser().BringToFront();
                return;
            }
            global::AppGlobals.GetForms().GetFormObjectBrowser().Show();
        }
        private void ShowPanelFromMenu(object a, EventArgs b)
        {
            if (global::AppGlobals.GetForms().GetFormObjectBrowser().CanFocus == true)
            {
                global::AppGlobals.GetForms().GetFormObjectBrowser().BringToFront();
                return;
            }
            global::AppGlobals.GetForms().GetFormObjectBrowser().Show();
        }
        private void OpenCalculatorFromToolbar(object a, EventArgs b)
        {
            ShowCalculator();
        }
        private void OpenCalculatorFromMenu(object a, EventArgs b)
        {
            ShowCalculator();
        }
        /// <summary>
        /// The form is passed as object by ref because PlaceOnScreen takes it that way and may
        /// replace it. SetForm stores the result, cast back to FormCalculator, so later
        /// GetFormCalculator calls see the placed instance. If the result were some other type, the
        /// cast would throw InvalidCastException. Owner is set before the modeless Show, so the
        /// calculator stays above this form.
        /// </summary>
        internal void ShowCalculator()
        {
            if (global::AppGlobals.GetForms().GetFormCalculator().CanFocus == true)
            {
                global::AppGlobals.GetForms().GetFormCalculator().BringToFront();
                return;
            }
            object form = global::AppGlobals.GetForms().GetFormCalculator();
            PlaceOnScreen(ref form, false);
            global::AppGlobals.GetForms().SetForm((FormCalculator)form);
            global::AppGlobals.GetForms().GetFormCalculator().Owner = this;
            global::AppGlobals.GetForms().GetFormCalculator().Show();
        }
        /// <summary>
        /// Same pattern as ShowCalculator, but shown modally with ShowDialog, so this method blocks
        /// until the environment form closes.
        /// </summary>
        internal void ShowEnvironment()
        {
            if (global::AppGlobals.GetForms().GetFormEnvironment().CanFocus == true)
            {
                global::AppGlobals.GetForms().GetFormEnvironment().BringToFront();
                return;
            }
            object form = global::AppGlobals.GetForms().GetFormEnvironment();
            PlaceOnScreen(ref form, false);
            global::AppGlobals.GetForms().SetForm((FormEnvironment)form);
            global::AppGlobals.GetForms().GetFormEnvironment().Owner = this;
            global::AppGlobals.GetForms().GetFormEnvironment().ShowDialog();
        }
        /// <summary>
        /// This and the following Show* methods repeat the place, store and show steps. They set no
        /// Owner and open their forms modally with ShowDialog.
        /// </summary>
        internal void ShowBlockEdit()
        {
            if (global::AppGlobals.GetForms().GetFormBlockEdit().CanFocus == true)
            {
                global::AppGlobals.GetForms().GetFormBlockEdit().BringToFront();
                return;
            }
            object form = global::AppGlobals.GetForms().GetFormBlockEdit();
            PlaceOnScreen(ref form, false);
            global::AppGlobals.GetForms().SetForm((FormBlockEdit)form);
            global::AppGlobals.GetForms().GetFormBlockEdit().ShowDialog();
        }
        internal void ShowPosTransformation()
        {
            if (global::AppGlobals.GetForms().GetFormPosTransformation().CanFocus == true)
            {
                global::AppGlobals.GetForms().GetFormPosTransformation().BringToFront();
                return;
            }
            object form = global::AppGlobals.GetForms().GetFormPosTransformation();
            PlaceOnScreen(ref form, false);
            global::AppGlobals.GetForms().SetForm((FormPosTransformation)form);
            global::AppGlobals.GetForms().GetFormPosTransformation().ShowDialog();
        }
        internal void ShowMirror()
        {
            if (global::AppGlobals.GetForms().GetFormMirror().CanFocus == true)
            {
                global::AppGlobals.GetForms().GetFormMirror().BringToFront();
                return;
            }
            object form = global::AppGlobals.GetForms().GetFormMirror();
            PlaceOnScreen(ref form, false);
            global::AppGlobals.GetForms().SetForm((FormMirror)form);
            global::AppGlobals.GetForms().GetFormMirror().ShowDialog();
        }
        internal void ShowAdjustST()
        {
            if (global::AppGlobals.GetForms().GetFormAdjustST().CanFocus == true)
            {
                global::AppGlobals.GetForms().GetFormAdjustST().BringToFront();
                return;
            }
            object form = global::AppGlobals.GetForms().GetFormAdjustST();
            PlaceOnScreen(ref form, false);
            global::AppGlobals.GetForms().SetForm((FormAdjustST)form);
            global::AppGlobals.GetForms().GetFormAdjustST().ShowDialog();
        }
        internal void ShowDatClean()
        {
            if (global::AppGlobals.GetForms().GetFormDatClean().CanFocus == true)
            {
                global::AppGlobals.GetForms().GetFormDatClean().BringToFront();
                return;
            }
            object form = global::AppGlobals.GetForms().GetFormDatClean();
            PlaceOnScreen(ref form, false);
            global::AppGlobals.GetForms().SetForm((FormDatClean)form);
            global::AppGlobals.GetForms().GetFormDatClean().ShowDialog();
        }
        internal void ShowDatSort()
        {
            if (global::AppGlobals.GetForms().GetFormDatSort().CanFocus == true)
            {
                global::AppGlobals.GetForms().GetFormDatSort().BringToFront();
                return;
            }
            object form = global::AppGlobals.GetForms().GetFormDatSort();
            PlaceOnScreen(ref form, false);
            global::AppGlobals.GetForms().SetForm((FormDatSort)form);
            global::AppGlobals.GetForms().GetFormDatSort().ShowDialog();
        }
        internal void ShowPositionRename()
        {
            if (global::AppGlobals.GetForms().GetFormPositionRename().CanFocus == true)
            {
                global::AppGlobals.GetForms().GetFormPositionRename().BringToFront();
                return;
            }
            object form = global::AppGlobals.GetForms().GetFormPositionRename();
            PlaceOnScreen(ref form, false);
            global::AppGlobals.GetForms().SetForm((FormPositionRename)form);
            global::AppGlobals.GetForms().GetFormPositionRename().ShowDialog();
        }
        private void FileAttributesClick(object a, EventArgs b)
        {
            ShowSettingsDialog();
        }
        private void AboutClick(object a, EventArgs b)
        {
            global::AppGlobals.GetForms().GetFormInfo().ShowDialog();
        }
        /// <summary>
        /// Each nonempty entry of sFileExtensions is first given the table prefix if it lacks it.
        /// Replace then removes every occurrence of that prefix, including any inside the entry, so
        /// the two steps together leave the entry with all prefix occurrences removed. The cleaned
        /// name is used in three forms: the prefixed key, the name plus a suffix as the class name,
        /// and an uppercased path under the startup folder as the third value.
        /// </summary>
        private void RegisterFileExtensions()
        {
            if (Strings.Len(sFileExtensions) > 0)
            {
                string[] strs = Strings.Split(sFileExtensions, global::StringTable.axp(291720718), -1, CompareMethod.Binary);
                checked
                {
                    for (int i = 0; i < strs.Length; i++)
                    {
                        string str = strs[i];
                        if (Strings.Len(str) > 0)
                        {
                            if (Operators.CompareString(Strings.Mid(str, 1, 1), global::StringTable.axp(291724138), false) != 0)
                            {
                                str = global::StringTable.axp(291724138) + str;
                            }
                            str = str.Replace(global::StringTable.axp(291724138), string.Empty);
                            RegisterFileAssociation(global::StringTable.axp(291724138) + str, str + global::StringTable.axp(291721162), Application.StartupPath + global::StringTable.axp(291721169) + str.ToUpper() + global::StringTable.axp(291721181));
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Works under a two-level HKCU path from the table. It writes key a with default value b,
        /// then key b with subkey SUBKEY_PATH whose default is c. Then it writes key b's subkey
        /// DEFAULT_VALUE_2 with a default value that wraps the executable path in two table
        /// strings. OpenSubKey returns null when a key is missing, so an absent parent path raises
        /// NullReferenceException. The catch turns that into a translated log entry that includes
        /// a.
        /// </summary>
        internal void RegisterFileAssociation(string a, string b, string c)
        {
            string SUBKEY_PATH = global::StringTable.axp(291753091);
            string DEFAULT_VALUE_2 = global::StringTable.axp(291753105);
            try
            {
                var registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(global::StringTable.axp(291753134)).OpenSubKey(global::StringTable.axp(291753145), true).CreateSubKey(a);
                registryKey.OpenSubKey(a, true);
                registryKey.SetValue(string.Empty, b);
                registryKey.Close();
                var registryKey1 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(global::StringTable.axp(291753134)).OpenSubKey(global::StringTable.axp(291753145), true).CreateSubKey(b);
                registryKey1.OpenSubKey(b, true);
                registryKey1.CreateSubKey(SUBKEY_PATH);
                var registryKey2 = registryKey1.OpenSubKey(SUBKEY_PATH, true);
                registryKey2.SetValue(string.Empty, c);
                registryKey2.Close();
                var registryKey3 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(global::StringTable.axp(291753134)).OpenSubKey(global::StringTable.axp(291753145), true).OpenSubKey(b, true);
                registryKey3.CreateSubKey(DEFAULT_VALUE_2);
                var registryKey4 = registryKey3.OpenSubKey(DEFAULT_VALUE_2, true);
                registryKey4.SetValue(string.Empty, global::StringTable.axp(291713312) + Application.ExecutablePath + global::StringTable.axp(291753035));
                registryKey4.Close();
                registryKey4.Close();
            }
            catch (Exception exception)
            {
                AddEntry(global::FormTranslator.Translate(global::StringTable.axp(291753044), a, string.Empty, string.Empty, string.Empty), global::StringTable.axp(291701284), 0, 0);
            }
        }
        /// <summary>
        /// The font and style are saved before the dialog opens, so the changed values can be
        /// compared after OK. Cancel skips everything, including SaveConfig.
        /// </summary>
        private void ApplyPreferences(object a, EventArgs b)
        {
            string o_Font = sFont;
            string o_VisualStyle = sVisualStyle;
            if (global::AppGlobals.GetForms().GetDialogSettings().ShowDialog() == DialogResult.OK)
            {
                SaveConfig();
                try
                {
                    if (Operators.CompareString(sVisualStyle, o_VisualStyle, false) != 0)
                    {
                        // SubItems[3] of each list item holds an integer index into Editor. A
                        // style that matches neither table entry leaves the editors unchanged.
                        var enum6 = FileListView().Items.GetEnumerator();
                        while (enum6.MoveNext())
                        {
                            var item = (ListViewItem)enum6.Current;
                            if (Operators.CompareString(sVisualStyle, global::StringTable.axp(291720794), false) == 0)
                            {
                                NewLateBinding.LateSet(Editor[Conversions.ToInteger(item.SubItems[3].Text)], null, global::StringTable.axp(291752985), new object[1]
                                        {
                                    Color.Aqua
                                }, null, null);
                            }
                            if (Operators.CompareString(sVisualStyle, global::StringTable.axp(291720801), false) == 0)
                            {
                                NewLateBinding.LateSet(Editor[Conversions.ToInteger(item.SubItems[3].Text)], null, global::StringTable.axp(291752985), new object[1]
                                        {
                                    Color.White
                                }, null, null);
                            }
                        }
                    }
                    if (Operators.CompareString(sFont, o_Font, false) != 0)
                    {
                        // Rewrites each editor's own late-bound text through SetEditorText so the
                        // new font takes effect. busyFlags for that index is true only during the
                        // call. An exception in any item ends the loop, and the empty catch drops
                        // it, so later items keep the old font.
                        var enum7 = FileListView().Items.GetEnumerator();
                        while (enum7.MoveNext())
                        {
                            var item = (ListViewItem)enum7.Current;
                            busyFlags[Conversions.ToInteger(item.SubItems[3].Text)] = true;
                            SetEditorText(Conversions.ToInteger(item.SubItems[3].Text), Conversions.ToString(NewLateBinding.LateGet(Editor[Conversions.ToInteger(item.SubItems[3].Text)], null, global::StringTable.axp(291733354), new object[0], null, null, null)), true);
                            busyFlags[Conversions.ToInteger(item.SubItems[3].Text)] = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }
        private void OpenPosTransformationFromToolbar(object a, EventArgs b)
        {
            ShowPosTransformation();
        }
        private void OpenPosTransformationFromMenu(object a, EventArgs b)
        {
            ShowPosTransformation();
        }
        private void OnEditCommandClick(object a, EventArgs b)
        {
            ProcessInlineForm();
        }
        private void OnEscapeCommandClick(object a, EventArgs b)
        {
            ResetPanel();
        }
        private void DisableFileAssociation(object a, EventArgs b)
        {
            CloseSelectedFile(false);
        }
        private void OnRefreshFromToolbar(object a, EventArgs b)
        {
            ResetState();
        }
        private void FileListCloseAllClick(object a, EventArgs b)
        {
            ProcessAllItems();
        }
        private void OnRefreshFromMenu(object a, EventArgs b)
        {
            ResetState();
        }
        /// <summary>
        /// When bTestEnd is set, all cleanup is skipped. Join blocks until workerThread finishes,
        /// and a null thread just lands in the empty catch. The three file deletes share one try,
        /// so a failure on one skips the ones after it. The update-check worker starts only when
        /// ConnectionName is empty and IsCacheValid is false.
        /// </summary>
        private void OnFormClosed(object a, EventArgs b)
        {
            StatusTimer().Enabled = false;
            if (!bTestEnd)
            {
                try
                {
                    workerThread.Join();
                }
                catch (Exception ex)
                {
                }
                try
                {
                    if (File.Exists(Application.StartupPath + global::StringTable.axp(291753001)))
                    {
                        File.Delete(Application.StartupPath + global::StringTable.axp(291753001));
                    }
                    if (File.Exists(Application.StartupPath + global::StringTable.axp(291753023)))
                    {
                        File.Delete(Application.StartupPath + global::StringTable.axp(291753023));
                    }
                    if (File.Exists(Application.StartupPath + global::StringTable.axp(291753421)))
                    {
                        File.Delete(Application.StartupPath + global::StringTable.axp(291753421));
                    }
                }
                catch (Exception ex)
                {
                }
                if (Operators.CompareString(ConnectionName, string.Empty, false) == 0 && !IsCacheValid)
                {
                    UpdateCheckWorker().RunWorkerAsync();
                }
            }
        }
        /// <summary>
        /// Runs before normal key handling. Return and Escape map to the same actions as
        /// OnEditCommandClick and OnEscapeCommandClick. Right and Left send key sequences from the
        /// table instead of the plain key.
        /// </summary>
        private void HandlePreviewKeyDown(object a, PreviewKeyDownEventArgs b)
        {
            switch (b.KeyCode)
            {
                case Keys.Return:
                    ProcessInlineForm();
                    return;
                case Keys.Escape:
                    ResetPanel();
                    return;
                case Keys.Right:
                    SendKeys.Send(global::StringTable.axp(291754931));
                    return;
                case Keys.Left:
                    SendKeys.Send(global::StringTable.axp(291754943));
                    break;
            }
        }
        private void OnNoOpClick(object a, EventArgs b)
        {
        }
        /// <summary>
        /// The file-list and module-menu close entries both call SyncFileExtension.
        /// </summary>
        private void FileListCloseModuleClick(object a, EventArgs b)
        {
            SyncFileExtension();
        }
        private void CloseModuleClick(object a, EventArgs b)
        {
            SyncFileExtension();
        }
        /// <summary>
        /// The wait timer's Tick fires OnWaitTimerTick, which clears ItemFlagSet and ends this
        /// loop. DoEvents keeps processing UI messages meanwhile, so other handlers, including this
        /// one, can run re-entrantly during the wait. A Timers.Forms interval of 0 or less is
        /// rejected by Interval with ArgumentOutOfRangeException, so a must be positive.
        /// </summary>
        internal void WaitMilliseconds(int a)
        {
            WaitTimer().Interval = a;
            WaitTimer().Start();
            ItemFlagSet = true;
            while (ItemFlagSet)
            {
                Application.DoEvents();
            }
        }
        /// <summary>
        /// Stopping first makes the wait timer fire once per WaitMilliseconds call.
        /// </summary>
        private void OnWaitTimerTick(object a, EventArgs b)
        {
            WaitTimer().Stop();
            ItemFlagSet = false;
        }
        /// <summary>
        /// The toolbar button and menu entry for mixed view both call MarkInProgress.
        /// </summary>
        private void MixedViewButtonClick(object a, EventArgs b)
        {
            MarkInProgress();
        }
        private void MixedViewClick(object a, EventArgs b)
        {
            MarkInProgress();
        }
        private void OnCloseClick(object a, EventArgs b)
        {
            RefreshFileList();
        }
        /// <summary>
        /// The toolbar and menu entries share ShowDatClean, so both get its bring-to-front or
        /// modal-show behaviour.
        /// </summary>
        private void OnDatCleanToolbarClick(object a, EventArgs b)
        {
            ShowDatClean();
        }
        private void OnDatCleanMenuClick(object a, EventArgs b)
        {
            ShowDatClean();
        }
        /// <summary>
        /// The comment-out button and menu entry both call AddPrefixToLines.
        /// </summary>
        private void CommentOutButtonClick(object a, EventArgs b)
        {
            AddPrefixToLines();
        }
        private void CommentOutClick(object a, EventArgs b)
        {
            AddPrefixToLines();
        }
    }
}
