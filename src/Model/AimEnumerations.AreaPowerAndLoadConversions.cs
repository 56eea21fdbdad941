/*
 * Converts the values of several AimEnumerations enum types to fixed text forms and back, and
 * lists the text form of every value of each type. For each type a ToString method switches over
 * the members and returns a literal. A FromString method passes its input through
 * WhitespaceUtils.Collapse and then matches that literal exactly. A Names method walks
 * Enum.GetValues and sends every value through the ToString method, so the three methods share one
 * hand-written mapping that must be kept in step. Eleven enum types get all three methods and
 * AimCostTypeEnum gets only ToString. A value or text that matches no case raises
 * AimInvalidValueException, and no state is kept between calls.
 */
using System.Collections.Specialized;
using Autodesk.AnalyticalInformationModel.Exception;
using Autodesk.AnalyticalInformationModel.Utilities;
using System;

namespace Autodesk.AnalyticalInformationModel.Model
{

    /// <summary>
    /// Utility class for conversion between AimEnumerations enumerations and strings
    /// </summary>
    public partial class AimEnumerations
    {        

   /// <summary>
    /// static implementation of enumToString for Autodesk.AnalyticalInformationModel.Model.AimEnumerations.CapacityTypeEnum
    /// contains utilities to convert between Autodesk.AnalyticalInformationModel.Model.AimEnumerations.CapacityTypeEnum enum values and strings.
    /// </summary>
        public static string CapacityTypeEnumToString(Autodesk.AnalyticalInformationModel.Model.AimEnumerations.CapacityTypeEnum enumValue)
        {
            // Each case returns a literal instead of enumValue.ToString(), so the written text can
            // differ from the member name, as AimVolume does. Every literal here must equal the
            // matching case in CapacityTypeEnumFromString, or a value written by one cannot be
            // read back by the other.
            switch (enumValue)
            {

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.CapacityTypeEnum.Heating :
					return "Heating" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.CapacityTypeEnum.CoolingTotal :
					return "CoolingTotal" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.CapacityTypeEnum.CoolingSensible :
					return "CoolingSensible" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.CapacityTypeEnum.CoolingLatent :
					return "CoolingLatent" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.CapacityTypeEnum.CoolingSHR :
					return "CoolingSHR" ;             

                // The member is AimVolume but the text is "Volume".
                // CapacityTypeEnumToString(AimVolume) gives "Volume" and
                // CapacityTypeEnumFromString("Volume") gives AimVolume back. The input "AimVolume"
                // matches no case there and throws.
                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.CapacityTypeEnum.AimVolume :
					return "Volume" ;             
 
                // Reached by any value that has no case above, such as an integer cast to
                // CapacityTypeEnum that names no member, or a member added to the enum without a
                // case here. enumValue.ToString() then puts either the member name or the bare
                // number into the message.
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.CapacityTypeEnum [" + enumValue.ToString() + "]");

            }
        }

   /// <summary>
    /// static implementation of enumFromString for Autodesk.AnalyticalInformationModel.Model.AimEnumerations.CapacityTypeEnum
    /// contains utilities to convert between Autodesk.AnalyticalInformationModel.Model.AimEnumerations.CapacityTypeEnum enum values and strings.
    /// </summary>
        public static Autodesk.AnalyticalInformationModel.Model.AimEnumerations.CapacityTypeEnum CapacityTypeEnumFromString(string enumValue)
        {
            // The input goes through WhitespaceUtils.Collapse first, and only that result is
            // compared. A switch on a string compares ordinally and case-sensitively, so "heating"
            // does not match "Heating" and goes to the default.
            switch (WhitespaceUtils.Collapse(enumValue))
            {

                case "Heating":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.CapacityTypeEnum.Heating;

                case "CoolingTotal":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.CapacityTypeEnum.CoolingTotal;

                case "CoolingSensible":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.CapacityTypeEnum.CoolingSensible;

                case "CoolingLatent":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.CapacityTypeEnum.CoolingLatent;

                case "CoolingSHR":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.CapacityTypeEnum.CoolingSHR;

                // This case matches the text written for AimVolume, not the member's own name,
                // which keeps this method the inverse of CapacityTypeEnumToString.
                case "Volume":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.CapacityTypeEnum.AimVolume;
 
                // The message quotes the caller's original enumValue, not the collapsed text, so
                // it shows exactly what was passed in.
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.CapacityTypeEnum [" + enumValue + "]");

            }
        }

