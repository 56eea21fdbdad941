/*
 * Converts the model's unit and category enumerations to and from their text form, and lists the
 * text forms a type accepts. It covers HOutsideUnitTypeEnum, AimOpeningTypeEnum,
 * BlowerDoorUnitEnum, FlowUnitEnum, ViscosityUnitEnum, InverseTempUnitEnum, ControlTypeEnum,
 * ViscosityFofTUnitEnum, RoofCLTDIndexEnum, ValueTypeEnum and WallCTSTypeEnum. Each type has a
 * FromString method that normalizes input with WhitespaceUtils.Collapse and then matches exact
 * spellings. Each also has a Names method that walks Enum.GetValues and passes every value through
 * the type's ToString method. A value or string that matches no case ends in an
 * AimInvalidValueException, and all methods are static with no shared state.
 */
using System;
using System.Collections.Specialized;

using Autodesk.AnalyticalInformationModel.Exception;
using Autodesk.AnalyticalInformationModel.Utilities;

namespace Autodesk.AnalyticalInformationModel.Model
{
    public partial class AimEnumerations
    {
        #region Methods

        /// <summary>
        /// Parses text into HOutsideUnitTypeEnum. After normalization the text must equal one of
        /// the two member spellings exactly. A C# string switch compares ordinally and
        /// case-sensitively, so "btuperhoursquarefootdegreef" is rejected.
        /// </summary>
        public static HOutsideUnitTypeEnum HOutsideUnitTypeEnumFromString(string enumValue)
        {
            // Only the copy used for matching is normalized. The error message quotes the raw
            // enumValue, so a failure report shows the text exactly as the caller passed it.
            string valueForSwitch = WhitespaceUtils.Collapse(enumValue);
            switch (valueForSwitch)
            {
                case "BTUPerHourSquareFootDegreeF": return HOutsideUnitTypeEnum.BTUPerHourSquareFootDegreeF;
                case "WattsPerSecondSquareMeterDegreeC": return HOutsideUnitTypeEnum.WattsPerSecondSquareMeterDegreeC;
                // Unknown text is an error rather than a fallback member, so a bad spelling in
                // model data surfaces at parse time instead of becoming a silent default.
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.HOutsideUnitTypeEnum [" + enumValue + "]");
            }
        }

        /// <summary>
        /// Builds a new StringCollection on every call, so callers may modify it freely. It holds
        /// one text form per HOutsideUnitTypeEnum value, in Enum.GetValues order, which is
        /// ascending by underlying value.
        /// </summary>
        public static StringCollection HOutsideUnitTypeEnumNames()
        {
            StringCollection names = new StringCollection();
            foreach (HOutsideUnitTypeEnum enumValue in Enum.GetValues(typeof(HOutsideUnitTypeEnum)))
            {
                // Each entry comes from HOutsideUnitTypeEnumToString, so this list matches what
                // that method writes rather than the C# member names.
                names.Add(HOutsideUnitTypeEnumToString(enumValue));
            }
            return names;
        }

        /// <summary>
        /// Writes an AimOpeningTypeEnum member as text. The seven strings here are exactly the ones
        /// AimOpeningTypeEnumFromString accepts, so each written value parses back to the same
        /// member. Adding a member means adding a case to both switches.
        /// </summary>
        public static string AimOpeningTypeEnumToString(AimEnumerations.AimOpeningTypeEnum enumValue)
        {
            switch (enumValue)
            {
                case AimOpeningTypeEnum.FixedWindow: return "FixedWindow";
                case AimOpeningTypeEnum.OperableWindow: return "OperableWindow";
                case AimOpeningTypeEnum.FixedSkylight: return "FixedSkylight";
                case AimOpeningTypeEnum.OperableSkylight: return "OperableSkylight";
                case AimOpeningTypeEnum.SlidingDoor: return "SlidingDoor";
                case AimOpeningTypeEnum.NonSlidingDoor: return "NonSlidingDoor";
                case AimOpeningTypeEnum.Air: return "Air";
                // Reached for a member that has no case, or for an integer cast to the enum that
                // names no member. In the second case Enum.ToString puts the bare number between
                // the brackets.
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimOpeningTypeEnum [" + enumValue.ToString() + "]");
            }
        }

