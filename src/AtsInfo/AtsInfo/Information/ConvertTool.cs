using System;

namespace Ats
{
	/// <summary>
	/// C# typecasting (C# Type Conversion) 関数
	/// </summary>
	public class ConvertTool
	{


		// C# convert (C#のconvert関数)
		// 実行例）
		// int i = ToInt32("12345");
		// Console.WriteLine(i);

		#region Public "ToSingle"
		// ToSingle
		// C#でString型をFloat型に変換
		/// <summary>
		/// String型をFloat型に変換
		/// </summary>
		/// <returns>変換されたFloat型の値</returns>
		public static float ToSingle(string val)
		{
			return (float)ToDouble(val);
		}
		#endregion
		#region Public "ToSByte"
		// ToSByte
		// C#でString型をSByte型に変換
		/// <summary>
		/// String型をSByte型に変換
		/// </summary>
		/// <returns>変換されたSByte型の値</returns>
		public static sbyte ToSByte(string val)
		{
			// Every integral string overload like this one parses with ToInt64 and narrows the
			// 64-bit result with a cast, so digits after a decimal point are dropped: "12.9"
			// becomes 12.
			return (sbyte)ToInt64(val);
		}
		#endregion
		#region Public "ToInt32"
		// ToInt32
		// C#でString型をInt32型に変換
		/// <summary>
		/// String型をInt32型に変換
		/// </summary>
		/// <returns>変換されたInt32型の値</returns>
		public static int ToInt32(string val)
		{
			return (int)ToInt64(val);
		}
		#endregion
		#region Public "ToUInt32"
		// ToUInt32
		// C#でString型をUInt32型に変換
		/// <summary>
		/// String型をUInt32型に変換
		/// </summary>
		/// <returns>変換されたUInt32型の値</returns>
		public static uint ToUInt32(string val)
		{
			return (uint)ToInt64(val);
		}
		#endregion
		#region Public "ToUInt64"
		// ToUInt64
		// C#でString型をUInt64型に変換
		/// <summary>
		/// String型をUInt64型に変換
		/// </summary>
		/// <returns>変換されたUInt64型の値</returns>
		public static ulong ToUInt64(string val)
		{
			return (ulong)ToInt64(val);
		}
		#endregion
		#region Public "ToUInt16"
		// ToUInt16
		// C#でString型をUInt16型に変換
		/// <summary>
		/// String型をUInt16型に変換
		/// </summary>
		/// <returns>変換されたUInt16型の値</returns>
		public static ushort ToUInt16(string val)
		{
			return (ushort)ToInt64(val);
		}
		#endregion
		#region Public "ToByte"
		// ToByte
		// C#でString型をByte型に変換
		/// <summary>
		/// String型をByte型に変換
		/// </summary>
		/// <returns>変換されたByte型の値</returns>
		public static byte ToByte(string val)
		{
			return (byte)ToInt64(val);
		}
		#endregion
		#region Public "ToInt16"
		// ToInt16
		// C#でString型をInt16型に変換
		/// <summary>
		/// String型をInt16型に変換
		/// </summary>
		/// <returns>変換されたInt16型の値</returns>
		public static short ToInt16(string val)
		{
			return (short)ToInt64(val);
		}
		#endregion


		#region Public "ToBoolean"
		// ToBoolean
		// C#でString型をBoolean型に変換
		/// <summary>
		/// String型をBoolean型に変換
		/// </summary>
		/// <returns>変換されたBoolean型の値</returns>
		public static bool ToBoolean(string val)
		{
			// Unlike the object overload, this uses Convert.ToBoolean, which accepts only "True"
			// or "False" in any case and throws FormatException on other text such as "1".
			return Convert.ToBoolean(val);
		}
		// ToBoolean
		// C#でObject型をBoolen型に変換
		/// <summary>
		/// C#でObject型をBoolen型に変換
		/// </summary>
		/// <returns>変換されたBoolean型の値</returns>
		public static bool ToBoolean(object val)
		{
			// GetType on a null argument throws NullReferenceException, so callers must pass a
			// value.
			Type valType = val.GetType();

			// Types are matched exactly: numbers and chars are true when non-zero, a string only
			// when it equals "TRUE" ignoring case, and any other type, decimal included, gives
			// false.
			if (valType == typeof(bool))
				return (bool)val;
			else if (valType == typeof(byte))
				return (byte)val != 0;
			else if (valType == typeof(sbyte))
				return (sbyte)val != 0;
			else if (valType == typeof(char))
				return (char)val != (char)0;
			else if (valType == typeof(short))
				return (short)val != 0;
			else if (valType == typeof(ushort))
				return (ushort)val != 0;
			else if (valType == typeof(int))
				return (int)val != 0;
			else if (valType == typeof(uint))
				return (uint)val != 0;
			else if (valType == typeof(long))
				return (long)val != 0;
			else if (valType == typeof(ulong))
				return (ulong)val != 0;
			else if (valType == typeof(float))
				return (float)val != 0;
			else if (valType == typeof(double))
				return (double)val != 0;
			else if (valType == typeof(string))
				return(string.Compare((string)val, "TRUE", true) == 0);
			else
				return false;
		}
		#endregion


