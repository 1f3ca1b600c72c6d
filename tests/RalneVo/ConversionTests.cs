/*
 * Checks that the RalneVo conversions parse numbers with a point as the decimal separator, and
 * format them by cutting or padding the decimals to a given count.
 */
using RalneVo.SelveZo;
using Xunit;

namespace Simul3D.Tests.Library
{
	public class ConversionTests
	{
		[Fact]
		public void Parsing_UsesThePointAsDecimalSeparator()
		{
			Assert.Equal(1.5f, Conversion.StringToFloat("1.5"));
			Assert.Equal(-2.25, Conversion.StringToDouble("-2.25"));
			Assert.True(Conversion.IsValidNumericValue("3.75"));
			Assert.False(Conversion.IsValidNumericValue("1,5"));
			// 40000 does not fit in a short and wraps: 40000 − 65536 = −25536. Text that is not a
			// number gives 0.
			Assert.Equal((short)-25536, Conversion.StringToShort("40000"));
			Assert.Equal((short)0, Conversion.StringToShort("x"));
		}

		[Fact]
		public void Formatting_TruncatesOrPadsTheDecimals()
		{
			Assert.Equal("1.5", Conversion.FloatToString(1.5f));
			Assert.Equal("1.23", Conversion.FloatToString(1.239f, 2));
			Assert.Equal("5.00", Conversion.DoubleToString(5, 2));
			Assert.Equal("2", Conversion.DoubleToString(2.75, 0));
		}
	}
}