        /// <summary>
        /// Parses text into AimOpeningTypeEnum after whitespace normalization. Matching is exact
        /// and case-sensitive: "SlidingDoor" gives SlidingDoor, while "slidingdoor" throws.
        /// </summary>
        public static AimEnumerations.AimOpeningTypeEnum AimOpeningTypeEnumFromString(string enumValue)
        {
            string valueForSwitch = WhitespaceUtils.Collapse(enumValue);
            switch (valueForSwitch)
            {
                case "FixedWindow": return AimOpeningTypeEnum.FixedWindow;
                case "OperableWindow": return AimOpeningTypeEnum.OperableWindow;
                case "FixedSkylight": return AimOpeningTypeEnum.FixedSkylight;
                case "OperableSkylight": return AimOpeningTypeEnum.OperableSkylight;
                case "SlidingDoor": return AimOpeningTypeEnum.SlidingDoor;
                case "NonSlidingDoor": return AimOpeningTypeEnum.NonSlidingDoor;
                case "Air": return AimOpeningTypeEnum.Air;
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimOpeningTypeEnum [" + enumValue + "]");
            }
        }

        /// <summary>
        /// Lists the opening-type text forms. This relies on AimOpeningTypeEnumToString covering
        /// every member. A member added to the enum without a case there makes this method throw
        /// AimInvalidValueException rather than return a shorter list.
        /// </summary>
        public static StringCollection AimOpeningTypeEnumNames()
        {
            StringCollection names = new StringCollection();
            foreach (AimOpeningTypeEnum enumValue in Enum.GetValues(typeof(AimOpeningTypeEnum)))
            {
                names.Add(AimOpeningTypeEnumToString(enumValue));
            }
            return names;
        }

        /// <summary>
        /// Writes a BlowerDoorUnitEnum member as text. ACH and AirChangesPerHour are separate
        /// members with separate strings, so each round-trips to itself and is never folded into
        /// the other.
        /// </summary>
        public static string BlowerDoorUnitEnumToString(AimEnumerations.BlowerDoorUnitEnum enumValue)
        {
            switch (enumValue)
            {
                case BlowerDoorUnitEnum.ACH: return "ACH";
                case BlowerDoorUnitEnum.AirChangesPerHour: return "AirChangesPerHour";
                case BlowerDoorUnitEnum.SquareFeet: return "SquareFeet";
                case BlowerDoorUnitEnum.SquareMeter: return "SquareMeter";
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.BlowerDoorUnitEnum [" + enumValue.ToString() + "]");
            }
        }

        /// <summary>
        /// Parses the four blower-door unit spellings. "ACH" and "AirChangesPerHour" yield
        /// different members even though both are accepted.
        /// </summary>
        public static AimEnumerations.BlowerDoorUnitEnum BlowerDoorUnitEnumFromString(string enumValue)
        {
            string valueForSwitch = WhitespaceUtils.Collapse(enumValue);
            switch (valueForSwitch)
            {
                case "ACH": return BlowerDoorUnitEnum.ACH;
                case "AirChangesPerHour": return BlowerDoorUnitEnum.AirChangesPerHour;
                case "SquareFeet": return BlowerDoorUnitEnum.SquareFeet;
                case "SquareMeter": return BlowerDoorUnitEnum.SquareMeter;
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.BlowerDoorUnitEnum [" + enumValue + "]");
            }
        }

        /// <summary>
        /// Returns the blower-door unit text forms in underlying-value order. It throws if any
        /// member lacks a case in BlowerDoorUnitEnumToString.
        /// </summary>
        public static StringCollection BlowerDoorUnitEnumNames()
        {
            StringCollection names = new StringCollection();
            foreach (BlowerDoorUnitEnum enumValue in Enum.GetValues(typeof(BlowerDoorUnitEnum)))
            {
                names.Add(BlowerDoorUnitEnumToString(enumValue));
            }
            return names;
        }

