/*
 * Pins down how ConvertTool reads loose text and boxed values. The string readers skip commas,
 * spaces, tabs and a leading currency mark, stop at the first character that cannot continue the
 * number, and give 0 when nothing is read. The object readers map numbers and chars to booleans
 * and fall back to a default for types they do not handle. Every test calls the static methods
 * directly, so no state or call order is shared.
 */
using System;
using Xunit;

namespace Ats
{
	/// <summary>
	/// ConvertTool のテスト
	/// </summary>
	public class ConvertToolTests
	{
		[Fact]
		public void ToDoubleReadsNumberOutOfLooseText()
		{
			// Trace: the leading '$' is skipped, '-' sets the sign, the comma drops out, '.5' adds
			// the fraction and 'k' ends the read, giving -1234.5.
			Assert.Equal(-1234.5, ConvertTool.ToDouble("$-1,234.5kg"));
			Assert.Equal(-1234.5f, ConvertTool.ToSingle("$-1,234.5kg"));
		}

		[Theory]
		[InlineData("1,000 000\t.5", 1000000.5)]	// コンマ、空白、タブは無視
		[InlineData("¥12", 12)]	// 先頭の¥は無視
		[InlineData("₩12", 12)]	// 先頭の₩は無視
		[InlineData("12$3", 12)]	// 先頭以外の$で終わる
		[InlineData("-1.5e-2", -0.015)]	// 指数とその符号
		[InlineData("1.2.3", 1.2)]	// 二つ目の小数点で終わる
		[InlineData("1e2.5", 100)]	// 指数の後の小数点で終わる
		[InlineData("", 0)]	// 空
		[InlineData("--5", 0)]	// 読めない
		public void ToDoubleRules(string text, double expected)
		{
			Assert.Equal(expected, ConvertTool.ToDouble(text));
		}

		[Fact]
		public void ToInt64AndNarrowerFormsReadWholeNumber()
		{
			Assert.Equal(-1234L, ConvertTool.ToInt64("-1,234"));
			Assert.Equal(-1234, ConvertTool.ToInt32("-1,234"));
			Assert.Equal((short)-1234, ConvertTool.ToInt16("-1,234"));
			Assert.Equal((sbyte)-12, ConvertTool.ToSByte("-12"));
			Assert.Equal((byte)200, ConvertTool.ToByte("200"));
			Assert.Equal((ushort)60000, ConvertTool.ToUInt16("60,000"));
			Assert.Equal(4000000000u, ConvertTool.ToUInt32("4,000,000,000"));
			Assert.Equal(5000000000ul, ConvertTool.ToUInt64("5,000,000,000"));
		}

		[Theory]
		[InlineData("1, 2\t3", 123)]	// コンマ、空白、タブは無視
		[InlineData("12.7", 12)]	// その他の文字で終わる
		[InlineData("12-3", 12)]	// 数字の後の符号で終わる
		[InlineData("", 0)]	// 空
		public void ToInt64Rules(string text, long expected)
		{
			Assert.Equal(expected, ConvertTool.ToInt64(text));
		}

		[Fact]
		public void ToBooleanReadsStringAndObject()
		{
			Assert.True(ConvertTool.ToBoolean("True"));
			Assert.True(ConvertTool.ToBoolean((object)true));
		}

		[Fact]
		public void ToBooleanOfObjectRules()
		{
			object[] zeros = { (byte)0, (sbyte)0, (short)0, (ushort)0, 0, 0u, 0L, 0ul, 0f, 0.0 };
			// (sbyte)-1 and 0.5 show that a nonzero value counts as true even when it is negative
			// or a fraction.
			object[] ones = { (byte)1, (sbyte)-1, (short)1, (ushort)1, 1, 1u, 1L, 1ul, 0.5f, 0.5 };
			foreach (object zero in zeros)
				Assert.False(ConvertTool.ToBoolean(zero), zero.GetType().Name);
			foreach (object one in ones)
				Assert.True(ConvertTool.ToBoolean(one), one.GetType().Name);

			Assert.False(ConvertTool.ToBoolean((object)'\0'));
			Assert.True(ConvertTool.ToBoolean((object)'a'));
			Assert.True(ConvertTool.ToBoolean((object)"tRuE"));
			Assert.False(ConvertTool.ToBoolean((object)"yes"));
			Assert.False(ConvertTool.ToBoolean((object)1m));	// 知らない型
		}

		[Fact]
		public void ToDateTimeReadsStringAndObject()
		{
			DateTime date = new DateTime(2026, 12, 10, 8, 30, 0);
			Assert.Equal(date, ConvertTool.ToDateTime("2026-12-10 08:30:00"));
			Assert.Equal(date, ConvertTool.ToDateTime((object)date));
		}

		[Fact]
		public void ToDateTimeOfOtherObjectGives2000()
		{
			// Only a boxed DateTime is taken as a date; a boxed string is not parsed, and the
			// default date comes back.
			Assert.Equal(new DateTime(2000, 1, 1), ConvertTool.ToDateTime((object)"2026-12-10"));
		}

		[Fact]
		public void PlainConversions()
		{
			Assert.Equal(12.5m, ConvertTool.ToDecimal("12.5"));
			Assert.Equal(3.0, ConvertTool.ToDouble((object)3));
			Assert.Equal(2, ConvertTool.ToInt32(2.5m));
			Assert.Equal(1, ConvertTool.ToInt32(true));
			Assert.Equal((sbyte)-3, ConvertTool.ToSByte(-3m));
		}
	}
}
