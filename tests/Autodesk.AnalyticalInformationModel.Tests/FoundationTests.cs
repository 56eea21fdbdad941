/*
 * Tests for the model library's basic helpers. They cover enum names turned to text and back,
 * number, boolean and unit parsing, the XML Schema whitespace rules, the XML read and write
 * helpers, and the warning list. Each test builds its own inputs and checks only the results. The
 * one shared setting is the thread's current culture: a single test changes it and then sets it
 * back.
 */
using System;
using System.Globalization;
using System.IO;
using Autodesk.AnalyticalInformationModel;
using Autodesk.AnalyticalInformationModel.Exception;
using Autodesk.AnalyticalInformationModel.Model;
using Autodesk.AnalyticalInformationModel.Utilities;
using Autodesk.AnalyticalInformationModel.Warning;
using Xunit;
using static Autodesk.AnalyticalInformationModel.Model.AimEnumerations;

namespace Autodesk.AnalyticalInformationModel.Tests
{
    public class ConversionTests
    {
        /// <summary>
        /// The enum helpers work in both directions. Text read back is trimmed first, and the list
        /// of names has exactly one entry for each enum value.
        /// </summary>
        [Fact]
        public void EnumStringsRoundTripInGbxmlSpelling()
        {
            Assert.Equal("HeatedAndCooled", ConditionTypeEnumToString(ConditionTypeEnum.HeatedAndCooled));
            // The leading space and the trailing newline are removed before matching, so this
            // still parses as HeatedAndCooled.
            Assert.Equal(ConditionTypeEnum.HeatedAndCooled, ConditionTypeEnumFromString(" HeatedAndCooled\n"));
            Assert.Equal(VegetationTypeEnum.Moss, VegetationTypeEnumFromString(VegetationTypeEnumToString(VegetationTypeEnum.Moss)));
            // Compares the number of names with the enum's own value count, so a value added to
            // the enum without a name fails here.
            Assert.Equal(Enum.GetValues(typeof(VegetationTypeEnum)).Length, VegetationTypeEnumNames().Count);
            Assert.True(AimAreaUnitEnumNames().Contains("SquareMeters"));
        }

        /// <summary>
        /// Text that matches no enum name raises the model's invalid-value exception rather than
        /// falling back to a default.
        /// </summary>
        [Fact]
        public void UnknownEnumStringThrowsInvalidValue()
        {
            Assert.Throws<AimInvalidValueException>(() => VegetationTypeEnumFromString("Cactus"));
            Assert.Throws<AimInvalidValueException>(() => ConditionTypeEnumFromString("Warm"));
        }

        [Fact]
        public void ConversionsParseNumbersAndUnits()
        {
            // The number is pulled out of text around it: "abc-12.5 ft" gives -12.5. Text with no
            // digits, such as "none", gives 0.0.
            Assert.Equal(-12.5, Conversions.stringToDouble("abc-12.5 ft"));
            Assert.Equal(0.0, Conversions.stringToDouble("none"));
            // An id such as "spac_003" yields its trailing digits, 3.
            Assert.Equal(3, Conversions.stringToInt("spac_003"));
            Assert.True(Conversions.booleanFromString(" true ", WhitespaceRule.Collapse));
            // Under Preserve the surrounding spaces stay, so " true " is not the word true and
            // reads as false.
            Assert.False(Conversions.booleanFromString(" true ", WhitespaceRule.Preserve));
            Assert.True(Conversions.booleanFromString(Conversions.booleanToString(true), WhitespaceRule.Collapse));
            CultureInfo culture = CultureInfo.CurrentCulture;
            // German culture uses a comma as the decimal mark. Parsing "12.5" still gives 12.5
            // below, so the conversion does not depend on the current culture.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            Assert.Equal(12.5, Conversions.stringToDouble("12.5"));
            // Puts the original culture back so later code on this thread parses as before.
            CultureInfo.CurrentCulture = culture;
            // 10 square metres comes out as about 107.639 square feet, which is 10 × 10.7639,
            // checked to 3 decimals.
            Assert.Equal(107.639, Conversions.GetElemValueInImperialUnits(10, AimAreaUnitEnum.SquareMeters), 3);
            Assert.Equal(35.3147, Conversions.GetElemValueInImperialUnits(1, AimVolumeUnitEnum.CubicMeters), 4);
            // A gap of 0.01 does not count as less, but a gap of 0.1 does, so LessThan allows a
            // tolerance somewhere between the two.
            Assert.False(Conversions.LessThan(1.0, 1.01));
            Assert.True(Conversions.LessThan(1.0, 1.1));
        }