		#region Public "ToInt32"
		// ToInt32
		// C#でdecimal型をInt32型に変換
		/// <summary>
		/// C#でdecimal型をInt32型に変換
		/// </summary>
		/// <returns>変換されたInt32型の値</returns>
		public static int ToInt32(decimal val)
		{
			// Convert rounds to the nearest integer with ties to even, so 2.5m gives 2 and 3.5m
			// gives 4; values outside the Int32 range throw OverflowException.
			return Convert.ToInt32(val);
		}
		// ToInt32
		// C#でBoolean型をInt32型に変換
		/// <summary>
		/// C#でBoolean型をInt32型に変換
		/// </summary>
		/// <returns>変換されたInt32型の値</returns>
		public static int ToInt32(bool val)
		{
			return Convert.ToInt32(val);
		}
		#endregion
		#region Public "ToSByte"
		// ToSByte
		// C#でdecimal型をSByte型に変換
		/// <summary>
		/// C#でdecimal型をSByte型に変換
		/// </summary>
		/// <returns>変換されたSByte型の値</returns>
		public static sbyte ToSByte(decimal val)
		{
			// Rounds like the decimal ToInt32 overload, but values outside -128 to 127 throw
			// OverflowException.
			return Convert.ToSByte(val);
		}
		#endregion
		#region Public "ToDateTime"
		// ToDateTime
		// C#でString型をDateTime型に変換
		/// <summary>
		/// C#でString型をDateTime型に変換
		/// </summary>
		/// <returns>変換されたDateTime型の値</returns>
		public static DateTime ToDateTime(string val)
		{
			// Parsing follows the current culture's date formats, and text Convert cannot read
			// throws FormatException.
			return Convert.ToDateTime(val);
		}
		// ToDateTime
		// C#でObject型をDateTime型に変換
		/// <summary>
		/// C#でObject型をDateTime型に変換
		/// </summary>
		/// <returns>変換されたDateTime型の値</returns>
		public static DateTime ToDateTime(object val)
		{
			// Only a boxed DateTime is converted; a date string or any other type falls through to
			// the fixed default below, and null throws.
			if (typeof(DateTime) == val.GetType())
				return Convert.ToDateTime(val);

			return new DateTime(2000, 1, 1);
		}
		#endregion
		#region Public "ToDouble"
		// ToDouble
		// C#でobject型をDouble型に変換
		/// <summary>
		/// C#でobject型をDouble型に変換
		/// </summary>
		/// <returns>変換されたDouble型の値</returns>
		public static double ToDouble(object val)
		{
			// This object overload defers entirely to Convert, so a string typed as object is
			// parsed strictly rather than by the lenient string overload.
			return Convert.ToDouble(val);
		}
		// ToDecimal
		// C#でString型をDecimal型に変換
		/// <summary>
		/// C#でString型をDecimal型に変換
		/// </summary>
		/// <returns>変換されたDecimal型の値</returns>
		public static decimal ToDecimal(string val)
		{
			return Convert.ToDecimal(val);
		}
		#endregion