        /// <summary>
        /// Writes a FlowUnitEnum member using the same abbreviated spellings FlowUnitEnumFromString
        /// expects, such as "LPerSec" and "CubicMPerHr".
        /// </summary>
        public static string FlowUnitEnumToString(AimEnumerations.FlowUnitEnum enumValue)
        {
            switch (enumValue)
            {
                case FlowUnitEnum.CFM: return "CFM";
                case FlowUnitEnum.LPerSec: return "LPerSec";
                case FlowUnitEnum.CubicMPerHr: return "CubicMPerHr";
                case FlowUnitEnum.GPM: return "GPM";
                case FlowUnitEnum.GPH: return "GPH";
                // A FlowUnitEnum value cast from an integer that names no member lands here, and
                // the number appears in the message.
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.FlowUnitEnum [" + enumValue.ToString() + "]");
            }
        }

        /// <summary>
        /// Parses flow-unit text after normalization. Abbreviations must match in case exactly, so
        /// "CFM" succeeds while "cfm" or "Cfm" throws.
        /// </summary>
        public static AimEnumerations.FlowUnitEnum FlowUnitEnumFromString(string enumValue)
        {
            string valueForSwitch = WhitespaceUtils.Collapse(enumValue);
            switch (valueForSwitch)
            {
                case "CFM": return FlowUnitEnum.CFM;
                case "LPerSec": return FlowUnitEnum.LPerSec;
                case "CubicMPerHr": return FlowUnitEnum.CubicMPerHr;
                case "GPM": return FlowUnitEnum.GPM;
                case "GPH": return FlowUnitEnum.GPH;
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.FlowUnitEnum [" + enumValue + "]");
            }
        }

        /// <summary>
        /// Lists the flow-unit text forms, one per value returned by Enum.GetValues, each produced
        /// by FlowUnitEnumToString.
        /// </summary>
        public static StringCollection FlowUnitEnumNames()
        {
            StringCollection names = new StringCollection();
            foreach (FlowUnitEnum enumValue in Enum.GetValues(typeof(FlowUnitEnum)))
            {
                names.Add(FlowUnitEnumToString(enumValue));
            }
            return names;
        }

        /// <summary>
        /// Writes a ViscosityUnitEnum member. Only the two spellings here are valid, and they
        /// mirror ViscosityUnitEnumFromString one for one.
        /// </summary>
        public static string ViscosityUnitEnumToString(AimEnumerations.ViscosityUnitEnum enumValue)
        {
            switch (enumValue)
            {
                case ViscosityUnitEnum.KgPerMSec: return "KgPerMSec";
                case ViscosityUnitEnum.PoundPerFootSec: return "PoundPerFootSec";
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.ViscosityUnitEnum [" + enumValue.ToString() + "]");
            }
        }

        /// <summary>
        /// Parses "KgPerMSec" or "PoundPerFootSec" after normalization. Any other text, including a
        /// different capitalization, throws.
        /// </summary>
        public static AimEnumerations.ViscosityUnitEnum ViscosityUnitEnumFromString(string enumValue)
        {
            string valueForSwitch = WhitespaceUtils.Collapse(enumValue);
            switch (valueForSwitch)
            {
                case "KgPerMSec": return ViscosityUnitEnum.KgPerMSec;
                case "PoundPerFootSec": return ViscosityUnitEnum.PoundPerFootSec;
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.ViscosityUnitEnum [" + enumValue + "]");
            }
        }

        /// <summary>
        /// Returns the viscosity-unit text forms in underlying-value order.
        /// </summary>
        public static StringCollection ViscosityUnitEnumNames()
        {
            StringCollection names = new StringCollection();
            foreach (ViscosityUnitEnum enumValue in Enum.GetValues(typeof(ViscosityUnitEnum)))
            {
                names.Add(ViscosityUnitEnumToString(enumValue));
            }
            return names;
        }