        /// <summary>
        /// Builds the text form of every CapacityTypeEnum value. Each value goes through
        /// CapacityTypeEnumToString, so the list holds "Volume" rather than "AimVolume". A member
        /// that has no case in that method makes this method throw as well.
        /// </summary>
        public static StringCollection CapacityTypeEnumNames()
        {

            // A new collection is created on every call, so a caller may change the result without
            // affecting later calls.
            StringCollection result = new StringCollection();   

            // Enum.GetValues works on the enum type itself and returns its values sorted by the
            // unsigned magnitude of their underlying numbers, not by declaration order. The list
            // therefore follows the numeric order of the values.
            foreach (var val in Enum.GetValues(typeof (Autodesk.AnalyticalInformationModel.Model.AimEnumerations.CapacityTypeEnum)))
            {
                // GetValues yields boxed objects, so each one is cast back to CapacityTypeEnum
                // before the lookup. The cast cannot fail, because every element comes from that
                // same enum type.
                result.Add(CapacityTypeEnumToString((Autodesk.AnalyticalInformationModel.Model.AimEnumerations.CapacityTypeEnum)val));
            }
            return result;
        }

   /// <summary>
    /// static implementation of enumToString for Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimRoughnessValueEnum
    /// contains utilities to convert between Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimRoughnessValueEnum enum values and strings.
    /// </summary>
        public static string AimRoughnessValueEnumToString(Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimRoughnessValueEnum enumValue)
        {
            // Six roughness grades, each written under its own member name. The literals must stay
            // identical to the cases in AimRoughnessValueEnumFromString so that text written here
            // reads back to the same member.
            switch (enumValue)
            {

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimRoughnessValueEnum.VeryRough :
					return "VeryRough" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimRoughnessValueEnum.MediumRough :
					return "MediumRough" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimRoughnessValueEnum.Rough :
					return "Rough" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimRoughnessValueEnum.Smooth :
					return "Smooth" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimRoughnessValueEnum.MediumSmooth :
					return "MediumSmooth" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimRoughnessValueEnum.VerySmooth :
					return "VerySmooth" ;             
 
                // A value with none of the six cases above, such as an integer cast to
                // AimRoughnessValueEnum, ends here with an AimInvalidValueException instead of a
                // fallback text.
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimRoughnessValueEnum [" + enumValue.ToString() + "]");

            }
        }

   /// <summary>
    /// static implementation of enumFromString for Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimRoughnessValueEnum
    /// contains utilities to convert between Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimRoughnessValueEnum enum values and strings.
    /// </summary>
        public static Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimRoughnessValueEnum AimRoughnessValueEnumFromString(string enumValue)
        {
            // The input is normalised the same way as in the other FromString methods: it is
            // collapsed first and then matched exactly and case-sensitively against the six texts
            // below.
            switch (WhitespaceUtils.Collapse(enumValue))
            {

                case "VeryRough":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimRoughnessValueEnum.VeryRough;

                case "MediumRough":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimRoughnessValueEnum.MediumRough;

                case "Rough":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimRoughnessValueEnum.Rough;

                case "Smooth":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimRoughnessValueEnum.Smooth;

                case "MediumSmooth":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimRoughnessValueEnum.MediumSmooth;

                case "VerySmooth":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimRoughnessValueEnum.VerySmooth;
 
                // Any other text throws, including a different letter case such as "rough" or a
                // combined grade not listed, and the message carries the uncollapsed input.
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimRoughnessValueEnum [" + enumValue + "]");

            }
        }

        /// <summary>
        /// Returns the text of every AimRoughnessValueEnum value, each produced by
        /// AimRoughnessValueEnumToString, in the numeric order of the values. It throws if the enum
        /// holds a member with no case in that method.
        /// </summary>
        public static StringCollection AimRoughnessValueEnumNames()
        {

            StringCollection result = new StringCollection();   

            // The loop reads the enum's real members, not the cases written above, so the list
            // always follows the enum definition.
            foreach (var val in Enum.GetValues(typeof (Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimRoughnessValueEnum)))
            {
                result.Add(AimRoughnessValueEnumToString((Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimRoughnessValueEnum)val));
            }
            return result;
        }

   /// <summary>
    /// static implementation of enumToString for Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum
    /// contains utilities to convert between Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum enum values and strings.
    /// </summary>
        public static string TempTypeEnumToString(Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum enumValue)
        {
            // Sixteen temperature kinds, each literal equal to its member name. The same sixteen
            // strings must appear in TempTypeEnumFromString, in any order, because only the
            // pairing of member and text matters.
            switch (enumValue)
            {

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum.Max :
					return "Max" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum.Min :
					return "Min" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum.Design :
					return "Design" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum.CoolDesign :
					return "CoolDesign" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum.HeatDesign :
					return "HeatDesign" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum.Throttle :
					return "Throttle" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum.Range :
					return "Range" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum.Approach :
					return "Approach" ;             

                // The wet-bulb and dry-bulb entries come in Entering and Leaving pairs whose texts
                // differ only in their prefix. A slip in one literal would silently swap two
                // meanings and still compile.
                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum.EnteringWetBulb :
					return "EnteringWetBulb" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum.LeavingDryBulb :
					return "LeavingDryBulb" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum.EnteringDryBulb :
					return "EnteringDryBulb" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum.LeavingWetBulb :
					return "LeavingWetBulb" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum.ChilledWaterSupply :
					return "ChilledWaterSupply" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum.CondenserWaterSupply :
					return "CondenserWaterSupply" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum.LeavingChilledWater :
					return "LeavingChilledWater" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum.LeavingCondenserWater :
					return "LeavingCondenserWater" ;             
 
                // Reached only by a TempTypeEnum value that has none of the sixteen cases above,
                // and the number or name of that value is placed in the message.
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.TempTypeEnum [" + enumValue.ToString() + "]");

            }
        }

