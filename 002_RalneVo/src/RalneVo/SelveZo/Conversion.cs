using System;
using System.Globalization;

namespace RalneVo.SelveZo {
	/// <summary>
	/// Klasa sadrζi funkcije konverzije podataka.
	/// </summary>
	public sealed class Conversion {
		private static NumberFormatInfo nfi;
		
		static Conversion() {
			nfi = new NumberFormatInfo();
			// Parsing and reading always use "." as the decimal separator, whatever the machine
			// culture.
			nfi.NumberDecimalSeparator = ".";
		}
		private Conversion() {}
		/// <summary>
		/// Provjerava je li odabrana vrijednost valjana.
		/// </summary>
		/// <param name="value">odabrana vrijednost</param>
		public static bool IsValidNumericValue(string value) {
			double result = 0;
			return Double.TryParse(value, NumberStyles.Float, nfi, out result);
		}
		/// <summary>
		/// Konvertira string zapisan kao "0.0" u float.
		/// </summary>
		/// <param name="value">string zapisan kao "0.0"</param>
		/// <returns>float</returns>
		public static float StringToFloat(string value) {
			return (float) Convert.ToDouble(value, nfi);
		}
		/// <summary>
		/// Konvertira string zapisan kao "0.0" u double.
		/// </summary>
		/// <param name="value">string zapisan kao "0.0"</param>
		/// <returns>double</returns>
		public static double StringToDouble(string value) {
			return Convert.ToDouble(value, nfi);
		}
		/// <summary>
		/// Konvertira string zapisan kao "0" u short.
		/// </summary>
		/// <param name="value">string zapisan kao "0"</param>
		/// <returns>short</returns>
		public static short StringToShort(string value) {
			short result;
			// Values outside short range are parsed as int and cast, so their upper bits are lost;
			// 40000 becomes -25536. Anything unparsable gives 0.
			if (short.TryParse(value, out result)) {
				return result;
			}

			int result1;
			if (int.TryParse(value, out result1))
				return (short) result1;
			return 0;
		}
		/// <summary>
		/// Konvertira string zapisan kao "0" u int.
		/// </summary>
		/// <param name="value">string zapisan kao "0"</param>
		/// <returns>int</returns>
		public static int StringToInt(string value) {
			// Uses the current culture; a null string gives 0, malformed text throws.
			return Convert.ToInt32(value);
		}
		/// <summary>
		/// Konvertira string zapisan kao "0" u long.
		/// </summary>
		/// <param name="value">string zapisan kao "0"</param>
		/// <returns>long</returns>
		public static long StringToLong(string value) {
			return Convert.ToInt64(value);
		}
		/// <summary>
		/// Konvertira float u string.
		/// </summary>
		/// <param name="value">float</param>
		/// <returns>string</returns>
		public static string FloatToString(float value) {
			// Formats with the current culture and then replaces a comma decimal separator with a
			// point; group separators in that culture could also become points.
			return value.ToString().Replace(",", ".");
		}
		/// <summary>
		/// Konvertira double u string.
		/// </summary>
		/// <param name="value">double</param>
		/// <returns>string</returns>
		public static string DoubleToString(double value) {
			return value.ToString().Replace(",", ".");
		}
		/// <summary>
		/// Konvertira float u string sa zadanim brojem decimala.
		/// </summary>
		/// <param name="value">float</param>
		/// <returns>string</returns>
		public static string FloatToString(float value, int decimalPlaces) {
			// Formats with 25 fixed decimals and then cuts or pads, so the result is truncated,
			// not rounded: 1.239 with 2 places gives "1.23".
			return FormatNumberOutput(value.ToString("f25").Replace(",", "."), decimalPlaces);
		}
		/// <summary>
		/// Konvertira double u string sa zadanim brojem decimala.
		/// </summary>
		/// <param name="value">double</param>
		/// <returns>string</returns>
		public static string DoubleToString(double value, int decimalPlaces) {
			return FormatNumberOutput(value.ToString("f25").Replace(",", "."), decimalPlaces);
		}
		private static string FormatNumberOutput(string value, int decimalPlaces) {
			int numDecimals = 0;
			// A point at index 0 is not counted as a decimal point.
			if (value.IndexOf(".") > 0) {
				numDecimals = value.Length-(value.IndexOf(".")+1);
			}
			if (numDecimals > 0) {
				if (decimalPlaces > 0) {
					if (decimalPlaces < numDecimals) {
						value = value.Substring(0, value.Length-(numDecimals-decimalPlaces));
					} else {
						for (int i=0; i<(decimalPlaces-numDecimals); i++) {
							value += "0";
						}
					}
				} else if (numDecimals > 0) {
					value = value.Substring(0, value.IndexOf("."));
				}
			} else if (decimalPlaces > 0) {
				// A value with no decimals gets a point and the requested zeros: "5" with 2 places
				// gives "5.00".
				value += ".";
				for (int i=0; i<decimalPlaces; i++) {
					value += "0";
				}
			}
			return value;
		}
	}
}