        /// <summary>
        /// Writes an InverseTempUnitEnum member as "PerK" or "PerF". These are the only two strings
        /// InverseTempUnitEnumFromString accepts.
        /// </summary>
        public static string InverseTempUnitEnumToString(AimEnumerations.InverseTempUnitEnum enumValue)
        {
            switch (enumValue)
            {
                case InverseTempUnitEnum.PerK: return "PerK";
                case InverseTempUnitEnum.PerF: return "PerF";
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.InverseTempUnitEnum [" + enumValue.ToString() + "]");
            }
        }

        /// <summary>
        /// Parses the two inverse-temperature spellings. The switch does no trimming or case
        /// folding of its own beyond what WhitespaceUtils.Collapse does first.
        /// </summary>
        public static AimEnumerations.InverseTempUnitEnum InverseTempUnitEnumFromString(string enumValue)
        {
            string valueForSwitch = WhitespaceUtils.Collapse(enumValue);
            switch (valueForSwitch)
            {
                case "PerK": return InverseTempUnitEnum.PerK;
                case "PerF": return InverseTempUnitEnum.PerF;
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.InverseTempUnitEnum [" + enumValue + "]");
            }
        }

        /// <summary>
        /// Lists the inverse-temperature text forms through InverseTempUnitEnumToString.
        /// </summary>
        public static StringCollection InverseTempUnitEnumNames()
        {
            StringCollection names = new StringCollection();
            foreach (InverseTempUnitEnum enumValue in Enum.GetValues(typeof(InverseTempUnitEnum)))
            {
                names.Add(InverseTempUnitEnumToString(enumValue));
            }
            return names;
        }

        /// <summary>
        /// Writes a ControlTypeEnum member as "Fan", "Pump" or "Valve", matching
        /// ControlTypeEnumFromString exactly.
        /// </summary>
        public static string ControlTypeEnumToString(AimEnumerations.ControlTypeEnum enumValue)
        {
            switch (enumValue)
            {
                case ControlTypeEnum.Fan: return "Fan";
                case ControlTypeEnum.Pump: return "Pump";
                case ControlTypeEnum.Valve: return "Valve";
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.ControlTypeEnum [" + enumValue.ToString() + "]");
            }
        }

        /// <summary>
        /// Parses control-type text. "Pump" gives ControlTypeEnum.Pump, while "pump" or "PUMP"
        /// throws AimInvalidValueException quoting the original input.
        /// </summary>
        public static AimEnumerations.ControlTypeEnum ControlTypeEnumFromString(string enumValue)
        {
            string valueForSwitch = WhitespaceUtils.Collapse(enumValue);
            switch (valueForSwitch)
            {
                case "Fan": return ControlTypeEnum.Fan;
                case "Pump": return ControlTypeEnum.Pump;
                case "Valve": return ControlTypeEnum.Valve;
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.ControlTypeEnum [" + enumValue + "]");
            }
        }

        /// <summary>
        /// Returns the control-type text forms in Enum.GetValues order.
        /// </summary>
        public static StringCollection ControlTypeEnumNames()
        {
            StringCollection names = new StringCollection();
            foreach (ControlTypeEnum enumValue in Enum.GetValues(typeof(ControlTypeEnum)))
            {
                names.Add(ControlTypeEnumToString(enumValue));
            }
            return names;
        }

        /// <summary>
        /// Writes a ViscosityFofTUnitEnum member. The strings differ from the plain viscosity ones
        /// by a trailing K or F, so "KgPerMSec" is not accepted for this type.
        /// </summary>
        public static string ViscosityFofTUnitEnumToString(AimEnumerations.ViscosityFofTUnitEnum enumValue)
        {
            switch (enumValue)
            {
                case ViscosityFofTUnitEnum.KgPerMSecK: return "KgPerMSecK";
                case ViscosityFofTUnitEnum.PoundPerFootSecF: return "PoundPerFootSecF";
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.ViscosityFofTUnitEnum [" + enumValue.ToString() + "]");
            }
        }