   /// <summary>
    /// static implementation of enumFromString for Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum
    /// contains utilities to convert between Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum enum values and strings.
    /// </summary>
        public static Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum TempTypeEnumFromString(string enumValue)
        {
            // The input is collapsed and then compared exactly. For example, "CoolDesign" returns
            // TempTypeEnum.CoolDesign, while "Cooldesign" differs in case and falls to the
            // default.
            switch (WhitespaceUtils.Collapse(enumValue))
            {

                // "Max" and "Min" are matched with this exact capitalisation, so "MAX" or "min"
                // throw instead of mapping to the extremes.
                case "Max":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum.Max;

                case "Min":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum.Min;

                case "Design":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum.Design;

                case "CoolDesign":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum.CoolDesign;

                case "HeatDesign":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum.HeatDesign;

                case "Throttle":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum.Throttle;

                case "Range":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum.Range;

                case "Approach":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum.Approach;

                case "EnteringWetBulb":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum.EnteringWetBulb;

                case "LeavingDryBulb":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum.LeavingDryBulb;

                case "EnteringDryBulb":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum.EnteringDryBulb;

                case "LeavingWetBulb":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum.LeavingWetBulb;

                case "ChilledWaterSupply":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum.ChilledWaterSupply;

                case "CondenserWaterSupply":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum.CondenserWaterSupply;

                case "LeavingChilledWater":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum.LeavingChilledWater;

                case "LeavingCondenserWater":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum.LeavingCondenserWater;
 
                // Unknown text is reported with the caller's original string, so text that only
                // failed after collapsing still appears as it was passed in.
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.TempTypeEnum [" + enumValue + "]");

            }
        }

        /// <summary>
        /// Lists the text of all TempTypeEnum values through TempTypeEnumToString. Because both
        /// methods use the same enum values, every entry in the list is accepted again by
        /// TempTypeEnumFromString as long as the two switches stay in step.
        /// </summary>
        public static StringCollection TempTypeEnumNames()
        {

            StringCollection result = new StringCollection();   

            // The order of the result comes from the numeric values of the enum members, not from
            // the order of the cases in the switches.
            foreach (var val in Enum.GetValues(typeof (Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum)))
            {
                result.Add(TempTypeEnumToString((Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TempTypeEnum)val));
            }
            return result;
        }

   /// <summary>
    /// static implementation of enumToString for Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimAreaUnitEnum
    /// contains utilities to convert between Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimAreaUnitEnum enum values and strings.
    /// </summary>
        public static string AimAreaUnitEnumToString(Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimAreaUnitEnum enumValue)
        {
            // Eight area units, metric ones followed by imperial ones. Each literal is the member
            // name spelled in full, for example SquareKilometers becomes "SquareKilometers" with
            // no abbreviation.
            switch (enumValue)
            {

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimAreaUnitEnum.SquareKilometers :
					return "SquareKilometers" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimAreaUnitEnum.SquareMeters :
					return "SquareMeters" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimAreaUnitEnum.SquareCentimeters :
					return "SquareCentimeters" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimAreaUnitEnum.SquareMillimeters :
					return "SquareMillimeters" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimAreaUnitEnum.SquareMiles :
					return "SquareMiles" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimAreaUnitEnum.SquareYards :
					return "SquareYards" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimAreaUnitEnum.SquareFeet :
					return "SquareFeet" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimAreaUnitEnum.SquareInches :
					return "SquareInches" ;             
 
                // A value outside the eight cases, such as an integer cast to AimAreaUnitEnum,
                // throws here instead of producing an empty or default unit.
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimAreaUnitEnum [" + enumValue.ToString() + "]");

            }
        }

   /// <summary>
    /// static implementation of enumFromString for Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimAreaUnitEnum
    /// contains utilities to convert between Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimAreaUnitEnum enum values and strings.
    /// </summary>
        public static Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimAreaUnitEnum AimAreaUnitEnumFromString(string enumValue)
        {
            // Only the eight exact spellings below are accepted after the collapse step.
            // "SquareFeet" gives AimAreaUnitEnum.SquareFeet, while an abbreviation such as "sqft"
            // throws.
            switch (WhitespaceUtils.Collapse(enumValue))
            {

                case "SquareKilometers":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimAreaUnitEnum.SquareKilometers;

                case "SquareMeters":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimAreaUnitEnum.SquareMeters;

                case "SquareCentimeters":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimAreaUnitEnum.SquareCentimeters;

                case "SquareMillimeters":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimAreaUnitEnum.SquareMillimeters;

                case "SquareMiles":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimAreaUnitEnum.SquareMiles;

                case "SquareYards":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimAreaUnitEnum.SquareYards;

                case "SquareFeet":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimAreaUnitEnum.SquareFeet;

                case "SquareInches":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimAreaUnitEnum.SquareInches;
 
                // The message names AimAreaUnitEnum and quotes the raw input, which sets an
                // area-unit failure apart from the other unit enums in this class.
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimAreaUnitEnum [" + enumValue + "]");

            }
        }