		#region Public-Private Methods
		#region Public "ToDouble"
		// ToDouble
		// string型をdouble型に変換
		/// <summary>
		/// string型をdouble型に変換
		/// </summary>
		/// <returns>変換されたdouble型の値</returns>
		public static double ToDouble(string val)
		{
			string v = "";
			bool isPeriod = false;
			bool isExponent = false;    // 指数表記
			// Each sign flag stays 0 until a sign is seen; a second sign in the same part,
			// mantissa or exponent, ends the scan.
			int exponentSign = 0;      // 指数表記の符号
			int doubleSign = 0;    // doubleの符号
			int i;

			for (i = 0; i < val.Length; i++)
			{
				if ((val[i] >= '0') && (val[i] <= '9'))      // 数値
				{
					v += val[i];
				}
				else if (val[i] == '-')  // マイナス符号
				{
					if (isExponent)
					{ // 指数表記
						if (exponentSign != 0)
							break;
						else
							exponentSign = -1;
					}
					else
					{ // 通常
						// A sign is accepted even after digits, so "1-2" collects "1-2", which
						// Convert rejects, and the method returns 0.
						if (doubleSign != 0)
							break;
						else
							doubleSign = -1;
					}
					v += val[i];
				}
				else if (val[i] == '+')  // プラス符号
				{
					if (isExponent)
					{ // 指数表記
						if (exponentSign != 0)
							break;
						else
							exponentSign = 1;
					}
					else
					{ // 通常
						if (doubleSign != 0)
							break;
						else
							doubleSign = 1;
					}
					v += val[i];
				}
				else if ((val[i] == 'e') || (val[i] == 'E'))
				{ // 指数表記
					// A second 'e' ends the scan but what was already collected is still parsed,
					// so "1e2e3" gives 100.
					if (isExponent)
						break;
					else
						isExponent = true;

					v += val[i];
				}
				else if (val[i] == '.') // 小数点
				{
					// A point after the exponent marker or a second point ends the scan, so
					// "1.5.7" parses as 1.5.
					if (isExponent)
						break;
					if (isPeriod)
						break;
					else
						isPeriod = true;

					v += val[i];
				}

                else if (val[i] == ',')  // コンマは無視    1,000,000.0202
                {
                    // Separators are dropped wherever they appear, so "1,000,000.0202" collects
                    // "1000000.0202".
                    continue;
                }
                else if ((val[i] == ' ') || (val[i] == '\t'))   // ' ' '\t'は無視  -1 000.00 = -1000
                {
                    continue;
                }

                else if ((val[i] == 8361) && (i == 0))   // 先頭の₩は無視
                {
                    // Currency signs are skipped only at index 0; anywhere else, for example after
                    // a minus sign, they fall to the final else and end the scan.
                    continue;
                }
                else if ((val[i] == '$') && (i == 0))   // 先頭の$は無視
                {
                    continue;
                }
                else if ((val[i] == 165) && (i == 0))   // 先頭の¥は無視
                {
                    continue;
                }
                else
				{
					// Any other character, such as a unit suffix, stops the scan and keeps what
					// was collected: "12.5kg" gives 12.5.
					break;
				}
			}

			// Empty input, or input that starts with an unusable character, yields 0 rather than
			// an exception.
			if (v.Length == 0)
				return 0.0f;

			try
			{
				// The parse is wrapped because the collected text can still be malformed, e.g. "-"
				// or "e5", and any exception becomes 0.
				return Convert.ToDouble(v);
			}
			catch
			{
				return 0.0f;
			}
		}
		#endregion
		#region Public "ToInt64"
		// ToInt64
		// string型をInt64型に変換
		/// <summary>
		/// string型をInt64型に変換
		/// </summary>
		/// <returns>変換されたInt64型の値</returns>
		public static long ToInt64(string val)
		{
			// Empty input returns 0 at once; a null string throws on Length.
			if (val.Length == 0)
				return 0L;

			long value = 0;
			// sign also marks that a digit was seen: the first digit sets it to 1, so any sign
			// after a digit stops the scan and "12-3" gives 12.
			int sign = 0;
			int i;

			for (i = 0; i < val.Length; i++)
			{
				if ((val[i] >= '0') && (val[i] <= '9'))     // 数値
				{
					if (sign == 0)
						sign = 1;

					value *= 10;
					// Digits accumulate left to right, so "407" becomes 4, then 40, then 407.
					value += (val[i] - '0');
				}
				else if (val[i] == '-')    // マイナス符号
				{
					if (sign != 0)
						break;
					else
						sign = -1;
				}
				else if (val[i] == '+')    // プラス符号
				{
					if (sign != 0)
						break;
					else
						sign = 1;
				}
				else if (val[i] == ',')    // コンマは無視    1,000,000.0202
				{
					continue;
				}
				else if ((val[i] == ' ') || (val[i] == '\t')) // ' ' '\t'は無視  -1 000.00 = -1000
				{
					continue;
				}
				else
				{
					// A decimal point or any other character ends parsing, which drops fractions:
					// "-1 000.99" gives -1000.
					break;
				}
			}

			// The sign is applied once after the loop, so a lone "-" leaves the value at 0.
			if (sign < 0)
				value *= (-1);

			return value;
		}
		#endregion
		#endregion
	}

}