        /// <summary>
        /// Parses "KgPerMSecK" or "PoundPerFootSecF". A ViscosityUnitEnum spelling such as
        /// "KgPerMSec" throws here.
        /// </summary>
        public static AimEnumerations.ViscosityFofTUnitEnum ViscosityFofTUnitEnumFromString(string enumValue)
        {
            string valueForSwitch = WhitespaceUtils.Collapse(enumValue);
            switch (valueForSwitch)
            {
                case "KgPerMSecK": return ViscosityFofTUnitEnum.KgPerMSecK;
                case "PoundPerFootSecF": return ViscosityFofTUnitEnum.PoundPerFootSecF;
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.ViscosityFofTUnitEnum [" + enumValue + "]");
            }
        }

        /// <summary>
        /// Lists the two ViscosityFofTUnitEnum text forms through ViscosityFofTUnitEnumToString.
        /// </summary>
        public static StringCollection ViscosityFofTUnitEnumNames()
        {
            StringCollection names = new StringCollection();
            foreach (ViscosityFofTUnitEnum enumValue in Enum.GetValues(typeof(ViscosityFofTUnitEnum)))
            {
                names.Add(ViscosityFofTUnitEnumToString(enumValue));
            }
            return names;
        }

        /// <summary>
        /// Writes a RoofCLTDIndexEnum member as its index in bare decimal digits: the member name
        /// without the leading n. For example, n12 becomes "12" and n47 becomes "47". Only n1
        /// through n47 have cases.
        /// </summary>
        public static string RoofCLTDIndexEnumToString(AimEnumerations.RoofCLTDIndexEnum enumValue)
        {
            switch (enumValue)
            {
                case RoofCLTDIndexEnum.n1: return "1";
                case RoofCLTDIndexEnum.n2: return "2";
                case RoofCLTDIndexEnum.n3: return "3";
                case RoofCLTDIndexEnum.n4: return "4";
                case RoofCLTDIndexEnum.n5: return "5";
                case RoofCLTDIndexEnum.n6: return "6";
                case RoofCLTDIndexEnum.n7: return "7";
                case RoofCLTDIndexEnum.n8: return "8";
                case RoofCLTDIndexEnum.n9: return "9";
                case RoofCLTDIndexEnum.n10: return "10";
                case RoofCLTDIndexEnum.n11: return "11";
                case RoofCLTDIndexEnum.n12: return "12";
                case RoofCLTDIndexEnum.n13: return "13";
                case RoofCLTDIndexEnum.n14: return "14";
                case RoofCLTDIndexEnum.n15: return "15";
                case RoofCLTDIndexEnum.n16: return "16";
                case RoofCLTDIndexEnum.n17: return "17";
                case RoofCLTDIndexEnum.n18: return "18";
                case RoofCLTDIndexEnum.n19: return "19";
                case RoofCLTDIndexEnum.n20: return "20";
                case RoofCLTDIndexEnum.n21: return "21";
                case RoofCLTDIndexEnum.n22: return "22";
                case RoofCLTDIndexEnum.n23: return "23";
                case RoofCLTDIndexEnum.n24: return "24";
                case RoofCLTDIndexEnum.n25: return "25";
                case RoofCLTDIndexEnum.n26: return "26";
                case RoofCLTDIndexEnum.n27: return "27";
                case RoofCLTDIndexEnum.n28: return "28";
                case RoofCLTDIndexEnum.n29: return "29";
                case RoofCLTDIndexEnum.n30: return "30";
                case RoofCLTDIndexEnum.n31: return "31";
                case RoofCLTDIndexEnum.n32: return "32";
                case RoofCLTDIndexEnum.n33: return "33";
                case RoofCLTDIndexEnum.n34: return "34";
                case RoofCLTDIndexEnum.n35: return "35";
                case RoofCLTDIndexEnum.n36: return "36";
                case RoofCLTDIndexEnum.n37: return "37";
                case RoofCLTDIndexEnum.n38: return "38";
                case RoofCLTDIndexEnum.n39: return "39";
                case RoofCLTDIndexEnum.n40: return "40";
                case RoofCLTDIndexEnum.n41: return "41";
                case RoofCLTDIndexEnum.n42: return "42";
                case RoofCLTDIndexEnum.n43: return "43";
                case RoofCLTDIndexEnum.n44: return "44";
                case RoofCLTDIndexEnum.n45: return "45";
                case RoofCLTDIndexEnum.n46: return "46";
                case RoofCLTDIndexEnum.n47: return "47";
                // Any RoofCLTDIndexEnum value outside the 47 listed members reaches this branch.
                // An undefined cast value shows as its number in the message.
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.RoofCLTDIndexEnum [" + enumValue.ToString() + "]");
            }
        }