        /// <summary>
        /// Builds the full list of area-unit texts through AimAreaUnitEnumToString, in the numeric
        /// order of the enum values, as a new collection on each call.
        /// </summary>
        public static StringCollection AimAreaUnitEnumNames()
        {

            StringCollection result = new StringCollection();   

            foreach (var val in Enum.GetValues(typeof (Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimAreaUnitEnum)))
            {
                // Each boxed value is cast back to AimAreaUnitEnum so that the typed overload of
                // the conversion is called.
                result.Add(AimAreaUnitEnumToString((Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimAreaUnitEnum)val));
            }
            return result;
        }

   /// <summary>
    /// static implementation of enumToString for Autodesk.AnalyticalInformationModel.Model.AimEnumerations.RadiationWavelengthTypeEnum
    /// contains utilities to convert between Autodesk.AnalyticalInformationModel.Model.AimEnumerations.RadiationWavelengthTypeEnum enum values and strings.
    /// </summary>
        public static string RadiationWavelengthTypeEnumToString(Autodesk.AnalyticalInformationModel.Model.AimEnumerations.RadiationWavelengthTypeEnum enumValue)
        {
            // Three wavelength kinds. The short member IR is written as "IR", in capitals exactly
            // as the member name stands.
            switch (enumValue)
            {

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.RadiationWavelengthTypeEnum.Solar :
					return "Solar" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.RadiationWavelengthTypeEnum.IR :
					return "IR" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.RadiationWavelengthTypeEnum.Visible :
					return "Visible" ;             
 
                // An undefined RadiationWavelengthTypeEnum value ends here, and its number appears
                // in the message because ToString on an undefined enum value gives the digits.
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.RadiationWavelengthTypeEnum [" + enumValue.ToString() + "]");

            }
        }

   /// <summary>
    /// static implementation of enumFromString for Autodesk.AnalyticalInformationModel.Model.AimEnumerations.RadiationWavelengthTypeEnum
    /// contains utilities to convert between Autodesk.AnalyticalInformationModel.Model.AimEnumerations.RadiationWavelengthTypeEnum enum values and strings.
    /// </summary>
        public static Autodesk.AnalyticalInformationModel.Model.AimEnumerations.RadiationWavelengthTypeEnum RadiationWavelengthTypeEnumFromString(string enumValue)
        {
            // The match is case-sensitive after collapsing, so "IR" is accepted and "ir" or "Ir"
            // throw. "Solar" and "Visible" likewise need their leading capital.
            switch (WhitespaceUtils.Collapse(enumValue))
            {

                case "Solar":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.RadiationWavelengthTypeEnum.Solar;

                case "IR":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.RadiationWavelengthTypeEnum.IR;

                case "Visible":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.RadiationWavelengthTypeEnum.Visible;
 
                // Any text other than the three names throws AimInvalidValueException and quotes
                // the input.
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.RadiationWavelengthTypeEnum [" + enumValue + "]");

            }
        }

        /// <summary>
        /// Returns the three-or-more wavelength texts that RadiationWavelengthTypeEnumToString
        /// produces for every value of the enum, ordered by their numeric values.
        /// </summary>
        public static StringCollection RadiationWavelengthTypeEnumNames()
        {

            StringCollection result = new StringCollection();   

            foreach (var val in Enum.GetValues(typeof (Autodesk.AnalyticalInformationModel.Model.AimEnumerations.RadiationWavelengthTypeEnum)))
            {
                result.Add(RadiationWavelengthTypeEnumToString((Autodesk.AnalyticalInformationModel.Model.AimEnumerations.RadiationWavelengthTypeEnum)val));
            }
            return result;
        }

   /// <summary>
    /// static implementation of enumToString for Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PermUnitEnum
    /// contains utilities to convert between Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PermUnitEnum enum values and strings.
    /// </summary>
        public static string PermUnitEnumToString(Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PermUnitEnum enumValue)
        {
            // Two cases, PermSI and PermIP, each written under its member name. The SI and IP
            // suffixes stay in capitals in the text.
            switch (enumValue)
            {

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PermUnitEnum.PermSI :
					return "PermSI" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PermUnitEnum.PermIP :
					return "PermIP" ;             
 
                // Any PermUnitEnum value other than the two cases above throws instead of
                // defaulting to either unit.
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.PermUnitEnum [" + enumValue.ToString() + "]");

            }
        }

