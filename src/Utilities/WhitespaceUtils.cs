using System;
using System.Text.RegularExpressions;

namespace Autodesk.AnalyticalInformationModel.Utilities
{
	/// <summary>
	/// The whiteSpace facet of XML Schema.
	/// </summary>
	public enum WhitespaceRule {
		Preserve,
		Replace,
		Collapse
	};

	public static class WhitespaceUtils {
		/// <summary>
		/// Any value other than Replace or Collapse falls through to Preserve, so an unknown rule
		/// returns the text unchanged.
		/// </summary>
		public static string ApplyRule(WhitespaceRule rule, string value) {
			switch (rule) {
				case WhitespaceRule.Replace:
					return Replace(value);
				case WhitespaceRule.Collapse:
					return Collapse(value);
				default:
					return Preserve(value);
			}
		}

		/// <summary>
		/// Returns the very same reference, null included.
		/// </summary>
		public static string Preserve(this string value) {
			return value;
		}

		// tab, line feed and carriage return become spaces
		private static string Replace(string value) {
			return value == null ? null : Regex.Replace(value, "[\t\n\r]", " ");
		}

		// as Replace, then runs of spaces become one and leading and trailing spaces go
		public static string Collapse(this string value) {
			return value == null ? null : Regex.Replace(Replace(value), " +", " ").Trim(' ');
		}
	}
}