        /// <summary>
        /// Maps index text back to a RoofCLTDIndexEnum member by exact string match, not by numeric
        /// parsing. "12" gives n12, but "012", "+12" and "12.0" all throw, as do "0" and "48",
        /// since only "1" through "47" are listed.
        /// </summary>
        public static AimEnumerations.RoofCLTDIndexEnum RoofCLTDIndexEnumFromString(string enumValue)
        {
            string valueForSwitch = WhitespaceUtils.Collapse(enumValue);
            switch (valueForSwitch)
            {
                case "1": return RoofCLTDIndexEnum.n1;
                case "2": return RoofCLTDIndexEnum.n2;
                case "3": return RoofCLTDIndexEnum.n3;
                case "4": return RoofCLTDIndexEnum.n4;
                case "5": return RoofCLTDIndexEnum.n5;
                case "6": return RoofCLTDIndexEnum.n6;
                case "7": return RoofCLTDIndexEnum.n7;
                case "8": return RoofCLTDIndexEnum.n8;
                case "9": return RoofCLTDIndexEnum.n9;
                case "10": return RoofCLTDIndexEnum.n10;
                case "11": return RoofCLTDIndexEnum.n11;
                case "12": return RoofCLTDIndexEnum.n12;
                case "13": return RoofCLTDIndexEnum.n13;
                case "14": return RoofCLTDIndexEnum.n14;
                case "15": return RoofCLTDIndexEnum.n15;
                case "16": return RoofCLTDIndexEnum.n16;
                case "17": return RoofCLTDIndexEnum.n17;
                case "18": return RoofCLTDIndexEnum.n18;
                case "19": return RoofCLTDIndexEnum.n19;
                case "20": return RoofCLTDIndexEnum.n20;
                case "21": return RoofCLTDIndexEnum.n21;
                case "22": return RoofCLTDIndexEnum.n22;
                case "23": return RoofCLTDIndexEnum.n23;
                case "24": return RoofCLTDIndexEnum.n24;
                case "25": return RoofCLTDIndexEnum.n25;
                case "26": return RoofCLTDIndexEnum.n26;
                case "27": return RoofCLTDIndexEnum.n27;
                case "28": return RoofCLTDIndexEnum.n28;
                case "29": return RoofCLTDIndexEnum.n29;
                case "30": return RoofCLTDIndexEnum.n30;
                case "31": return RoofCLTDIndexEnum.n31;
                case "32": return RoofCLTDIndexEnum.n32;
                case "33": return RoofCLTDIndexEnum.n33;
                case "34": return RoofCLTDIndexEnum.n34;
                case "35": return RoofCLTDIndexEnum.n35;
                case "36": return RoofCLTDIndexEnum.n36;
                case "37": return RoofCLTDIndexEnum.n37;
                case "38": return RoofCLTDIndexEnum.n38;
                case "39": return RoofCLTDIndexEnum.n39;
                case "40": return RoofCLTDIndexEnum.n40;
                case "41": return RoofCLTDIndexEnum.n41;
                case "42": return RoofCLTDIndexEnum.n42;
                case "43": return RoofCLTDIndexEnum.n43;
                case "44": return RoofCLTDIndexEnum.n44;
                case "45": return RoofCLTDIndexEnum.n45;
                case "46": return RoofCLTDIndexEnum.n46;
                case "47": return RoofCLTDIndexEnum.n47;
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.RoofCLTDIndexEnum [" + enumValue + "]");
            }
        }