        [Fact]
        public void WhitespaceRulesFollowXmlSchema()
        {
            string text = "\t a \r\n b  ";
            Assert.Equal(text, WhitespaceUtils.ApplyRule(WhitespaceRule.Preserve, text));
            // Replace turns each tab, CR and LF into one space and keeps the length: "\t a \r\n b
            // " becomes "  a    b  ". Collapse then also trims the ends and merges runs of spaces
            // into one, giving "a b".
            Assert.Equal("  a    b  ", WhitespaceUtils.ApplyRule(WhitespaceRule.Replace, text));
            Assert.Equal("a b", text.Collapse());
            Assert.Equal(text, text.Preserve());
        }
    }

    public class FileUtilsTests
    {
        public class Sample
        {
            public string Name;
            public double Value;
        }

        /// <summary>
        /// Round-trips a small public type through a temp file and through a string, then checks
        /// that a missing file and broken XML return false rather than throwing.
        /// </summary>
        [Fact]
        public void XmlFileRoundTripAndBadInput()
        {
            // A new GUID makes the file name unique, so parallel or repeated runs do not collide.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            Assert.True(FileUtils.ToXmlFile(new Sample { Name = "Office", Value = 2.5 }, path));
            Assert.True(FileUtils.FromXmlFile(out Sample read, path));
            Assert.Equal("Office", read.Name);
            Assert.Equal(2.5, read.Value);
            Assert.True(FileUtils.FromString(out Sample fromText, File.ReadAllText(path)));
            Assert.Equal("Office", fromText.Name);
            File.Delete(path);

            // The file was deleted just above, so the read fails: it returns false and sets the
            // out value to null.
            Assert.False(FileUtils.FromXmlFile(out Sample missing, path));
            Assert.Null(missing);
            // Unclosed XML is reported by the false return value.
            Assert.False(FileUtils.FromString(out Sample broken, "<Sample><Name>"));
        }
    }

    public class WarningTests
    {
        /// <summary>
        /// Sorting orders warnings by level, not by when they were added. Attribute comes before
        /// element, then rule, then debug, including the item taken in from the other list by
        /// Append.
        /// </summary>
        [Fact]
        public void SortByLevelOrdersFromMinorToDebug()
        {
            AimWarningList list = new AimWarningList();
            list.Add(new AimWarning(AimWarning.WarningLevel.debugError, "debug"));
            list.Add(new AimWarning(AimWarning.WarningLevel.RuleError, "rule"));
            list.Add(new AimWarning(AimWarning.WarningLevel.AttributeError, "attribute"));
            AimWarningList more = new AimWarningList();
            more.Add(new AimWarning(AimWarning.WarningLevel.ElementError, "element"));
            list.Append(more);

            list.SortByLevel();

            Assert.Equal(new[] { "attribute", "element", "rule", "debug" }, list.ConvertAll(w => w.Message));
        }

        [Fact]
        public void FilterDebugWarningKeepsTheOthers()
        {
            AimWarningList list = new AimWarningList();
            list.Add(new AimWarning(AimWarning.WarningLevel.debugError, "debug"));
            list.Add(new AimWarning(AimWarning.WarningLevel.projectError, "project"));
            list.Add(new AimWarning(AimWarning.WarningLevel.debugError, "debug again"));

            // Every debug-level entry is removed, both of them here, and the other warnings keep
            // their order.
            list.filterDebugWarning();

            Assert.Equal(new[] { "project" }, list.ConvertAll(w => w.Message));
        }

        [Fact]
        public void TestDefinitionReportsItsWarnings()
        {
            TestDefinitionBase test = new TestDefinitionBase();
            Assert.Equal(0, test.getWarningCount());
            test.WarningList.Add(new AimWarning(AimWarning.WarningLevel.RuleError, "first"));
            test.WarningList.Add(new AimWarning(AimWarning.WarningLevel.RuleError, "second"));
            Assert.Equal(2, test.getWarningCount());
            // The text is each message followed by CRLF, including after the last one.
            Assert.Equal("first\r\nsecond\r\n", test.getWarningsAsString());
        }
    }
}
