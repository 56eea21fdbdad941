/*
 * Static helpers that turn loosely formatted text into booleans, doubles and ints, convert area
 * and volume values into feet units, and compare doubles within the one-centimetre tolerance held
 * in GBXML_VERYCLOSE; the parsing helpers give false or 0 for unreadable input.
 */
using System;
using System.Globalization;
using Autodesk.AnalyticalInformationModel.Model;
using static Autodesk.AnalyticalInformationModel.Model.AimEnumerations;
using static Autodesk.AnalyticalInformationModel.Utilities.WhitespaceUtils;

namespace Autodesk.AnalyticalInformationModel.Utilities
{
	public class Conversions {
		public enum ConversionType {
			type_hexBinary,
			type_base64Binary,
			type_i1,
			type_i2,
			type_i4,
			type_i8,
			type_ui1,
			type_ui2,
			type_ui4,
			type_ui8,
			type_r4,
			type_r8,
			type_duration,
			type_yearMonth,
			type_monthAimDay,
			type_year,
			type_month,
			type_day,
			type_date,
			type_datetime,
			type_time,
			type_char,
			type_string,
			type_boolean,
			type_decimal,
			type_integer,
			ITEM_TYPE_MAX
		};

		// Tolerance of 1cm, in feet
		private const double GBXML_VERYCLOSE = 0.0328084;

		/// <summary>
		/// Whitespace is handled by the given rule first; after that only the exact lowercase text
		/// "true" counts, so "True", "1" or "yes" all give false.
		/// </summary>
		public static bool booleanFromString(string val, WhitespaceRule whitespaceRule) {
            val = WhitespaceUtils.ApplyRule(whitespaceRule, val);
            if (val.Equals("true")) {
                return true;
            }
            else {
                return false;
            }
        }

		public static string booleanToString(bool val) {
			return val ? "true" : "false";
		}

		public static double stringToDouble(string s) {
			bool found = false;
			int i;
			int l = s.Length;
			string temp = "";
			double number = 0.0;

			// Keeps only the first unbroken run of digits, dots and minus signs: for
			// "width=12.5ft" the run is "12.5", giving 12.5; text with no such run, or a run that
			// does not parse such as "1-2", leaves 0.
			for (i = 0; i < l; i++) {
				if (s[i] == '.' || s[i] == '-' || (s[i] >= '0' && s[i] <= '9')) {
					temp = $"{temp}{s[i]}";
					found = true;
				}
				else if (found) {
					break;
				}
			}

			if (found) {
				// Invariant culture makes "." the decimal separator whatever the machine's locale.
				_ = double.TryParse(temp, CultureInfo.InvariantCulture, out number);
			}

			return number;
		}

		public static int stringToInt(string s) {
			// Convert.ToInt32 rounds half to even, so "2.5" gives 2 and "3.5" gives 4; values
			// beyond the int range throw OverflowException.
			return Convert.ToInt32(stringToDouble(s));
		}

		/// <summary>
		/// Multiplies by the factor for the given unit to get square feet; an enum value with no
		/// case returns 0.
		/// </summary>
		public static double GetElemValueInImperialUnits(double val, AimAreaUnitEnum areaUnit) {
			double value = 0;
			switch (areaUnit) {
				case AimAreaUnitEnum.SquareCentimeters:
					value = val * 0.00107639104;
					break;
				case AimAreaUnitEnum.SquareFeet:
					value = val * 1;
					break;
				case AimAreaUnitEnum.SquareInches:
					value = val * 0.00694444;
					break;
				case AimAreaUnitEnum.SquareKilometers:
					value = val * 10763900;
					break;
				case AimAreaUnitEnum.SquareMeters:
					value = val * 10.7639;
					break;
				case AimAreaUnitEnum.SquareMiles:
					value = val * 27878400;
					break;
				case AimAreaUnitEnum.SquareMillimeters:
					value = val * 0.0000107639104;
					break;
				case AimAreaUnitEnum.SquareYards:
					value = val * 9;
					break;
			}
			return value;
		}
		/// <summary>
		/// Same scheme for volume, giving cubic feet: 2 cubic yards becomes 54.
		/// </summary>
		public static double GetElemValueInImperialUnits(double val, AimVolumeUnitEnum volUnit) {
			double value = 0;
			switch (volUnit) {
				case AimVolumeUnitEnum.CubicCentimeters:
					value = val * 0.0000353146667;
					break;
				case AimVolumeUnitEnum.CubicFeet:
					value = val * 1;
					break;
				case AimVolumeUnitEnum.CubicInches:
					value = val * 0.000578704;
					break;
				case AimVolumeUnitEnum.CubicKilometers:
					value = val * 35314666700;
					break;
				case AimVolumeUnitEnum.CubicMeters:
					value = val * 35.3147;
					break;
				case AimVolumeUnitEnum.CubicMiles:
					value = val * 147197952000;
					break;
				case AimVolumeUnitEnum.CubicMillimeters:
					value = val * 0.0000000353146667;
					break;
				case AimVolumeUnitEnum.CubicYards:
					value = val * 27;
					break;
			}
			return value;
		}

		/// <summary>
		/// The bound is inclusive, so a difference exactly equal to tol still counts as equal.
		/// </summary>
		public static bool AlmostEqual(double v1, double v2, double tol) {
			if (Math.Abs(v1 - v2) <= tol) return true;
			return false;
		}

		/// <summary>
		/// Checks if val1 is less than val2, with tolerance defined in function
		/// </summary>
		/// <param name="val1">First value to compare against</param>
		/// <param name="val2">Second value to compare against</param>
		/// <returns>True if val1 is less than val2 and they're not almost equal, false otherwise</returns>
		public static bool LessThan(double val1, double val2) {
			// Values within about one centimetre count as equal and so not less: LessThan(1.0,
			// 1.02) is false, while LessThan(1.0, 1.05) is true.
			if (Conversions.AlmostEqual(val1, val2, GBXML_VERYCLOSE)) return false;
			return val1 < val2;
		}
	}
}