        /// <summary>
        /// Returns the roof index strings ordered by the enum's underlying values rather than
        /// sorted as text. Each entry goes through RoofCLTDIndexEnumToString, so a member without a
        /// case there makes the whole call throw.
        /// </summary>
        public static StringCollection RoofCLTDIndexEnumNames()
        {
            StringCollection names = new StringCollection();
            foreach (RoofCLTDIndexEnum enumValue in Enum.GetValues(typeof(RoofCLTDIndexEnum)))
            {
                names.Add(RoofCLTDIndexEnumToString(enumValue));
            }
            return names;
        }

        /// <summary>
        /// Writes a ValueTypeEnum member as "Historical", "Simulated", "Rated" or "Measured". These
        /// mirror ValueTypeEnumFromString exactly.
        /// </summary>
        public static string ValueTypeEnumToString(AimEnumerations.ValueTypeEnum enumValue)
        {
            switch (enumValue)
            {
                case ValueTypeEnum.Historical: return "Historical";
                case ValueTypeEnum.Simulated: return "Simulated";
                case ValueTypeEnum.Rated: return "Rated";
                case ValueTypeEnum.Measured: return "Measured";
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.ValueTypeEnum [" + enumValue.ToString() + "]");
            }
        }

        /// <summary>
        /// Parses value-type text after normalization. For example, "Measured" gives
        /// ValueTypeEnum.Measured, and "measured" throws.
        /// </summary>
        public static AimEnumerations.ValueTypeEnum ValueTypeEnumFromString(string enumValue)
        {
            string valueForSwitch = WhitespaceUtils.Collapse(enumValue);
            switch (valueForSwitch)
            {
                case "Historical": return ValueTypeEnum.Historical;
                case "Simulated": return ValueTypeEnum.Simulated;
                case "Rated": return ValueTypeEnum.Rated;
                case "Measured": return ValueTypeEnum.Measured;
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.ValueTypeEnum [" + enumValue + "]");
            }
        }

        /// <summary>
        /// Lists the four value-type text forms in underlying-value order.
        /// </summary>
        public static StringCollection ValueTypeEnumNames()
        {
            StringCollection names = new StringCollection();
            foreach (ValueTypeEnum enumValue in Enum.GetValues(typeof(ValueTypeEnum)))
            {
                names.Add(ValueTypeEnumToString(enumValue));
            }
            return names;
        }

        /// <summary>
        /// Writes a WallCTSTypeEnum member as bare digits without the n prefix, as the roof index
        /// does, but the range stops at n35, so n7 becomes "7".
        /// </summary>
        public static string WallCTSTypeEnumToString(AimEnumerations.WallCTSTypeEnum enumValue)
        {
            switch (enumValue)
            {
                case WallCTSTypeEnum.n1: return "1";
                case WallCTSTypeEnum.n2: return "2";
                case WallCTSTypeEnum.n3: return "3";
                case WallCTSTypeEnum.n4: return "4";
                case WallCTSTypeEnum.n5: return "5";
                case WallCTSTypeEnum.n6: return "6";
                case WallCTSTypeEnum.n7: return "7";
                case WallCTSTypeEnum.n8: return "8";
                case WallCTSTypeEnum.n9: return "9";
                case WallCTSTypeEnum.n10: return "10";
                case WallCTSTypeEnum.n11: return "11";
                case WallCTSTypeEnum.n12: return "12";
                case WallCTSTypeEnum.n13: return "13";
                case WallCTSTypeEnum.n14: return "14";
                case WallCTSTypeEnum.n15: return "15";
                case WallCTSTypeEnum.n16: return "16";
                case WallCTSTypeEnum.n17: return "17";
                case WallCTSTypeEnum.n18: return "18";
                case WallCTSTypeEnum.n19: return "19";
                case WallCTSTypeEnum.n20: return "20";
                case WallCTSTypeEnum.n21: return "21";
                case WallCTSTypeEnum.n22: return "22";
                case WallCTSTypeEnum.n23: return "23";
                case WallCTSTypeEnum.n24: return "24";
                case WallCTSTypeEnum.n25: return "25";
                case WallCTSTypeEnum.n26: return "26";
                case WallCTSTypeEnum.n27: return "27";
                case WallCTSTypeEnum.n28: return "28";
                case WallCTSTypeEnum.n29: return "29";
                case WallCTSTypeEnum.n30: return "30";
                case WallCTSTypeEnum.n31: return "31";
                case WallCTSTypeEnum.n32: return "32";
                case WallCTSTypeEnum.n33: return "33";
                case WallCTSTypeEnum.n34: return "34";
                case WallCTSTypeEnum.n35: return "35";
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.WallCTSTypeEnum [" + enumValue.ToString() + "]");
            }
        }

