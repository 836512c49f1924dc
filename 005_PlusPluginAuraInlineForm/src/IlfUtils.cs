using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace SyvaRa
{
    public class IlfUtils
    {
        #region Publics

        static CultureInfo ci = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// Current decimal separator for number conversion
        /// </summary>
        public static char DecSep = ci.NumberFormat.CurrencyDecimalSeparator[0];

        /// <summary>
        /// InlineForm module parameters
        /// </summary>
        public static InlineFormParameters ModuleParameters
        {
            get; set;
        }

        /// <summary>
        /// InlineForm global parameters
        /// </summary>
        public static InlineFormParameters GlobalParameters
        {
            get; set;
        }

        /// <summary>
        /// For internal use
        /// </summary>
        public static Form MainForm
        {
            get; set;
        }

        #endregion

        #region InlineForm methods

        /// <summary>
        /// Sends a message to the the "Messages" output with or without log file
        /// </summary>
        /// <param name="text">The message</param>
        /// <param name="type">
        /// Standard prefix characters: 
        /// [!] for warning,
        /// [+] for success,
        /// [*] for info.
        /// </param>
        public static void SendMessage(string text, string type)
        {
            SendMessageProvider?.Invoke(text, type);
        }

        static Action<string, string> SendMessageProvider = null;

        /// <summary>
        /// Connects the message sending to the Kuka PSC editor
        /// </summary>
        /// <param name="sendMessageProvider"></param>
        public static void ConnectSendMessageAction(Action<string, string> sendMessageProvider)
        {
            SendMessageProvider = sendMessageProvider;
        }

        static Func<string, string> ShowVarProvider = null;

        /// <summary>
        /// Gets the longtext for id
        /// </summary>
        /// <param name="id">The id e.g. from function Show_LibFunction 1234534, "!"</param>
        /// <param name="type">Type of message e.g. "!"</param>
        /// <returns></returns>
        public static string GetLongtext(int id, string type)
        {
            return GetLongtextProvider?.Invoke(id, type);
        }

        static Func<int, string, string> GetLongtextProvider = null;

        /// <summary>
        /// Connects the getting of the longtext to the Kuka PSC
        /// </summary>
        /// <param name="getLongtextProvider"></param>
        public static void ConnectGetLongtextAction(Func<int, string, string> getLongtextProvider)
        {
            GetLongtextProvider = getLongtextProvider;
        }

        /// <summary>
        /// Gets a property of Kuka.PSC
        /// </summary>
        /// <param name="prop">The property name</param>
        /// <returns>String value</returns>
        public static string GetProperty(string prop)
        {
            return GetPropertyProvider?.Invoke(prop);
        }

        static Func<string, string> GetPropertyProvider = null;

        /// <summary>
        /// Connects the getting of a property to the Kuka PSC
        /// </summary>
        /// <param name="getPropertyProvider"></param>
        public static void ConnectGetPropertyAction(Func<string, string> getPropertyProvider)
        {
            GetPropertyProvider = getPropertyProvider;
        }

        /// <summary>
        /// Gets the value of a variable
        /// </summary>
        /// <param name="var">Variable name</param>
        /// <returns>Value of variable</returns>
        public static string ShowVar(string var)
        {
            return ShowVarProvider?.Invoke(var);
        }

        // !! Only for internal use !!
        public static void ConnectShowVarAction(Func<string, string> showVarProvider)
        {
            ShowVarProvider = showVarProvider;
        }

        static Func<string, string, bool> RedeclVarProvider = null;

        /// <summary>
        /// Redeclares a variable
        /// </summary>
        /// <param name="var">Variable name</param>
        /// <param name="value">Redeclaration value</param>
        /// <returns></returns>
        public static bool RedeclVar(string var, string value)
        {
            return RedeclVarProvider.Invoke(var, value);
        }

        /// <summary>
        /// Gets the value of a struc variable
        /// Example: How to get TOOL_NO of {E6POS, GRIPFRAME, TOOL_NO 3, BASE_NO 2}: GetKrlStrucValue("{E6POS, GRIPFRAME, TOOL_NO 3, BASE_NO 2}", "TOOL_NO");
        /// </summary>
        /// <param name="value">Struc text</param>
        /// <param name="member">Member of struc</param>
        /// <returns></returns>
        public static string GetKrlStrucValue(string value, string member)
        {
            try
            {
                value = value.TrimStart('{').TrimEnd('}').Replace(':', ',');
                foreach (var part in value.Split(','))
                {
                    if (part.TrimStart().StartsWith(member + " ", StringComparison.OrdinalIgnoreCase))
                    {
                        return part.TrimStart().Substring(part.TrimStart().IndexOf(' ') + 1).Trim();
                    }
                }
                return "";
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Connects redeclaration of a variable to the Kuka PSC
        /// </summary>
        /// <param name="redeclVarProvider"></param>
        public static void ConnectRedeclVarAction(Func<string, string, bool> redeclVarProvider)
        {
            RedeclVarProvider = redeclVarProvider;
        }

        static Func<string, string> GetLangStringProvider = null;

        /// <summary>
        /// Gets the translation of a language string
        /// </summary>
        /// <param name="text">Language string</param>
        /// <returns></returns>
        public static string GetLangString(string text)
        {
            return GetLangStringProvider?.Invoke(text);
        }

        /// <summary>
        /// Connects the getting of the language string to the Kuka PSC
        /// </summary>
        /// <param name="getLangStringProvider"></param>
        public static void ConnectGetLangStringAction(Func<string, string> getLangStringProvider)
        {
            GetLangStringProvider = getLangStringProvider;
        }

        static Func<int> GetToolProvider = null;
        static Func<int> GetBaseProvider = null;
        static Func<string, List<string>> GetToolBaseListProvider = null;

        /// <summary>
        /// Gets maximum number of tools according to the robot model in the robot.ini
        /// </summary>
        /// <returns></returns>
        public static int GetMaxTool()
        {
            return GetToolProvider.Invoke();
        }

        /// <summary>
        /// Gets maximum number of bases according to the robot model in the robot.ini
        /// </summary>
        /// <returns></returns>
        public static int GetMaxBase()
        {
            return GetBaseProvider.Invoke();
        }

        /// <summary>
        /// Connects getting the maximum number of Tools and Bases accroding to the current robot model
        /// </summary>
        /// <param name="getToolProvider"></param>
        /// <param name="getBaseProvider"></param>
        /// <param name="getToolBaseProvider"></param>
        public static void ConnectGetMaxToolBaseAction(Func<int> getToolProvider, Func<int> getBaseProvider, Func<string, List<string>> getToolBaseProvider)
        {
            GetToolProvider = getToolProvider;
            GetBaseProvider = getBaseProvider;
            GetToolBaseListProvider = getToolBaseProvider;
        }

        public static List<string> GetToolBaseList(string name)
        {
            return GetToolBaseListProvider.Invoke(name);
        }

        /// <summary>
        /// Counts up a numeric value in a string (e.g. Point1, Point2, Point3, ...)
        /// </summary>
        /// <param name="text">Ilf text</param>
        /// <returns></returns>
        public static string CountName(string text)
        {
            string num = string.Empty;
            string desc = string.Empty;
            int value = 0;

            for (int i = text.Length - 1; i >= 0; i--)
            {
                if (char.IsDigit(text[i]))
                {
                    num = text[i] + num;
                }
                else
                {
                    desc = text.Substring(0, i + 1);
                    break;
                }

            }
            if (num.Length > 0)
            {
                value = int.Parse(num);
            }
            return desc + (value + 1).ToString();
        }

        /// <summary>
        /// String to double value
        /// </summary>
        /// <param name="num">Text</param>
        /// <returns>Double value</returns>
        public static double String2Double(string num)
        {
            try
            {
                return Convert.ToDouble((num.Replace(',', DecSep).Replace('.', DecSep)));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Converting a number that has a decimal separator different from the system into a KRL number string
        /// Maximum string length of integer part and fractional part: 6
        /// </summary>
        /// <param name="num"> Number </param>
        /// <returns> String for KRL </returns>
        public static string Num2DoubleKrlString(string num)
        {
            string ret;
            try
            {
                if (num.Contains(".") || num.Contains(","))
                {
                    string temp = num.Replace(",", ".").Replace("-", "");
                    int length = temp.Substring(0, temp.IndexOf(".")).Length;
                    string format = new string('#', length);
                    format += "." + new string('0', 6 - length);
                    double temp2 = Convert.ToDouble((num.Replace(',', DecSep).Replace('.', DecSep)));
                    ret = temp2.ToString(format).Replace(DecSep, '.');
                }
                else
                {
                    int length = num.Replace("-", "").Length;
                    string format = new string('#', length);
                    format += "." + new string('0', 6 - length);
                    double temp2 = Convert.ToDouble((num.Replace(',', DecSep).Replace('.', DecSep)));
                    ret = temp2.ToString(format).Replace(DecSep, '.');
                }
            }
            catch (Exception)
            {
                ret = "0";
            }
            return ret;
        }

        /// <summary>
        /// Double value to string like '0.4' instead of '0,4'
        /// </summary>
        /// <param name="num"> Double value </param>
        /// <returns></returns>
        public static string Double2String(double num)
        {
            try
            {
                return num.ToString().Replace(DecSep, '.');
            }
            catch (Exception)
            {
                return "0";
            }
        }

        /// <summary>
        /// Double value to string like '0.4' instead of '0,4'
        /// </summary>
        /// <param name="num"> Double value </param>
        /// <param name="format"> Number format (e.g. "000.000") </param>
        /// <returns></returns>
        public static string Double2String(double num, string format)
        {
            try
            {
                return num.ToString(format).Replace(DecSep, '.');
            }
            catch (Exception)
            {
                return "0";
            }
        }

        /// <summary>
        /// String to integer value
        /// </summary>
        /// <param name="num">Text</param>
        /// <returns>Integer value</returns>
        public static int String2Int(string num)
        {
            try
            {
                if (num.Contains("."))
                    num = num.Substring(0, num.IndexOf("."));

                return Convert.ToInt32(num);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Integer value to string
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        public static string Int2String(int num)
        {
            try
            {
                return num.ToString();
            }
            catch (Exception)
            {
                return "0";
            }
        }

        /// <summary>
        /// String to boolean value
        /// </summary>
        /// <param name="text">Text</param>
        /// <returns>True or false value</returns>
        public static bool String2Bool(string text)
        {
            try
            {
                return Convert.ToBoolean(text);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Boolean to string value
        /// </summary>
        /// <param name="boool"></param>
        /// <returns></returns>
        public static string Bool2String(bool boool)
        {
            return boool.ToString();
        }

        /// <summary>
        /// Defines an action whick connects to the kuka psc to change the ilf command
        /// </summary>
        /// <param name="changeCommandProvider">Connectes the action for command changing with kuka psc</param>
        public static void ConnectChangeCommandAction(Action<InlineFormParameters, string> changeCommandProvider)
        {
            ChangeCommandProvider = changeCommandProvider;
        }

        static Action<InlineFormParameters, string> ChangeCommandProvider = null;

        /// <summary>
        /// Changes the ilf command in the ilf tag (e.g. changes from "Move" to "MoveLin"
        /// </summary>
        public static void ChangeCommand(string provider, string command, InlineFormParameters parameters, string editorText)
        {
            parameters.AddOrChange("IlfProvider", provider);
            parameters.AddOrChange("IlfCommand", command);

            ChangeCommandProvider?.Invoke(parameters, editorText);
        }

        #endregion
    }
}
