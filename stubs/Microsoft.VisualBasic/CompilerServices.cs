// Stand-in for the Visual Basic runtime (Microsoft.VisualBasic.dll), which Debian's Mono does not ship.
// Written from the callers in 007_TorriRen/src: the helpers that VB-compiled (then decompiled) code calls,
// with VB's conversion, comparison and late-binding rules.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace Microsoft.VisualBasic.CompilerServices
{
	[AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
	public sealed class DesignerGeneratedAttribute : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
	public sealed class StandardModuleAttribute : Attribute
	{
	}

	public sealed class StaticLocalInitFlag
	{
		public short State;
	}

	[Serializable]
	public sealed class IncompleteInitialization : Exception
	{
		public IncompleteInitialization()
		{
		}
	}

	public sealed class ProjectData
	{
		private ProjectData()
		{
		}

		public static void SetProjectError(Exception ex)
		{
			Information.Err().SetException(ex);
		}

		public static void ClearProjectError()
		{
			Information.Err().Clear();
		}

		public static void EndApp()
		{
			Environment.Exit(0);
		}
	}

	public sealed class Utils
	{
		private Utils()
		{
		}

		public static Array CopyArray(Array arySrc, Array aryDest)
		{
			if (arySrc == null || arySrc.Length == 0)
				return aryDest;
			if (aryDest.Rank != arySrc.Rank)
				throw new InvalidCastException("'ReDim' cannot change the number of dimensions of an array.");
			for (int dimension = 0; dimension < aryDest.Rank - 1; dimension++)
			{
				if (aryDest.GetUpperBound(dimension) != arySrc.GetUpperBound(dimension))
					throw new ArrayTypeMismatchException("'ReDim' can only change the rightmost dimension.");
			}
			if (arySrc.Rank == 1)
			{
				Array.Copy(arySrc, aryDest, Math.Min(arySrc.Length, aryDest.Length));
				return aryDest;
			}
			int sourceRow = arySrc.GetLength(arySrc.Rank - 1);
			int destRow = aryDest.GetLength(aryDest.Rank - 1);
			if (destRow == 0)
				return aryDest;
			int copy = Math.Min(sourceRow, destRow);
			for (int row = 0; row < arySrc.Length / sourceRow; row++)
				Array.Copy(arySrc, row * sourceRow, aryDest, row * destRow, copy);
			return aryDest;
		}
	}

	public sealed class StringType
	{
		private StringType()
		{
		}

		public static int StrCmp(string sLeft, string sRight, bool TextCompare)
		{
			return Operators.CompareString(sLeft, sRight, TextCompare);
		}
	}

	public sealed class Conversions
	{
		private const NumberStyles VBNumberStyles = NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent | NumberStyles.AllowLeadingSign
			| NumberStyles.AllowLeadingWhite | NumberStyles.AllowThousands | NumberStyles.AllowTrailingSign | NumberStyles.AllowParentheses
			| NumberStyles.AllowTrailingWhite | NumberStyles.AllowCurrencySymbol;

		private Conversions()
		{
		}

		public static bool ToBoolean(string Value)
		{
			if (Value == null)
				Value = string.Empty;
			CompareInfo compare = CultureInfo.CurrentCulture.CompareInfo;
			if (compare.Compare(Value.Trim(), bool.FalseString, CompareOptions.IgnoreCase) == 0)
				return false;
			if (compare.Compare(Value.Trim(), bool.TrueString, CompareOptions.IgnoreCase) == 0)
				return true;
			try
			{
				object number = ParseNumber(Value, false);
				return number is long integral ? integral != 0 : (double)number != 0.0;
			}
			catch (FormatException ex)
			{
				throw StringCastException(Value, "Boolean", ex);
			}
		}

		public static bool ToBoolean(object Value)
		{
			if (Value == null)
				return false;
			if (Value is bool flag)
				return flag;
			if (Value is string text)
				return ToBoolean(text);
			if (IsNumber(Value))
				return Convert.ToDouble(Value is Enum ? UnderlyingValue(Value) : Value, CultureInfo.InvariantCulture) != 0.0;
			throw CastException(Value, "Boolean");
		}

		public static byte ToByte(string Value)
		{
			return (byte)NumberFromString(Value, TypeCode.Byte, "Byte");
		}

		public static char ToChar(string Value)
		{
			return string.IsNullOrEmpty(Value) ? '\0' : Value[0];
		}

		public static char ToChar(object Value)
		{
			if (Value == null)
				return '\0';
			if (Value is char c)
				return c;
			if (Value is string text)
				return ToChar(text);
			throw CastException(Value, "Char");
		}

		public static char[] ToCharArrayRankOne(string Value)
		{
			return Value == null ? new char[0] : Value.ToCharArray();
		}

		public static DateTime ToDate(string Value)
		{
			string text = Value == null ? string.Empty : Value.Trim();
			if (text.Length > 1 && text[0] == '#' && text[text.Length - 1] == '#')
				text = text.Substring(1, text.Length - 2);
			if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces | DateTimeStyles.NoCurrentDateDefault, out DateTime result))
				return result;
			throw StringCastException(Value, "Date", null);
		}

		public static double ToDouble(string Value)
		{
			return (double)NumberFromString(Value, TypeCode.Double, "Double");
		}

		public static double ToDouble(object Value)
		{
			return (double)ToNumber(Value, TypeCode.Double);
		}

		public static int ToInteger(string Value)
		{
			return (int)NumberFromString(Value, TypeCode.Int32, "Integer");
		}

		public static int ToInteger(object Value)
		{
			return (int)ToNumber(Value, TypeCode.Int32);
		}

		public static float ToSingle(string Value)
		{
			return (float)NumberFromString(Value, TypeCode.Single, "Single");
		}

		public static float ToSingle(object Value)
		{
			return (float)ToNumber(Value, TypeCode.Single);
		}

		public static string ToString(bool Value)
		{
			return Value ? "True" : "False";
		}

		public static string ToString(char Value)
		{
			return Value.ToString();
		}

		public static string ToString(int Value)
		{
			return Value.ToString(null, CultureInfo.CurrentCulture);
		}

		public static string ToString(long Value)
		{
			return Value.ToString(null, CultureInfo.CurrentCulture);
		}

		public static string ToString(float Value)
		{
			return Value.ToString(null, CultureInfo.CurrentCulture);
		}

		public static string ToString(double Value)
		{
			return Value.ToString("G", CultureInfo.CurrentCulture);
		}

		public static string ToString(DateTime Value)
		{
			long timeTicks = Value.TimeOfDay.Ticks;
			if (timeTicks == Value.Ticks || (Value.Year == 1899 && Value.Month == 12 && Value.Day == 30))
				return Value.ToString("T", CultureInfo.CurrentCulture);
			if (timeTicks == 0)
				return Value.ToString("d", CultureInfo.CurrentCulture);
			return Value.ToString("G", CultureInfo.CurrentCulture);
		}

		public static string ToString(object Value)
		{
			if (Value == null)
				return null;
			if (Value is string text)
				return text;
			if (Value is char[] chars)
				return new string(chars);
			if (Value is Enum)
				Value = UnderlyingValue(Value);
			if (Value is IConvertible convertible)
			{
				switch (convertible.GetTypeCode())
				{
					case TypeCode.Boolean: return ToString((bool)Value);
					case TypeCode.Char: return ToString((char)Value);
					case TypeCode.DateTime: return ToString((DateTime)Value);
					case TypeCode.Single: return ToString((float)Value);
					case TypeCode.Double: return ToString((double)Value);
					case TypeCode.Decimal: return ((decimal)Value).ToString("G", CultureInfo.CurrentCulture);
					case TypeCode.SByte: case TypeCode.Byte: case TypeCode.Int16: case TypeCode.UInt16: case TypeCode.Int32:
					case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
						return convertible.ToString(CultureInfo.CurrentCulture);
				}
			}
			throw CastException(Value, "String");
		}

		public static object ChangeType(object Expression, Type TargetType)
		{
			if (TargetType == null)
				throw new ArgumentException("Argument 'TargetType' is Nothing.", nameof(TargetType));
			if (TargetType.IsByRef)
				TargetType = TargetType.GetElementType();
			if (Expression == null)
				return TargetType.IsValueType ? Activator.CreateInstance(TargetType) : null;
			Type sourceType = Expression.GetType();
			if (TargetType.IsAssignableFrom(sourceType))
				return Expression;
			Type nullable = Nullable.GetUnderlyingType(TargetType);
			if (nullable != null)
				return ChangeType(Expression, nullable);
			if (TargetType.IsEnum)
				return Enum.ToObject(TargetType, ChangeType(Expression is Enum ? UnderlyingValue(Expression) : Expression, Enum.GetUnderlyingType(TargetType)));
			if (TargetType == typeof(char[]) && Expression is string text)
				return ToCharArrayRankOne(text);
			switch (Type.GetTypeCode(TargetType))
			{
				case TypeCode.Boolean: return ToBoolean(Expression);
				case TypeCode.Char: return ToChar(Expression);
				case TypeCode.String: return ToString(Expression);
				case TypeCode.DateTime:
					if (Expression is string dateText)
						return ToDate(dateText);
					break;
				case TypeCode.SByte: case TypeCode.Byte: case TypeCode.Int16: case TypeCode.UInt16: case TypeCode.Int32:
				case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64: case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
					return ToNumber(Expression, Type.GetTypeCode(TargetType));
			}
			MethodInfo userConversion = FindUserConversion(sourceType, TargetType);
			if (userConversion != null)
				return userConversion.Invoke(null, new object[] { Expression });
			throw CastException(Expression, VBName(TargetType));
		}

		internal static bool IsNumber(object value)
		{
			if (value is Enum)
				return true;
			TypeCode code = value is IConvertible convertible ? convertible.GetTypeCode() : TypeCode.Object;
			return code >= TypeCode.SByte && code <= TypeCode.Decimal;
		}

		internal static object UnderlyingValue(object enumValue)
		{
			return Convert.ChangeType(enumValue, Enum.GetUnderlyingType(enumValue.GetType()), CultureInfo.InvariantCulture);
		}

		// Converts a Boolean, String or number to the numeric type code with VB's rules: True is -1
		// (the highest value for unsigned types), strings are parsed in the current culture (with &H/&O),
		// integral results are rounded to even and checked for overflow.
		internal static object ToNumber(object value, TypeCode code)
		{
			if (value == null)
				return Convert.ChangeType(0, code, CultureInfo.InvariantCulture);
			if (value is Enum)
				value = UnderlyingValue(value);
			if (value is bool flag)
			{
				if (!flag)
					return Convert.ChangeType(0, code, CultureInfo.InvariantCulture);
				switch (code)
				{
					case TypeCode.Byte: return byte.MaxValue;
					case TypeCode.UInt16: return ushort.MaxValue;
					case TypeCode.UInt32: return uint.MaxValue;
					case TypeCode.UInt64: return ulong.MaxValue;
					default: return Convert.ChangeType(-1, code, CultureInfo.InvariantCulture);
				}
			}
			if (value is string text)
				return NumberFromString(text, code, VBName(code));
			if (!IsNumber(value))
				throw CastException(value, VBName(code));
			return Convert.ChangeType(value, code, CultureInfo.CurrentCulture);
		}

		private static object NumberFromString(string value, TypeCode code, string typeName)
		{
			if (value == null)
				return Convert.ChangeType(0, code, CultureInfo.InvariantCulture);
			try
			{
				return Convert.ChangeType(ParseNumber(value, code == TypeCode.Decimal), code, CultureInfo.CurrentCulture);
			}
			catch (FormatException ex)
			{
				throw StringCastException(value, typeName, ex);
			}
		}

		// Parses the number in a string: &H/&O values as Long, others as Double (or Decimal).
		internal static object ParseNumber(string value, bool asDecimal)
		{
			string text = value.Trim();
			if (text.Length > 2 && text[0] == '&')
			{
				char radix = char.ToUpperInvariant(text[1]);
				if (radix == 'H' || radix == 'O')
					return Convert.ToInt64(text.Substring(2).Trim(), radix == 'H' ? 16 : 8);
			}
			if (asDecimal)
			{
				if (decimal.TryParse(text, VBNumberStyles, CultureInfo.CurrentCulture, out decimal decimalValue))
					return decimalValue;
			}
			else if (double.TryParse(text, VBNumberStyles, CultureInfo.CurrentCulture, out double doubleValue))
				return doubleValue;
			throw new FormatException("Input string was not in a correct format.");
		}

		private static MethodInfo FindUserConversion(Type source, Type target)
		{
			foreach (Type owner in new Type[] { source, target })
			{
				foreach (MethodInfo method in owner.GetMethods(BindingFlags.Public | BindingFlags.Static))
				{
					if ((method.Name == "op_Implicit" || method.Name == "op_Explicit") && method.ReturnType == target
						&& method.GetParameters()[0].ParameterType.IsAssignableFrom(source))
						return method;
				}
			}
			return null;
		}

		internal static string VBName(Type type)
		{
			return type.IsPrimitive || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) ? VBName(Type.GetTypeCode(type)) : type.Name;
		}

		private static string VBName(TypeCode code)
		{
			switch (code)
			{
				case TypeCode.Boolean: return "Boolean";
				case TypeCode.Char: return "Char";
				case TypeCode.SByte: return "SByte";
				case TypeCode.Byte: return "Byte";
				case TypeCode.Int16: return "Short";
				case TypeCode.UInt16: return "UShort";
				case TypeCode.Int32: return "Integer";
				case TypeCode.UInt32: return "UInteger";
				case TypeCode.Int64: return "Long";
				case TypeCode.UInt64: return "ULong";
				case TypeCode.Single: return "Single";
				case TypeCode.Double: return "Double";
				case TypeCode.Decimal: return "Decimal";
				case TypeCode.DateTime: return "Date";
				case TypeCode.String: return "String";
				default: return "Object";
			}
		}

		private static InvalidCastException StringCastException(string value, string typeName, Exception inner)
		{
			return new InvalidCastException("Conversion from string \"" + value + "\" to type '" + typeName + "' is not valid.", inner);
		}

		private static InvalidCastException CastException(object value, string typeName)
		{
			return new InvalidCastException("Conversion from type '" + VBName(value.GetType()) + "' to type '" + typeName + "' is not valid.");
		}
	}

	public sealed class Operators
	{
		private const CompareOptions TextCompareOptions = CompareOptions.IgnoreCase | CompareOptions.IgnoreKanaType | CompareOptions.IgnoreWidth;

		private Operators()
		{
		}

		public static int CompareString(string Left, string Right, bool TextCompare)
		{
			if ((object)Left == Right)
				return 0;
			if (Left == null)
				return Right.Length == 0 ? 0 : -1;
			if (Right == null)
				return Left.Length == 0 ? 0 : 1;
			int result = TextCompare
				? CultureInfo.CurrentCulture.CompareInfo.Compare(Left, Right, TextCompareOptions)
				: string.CompareOrdinal(Left, Right);
			return result == 0 ? 0 : (result > 0 ? 1 : -1);
		}

		public static object CompareObjectEqual(object Left, object Right, bool TextCompare)
		{
			return CompareObject(Left, Right, TextCompare, "=") == 0;
		}

		public static object CompareObjectNotEqual(object Left, object Right, bool TextCompare)
		{
			return CompareObject(Left, Right, TextCompare, "<>") != 0;
		}

		public static bool ConditionalCompareObjectEqual(object Left, object Right, bool TextCompare)
		{
			return CompareObject(Left, Right, TextCompare, "=") == 0;
		}

		public static bool ConditionalCompareObjectNotEqual(object Left, object Right, bool TextCompare)
		{
			return CompareObject(Left, Right, TextCompare, "<>") != 0;
		}

		public static bool ConditionalCompareObjectGreater(object Left, object Right, bool TextCompare)
		{
			return CompareObject(Left, Right, TextCompare, ">") > 0;
		}

		public static bool ConditionalCompareObjectGreaterEqual(object Left, object Right, bool TextCompare)
		{
			return CompareObject(Left, Right, TextCompare, ">=") >= 0;
		}

		public static bool ConditionalCompareObjectLess(object Left, object Right, bool TextCompare)
		{
			int? result = CompareObject(Left, Right, TextCompare, "<");
			return result.HasValue && result.Value < 0;
		}

		public static bool ConditionalCompareObjectLessEqual(object Left, object Right, bool TextCompare)
		{
			int? result = CompareObject(Left, Right, TextCompare, "<=");
			return result.HasValue && result.Value <= 0;
		}

		public static object AddObject(object Left, object Right)
		{
			if (Left is string && (Right == null || Right is string || Right is char) || Right is string && (Left == null || Left is char)
				|| Left is char && (Right == null || Right is char))
				return Conversions.ToString(Left) + Conversions.ToString(Right);
			// a type's own + (Point + Size), as VB's late binding calls it
			System.Reflection.MethodInfo add = Left == null || Right == null ? null : Left.GetType().GetMethod("op_Addition", new Type[] { Left.GetType(), Right.GetType() });
			if (add != null)
				return add.Invoke(null, new object[] { Left, Right });
			return Arithmetic(Left, Right, '+');
		}

		public static object SubtractObject(object Left, object Right)
		{
			return Arithmetic(Left, Right, '-');
		}

		public static object MultiplyObject(object Left, object Right)
		{
			return Arithmetic(Left, Right, '*');
		}

		public static object DivideObject(object Left, object Right)
		{
			return Arithmetic(Left, Right, '/');
		}

		public static object NotObject(object Operand)
		{
			if (Operand == null)
				return -1;
			if (Operand is bool flag)
				return !flag;
			Type type = Operand.GetType();
			object value = Operand is Enum ? Conversions.UnderlyingValue(Operand) : Operand;
			object result;
			switch (value is IConvertible convertible ? convertible.GetTypeCode() : TypeCode.Object)
			{
				case TypeCode.SByte: result = (sbyte)~(sbyte)value; break;
				case TypeCode.Byte: result = (byte)~(byte)value; break;
				case TypeCode.Int16: result = (short)~(short)value; break;
				case TypeCode.UInt16: result = (ushort)~(ushort)value; break;
				case TypeCode.Int32: result = ~(int)value; break;
				case TypeCode.UInt32: result = ~(uint)value; break;
				case TypeCode.Int64: result = ~(long)value; break;
				case TypeCode.UInt64: result = ~(ulong)value; break;
				case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal: case TypeCode.String:
					return ~(long)Conversions.ToNumber(value, TypeCode.Int64);
				default:
					throw new InvalidCastException("Operator 'Not' is not defined for type '" + Conversions.VBName(type) + "'.");
			}
			return type.IsEnum ? Enum.ToObject(type, result) : result;
		}

		public static object ConcatenateObject(object Left, object Right)
		{
			if (Left is DBNull && Right is DBNull)
				return DBNull.Value;
			string left = Left is DBNull ? string.Empty : Conversions.ToString(Left);
			string right = Right is DBNull ? string.Empty : Conversions.ToString(Right);
			return left + right;
		}

		// VB comparison of two late-bound values; null means "unordered" (a NaN operand).
		private static int? CompareObject(object left, object right, bool textCompare, string op)
		{
			if (left == null && right == null)
				return 0;
			if (left == null)
				left = DefaultLike(right, op);
			if (right == null)
				right = DefaultLike(left, op);
			if (left is Enum)
				left = Conversions.UnderlyingValue(left);
			if (right is Enum)
				right = Conversions.UnderlyingValue(right);
			if ((left is string || left is char) && (right is string || right is char))
				return CompareString(Conversions.ToString(left), Conversions.ToString(right), textCompare);
			if (left is DateTime || right is DateTime)
			{
				if ((left is DateTime || left is string) && (right is DateTime || right is string))
					return DateTime.Compare(left is string l ? Conversions.ToDate(l) : (DateTime)left, right is string r ? Conversions.ToDate(r) : (DateTime)right);
				throw OperatorException(op, left, right);
			}
			if (left is bool && (right is bool || right is string) || right is bool && left is string)
			{
				int l = Conversions.ToBoolean(left) ? -1 : 0, r = Conversions.ToBoolean(right) ? -1 : 0;
				return l.CompareTo(r);
			}
			if (left is char || right is char || !(left is string || left is bool || Conversions.IsNumber(left)) || !(right is string || right is bool || Conversions.IsNumber(right)))
				throw OperatorException(op, left, right);
			TypeCode kind = ResultKind(left, right);
			if (kind == TypeCode.Double || kind == TypeCode.Single)
			{
				double l = (double)Conversions.ToNumber(left, TypeCode.Double), r = (double)Conversions.ToNumber(right, TypeCode.Double);
				if (double.IsNaN(l) || double.IsNaN(r))
					return null;
				return l.CompareTo(r);
			}
			return ((decimal)Conversions.ToNumber(left, TypeCode.Decimal)).CompareTo((decimal)Conversions.ToNumber(right, TypeCode.Decimal));
		}

		private static object DefaultLike(object other, string op)
		{
			if (other is string || other is char[])
				return string.Empty;
			if (other is char)
				return '\0';
			if (other is bool)
				return false;
			if (other is DateTime)
				return default(DateTime);
			if (Conversions.IsNumber(other))
				return 0;
			throw OperatorException(op, null, other);
		}

		// The type code an arithmetic or comparison works in: Double for strings and Double, Single,
		// Decimal, else the wider integral type (Boolean counts as Short).
		private static TypeCode ResultKind(object left, object right)
		{
			TypeCode l = OperandKind(left), r = OperandKind(right);
			if (l == TypeCode.Double || r == TypeCode.Double)
				return TypeCode.Double;
			if (l == TypeCode.Single || r == TypeCode.Single)
				return TypeCode.Single;
			if (l == TypeCode.Decimal || r == TypeCode.Decimal)
				return TypeCode.Decimal;
			return IntegralRank(l) >= IntegralRank(r) ? l : r;
		}

		private static TypeCode OperandKind(object value)
		{
			if (value == null)
				return TypeCode.Int32;
			if (value is string)
				return TypeCode.Double;
			if (value is bool)
				return TypeCode.Int16;
			if (value is Enum)
				value = Conversions.UnderlyingValue(value);
			return ((IConvertible)value).GetTypeCode();
		}

		private static int IntegralRank(TypeCode code)
		{
			switch (code)
			{
				case TypeCode.SByte: case TypeCode.Byte: return 1;
				case TypeCode.Int16: case TypeCode.UInt16: return 2;
				case TypeCode.Int32: case TypeCode.UInt32: return 3;
				default: return 4;
			}
		}

		private static object Arithmetic(object left, object right, char op)
		{
			string name = op.ToString();
			if (left == null && right == null)
				return op == '/' ? (object)double.NaN : 0;
			if (left == null)
				left = DefaultLike(right, name);
			if (right == null)
				right = DefaultLike(left, name);
			if (!(left is string || left is bool || Conversions.IsNumber(left)) || !(right is string || right is bool || Conversions.IsNumber(right)))
				throw OperatorException(name, left, right);
			TypeCode kind = ResultKind(left, right);
			if (op == '/' && kind != TypeCode.Single && kind != TypeCode.Decimal)
				kind = TypeCode.Double;
			if (kind == TypeCode.Double || kind == TypeCode.Single)
			{
				double l = (double)Conversions.ToNumber(left, TypeCode.Double), r = (double)Conversions.ToNumber(right, TypeCode.Double);
				double result = op == '+' ? l + r : op == '-' ? l - r : op == '*' ? l * r : l / r;
				if (kind == TypeCode.Single && !(float.IsInfinity((float)result) && !double.IsInfinity(result)))
					return (float)result;
				return result;
			}
			decimal a = (decimal)Conversions.ToNumber(left, TypeCode.Decimal), b = (decimal)Conversions.ToNumber(right, TypeCode.Decimal);
			decimal value = op == '+' ? a + b : op == '-' ? a - b : op == '*' ? a * b : a / b;
			if (kind == TypeCode.Decimal || op == '/')
				return value;
			// Integral result: the operands' type, widened when the value does not fit (as VB does on overflow).
			bool allByte = OperandKind(left) == TypeCode.Byte && OperandKind(right) == TypeCode.Byte;
			for (int rank = IntegralRank(kind); rank <= 4; rank++)
			{
				if (rank == 1 && allByte && value >= byte.MinValue && value <= byte.MaxValue) return (byte)value;
				if (rank == 1 && !allByte && value >= sbyte.MinValue && value <= sbyte.MaxValue && kind == TypeCode.SByte) return (sbyte)value;
				if (rank == 2 && value >= short.MinValue && value <= short.MaxValue) return (short)value;
				if (rank == 3 && value >= int.MinValue && value <= int.MaxValue) return (int)value;
				if (rank == 4 && value >= long.MinValue && value <= long.MaxValue) return (long)value;
			}
			return value;
		}

		private static InvalidCastException OperatorException(string op, object left, object right)
		{
			return new InvalidCastException("Operator '" + op + "' is not defined for type '" + (left == null ? "Nothing" : Conversions.VBName(left.GetType()))
				+ "' and type '" + (right == null ? "Nothing" : Conversions.VBName(right.GetType())) + "'.");
		}
	}

	public sealed class NewLateBinding
	{
		private const BindingFlags Lookup = BindingFlags.IgnoreCase | BindingFlags.FlattenHierarchy | BindingFlags.Instance | BindingFlags.Static;
		private const MemberTypes Kinds = MemberTypes.Method | MemberTypes.Property | MemberTypes.Field;

		private NewLateBinding()
		{
		}

		public static object LateGet(object Instance, Type Type, string MemberName, object[] Arguments, string[] ArgumentNames, Type[] TypeArguments, bool[] CopyBack)
		{
			return Get(Instance, Type, MemberName, Arguments ?? new object[0], ArgumentNames, TypeArguments, CopyBack);
		}

		public static object LateCall(object Instance, Type Type, string MemberName, object[] Arguments, string[] ArgumentNames, Type[] TypeArguments, bool[] CopyBack, bool IgnoreReturn)
		{
			return Get(Instance, Type, MemberName, Arguments ?? new object[0], ArgumentNames, TypeArguments, CopyBack);
		}

		public static void LateSet(object Instance, Type Type, string MemberName, object[] Arguments, string[] ArgumentNames, Type[] TypeArguments)
		{
			Set(Instance, Type, MemberName, Arguments ?? new object[0], ArgumentNames, TypeArguments, false);
		}

		public static void LateSetComplex(object Instance, Type Type, string MemberName, object[] Arguments, string[] ArgumentNames, Type[] TypeArguments, bool OptimisticSet, bool RValueBase)
		{
			Set(Instance, Type, MemberName, Arguments ?? new object[0], ArgumentNames, TypeArguments, OptimisticSet);
		}

		private sealed class Candidate
		{
			internal MethodBase Method;
			internal ParameterInfo[] Parameters;
			internal Type ValueType;
			internal bool Expanded;
			internal int Narrowing;
			internal int OmittedOptional;
			internal Type[] ArgumentTypes;
		}

		// Method call or property/field read: the best overload for the arguments; a member that takes
		// no arguments is read and then indexed with them (array element or default property).
		private static object Get(object instance, Type type, string name, object[] args, string[] argNames, Type[] typeArgs, bool[] copyBack)
		{
			CheckNames(argNames);
			Type target = TargetType(instance, type);
			MemberInfo[] members = FindMembers(target, name, instance == null);
			if (members.Length == 0)
				throw new MissingMemberException("Public member '" + name + "' on type '" + target.Name + "' not found.");
			if (members[0] is FieldInfo field)
			{
				object value = field.GetValue(instance);
				return args.Length == 0 ? value : IndexGet(value, args);
			}
			List<Candidate> candidates = new List<Candidate>();
			foreach (MemberInfo member in members)
			{
				MethodBase method = member is PropertyInfo property ? property.GetGetMethod(true) : member as MethodBase;
				if (method != null)
					AddCandidate(candidates, method, method.GetParameters(), null, typeArgs);
			}
			Candidate best = Resolve(candidates, args);
			if (best != null)
				return Invoke(best, instance, args, copyBack);
			if (args.Length > 0)
			{
				Candidate plain = Resolve(candidates, new object[0]);
				if (plain != null)
					return IndexGet(Invoke(plain, instance, new object[0], null), args);
			}
			throw new MissingMemberException("Overload resolution failed because no accessible '" + name + "' accepts this number of arguments or these argument types.");
		}

		// Property/field write: the value is the last argument, the others are indexes.
		private static void Set(object instance, Type type, string name, object[] args, string[] argNames, Type[] typeArgs, bool optimisticSet)
		{
			CheckNames(argNames);
			if (args.Length == 0)
				throw new ArgumentException("Argument 'Arguments' must hold the value to set.");
			Type target = TargetType(instance, type);
			MemberInfo[] members = FindMembers(target, name, instance == null);
			if (members.Length == 0)
			{
				if (optimisticSet)
					return;
				throw new MissingMemberException("Public member '" + name + "' on type '" + target.Name + "' not found.");
			}
			if (members[0] is FieldInfo field)
			{
				if (args.Length == 1)
					field.SetValue(instance, Conversions.ChangeType(args[0], field.FieldType));
				else
					IndexSet(field.GetValue(instance), args);
				return;
			}
			List<Candidate> setters = new List<Candidate>();
			List<Candidate> getters = new List<Candidate>();
			foreach (MemberInfo member in members)
			{
				if (!(member is PropertyInfo property))
					continue;
				MethodInfo setter = property.GetSetMethod(true);
				if (setter != null)
					AddCandidate(setters, setter, property.GetIndexParameters(), property.PropertyType, null);
				MethodInfo getter = property.GetGetMethod(true);
				if (getter != null)
					AddCandidate(getters, getter, getter.GetParameters(), null, null);
			}
			Candidate best = Resolve(setters, args);
			if (best != null)
			{
				Invoke(best, instance, args, null);
				return;
			}
			if (args.Length > 1)
			{
				Candidate plain = Resolve(getters, new object[0]);
				if (plain != null)
				{
					IndexSet(Invoke(plain, instance, new object[0], null), args);
					return;
				}
			}
			if (optimisticSet)
				return;
			throw new MissingMemberException("Property '" + name + "' on type '" + target.Name + "' is ReadOnly or does not accept these arguments.");
		}

		private static void CheckNames(string[] argNames)
		{
			if (argNames != null && argNames.Length > 0)
				throw new NotSupportedException("Named arguments are not supported in late-bound calls.");
		}

		private static Type TargetType(object instance, Type type)
		{
			if (type != null)
				return type;
			if (instance == null)
				throw new NullReferenceException("Object variable or With block variable not set.");
			return instance.GetType();
		}

		// Public members first; the type's non-public members only when it has no public one of that name.
		private static MemberInfo[] FindMembers(Type type, string name, bool staticOnly)
		{
			BindingFlags flags = staticOnly ? Lookup & ~BindingFlags.Instance : Lookup;
			MemberInfo[] members = type.GetMember(name, Kinds, flags | BindingFlags.Public);
			if (members.Length == 0)
				members = type.GetMember(name, Kinds, flags | BindingFlags.NonPublic);
			if (members.Length > 1)
			{
				FieldInfo field = Array.Find(members, m => m is FieldInfo) as FieldInfo;
				if (field != null)
					return new MemberInfo[] { field };
			}
			return members;
		}

		private static void AddCandidate(List<Candidate> list, MethodBase method, ParameterInfo[] parameters, Type valueType, Type[] typeArgs)
		{
			if (method.IsGenericMethodDefinition)
			{
				if (typeArgs == null || typeArgs.Length != method.GetGenericArguments().Length)
					return;
				method = ((MethodInfo)method).MakeGenericMethod(typeArgs);
				parameters = method.GetParameters();
			}
			else if (typeArgs != null && typeArgs.Length > 0)
				return;
			list.Add(new Candidate { Method = method, Parameters = parameters, ValueType = valueType });
		}

		// VB overload resolution: applicable candidates, fewest narrowing conversions, most specific
		// parameter types, then unexpanded ParamArray, fewest omitted optionals, most derived declaration.
		private static Candidate Resolve(List<Candidate> candidates, object[] args)
		{
			List<Candidate> applicable = new List<Candidate>();
			foreach (Candidate candidate in candidates)
			{
				Candidate normal = Classify(candidate, args, false);
				if (normal != null)
					applicable.Add(normal);
				ParameterInfo[] ps = candidate.Parameters;
				if (ps.Length > 0 && ps[ps.Length - 1].IsDefined(typeof(ParamArrayAttribute), false))
				{
					Candidate expanded = Classify(candidate, args, true);
					if (expanded != null)
						applicable.Add(expanded);
				}
			}
			if (applicable.Count == 0)
				return null;
			int fewest = int.MaxValue;
			foreach (Candidate candidate in applicable)
				fewest = Math.Min(fewest, candidate.Narrowing);
			applicable.RemoveAll(c => c.Narrowing != fewest);
			List<Candidate> best = applicable.FindAll(a => !applicable.Exists(b => b != a && MoreSpecific(b, a)));
			if (best.Count == 0)
				best = applicable;
			best.Sort((a, b) =>
			{
				if (a.Expanded != b.Expanded)
					return a.Expanded ? 1 : -1;
				if (a.OmittedOptional != b.OmittedOptional)
					return a.OmittedOptional.CompareTo(b.OmittedOptional);
				Type da = a.Method.DeclaringType, db = b.Method.DeclaringType;
				if (da != db)
					return da.IsSubclassOf(db) ? -1 : (db.IsSubclassOf(da) ? 1 : 0);
				return 0;
			});
			return best[0];
		}

		private static Candidate Classify(Candidate candidate, object[] args, bool expanded)
		{
			ParameterInfo[] ps = candidate.Parameters;
			int valueArgs = candidate.ValueType != null ? 1 : 0;
			int count = args.Length - valueArgs;
			if (count < 0)
				return null;
			int fixedCount = expanded ? ps.Length - 1 : ps.Length;
			if (!expanded && count > ps.Length || expanded && count < fixedCount)
				return null;
			Candidate result = new Candidate { Method = candidate.Method, Parameters = ps, ValueType = candidate.ValueType, Expanded = expanded, ArgumentTypes = new Type[args.Length] };
			for (int i = 0; i < count; i++)
			{
				Type parameterType = i < fixedCount ? ps[i].ParameterType : ps[ps.Length - 1].ParameterType.GetElementType();
				if (parameterType.IsByRef)
					parameterType = parameterType.GetElementType();
				int kind = ConversionKind(args[i], parameterType);
				if (kind < 0)
					return null;
				if (kind == 2)
					result.Narrowing++;
				result.ArgumentTypes[i] = parameterType;
			}
			for (int i = count; i < fixedCount; i++)
			{
				if (!ps[i].IsOptional)
					return null;
				result.OmittedOptional++;
			}
			if (valueArgs == 1)
			{
				int kind = ConversionKind(args[args.Length - 1], candidate.ValueType);
				if (kind < 0)
					return null;
				if (kind == 2)
					result.Narrowing++;
				result.ArgumentTypes[args.Length - 1] = candidate.ValueType;
			}
			return result;
		}

		private static bool MoreSpecific(Candidate a, Candidate b)
		{
			bool strictly = false;
			for (int i = 0; i < a.ArgumentTypes.Length; i++)
			{
				Type ta = a.ArgumentTypes[i], tb = b.ArgumentTypes[i];
				if (ta == tb)
					continue;
				if (!Widens(ta, tb))
					return false;
				strictly = true;
			}
			return strictly;
		}

		// 0 identity, 1 widening, 2 narrowing, -1 no conversion (VB's conversion classes).
		private static int ConversionKind(object value, Type target)
		{
			if (value == null)
				return 1;
			Type source = value.GetType();
			if (source == target)
				return 0;
			if (Widens(source, target))
				return 1;
			if (Nullable.GetUnderlyingType(target) != null)
				return ConversionKind(value, Nullable.GetUnderlyingType(target));
			bool sourceNumber = Conversions.IsNumber(value);
			TypeCode targetCode = target.IsEnum ? TypeCode.Object : Type.GetTypeCode(target);
			bool targetNumber = target.IsEnum || targetCode >= TypeCode.SByte && targetCode <= TypeCode.Decimal;
			if ((sourceNumber || value is bool || value is string) && (targetNumber || targetCode == TypeCode.Boolean || targetCode == TypeCode.String))
				return 2;
			if (value is string && (targetCode == TypeCode.Char || targetCode == TypeCode.DateTime || target == typeof(char[])))
				return 2;
			if (value is DateTime && targetCode == TypeCode.String)
				return 2;
			foreach (Type owner in new Type[] { source, target })
			{
				foreach (MethodInfo method in owner.GetMethods(BindingFlags.Public | BindingFlags.Static))
				{
					if ((method.Name == "op_Implicit" || method.Name == "op_Explicit") && method.ReturnType == target
						&& method.GetParameters()[0].ParameterType.IsAssignableFrom(source))
						return method.Name == "op_Implicit" ? 1 : 2;
				}
			}
			return -1;
		}

		private static bool Widens(Type source, Type target)
		{
			if (target.IsAssignableFrom(source))
				return true;
			if ((source == typeof(char) || source == typeof(char[])) && target == typeof(string))
				return true;
			if (source.IsEnum)
				source = Enum.GetUnderlyingType(source);
			if (source == target)
				return true;
			if (target.IsEnum || !IsNumericType(source) || !IsNumericType(target))
				return false;
			// TypeCode order: SByte, Byte, Int16, UInt16, Int32, UInt32, Int64, UInt64, Single, Double, Decimal.
			TypeCode s = Type.GetTypeCode(source), t = Type.GetTypeCode(target);
			switch (s)
			{
				case TypeCode.SByte: return t == TypeCode.Int16 || t == TypeCode.Int32 || t == TypeCode.Int64 || t >= TypeCode.Single;
				case TypeCode.Byte: return t >= TypeCode.Int16;
				case TypeCode.Int16: return t == TypeCode.Int32 || t == TypeCode.Int64 || t >= TypeCode.Single;
				case TypeCode.UInt16: return t >= TypeCode.Int32;
				case TypeCode.Int32: return t == TypeCode.Int64 || t >= TypeCode.Single;
				case TypeCode.UInt32: return t >= TypeCode.Int64;
				case TypeCode.Int64: case TypeCode.UInt64: return t >= TypeCode.Single;
				case TypeCode.Decimal: return t == TypeCode.Single || t == TypeCode.Double;
				case TypeCode.Single: return t == TypeCode.Double;
				default: return false;
			}
		}

		private static bool IsNumericType(Type type)
		{
			TypeCode code = Type.GetTypeCode(type);
			return (type.IsPrimitive || type == typeof(decimal)) && code >= TypeCode.SByte && code <= TypeCode.Decimal;
		}

		private static object Invoke(Candidate candidate, object instance, object[] args, bool[] copyBack)
		{
			ParameterInfo[] ps = candidate.Parameters;
			int valueArgs = candidate.ValueType != null ? 1 : 0;
			int count = args.Length - valueArgs;
			int fixedCount = candidate.Expanded ? ps.Length - 1 : ps.Length;
			object[] call = new object[ps.Length + valueArgs];
			for (int i = 0; i < fixedCount; i++)
			{
				if (i < count)
					call[i] = Conversions.ChangeType(args[i], ps[i].ParameterType);
				else
					call[i] = ps[i].HasDefaultValue && ps[i].DefaultValue != DBNull.Value ? Conversions.ChangeType(ps[i].DefaultValue, ps[i].ParameterType)
						: (ps[i].ParameterType.IsValueType ? Activator.CreateInstance(ps[i].ParameterType) : null);
			}
			if (candidate.Expanded)
			{
				Type elementType = ps[ps.Length - 1].ParameterType.GetElementType();
				Array rest = Array.CreateInstance(elementType, Math.Max(0, count - fixedCount));
				for (int i = fixedCount; i < count; i++)
					rest.SetValue(Conversions.ChangeType(args[i], elementType), i - fixedCount);
				call[ps.Length - 1] = rest;
			}
			if (valueArgs == 1)
				call[ps.Length] = Conversions.ChangeType(args[args.Length - 1], candidate.ValueType);
			object result;
			try
			{
				result = candidate.Method.Invoke(candidate.Method.IsStatic ? null : instance, call);
			}
			catch (TargetInvocationException ex) when (ex.InnerException != null)
			{
				ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
				throw;
			}
			if (copyBack != null)
			{
				for (int i = 0; i < copyBack.Length && i < args.Length; i++)
				{
					if (copyBack[i] && i < fixedCount && i < count && ps[i].ParameterType.IsByRef)
						args[i] = call[i];
					else
						copyBack[i] = false;
				}
			}
			return result;
		}

		private static object IndexGet(object value, object[] indexes)
		{
			if (value == null)
				throw new NullReferenceException("Object variable or With block variable not set.");
			if (value is Array array)
				return array.GetValue(Indexes(array, indexes, indexes.Length));
			return Get(value, null, DefaultMemberName(value), indexes, null, null, null);
		}

		private static void IndexSet(object value, object[] args)
		{
			if (value == null)
				throw new NullReferenceException("Object variable or With block variable not set.");
			if (value is Array array)
			{
				array.SetValue(Conversions.ChangeType(args[args.Length - 1], array.GetType().GetElementType()), Indexes(array, args, args.Length - 1));
				return;
			}
			Set(value, null, DefaultMemberName(value), args, null, null, false);
		}

		private static int[] Indexes(Array array, object[] args, int count)
		{
			if (count != array.Rank)
				throw new RankException("Number of indices does not match the dimensions of the array.");
			int[] indexes = new int[count];
			for (int i = 0; i < count; i++)
				indexes[i] = Conversions.ToInteger(args[i]);
			return indexes;
		}

		private static string DefaultMemberName(object value)
		{
			for (Type type = value.GetType(); type != null; type = type.BaseType)
			{
				DefaultMemberAttribute attribute = (DefaultMemberAttribute)Attribute.GetCustomAttribute(type, typeof(DefaultMemberAttribute), false);
				if (attribute != null)
					return attribute.MemberName;
			}
			throw new MissingMemberException("No default member found for type '" + Conversions.VBName(value.GetType()) + "'.");
		}
	}
}