        /// <summary>
        /// Parses wall index text by exact match against "1" through "35". Leading zeros, signs,
        /// decimals and anything above 35, such as "36", throw AimInvalidValueException.
        /// </summary>
        public static AimEnumerations.WallCTSTypeEnum WallCTSTypeEnumFromString(string enumValue)
        {
            string valueForSwitch = WhitespaceUtils.Collapse(enumValue);
            switch (valueForSwitch)
            {
                case "1": return WallCTSTypeEnum.n1;
                case "2": return WallCTSTypeEnum.n2;
                case "3": return WallCTSTypeEnum.n3;
                case "4": return WallCTSTypeEnum.n4;
                case "5": return WallCTSTypeEnum.n5;
                case "6": return WallCTSTypeEnum.n6;
                case "7": return WallCTSTypeEnum.n7;
                case "8": return WallCTSTypeEnum.n8;
                case "9": return WallCTSTypeEnum.n9;
                case "10": return WallCTSTypeEnum.n10;
                case "11": return WallCTSTypeEnum.n11;
                case "12": return WallCTSTypeEnum.n12;
                case "13": return WallCTSTypeEnum.n13;
                case "14": return WallCTSTypeEnum.n14;
                case "15": return WallCTSTypeEnum.n15;
                case "16": return WallCTSTypeEnum.n16;
                case "17": return WallCTSTypeEnum.n17;
                case "18": return WallCTSTypeEnum.n18;
                case "19": return WallCTSTypeEnum.n19;
                case "20": return WallCTSTypeEnum.n20;
                case "21": return WallCTSTypeEnum.n21;
                case "22": return WallCTSTypeEnum.n22;
                case "23": return WallCTSTypeEnum.n23;
                case "24": return WallCTSTypeEnum.n24;
                case "25": return WallCTSTypeEnum.n25;
                case "26": return WallCTSTypeEnum.n26;
                case "27": return WallCTSTypeEnum.n27;
                case "28": return WallCTSTypeEnum.n28;
                case "29": return WallCTSTypeEnum.n29;
                case "30": return WallCTSTypeEnum.n30;
                case "31": return WallCTSTypeEnum.n31;
                case "32": return WallCTSTypeEnum.n32;
                case "33": return WallCTSTypeEnum.n33;
                case "34": return WallCTSTypeEnum.n34;
                case "35": return WallCTSTypeEnum.n35;
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.WallCTSTypeEnum [" + enumValue + "]");
            }
        }

        /// <summary>
        /// Returns the wall index strings, one per Enum.GetValues value, each produced by
        /// WallCTSTypeEnumToString. The call throws if any member lacks a case there.
        /// </summary>
        public static StringCollection WallCTSTypeEnumNames()
        {
            StringCollection names = new StringCollection();
            foreach (WallCTSTypeEnum enumValue in Enum.GetValues(typeof(WallCTSTypeEnum)))
            {
                names.Add(WallCTSTypeEnumToString(enumValue));
            }
            return names;
        }
        #endregion Methods
    }
}
