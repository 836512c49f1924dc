// Stand-in for the Visual Basic runtime (Microsoft.VisualBasic.dll), which Debian's Mono does not ship.
// Written from the callers in 007_TorriRen/src: only the members they use, with VB's documented behaviour
// (1-based positions, CompareMethod.Binary/Text, errors reported through Err).

using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Microsoft.VisualBasic
{
	public enum CompareMethod
	{
		Binary = 0,
		Text = 1
	}

	[Flags]
	public enum MsgBoxStyle
	{
		OkOnly = 0,
		OkCancel = 1,
		YesNoCancel = 3,
		YesNo = 4,
		Critical = 16,
		Question = 32,
		Information = 64
	}

	public enum MsgBoxResult
	{
		Ok = 1,
		Cancel = 2,
		Yes = 6,
		No = 7
	}

	public enum DateInterval
	{
		Day = 4
	}

	public enum FirstDayOfWeek
	{
		Sunday = 1
	}

	public enum FirstWeekOfYear
	{
		Jan1 = 1
	}

	[StandardModule]
	public sealed class Constants
	{
		public const CompareMethod vbBinaryCompare = CompareMethod.Binary;
		public const CompareMethod vbTextCompare = CompareMethod.Text;
		public const string vbCr = "\r";
		public const string vbCrLf = "\r\n";

		private Constants()
		{
		}
	}

	[AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
	public sealed class HideModuleNameAttribute : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
	public sealed class MyGroupCollectionAttribute : Attribute
	{
		private readonly string typeToCollect;
		private readonly string createMethod;
		private readonly string disposeMethod;
		private readonly string defaultInstanceAlias;

		public MyGroupCollectionAttribute(string typeToCollect, string createInstanceMethodName, string disposeInstanceMethodName, string defaultInstanceAlias)
		{
			this.typeToCollect = typeToCollect;
			this.createMethod = createInstanceMethodName;
			this.disposeMethod = disposeInstanceMethodName;
			this.defaultInstanceAlias = defaultInstanceAlias;
		}
	}

	[StandardModule]
	public sealed class Strings
	{
		private const CompareOptions TextCompareOptions = CompareOptions.IgnoreCase | CompareOptions.IgnoreKanaType | CompareOptions.IgnoreWidth;

		private Strings()
		{
		}

		private static CompareInfo CurrentCompareInfo => CultureInfo.CurrentCulture.CompareInfo;

		public static string Mid(string str, int Start)
		{
			if (Start <= 0)
				throw new ArgumentException("Argument 'Start' must be greater than zero.", nameof(Start));
			if (str == null)
				return null;
			return Start > str.Length ? string.Empty : str.Substring(Start - 1);
		}

		public static string Mid(string str, int Start, int Length)
		{
			if (Start <= 0)
				throw new ArgumentException("Argument 'Start' must be greater than zero.", nameof(Start));
			if (Length < 0)
				throw new ArgumentException("Argument 'Length' must be greater or equal to zero.", nameof(Length));
			if (Length == 0 || str == null)
				return string.Empty;
			if (Start > str.Length)
				return string.Empty;
			return str.Substring(Start - 1, Math.Min(Length, str.Length - Start + 1));
		}

		public static int InStr(string String1, string String2, CompareMethod Compare = CompareMethod.Binary)
		{
			return InStr(1, String1, String2, Compare);
		}

		public static int InStr(int Start, string String1, string String2, CompareMethod Compare = CompareMethod.Binary)
		{
			if (Start < 1)
				throw new ArgumentException("Argument 'Start' must be greater than zero.", nameof(Start));
			int startPos = Start - 1;
			int length = String1?.Length ?? 0;
			if (startPos > length || length == 0)
				return 0;
			if (string.IsNullOrEmpty(String2))
				return Start;
			if (Compare == CompareMethod.Binary)
				return String1.IndexOf(String2, startPos, StringComparison.Ordinal) + 1;
			return CurrentCompareInfo.IndexOf(String1, String2, startPos, TextCompareOptions) + 1;
		}

		public static int InStrRev(string StringCheck, string StringMatch, int Start = -1, CompareMethod Compare = CompareMethod.Binary)
		{
			if (Start == 0 || Start < -1)
				throw new ArgumentException("Argument 'Start' must be greater than zero or equal to -1.", nameof(Start));
			int length = StringCheck?.Length ?? 0;
			if (Start == -1)
				Start = length;
			if (Start > length || length == 0)
				return 0;
			if (string.IsNullOrEmpty(StringMatch))
				return Start;
			if (Compare == CompareMethod.Binary)
				return StringCheck.LastIndexOf(StringMatch, Start - 1, Start, StringComparison.Ordinal) + 1;
			return CurrentCompareInfo.LastIndexOf(StringCheck, StringMatch, Start - 1, Start, TextCompareOptions) + 1;
		}

		public static int Len(string Expression)
		{
			return Expression?.Length ?? 0;
		}

		public static int Len(object Expression)
		{
			if (Expression == null)
				return 0;
			if (Expression is char[] chars)
				return chars.Length;
			if (Expression is IConvertible convertible)
			{
				switch (convertible.GetTypeCode())
				{
					case TypeCode.Boolean: return 2;
					case TypeCode.SByte: case TypeCode.Byte: return 1;
					case TypeCode.Int16: case TypeCode.UInt16: case TypeCode.Char: return 2;
					case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Single: return 4;
					case TypeCode.Int64: case TypeCode.UInt64: case TypeCode.Double: case TypeCode.DateTime: return 8;
					case TypeCode.Decimal: return 16;
					case TypeCode.String: return ((string)Expression).Length;
				}
			}
			throw new ArgumentException("Argument 'Expression' is not a valid value.", nameof(Expression));
		}

		public static string Replace(string Expression, string Find, string Replacement, int Start = 1, int Count = -1, CompareMethod Compare = CompareMethod.Binary)
		{
			if (Count < -1)
				throw new ArgumentException("Argument 'Count' must be greater or equal to -1.", nameof(Count));
			if (Start <= 0)
				throw new ArgumentException("Argument 'Start' must be greater than zero.", nameof(Start));
			if (Expression == null)
				return null;
			if (Expression.Length == 0)
				return string.Empty;
			if (Start > Expression.Length)
				return null;
			if (Start != 1)
				Expression = Expression.Substring(Start - 1);
			if (string.IsNullOrEmpty(Find) || Count == 0)
				return Expression;
			if (Count == -1)
				Count = Expression.Length;
			Replacement = Replacement ?? string.Empty;
			StringBuilder builder = new StringBuilder(Expression.Length);
			int position = 0;
			int done = 0;
			while (done < Count)
			{
				int found = Compare == CompareMethod.Binary
					? Expression.IndexOf(Find, position, StringComparison.Ordinal)
					: CurrentCompareInfo.IndexOf(Expression, Find, position, TextCompareOptions);
				if (found < 0)
					break;
				builder.Append(Expression, position, found - position).Append(Replacement);
				position = found + Find.Length;
				done++;
				if (position >= Expression.Length)
					break;
			}
			builder.Append(Expression, position, Expression.Length - position);
			return builder.ToString();
		}

		public static string[] Split(string Expression, string Delimiter = " ", int Limit = -1, CompareMethod Compare = CompareMethod.Binary)
		{
			if (string.IsNullOrEmpty(Expression))
				return new string[] { string.Empty };
			if (Limit == -1)
				Limit = Expression.Length + 1;
			if (string.IsNullOrEmpty(Delimiter) || Limit == 1)
				return new string[] { Expression };
			System.Collections.Generic.List<string> parts = new System.Collections.Generic.List<string>();
			int position = 0;
			while (parts.Count < Limit - 1)
			{
				int found = Compare == CompareMethod.Binary
					? Expression.IndexOf(Delimiter, position, StringComparison.Ordinal)
					: CurrentCompareInfo.IndexOf(Expression, Delimiter, position, TextCompareOptions);
				if (found < 0)
					break;
				parts.Add(Expression.Substring(position, found - position));
				position = found + Delimiter.Length;
				if (position > Expression.Length)
					break;
			}
			parts.Add(position >= Expression.Length ? string.Empty : Expression.Substring(position));
			return parts.ToArray();
		}

		public static string Trim(string str)
		{
			if (string.IsNullOrEmpty(str))
				return string.Empty;
			return str.Trim(' ', '\u3000');
		}

		public static string UCase(string Value)
		{
			return Value == null ? string.Empty : CultureInfo.CurrentCulture.TextInfo.ToUpper(Value);
		}

		public static char UCase(char Value)
		{
			return CultureInfo.CurrentCulture.TextInfo.ToUpper(Value);
		}

		public static string LCase(string Value)
		{
			return Value == null ? string.Empty : CultureInfo.CurrentCulture.TextInfo.ToLower(Value);
		}

		public static char LCase(char Value)
		{
			return CultureInfo.CurrentCulture.TextInfo.ToLower(Value);
		}

		public static char Chr(int CharCode)
		{
			if (CharCode < -32768 || CharCode > 65535)
				throw new ArgumentException("Argument 'CharCode' must be within the range of -32768 to 65535.", nameof(CharCode));
			if (CharCode >= 0 && CharCode <= 127)
				return (char)CharCode;
			Encoding encoding = Encoding.GetEncoding(CultureInfo.CurrentCulture.TextInfo.ANSICodePage);
			byte[] bytes = (CharCode & 0xFFFF) <= 255
				? new byte[] { (byte)CharCode }
				: new byte[] { (byte)((CharCode >> 8) & 0xFF), (byte)(CharCode & 0xFF) };
			char[] chars = encoding.GetChars(bytes);
			return chars.Length > 0 ? chars[0] : '\0';
		}

		public static string StrDup(int Number, string Character)
		{
			if (Number < 0)
				throw new ArgumentException("Argument 'Number' must be greater or equal to zero.", nameof(Number));
			if (string.IsNullOrEmpty(Character))
				throw new ArgumentException("Length of argument 'Character' must be greater than zero.", nameof(Character));
			return new string(Character[0], Number);
		}

		public static int StrComp(string String1, string String2, CompareMethod Compare = CompareMethod.Binary)
		{
			int result = Operators.CompareString(String1, String2, Compare == CompareMethod.Text);
			return result < 0 ? -1 : (result > 0 ? 1 : 0);
		}

		public static string Format(object Expression, string Style = "")
		{
			if (Expression == null)
				return string.Empty;
			if (string.IsNullOrEmpty(Style))
				return Conversions.ToString(Expression);
			if (Expression is string text)
			{
				if (!Information.IsNumericString(text, out double number))
					return text;
				Expression = number;
			}
			if (Expression is bool flag)
				Expression = flag ? -1 : 0;
			switch (Style.ToLowerInvariant())
			{
				case "general number": Style = "G"; break;
				case "currency": Style = "C"; break;
				case "fixed": Style = "F"; break;
				case "standard": Style = "N"; break;
				case "percent": Style = "P"; break;
				case "scientific": Style = "0.00E+00"; break;
				case "general date": Style = "G"; break;
				case "long date": Style = "D"; break;
				case "short date": Style = "d"; break;
				case "long time": Style = "T"; break;
				case "short time": Style = "HH:mm"; break;
				case "yes/no": return Conversions.ToDouble(Expression) != 0.0 ? "Yes" : "No";
				case "true/false": return Conversions.ToDouble(Expression) != 0.0 ? "True" : "False";
				case "on/off": return Conversions.ToDouble(Expression) != 0.0 ? "On" : "Off";
			}
			if (Expression is IFormattable formattable)
				return formattable.ToString(Style, CultureInfo.CurrentCulture);
			return Conversions.ToString(Expression);
		}
	}

	[StandardModule]
	public sealed class Conversion
	{
		private Conversion()
		{
		}

		public static double Val(string InputStr)
		{
			if (InputStr == null)
				return 0.0;
			int length = InputStr.Length;
			int i = 0;
			while (i < length && IsValSpace(InputStr[i]))
				i++;
			if (i < length && InputStr[i] == '&' && i + 1 < length)
			{
				char radixChar = char.ToUpperInvariant(InputStr[i + 1]);
				int radix = radixChar == 'H' ? 16 : (radixChar == 'O' ? 8 : 0);
				if (radix != 0)
				{
					ulong value = 0;
					int digits = 0;
					for (i += 2; i < length; i++)
					{
						char c = InputStr[i];
						if (IsValSpace(c))
							continue;
						int digit = c >= '0' && c <= '9' ? c - '0' : (char.ToUpperInvariant(c) >= 'A' && char.ToUpperInvariant(c) <= 'F' ? char.ToUpperInvariant(c) - 'A' + 10 : 99);
						if (digit >= radix)
							break;
						value = unchecked(value * (ulong)radix + (ulong)digit);
						digits++;
					}
					if (radix == 16 && digits <= 4 || radix == 8 && value <= 0xFFFF && digits <= 6)
						return unchecked((short)value);
					if (radix == 16 && digits <= 8 || radix == 8 && value <= 0xFFFFFFFF)
						return unchecked((int)value);
					return unchecked((long)value);
				}
			}
			StringBuilder number = new StringBuilder();
			bool seenDigit = false, seenPoint = false, seenExponent = false;
			for (; i < length; i++)
			{
				char c = InputStr[i];
				if (IsValSpace(c))
					continue;
				if (c >= '0' && c <= '9')
				{
					number.Append(c);
					seenDigit = true;
				}
				else if ((c == '+' || c == '-') && (number.Length == 0 || (seenExponent && (number[number.Length - 1] == 'E'))))
					number.Append(c);
				else if (c == '.' && !seenPoint && !seenExponent)
				{
					number.Append(c);
					seenPoint = true;
				}
				else if ((c == 'e' || c == 'E' || c == 'd' || c == 'D') && seenDigit && !seenExponent)
				{
					number.Append('E');
					seenExponent = true;
				}
				else
					break;
			}
			string text = number.ToString();
			while (text.Length > 0 && !char.IsDigit(text[text.Length - 1]) && text[text.Length - 1] != '.')
				text = text.Substring(0, text.Length - 1);
			if (!seenDigit || text.Length == 0)
				return 0.0;
			return double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
		}

		public static double Val(object Expression)
		{
			if (Expression == null)
				return 0.0;
			if (Expression is string text)
				return Val(text);
			if (Expression is char c)
				return Val(c.ToString());
			if (Expression is bool flag)
				return flag ? -1.0 : 0.0;
			if (Expression is IConvertible convertible && convertible.GetTypeCode() >= TypeCode.SByte && convertible.GetTypeCode() <= TypeCode.Decimal)
				return convertible.ToDouble(CultureInfo.InvariantCulture);
			return Val(Conversions.ToString(Expression));
		}

		private static bool IsValSpace(char c)
		{
			return c == ' ' || c == '\t' || c == '\n' || c == '\r' || c == '\u3000';
		}
	}

	public sealed class ErrObject
	{
		private Exception exception;

		internal ErrObject()
		{
		}

		public int Number
		{
			get { return exception == null ? 0 : NumberFromException(exception); }
		}

		public string Description
		{
			get { return exception == null ? string.Empty : exception.Message; }
		}

		public void Raise(int Number, object Source = null, object Description = null, object HelpFile = null, object HelpContext = null)
		{
			if (Number == 0)
				throw new ArgumentException("Argument 'Number' is not a valid value.", nameof(Number));
			string description = Description == null ? null : Conversions.ToString(Description);
			Exception raised = CreateException(Number, description);
			if (Source != null)
				raised.Source = Conversions.ToString(Source);
			SetException(raised);
			throw raised;
		}

		internal void SetException(Exception ex)
		{
			exception = ex;
		}

		internal void Clear()
		{
			exception = null;
		}

		private static Exception CreateException(int number, string description)
		{
			switch (number)
			{
				case 5: return description == null ? new ArgumentException() : new ArgumentException(description);
				case 6: return description == null ? new OverflowException() : new OverflowException(description);
				case 7: return description == null ? new OutOfMemoryException() : new OutOfMemoryException(description);
				case 9: return description == null ? new IndexOutOfRangeException() : new IndexOutOfRangeException(description);
				case 11: return description == null ? new DivideByZeroException() : new DivideByZeroException(description);
				case 13: return description == null ? new InvalidCastException() : new InvalidCastException(description);
				case 53: return description == null ? new FileNotFoundException() : new FileNotFoundException(description);
				case 57: return description == null ? new IOException() : new IOException(description);
				case 76: return description == null ? new DirectoryNotFoundException() : new DirectoryNotFoundException(description);
				case 91: return description == null ? new NullReferenceException() : new NullReferenceException(description);
				case 438: return description == null ? new MissingMemberException() : new MissingMemberException(description);
				default: return new VBErrorException(number, description ?? "Application-defined or object-defined error.");
			}
		}

		private static int NumberFromException(Exception ex)
		{
			int hResult = ex.HResult;
			if ((hResult & unchecked((int)0xFFFF0000)) == unchecked((int)0x800A0000))
				return hResult & 0xFFFF;
			if (ex is IndexOutOfRangeException || ex is RankException) return 9;
			if (ex is DivideByZeroException) return 11;
			if (ex is OverflowException) return 6;
			if (ex is NullReferenceException) return 91;
			if (ex is InvalidCastException || ex is FormatException) return 13;
			if (ex is MissingMemberException || ex is NotSupportedException) return 438;
			if (ex is OutOfMemoryException) return 7;
			if (ex is StackOverflowException) return 28;
			if (ex is FileNotFoundException || ex is DllNotFoundException) return 53;
			if (ex is DirectoryNotFoundException) return 76;
			if (ex is IOException) return 57;
			if (ex is TypeLoadException) return 429;
			return 5;
		}

		private sealed class VBErrorException : Exception
		{
			internal VBErrorException(int number, string description)
				: base(description)
			{
				HResult = unchecked((int)0x800A0000) | (number & 0xFFFF);
			}
		}
	}

	[StandardModule]
	public sealed class Information
	{
		[ThreadStatic]
		private static ErrObject errObject;

		private Information()
		{
		}

		public static ErrObject Err()
		{
			if (errObject == null)
				errObject = new ErrObject();
			return errObject;
		}

		public static int UBound(Array Array, int Rank = 1)
		{
			if (Array == null)
				throw new ArgumentNullException(nameof(Array));
			if (Rank < 1 || Rank > Array.Rank)
				throw new RankException("Argument 'Rank' is not valid for the array.");
			return Array.GetUpperBound(Rank - 1);
		}

		internal static bool IsNumericString(string text, out double value)
		{
			value = 0.0;
			if (text == null)
				return false;
			try
			{
				value = Conversions.ToDouble(text);
				return true;
			}
			catch (InvalidCastException)
			{
				return false;
			}
		}
	}

	[StandardModule]
	public sealed class Interaction
	{
		private Interaction()
		{
		}

		public static MsgBoxResult MsgBox(object Prompt, MsgBoxStyle Buttons = MsgBoxStyle.OkOnly, object Title = null)
		{
			int style = (int)Buttons;
			string text = Prompt == null ? string.Empty : Conversions.ToString(Prompt);
			string caption = Title == null ? ApplicationTitle() : Conversions.ToString(Title);
			MessageBoxButtons buttons = (MessageBoxButtons)(style & 0x0F);
			MessageBoxIcon icon = (MessageBoxIcon)(style & 0xF0);
			MessageBoxDefaultButton defaultButton = (MessageBoxDefaultButton)(style & 0xF00);
			MessageBoxOptions options = 0;
			if ((style & 0x80000) != 0)
				options |= MessageBoxOptions.RightAlign;
			if ((style & 0x100000) != 0)
				options |= MessageBoxOptions.RtlReading;
			Form owner = Form.ActiveForm;
			DialogResult result = owner != null && !owner.InvokeRequired
				? MessageBox.Show(owner, text, caption, buttons, icon, defaultButton, options)
				: MessageBox.Show(text, caption, buttons, icon, defaultButton, options);
			return (MsgBoxResult)(int)result;
		}

		public static string InputBox(string Prompt, string Title = "", string DefaultResponse = "", int XPos = -1, int YPos = -1)
		{
			using (Form dialog = new Form())
			{
				Label label = new Label();
				TextBox textBox = new TextBox();
				Button okButton = new Button();
				Button cancelButton = new Button();
				dialog.Text = string.IsNullOrEmpty(Title) ? ApplicationTitle() : Title;
				dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
				dialog.MinimizeBox = false;
				dialog.MaximizeBox = false;
				dialog.ShowInTaskbar = false;
				dialog.ClientSize = new System.Drawing.Size(360, 120);
				label.Text = Prompt ?? string.Empty;
				label.SetBounds(9, 9, 260, 70);
				okButton.Text = "OK";
				okButton.DialogResult = DialogResult.OK;
				okButton.SetBounds(280, 9, 72, 24);
				cancelButton.Text = "Cancel";
				cancelButton.DialogResult = DialogResult.Cancel;
				cancelButton.SetBounds(280, 38, 72, 24);
				textBox.Text = DefaultResponse ?? string.Empty;
				textBox.SetBounds(9, 88, 342, 20);
				dialog.Controls.AddRange(new Control[] { label, textBox, okButton, cancelButton });
				dialog.AcceptButton = okButton;
				dialog.CancelButton = cancelButton;
				if (XPos != -1 && YPos != -1)
				{
					dialog.StartPosition = FormStartPosition.Manual;
					dialog.Location = new System.Drawing.Point(XPos / 15, YPos / 15);
				}
				else
					dialog.StartPosition = FormStartPosition.CenterScreen;
				return dialog.ShowDialog(Form.ActiveForm) == DialogResult.OK ? textBox.Text : string.Empty;
			}
		}

		internal static string ApplicationTitle()
		{
			Assembly assembly = Assembly.GetEntryAssembly();
			if (assembly == null)
				return string.Empty;
			AssemblyTitleAttribute title = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyTitleAttribute));
			return title != null && title.Title.Length > 0 ? title.Title : assembly.GetName().Name;
		}
	}

	[StandardModule]
	public sealed class DateAndTime
	{
		private DateAndTime()
		{
		}

		public static DateTime Now => DateTime.Now;

		public static DateTime TimeOfDay
		{
			get
			{
				long ticks = DateTime.Now.TimeOfDay.Ticks;
				return new DateTime(ticks - ticks % TimeSpan.TicksPerSecond);
			}
		}

		public static long DateDiff(DateInterval Interval, DateTime Date1, DateTime Date2, FirstDayOfWeek DayOfWeek = FirstDayOfWeek.Sunday, FirstWeekOfYear WeekOfYear = FirstWeekOfYear.Jan1)
		{
			TimeSpan span = Date2.Subtract(Date1);
			switch (Interval)
			{
				case DateInterval.Day:
					return (long)Math.Truncate(span.TotalDays);
				default:
					throw new ArgumentException("Argument 'Interval' is not a valid value.", nameof(Interval));
			}
		}
	}

	[StandardModule]
	public sealed class FileSystem
	{
		private FileSystem()
		{
		}

		public static void FileCopy(string Source, string Destination)
		{
			if (string.IsNullOrEmpty(Source))
				throw new ArgumentException("Argument 'Source' is Nothing or empty.", nameof(Source));
			if (string.IsNullOrEmpty(Destination))
				throw new ArgumentException("Argument 'Destination' is Nothing or empty.", nameof(Destination));
			File.Copy(Source, Destination, true);
		}
	}
}