   /// <summary>
    /// static implementation of enumFromString for Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PermUnitEnum
    /// contains utilities to convert between Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PermUnitEnum enum values and strings.
    /// </summary>
        public static Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PermUnitEnum PermUnitEnumFromString(string enumValue)
        {
            // Only "PermSI" and "PermIP" are matched after collapsing. Lower-case suffixes such as
            // "PermSi" do not match.
            switch (WhitespaceUtils.Collapse(enumValue))
            {

                case "PermSI":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PermUnitEnum.PermSI;

                case "PermIP":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PermUnitEnum.PermIP;
 
                // The raw input is echoed in the message so a caller can see what text failed to
                // map to a permeance unit.
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.PermUnitEnum [" + enumValue + "]");

            }
        }

        /// <summary>
        /// Lists the text of each PermUnitEnum value through PermUnitEnumToString, in the numeric
        /// order of the values.
        /// </summary>
        public static StringCollection PermUnitEnumNames()
        {

            StringCollection result = new StringCollection();   

            foreach (var val in Enum.GetValues(typeof (Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PermUnitEnum)))
            {
                result.Add(PermUnitEnumToString((Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PermUnitEnum)val));
            }
            return result;
        }

   /// <summary>
    /// static implementation of enumToString for Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PowerUnitEnum
    /// contains utilities to convert between Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PowerUnitEnum enum values and strings.
    /// </summary>
        public static string PowerUnitEnumToString(Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PowerUnitEnum enumValue)
        {
            // Eight power units. "Watt" and "BtuPerHour" are also the texts of LoadUnitEnum
            // members, so a stored text alone does not tell which enum it came from, and the
            // reader has to choose PowerUnitEnumFromString or LoadUnitEnumFromString.
            switch (enumValue)
            {

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PowerUnitEnum.Watt :
					return "Watt" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PowerUnitEnum.Kilowatt :
					return "Kilowatt" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PowerUnitEnum.Horsepower :
					return "Horsepower" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PowerUnitEnum.KilogramForceMeterPerSecond :
					return "KilogramForceMeterPerSecond" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PowerUnitEnum.BtuPerSecond :
					return "BtuPerSecond" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PowerUnitEnum.FootPoundForcePerSecond :
					return "FootPoundForcePerSecond" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PowerUnitEnum.KilocaloriesPerSecond :
					return "KilocaloriesPerSecond" ;             

                // This is PowerUnitEnum.BtuPerHour, a different type from LoadUnitEnum.BtuPerHour
                // even though both write the same text.
                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PowerUnitEnum.BtuPerHour :
					return "BtuPerHour" ;             
 
                // A PowerUnitEnum value without a case above throws. A LoadUnitEnum value cannot
                // arrive here, because the parameter type is fixed at compile time.
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.PowerUnitEnum [" + enumValue.ToString() + "]");

            }
        }

   /// <summary>
    /// static implementation of enumFromString for Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PowerUnitEnum
    /// contains utilities to convert between Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PowerUnitEnum enum values and strings.
    /// </summary>
        public static Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PowerUnitEnum PowerUnitEnumFromString(string enumValue)
        {
            // The input is collapsed and then compared to the eight texts. "Kilowatt" returns
            // PowerUnitEnum.Kilowatt, while the symbol "kW" is not among the cases and throws.
            switch (WhitespaceUtils.Collapse(enumValue))
            {

                case "Watt":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PowerUnitEnum.Watt;

                case "Kilowatt":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PowerUnitEnum.Kilowatt;

                case "Horsepower":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PowerUnitEnum.Horsepower;

                case "KilogramForceMeterPerSecond":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PowerUnitEnum.KilogramForceMeterPerSecond;

                case "BtuPerSecond":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PowerUnitEnum.BtuPerSecond;

                case "FootPoundForcePerSecond":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PowerUnitEnum.FootPoundForcePerSecond;

                case "KilocaloriesPerSecond":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PowerUnitEnum.KilocaloriesPerSecond;

                // "BtuPerHour" read here yields PowerUnitEnum.BtuPerHour. The same text given to
                // LoadUnitEnumFromString yields the LoadUnitEnum member instead.
                case "BtuPerHour":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PowerUnitEnum.BtuPerHour;
 
                // Unknown text throws with the original input. The message names PowerUnitEnum,
                // which shows which of the two enums sharing texts was being parsed.
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.PowerUnitEnum [" + enumValue + "]");

            }
        }

        /// <summary>
        /// Lists the text of every PowerUnitEnum value through PowerUnitEnumToString. Its entries
        /// overlap with LoadUnitEnumNames for "Watt" and "BtuPerHour".
        /// </summary>
        public static StringCollection PowerUnitEnumNames()
        {

            StringCollection result = new StringCollection();   

            foreach (var val in Enum.GetValues(typeof (Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PowerUnitEnum)))
            {
                result.Add(PowerUnitEnumToString((Autodesk.AnalyticalInformationModel.Model.AimEnumerations.PowerUnitEnum)val));
            }
            return result;
        }

   /// <summary>
    /// static implementation of enumToString for Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TimePeriodEnum
    /// contains utilities to convert between Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TimePeriodEnum enum values and strings.
    /// </summary>
        public static string TimePeriodEnumToString(Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TimePeriodEnum enumValue)
        {
            // Thirteen periods: "Annual" plus three-letter month texts from "Jan" to "Dec". Full
            // month names are never produced here.
            switch (enumValue)
            {

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TimePeriodEnum.Annual :
					return "Annual" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TimePeriodEnum.Jan :
					return "Jan" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TimePeriodEnum.Feb :
					return "Feb" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TimePeriodEnum.Mar :
					return "Mar" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TimePeriodEnum.Apr :
					return "Apr" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TimePeriodEnum.May :
					return "May" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TimePeriodEnum.Jun :
					return "Jun" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TimePeriodEnum.Jul :
					return "Jul" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TimePeriodEnum.Aug :
					return "Aug" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TimePeriodEnum.Sep :
					return "Sep" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TimePeriodEnum.Oct :
					return "Oct" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TimePeriodEnum.Nov :
					return "Nov" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TimePeriodEnum.Dec :
					return "Dec" ;             
 
                // A TimePeriodEnum value without a case above, such as an integer cast to the
                // enum, throws instead of being treated as a month.
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.TimePeriodEnum [" + enumValue.ToString() + "]");

            }
        }

   /// <summary>
    /// static implementation of enumFromString for Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TimePeriodEnum
    /// contains utilities to convert between Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TimePeriodEnum enum values and strings.
    /// </summary>
        public static Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TimePeriodEnum TimePeriodEnumFromString(string enumValue)
        {
            // Only the thirteen short texts match after collapsing. "January" throws while "Jan"
            // returns TimePeriodEnum.Jan, and "jan" in lower case also throws.
            switch (WhitespaceUtils.Collapse(enumValue))
            {

                case "Annual":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TimePeriodEnum.Annual;

                case "Jan":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TimePeriodEnum.Jan;

                case "Feb":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TimePeriodEnum.Feb;

                case "Mar":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TimePeriodEnum.Mar;

                case "Apr":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TimePeriodEnum.Apr;

                // "May" is the same in its short and full forms, so it is the one month whose full
                // name this method accepts.
                case "May":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TimePeriodEnum.May;

                case "Jun":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TimePeriodEnum.Jun;

                case "Jul":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TimePeriodEnum.Jul;

                case "Aug":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TimePeriodEnum.Aug;

                case "Sep":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TimePeriodEnum.Sep;

                case "Oct":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TimePeriodEnum.Oct;

                case "Nov":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TimePeriodEnum.Nov;

                case "Dec":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TimePeriodEnum.Dec;
 
                // The message quotes the input as given, such as a full month name, which helps to
                // tell a long form apart from a misspelling.
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.TimePeriodEnum [" + enumValue + "]");

            }
        }

        /// <summary>
        /// Returns the period texts in the numeric order of the TimePeriodEnum values. Whether
        /// "Annual" comes first depends on the values the enum declares, not on the order of the
        /// cases above.
        /// </summary>
        public static StringCollection TimePeriodEnumNames()
        {

            StringCollection result = new StringCollection();   

            // Every member of the enum is visited, so a period added to the enum without a case in
            // TimePeriodEnumToString makes this loop throw.
            foreach (var val in Enum.GetValues(typeof (Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TimePeriodEnum)))
            {
                result.Add(TimePeriodEnumToString((Autodesk.AnalyticalInformationModel.Model.AimEnumerations.TimePeriodEnum)val));
            }
            return result;
        }

   /// <summary>
    /// static implementation of enumToString for Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EmissionUnitEnum
    /// contains utilities to convert between Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EmissionUnitEnum enum values and strings.
    /// </summary>
        public static string EmissionUnitEnumToString(Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EmissionUnitEnum enumValue)
        {
            // Three emission-rate units, all mass per hour, each written under its member name.
            switch (enumValue)
            {

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EmissionUnitEnum.PoundsPerHour :
					return "PoundsPerHour" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EmissionUnitEnum.KilogramsPerHour :
					return "KilogramsPerHour" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EmissionUnitEnum.GramsPerHour :
					return "GramsPerHour" ;             
 
                // An undefined EmissionUnitEnum value throws with its name or number in the
                // message.
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.EmissionUnitEnum [" + enumValue.ToString() + "]");

            }
        }

   /// <summary>
    /// static implementation of enumFromString for Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EmissionUnitEnum
    /// contains utilities to convert between Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EmissionUnitEnum enum values and strings.
    /// </summary>
        public static Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EmissionUnitEnum EmissionUnitEnumFromString(string enumValue)
        {
            // After collapsing, the text must equal one of the three names exactly. For example,
            // "KilogramsPerHour" returns EmissionUnitEnum.KilogramsPerHour, while "kg/h" throws.
            switch (WhitespaceUtils.Collapse(enumValue))
            {

                case "PoundsPerHour":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EmissionUnitEnum.PoundsPerHour;

                case "KilogramsPerHour":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EmissionUnitEnum.KilogramsPerHour;

                case "GramsPerHour":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EmissionUnitEnum.GramsPerHour;
 
                // Unknown text throws AimInvalidValueException quoting the raw input.
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.EmissionUnitEnum [" + enumValue + "]");

            }
        }

        /// <summary>
        /// Lists the text of every EmissionUnitEnum value through EmissionUnitEnumToString, as a
        /// new collection, in the numeric order of the values.
        /// </summary>
        public static StringCollection EmissionUnitEnumNames()
        {

            StringCollection result = new StringCollection();   

            foreach (var val in Enum.GetValues(typeof (Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EmissionUnitEnum)))
            {
                result.Add(EmissionUnitEnumToString((Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EmissionUnitEnum)val));
            }
            return result;
        }

   /// <summary>
    /// static implementation of enumToString for Autodesk.AnalyticalInformationModel.Model.AimEnumerations.LoadUnitEnum
    /// contains utilities to convert between Autodesk.AnalyticalInformationModel.Model.AimEnumerations.LoadUnitEnum enum values and strings.
    /// </summary>
        public static string LoadUnitEnumToString(Autodesk.AnalyticalInformationModel.Model.AimEnumerations.LoadUnitEnum enumValue)
        {
            // Two cases, BtuPerHour and Watt. Both texts also occur in PowerUnitEnumToString, so
            // the enum type has to be known from context when the text is read back.
            switch (enumValue)
            {

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.LoadUnitEnum.BtuPerHour :
					return "BtuPerHour" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.LoadUnitEnum.Watt :
					return "Watt" ;             
 
                // Any LoadUnitEnum value other than the two above throws. Other power units such
                // as Kilowatt exist only in PowerUnitEnum.
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.LoadUnitEnum [" + enumValue.ToString() + "]");

            }
        }

   /// <summary>
    /// static implementation of enumFromString for Autodesk.AnalyticalInformationModel.Model.AimEnumerations.LoadUnitEnum
    /// contains utilities to convert between Autodesk.AnalyticalInformationModel.Model.AimEnumerations.LoadUnitEnum enum values and strings.
    /// </summary>
        public static Autodesk.AnalyticalInformationModel.Model.AimEnumerations.LoadUnitEnum LoadUnitEnumFromString(string enumValue)
        {
            // LoadUnitEnumFromString("Watt") gives LoadUnitEnum.Watt, while the same text passed
            // to PowerUnitEnumFromString gives PowerUnitEnum.Watt. Texts such as "Kilowatt" are
            // valid there but throw here.
            switch (WhitespaceUtils.Collapse(enumValue))
            {

                case "BtuPerHour":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.LoadUnitEnum.BtuPerHour;

                case "Watt":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.LoadUnitEnum.Watt;
 
                // The message names LoadUnitEnum and quotes the raw input.
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.LoadUnitEnum [" + enumValue + "]");

            }
        }

        /// <summary>
        /// Lists the text of each LoadUnitEnum value through LoadUnitEnumToString, in the numeric
        /// order of the values.
        /// </summary>
        public static StringCollection LoadUnitEnumNames()
        {

            StringCollection result = new StringCollection();   

            foreach (var val in Enum.GetValues(typeof (Autodesk.AnalyticalInformationModel.Model.AimEnumerations.LoadUnitEnum)))
            {
                result.Add(LoadUnitEnumToString((Autodesk.AnalyticalInformationModel.Model.AimEnumerations.LoadUnitEnum)val));
            }
            return result;
        }

   /// <summary>
    /// static implementation of enumToString for Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum
    /// contains utilities to convert between Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum enum values and strings.
    /// </summary>
        public static string EquipmentTypeEnumToString(Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum enumValue)
        {
            // Seventeen equipment kinds, each literal equal to its member name. The abbreviations
            // UnitaryAC, UnitaryHP, SplitAC, SplitHP and VAVBox are written with exactly that
            // capitalisation.
            switch (enumValue)
            {

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum.Fan :
					return "Fan" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum.HeatExchanger :
					return "HeatExchanger" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum.Coil :
					return "Coil" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum.Furnace :
					return "Furnace" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum.Evaporative :
					return "Evaporative" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum.Radiant :
					return "Radiant" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum.Economizer :
					return "Economizer" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum.Duct :
					return "Duct" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum.Humidifier :
					return "Humidifier" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum.Dehumidifier :
					return "Dehumidifier" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum.UnitaryAC :
					return "UnitaryAC" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum.UnitaryHP :
					return "UnitaryHP" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum.SplitAC :
					return "SplitAC" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum.SplitHP :
					return "SplitHP" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum.TerminalUnit :
					return "TerminalUnit" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum.Register :
					return "Register" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum.VAVBox :
					return "VAVBox" ;             
 
                // An EquipmentTypeEnum value without a case above throws. A member added to the
                // enum must get a case here, or EquipmentTypeEnumNames throws too.
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.EquipmentTypeEnum [" + enumValue.ToString() + "]");

            }
        }

   /// <summary>
    /// static implementation of enumFromString for Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum
    /// contains utilities to convert between Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum enum values and strings.
    /// </summary>
        public static Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum EquipmentTypeEnumFromString(string enumValue)
        {
            // The match after collapsing is case-sensitive, so "VAVBox" returns
            // EquipmentTypeEnum.VAVBox while "VavBox" or "vavbox" throw.
            switch (WhitespaceUtils.Collapse(enumValue))
            {

                case "Fan":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum.Fan;

                case "HeatExchanger":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum.HeatExchanger;

                case "Coil":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum.Coil;

                case "Furnace":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum.Furnace;

                case "Evaporative":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum.Evaporative;

                case "Radiant":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum.Radiant;

                case "Economizer":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum.Economizer;

                case "Duct":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum.Duct;

                case "Humidifier":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum.Humidifier;

                case "Dehumidifier":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum.Dehumidifier;

                case "UnitaryAC":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum.UnitaryAC;

                case "UnitaryHP":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum.UnitaryHP;

                case "SplitAC":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum.SplitAC;

                case "SplitHP":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum.SplitHP;

                case "TerminalUnit":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum.TerminalUnit;

                case "Register":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum.Register;

                case "VAVBox":                    
                    return Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum.VAVBox;
 
                // Unknown equipment text throws AimInvalidValueException with the caller's
                // original input in the message.
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.EquipmentTypeEnum [" + enumValue + "]");

            }
        }

        /// <summary>
        /// Returns the text of every EquipmentTypeEnum value through EquipmentTypeEnumToString.
        /// Each entry is again accepted by EquipmentTypeEnumFromString as long as the two switches
        /// list the same pairs.
        /// </summary>
        public static StringCollection EquipmentTypeEnumNames()
        {

            StringCollection result = new StringCollection();   

            // The loop follows the enum definition in the numeric order of its values, so the
            // order of the cases above has no effect on the list.
            foreach (var val in Enum.GetValues(typeof (Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum)))
            {
                result.Add(EquipmentTypeEnumToString((Autodesk.AnalyticalInformationModel.Model.AimEnumerations.EquipmentTypeEnum)val));
            }
            return result;
        }

   /// <summary>
    /// static implementation of enumToString for Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimCostTypeEnum
    /// contains utilities to convert between Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimCostTypeEnum enum values and strings.
    /// </summary>
        public static string AimCostTypeEnumToString(Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimCostTypeEnum enumValue)
        {
            // Fifteen cases. The eight cost members carry Aim in their names but the text drops
            // it, so PurchaseAimCost is written as "PurchaseCost". The emission and
            // embodied-energy members are written under their own names.
            switch (enumValue)
            {

                // CO2, SOx and NOx keep their mixed case exactly, so any reader of these texts
                // must compare them case-sensitively to match.
                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimCostTypeEnum.CO2 :
					return "CO2" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimCostTypeEnum.SOx :
					return "SOx" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimCostTypeEnum.NOx :
					return "NOx" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimCostTypeEnum.EmbodiedEnergyTransportation :
					return "EmbodiedEnergyTransportation" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimCostTypeEnum.EmbodiedEnergyManufacture :
					return "EmbodiedEnergyManufacture" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimCostTypeEnum.EmbodiedEnergyInstallation :
					return "EmbodiedEnergyInstallation" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimCostTypeEnum.EmbodiedEnergyTotal :
					return "EmbodiedEnergyTotal" ;             

                // AimCostTypeEnumToString(PurchaseAimCost) returns "PurchaseCost". Mapping that
                // text back to a value needs the same hand-made pairing, not parsing the text as a
                // member name.
                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimCostTypeEnum.PurchaseAimCost :
					return "PurchaseCost" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimCostTypeEnum.DeliveryAimCost :
					return "DeliveryCost" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimCostTypeEnum.FirstAimCost :
					return "FirstCost" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimCostTypeEnum.MonthlyAimCost :
					return "MonthlyCost" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimCostTypeEnum.AnnualAimCost :
					return "AnnualCost" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimCostTypeEnum.MaintenanceAimCost :
					return "MaintenanceCost" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimCostTypeEnum.OverhaulAimCost :
					return "OverhaulCost" ;             

                case Autodesk.AnalyticalInformationModel.Model.AimEnumerations.AimCostTypeEnum.InstallationAimCost :
					return "InstallationCost" ;             
 
                // An AimCostTypeEnum value without one of the fifteen cases throws, using the same
                // message format as the other enums in this class.
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimCostTypeEnum [" + enumValue.ToString() + "]");

            }
        }

    }
}
