/*
 * Converts several enumeration types to and from fixed text names, with up to three static methods
 * per type. A ToString method switches on the value and returns a literal; a FromString method
 * first passes its input through WhitespaceUtils.Collapse, then matches the result against the
 * same literals. A Names method walks Enum.GetValues and feeds each value through that type's
 * ToString method to build a new StringCollection. Values or text that match no case reach a
 * default branch that throws AimInvalidValueException. No state is shared between calls, so the
 * methods can be called in any order.
 */
using System;
using System.Collections.Specialized;
using Autodesk.AnalyticalInformationModel.Exception;
using Autodesk.AnalyticalInformationModel.Utilities;

namespace Autodesk.AnalyticalInformationModel.Model
{
  ///<summary>
  /// Enumeration values and their string conversions
  ///</summary>
  public partial class AimEnumerations
  {
    ///<summary>
    /// Return the string value for AimEnumerations.ShadeScheduleTypeEnum
    ///</summary>
    public static string ShadeScheduleTypeEnumToString(AimEnumerations.ShadeScheduleTypeEnum enumValue) {
      // Each member maps to a literal spelled like its own name. These are the same five literals
      // that ShadeScheduleTypeEnumFromString matches, so text written here reads back to the same
      // member, provided Collapse leaves such text unchanged.
      switch (enumValue)
      {
        case ShadeScheduleTypeEnum.Shade:
          return "Shade";

        case ShadeScheduleTypeEnum.Blind:
          return "Blind";

        case ShadeScheduleTypeEnum.Operation:
          return "Operation";

        case ShadeScheduleTypeEnum.Probability:
          return "Probability";

        case ShadeScheduleTypeEnum.MaxSolar:
          return "MaxSolar";

        // This is reached by any value without a case: an integer cast such as
        // (ShadeScheduleTypeEnum)99 where 99 names no member, or a member added to the enum but
        // not here. enumValue.ToString() then puts the bare number or the member name into the
        // message.
        default:
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.ShadeScheduleTypeEnum [" + enumValue.ToString() + "]");
      }
    }

    ///<summary>
    /// Return the AimEnumerations.ShadeScheduleTypeEnum for the string value
    ///</summary>
    public static ShadeScheduleTypeEnum ShadeScheduleTypeEnumFromString(string enumValue) {
      // The switch compares the collapsed text with ordinal, case-sensitive equality, so only text
      // that comes out as exactly one of the five literals is accepted.
      switch (WhitespaceUtils.Collapse(enumValue))
      {
        case "Shade":
          return ShadeScheduleTypeEnum.Shade;

        case "Blind":
          return ShadeScheduleTypeEnum.Blind;

        case "Operation":
          return ShadeScheduleTypeEnum.Operation;

        case "Probability":
          return ShadeScheduleTypeEnum.Probability;

        case "MaxSolar":
          return ShadeScheduleTypeEnum.MaxSolar;

        default:
          // The message quotes the argument as the caller passed it, not the collapsed text.
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.ShadeScheduleTypeEnum [" + enumValue + "]");
      }
    }

    ///<summary>
    /// Return the names of all AimEnumerations.ShadeScheduleTypeEnums
    ///</summary>
    public static StringCollection ShadeScheduleTypeEnumNames() {
      // A fresh collection is built on each call, so a caller may add to or clear the result
      // without affecting later calls.
      StringCollection coll = new StringCollection();
      // Enum.GetValues yields the members ordered by underlying value rather than by declaration,
      // with one entry per name. Each entry goes through ShadeScheduleTypeEnumToString, so a
      // member without a case there makes this method throw instead of returning a partial list.
      foreach (ShadeScheduleTypeEnum ee in Enum.GetValues(typeof(ShadeScheduleTypeEnum)))
        coll.Add(ShadeScheduleTypeEnumToString(ee));
      return coll;
    }
    ///<summary>
    /// Return the string value for AimEnumerations.FrameTypeEnum
    ///</summary>
    public static string FrameTypeEnumToString(AimEnumerations.FrameTypeEnum enumValue) {
      // There are five cases, and each frame literal equals its member name with no spaces. They
      // pair one to one with the labels FrameTypeEnumFromString matches.
      switch (enumValue)
      {
        case FrameTypeEnum.Wood:
          return "Wood";

        case FrameTypeEnum.Vinyl:
          return "Vinyl";

        case FrameTypeEnum.Aluminum:
          return "Aluminum";

        case FrameTypeEnum.AluminumWithBreak:
          return "AluminumWithBreak";

        case FrameTypeEnum.Insulated:
          return "Insulated";

        default:
          // A value such as (FrameTypeEnum)42, when 42 names no member, lands here, and the
          // message carries "42" from enumValue.ToString().
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.FrameTypeEnum [" + enumValue.ToString() + "]");
      }
    }

    ///<summary>
    /// Return the AimEnumerations.FrameTypeEnum for the string value
    ///</summary>
    public static FrameTypeEnum FrameTypeEnumFromString(string enumValue) {
      // Matching is on the whole collapsed string, never a prefix. Text collapsing to "Aluminum"
      // returns Aluminum, "AluminumWithBreak" returns AluminumWithBreak, and "AluminumWith" falls
      // to default.
      switch (WhitespaceUtils.Collapse(enumValue))
      {
        case "Wood":
          return FrameTypeEnum.Wood;

        case "Vinyl":
          return FrameTypeEnum.Vinyl;

        case "Aluminum":
          return FrameTypeEnum.Aluminum;

        case "AluminumWithBreak":
          return FrameTypeEnum.AluminumWithBreak;

        case "Insulated":
          return FrameTypeEnum.Insulated;

        default:
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.FrameTypeEnum [" + enumValue + "]");
      }
    }

    ///<summary>
    /// Return the names of all AimEnumerations.FrameTypeEnums
    ///</summary>
    public static StringCollection FrameTypeEnumNames() {
      StringCollection coll = new StringCollection();
      // Output order follows the enum's underlying values, which can differ from the case order
      // above. Every entry is one of the literals FrameTypeEnumFromString matches.
      foreach (FrameTypeEnum ee in Enum.GetValues(typeof(FrameTypeEnum)))
        coll.Add(FrameTypeEnumToString(ee));
      return coll;
    }
    ///<summary>
    /// Return the string value for AimEnumerations.AimLifeUnitEnum
    ///</summary>
    public static string AimLifeUnitEnumToString(AimEnumerations.AimLifeUnitEnum enumValue) {
      // There are four cases, each literal spelled as its member name. Cycles and MillionCycles
      // are separate members with separate literals.
      switch (enumValue)
      {
        case AimLifeUnitEnum.Months:
          return "Months";

        case AimLifeUnitEnum.Years:
          return "Years";

        case AimLifeUnitEnum.Cycles:
          return "Cycles";

        case AimLifeUnitEnum.MillionCycles:
          return "MillionCycles";

        default:
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimLifeUnitEnum [" + enumValue.ToString() + "]");
      }
    }

    ///<summary>
    /// Return the AimEnumerations.AimLifeUnitEnum for the string value
    ///</summary>
    public static AimLifeUnitEnum AimLifeUnitEnumFromString(string enumValue) {
      // "Cycles" and "MillionCycles" are compared in full, so "MillionCycles" returns
      // MillionCycles and never Cycles. A null collapsed result also reaches default, because a
      // string switch with no null case treats null as matching nothing.
      switch (WhitespaceUtils.Collapse(enumValue))
      {
        case "Months":
          return AimLifeUnitEnum.Months;

        case "Years":
          return AimLifeUnitEnum.Years;

        case "Cycles":
          return AimLifeUnitEnum.Cycles;

        case "MillionCycles":
          return AimLifeUnitEnum.MillionCycles;

        default:
          // If this is reached with a null argument, string concatenation renders it as empty, and
          // the message ends in "[]".
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimLifeUnitEnum [" + enumValue + "]");
      }
    }

    ///<summary>
    /// Return the names of all AimEnumerations.AimLifeUnitEnums
    ///</summary>
    public static StringCollection AimLifeUnitEnumNames() {
      StringCollection coll = new StringCollection();
      // The result holds one entry per name from Enum.GetValues. If two members share a value,
      // that value's string appears more than once.
      foreach (AimLifeUnitEnum ee in Enum.GetValues(typeof(AimLifeUnitEnum)))
        coll.Add(AimLifeUnitEnumToString(ee));
      return coll;
    }
    ///<summary>
    /// Return the string value for AimEnumerations.LengthUnitEnum
    ///</summary>
    public static string LengthUnitEnumToString(AimEnumerations.LengthUnitEnum enumValue) {
      // There are eight cases, four metric and four imperial, and each maps only to the unit's
      // name. Nothing in this method scales or compares lengths.
      switch (enumValue)
      {
        case LengthUnitEnum.Kilometers:
          return "Kilometers";

        case LengthUnitEnum.Meters:
          return "Meters";

        case LengthUnitEnum.Centimeters:
          return "Centimeters";

        case LengthUnitEnum.Millimeters:
          return "Millimeters";

        case LengthUnitEnum.Miles:
          return "Miles";

        case LengthUnitEnum.Yards:
          return "Yards";

        case LengthUnitEnum.Feet:
          return "Feet";

        case LengthUnitEnum.Inches:
          return "Inches";

        default:
          // The default branch also catches default(LengthUnitEnum) whenever zero is not the value
          // of one of the eight listed members.
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.LengthUnitEnum [" + enumValue.ToString() + "]");
      }
    }

    ///<summary>
    /// Return the AimEnumerations.LengthUnitEnum for the string value
    ///</summary>
    public static LengthUnitEnum LengthUnitEnumFromString(string enumValue) {
      // Worked trace: text that collapses to "Feet" passes the first six labels and returns
      // LengthUnitEnum.Feet. "Foot" or "feet" matches no label and throws.
      switch (WhitespaceUtils.Collapse(enumValue))
      {
        case "Kilometers":
          return LengthUnitEnum.Kilometers;

        case "Meters":
          return LengthUnitEnum.Meters;

        case "Centimeters":
          return LengthUnitEnum.Centimeters;

        case "Millimeters":
          return LengthUnitEnum.Millimeters;

        case "Miles":
          return LengthUnitEnum.Miles;

        case "Yards":
          return LengthUnitEnum.Yards;

        case "Feet":
          return LengthUnitEnum.Feet;

        case "Inches":
          return LengthUnitEnum.Inches;

        default:
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.LengthUnitEnum [" + enumValue + "]");
      }
    }

    ///<summary>
    /// Return the names of all AimEnumerations.LengthUnitEnums
    ///</summary>
    public static StringCollection LengthUnitEnumNames() {
      StringCollection coll = new StringCollection();
      // Each name comes from LengthUnitEnumToString, so this list and the labels of
      // LengthUnitEnumFromString stay aligned as long as the two switches list the same literals.
      foreach (LengthUnitEnum ee in Enum.GetValues(typeof(LengthUnitEnum)))
        coll.Add(LengthUnitEnumToString(ee));
      return coll;
    }
    ///<summary>
    /// Return the string value for AimEnumerations.PowerTypeEnum
    ///</summary>
    public static string PowerTypeEnumToString(AimEnumerations.PowerTypeEnum enumValue) {
      // There are ten cases, and each literal equals its member name. Three fuel-oil members carry
      // a digit in both name and literal.
      switch (enumValue)
      {
        case PowerTypeEnum.Electricity:
          return "Electricity";

        case PowerTypeEnum.NaturalGas:
          return "NaturalGas";

        case PowerTypeEnum.Propane:
          return "Propane";

        case PowerTypeEnum.FuelOil1:
          return "FuelOil1";

        case PowerTypeEnum.FuelOil2:
          return "FuelOil2";

        case PowerTypeEnum.FuelOil4:
          return "FuelOil4";

        case PowerTypeEnum.Water:
          return "Water";

        case PowerTypeEnum.ChilledWater:
          return "ChilledWater";

        case PowerTypeEnum.HotWater:
          return "HotWater";

        case PowerTypeEnum.Steam:
          return "Steam";

        default:
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.PowerTypeEnum [" + enumValue.ToString() + "]");
      }
    }

    ///<summary>
    /// Return the AimEnumerations.PowerTypeEnum for the string value
    ///</summary>
    public static PowerTypeEnum PowerTypeEnumFromString(string enumValue) {
      // Digits are part of each label, so "FuelOil2" returns FuelOil2, while "FuelOil3" matches
      // none of the ten labels and throws.
      switch (WhitespaceUtils.Collapse(enumValue))
      {
        case "Electricity":
          return PowerTypeEnum.Electricity;

        case "NaturalGas":
          return PowerTypeEnum.NaturalGas;

        case "Propane":
          return PowerTypeEnum.Propane;

        case "FuelOil1":
          return PowerTypeEnum.FuelOil1;

        case "FuelOil2":
          return PowerTypeEnum.FuelOil2;

        case "FuelOil4":
          return PowerTypeEnum.FuelOil4;

        case "Water":
          return PowerTypeEnum.Water;

        case "ChilledWater":
          return PowerTypeEnum.ChilledWater;

        case "HotWater":
          return PowerTypeEnum.HotWater;

        case "Steam":
          return PowerTypeEnum.Steam;

        default:
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.PowerTypeEnum [" + enumValue + "]");
      }
    }

    ///<summary>
    /// Return the names of all AimEnumerations.PowerTypeEnums
    ///</summary>
    public static StringCollection PowerTypeEnumNames() {
      StringCollection coll = new StringCollection();
      // This lists every PowerTypeEnum member by its literal, in underlying-value order, or throws
      // if any member lacks a case in PowerTypeEnumToString.
      foreach (PowerTypeEnum ee in Enum.GetValues(typeof(PowerTypeEnum)))
        coll.Add(PowerTypeEnumToString(ee));
      return coll;
    }
    ///<summary>
    /// Return the string value for AimEnumerations.AimAirTemperatureTypeEnum
    ///</summary>
    public static string AimAirTemperatureTypeEnumToString(AimEnumerations.AimAirTemperatureTypeEnum enumValue) {
      // There are only two cases. Any other value, including default(AimAirTemperatureTypeEnum)
      // when zero is neither Outside nor Zone, falls to the default branch.
      switch (enumValue)
      {
        case AimAirTemperatureTypeEnum.Outside:
          return "Outside";

        case AimAirTemperatureTypeEnum.Zone:
          return "Zone";

        default:
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimAirTemperatureTypeEnum [" + enumValue.ToString() + "]");
      }
    }

    ///<summary>
    /// Return the AimEnumerations.AimAirTemperatureTypeEnum for the string value
    ///</summary>
    public static AimAirTemperatureTypeEnum AimAirTemperatureTypeEnumFromString(string enumValue) {
      // Only text collapsing to exactly "Outside" or "Zone" is accepted; anything else, such as
      // "outside", throws.
      switch (WhitespaceUtils.Collapse(enumValue))
      {
        case "Outside":
          return AimAirTemperatureTypeEnum.Outside;

        case "Zone":
          return AimAirTemperatureTypeEnum.Zone;

        default:
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimAirTemperatureTypeEnum [" + enumValue + "]");
      }
    }

    ///<summary>
    /// Return the names of all AimEnumerations.AimAirTemperatureTypeEnums
    ///</summary>
    public static StringCollection AimAirTemperatureTypeEnumNames() {
      StringCollection coll = new StringCollection();
      foreach (AimAirTemperatureTypeEnum ee in Enum.GetValues(typeof(AimAirTemperatureTypeEnum)))
        coll.Add(AimAirTemperatureTypeEnumToString(ee));
      return coll;
    }
    ///<summary>
    /// Return the string value for AimEnumerations.ConditioningTypeEnum
    ///</summary>
    public static string ConditioningTypeEnumToString(AimEnumerations.ConditioningTypeEnum enumValue) {
      // The switch compares the whole value, so HeatingAndCooling needs its own case. This method
      // never builds that name from the Heating and Cooling literals.
      switch (enumValue)
      {
        case ConditioningTypeEnum.Heating:
          return "Heating";

        case ConditioningTypeEnum.Cooling:
          return "Cooling";

        case ConditioningTypeEnum.HeatingAndCooling:
          return "HeatingAndCooling";

        default:
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.ConditioningTypeEnum [" + enumValue.ToString() + "]");
      }
    }

    ///<summary>
    /// Return the AimEnumerations.ConditioningTypeEnum for the string value
    ///</summary>
    public static ConditioningTypeEnum ConditioningTypeEnumFromString(string enumValue) {
      // "HeatingAndCooling" is matched as one label. Text such as "Heating,Cooling" is not split
      // apart and falls to default.
      switch (WhitespaceUtils.Collapse(enumValue))
      {
        case "Heating":
          return ConditioningTypeEnum.Heating;

        case "Cooling":
          return ConditioningTypeEnum.Cooling;

        case "HeatingAndCooling":
          return ConditioningTypeEnum.HeatingAndCooling;

        default:
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.ConditioningTypeEnum [" + enumValue + "]");
      }
    }

    ///<summary>
    /// Return the names of all AimEnumerations.ConditioningTypeEnums
    ///</summary>
    public static StringCollection ConditioningTypeEnumNames() {
      StringCollection coll = new StringCollection();
      // A member added to ConditioningTypeEnum without a matching case in
      // ConditioningTypeEnumToString makes this loop throw on that member.
      foreach (ConditioningTypeEnum ee in Enum.GetValues(typeof(ConditioningTypeEnum)))
        coll.Add(ConditioningTypeEnumToString(ee));
      return coll;
    }
    ///<summary>
    /// Return the string value for AimEnumerations.AimAbsorptanceUnitEnum
    ///</summary>
    public static string AimAbsorptanceUnitEnumToString(AimEnumerations.AimAbsorptanceUnitEnum enumValue) {
      // There are eight cases, interior then exterior. Each literal is the prefix Int or Ext
      // followed by IR, Solar, Visible or Total, and equals the member name.
      switch (enumValue)
      {
        case AimAbsorptanceUnitEnum.IntIR:
          return "IntIR";

        case AimAbsorptanceUnitEnum.IntSolar:
          return "IntSolar";

        case AimAbsorptanceUnitEnum.IntVisible:
          return "IntVisible";

        case AimAbsorptanceUnitEnum.IntTotal:
          return "IntTotal";

        case AimAbsorptanceUnitEnum.ExtIR:
          return "ExtIR";

        case AimAbsorptanceUnitEnum.ExtSolar:
          return "ExtSolar";

        case AimAbsorptanceUnitEnum.ExtVisible:
          return "ExtVisible";

        case AimAbsorptanceUnitEnum.ExtTotal:
          return "ExtTotal";

        default:
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimAbsorptanceUnitEnum [" + enumValue.ToString() + "]");
      }
    }

    ///<summary>
    /// Return the AimEnumerations.AimAbsorptanceUnitEnum for the string value
    ///</summary>
    public static AimAbsorptanceUnitEnum AimAbsorptanceUnitEnumFromString(string enumValue) {
      // The Int and Ext prefixes are case-sensitive parts of each label. "IntSolar" returns
      // IntSolar, while "intSolar" or "InteriorSolar" throws.
      switch (WhitespaceUtils.Collapse(enumValue))
      {
        case "IntIR":
          return AimAbsorptanceUnitEnum.IntIR;

        case "IntSolar":
          return AimAbsorptanceUnitEnum.IntSolar;

        case "IntVisible":
          return AimAbsorptanceUnitEnum.IntVisible;

        case "IntTotal":
          return AimAbsorptanceUnitEnum.IntTotal;

        case "ExtIR":
          return AimAbsorptanceUnitEnum.ExtIR;

        case "ExtSolar":
          return AimAbsorptanceUnitEnum.ExtSolar;

        case "ExtVisible":
          return AimAbsorptanceUnitEnum.ExtVisible;

        case "ExtTotal":
          return AimAbsorptanceUnitEnum.ExtTotal;

        default:
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimAbsorptanceUnitEnum [" + enumValue + "]");
      }
    }

    ///<summary>
    /// Return the names of all AimEnumerations.AimAbsorptanceUnitEnums
    ///</summary>
    public static StringCollection AimAbsorptanceUnitEnumNames() {
      StringCollection coll = new StringCollection();
      // The collection holds the eight literals, or more entries if members share values, ordered
      // by underlying value.
      foreach (AimAbsorptanceUnitEnum ee in Enum.GetValues(typeof(AimAbsorptanceUnitEnum)))
        coll.Add(AimAbsorptanceUnitEnumToString(ee));
      return coll;
    }
    ///<summary>
    /// Return the string value for AimEnumerations.UnitlessUnitEnum
    ///</summary>
    public static string UnitlessUnitEnumToString(AimEnumerations.UnitlessUnitEnum enumValue) {
      // There are two cases. The literal only names the form; no number is converted between
      // percent and fraction here.
      switch (enumValue)
      {
        case UnitlessUnitEnum.Percent:
          return "Percent";

        case UnitlessUnitEnum.Fraction:
          return "Fraction";

        default:
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.UnitlessUnitEnum [" + enumValue.ToString() + "]");
      }
    }

    ///<summary>
    /// Return the AimEnumerations.UnitlessUnitEnum for the string value
    ///</summary>
    public static UnitlessUnitEnum UnitlessUnitEnumFromString(string enumValue) {
      // The labels are the same two literals as above, so each member reads back from its own
      // text.
      switch (WhitespaceUtils.Collapse(enumValue))
      {
        case "Percent":
          return UnitlessUnitEnum.Percent;

        case "Fraction":
          return UnitlessUnitEnum.Fraction;

        default:
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.UnitlessUnitEnum [" + enumValue + "]");
      }
    }

    ///<summary>
    /// Return the names of all AimEnumerations.UnitlessUnitEnums
    ///</summary>
    public static StringCollection UnitlessUnitEnumNames() {
      StringCollection coll = new StringCollection();
      // The result is built new on each call from UnitlessUnitEnumToString output.
      foreach (UnitlessUnitEnum ee in Enum.GetValues(typeof(UnitlessUnitEnum)))
        coll.Add(UnitlessUnitEnumToString(ee));
      return coll;
    }
    ///<summary>
    /// Return the string value for AimEnumerations.UValueUnitEnum
    ///</summary>
    public static string UValueUnitEnumToString(AimEnumerations.UValueUnitEnum enumValue) {
      // The two literals spell the unit out in words, for example "WPerSquareMeterK". This method
      // names the unit and does no numeric conversion.
      switch (enumValue)
      {
        case UValueUnitEnum.WPerSquareMeterK:
          return "WPerSquareMeterK";

        case UValueUnitEnum.BtuPerHourSquareFtF:
          return "BtuPerHourSquareFtF";

        default:
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.UValueUnitEnum [" + enumValue.ToString() + "]");
      }
    }

    ///<summary>
    /// Return the AimEnumerations.UValueUnitEnum for the string value
    ///</summary>
    public static UValueUnitEnum UValueUnitEnumFromString(string enumValue) {
      // Both labels must match exactly after collapse, so an abbreviation such as "W/m2K" is not
      // recognized and throws.
      switch (WhitespaceUtils.Collapse(enumValue))
      {
        case "WPerSquareMeterK":
          return UValueUnitEnum.WPerSquareMeterK;

        case "BtuPerHourSquareFtF":
          return UValueUnitEnum.BtuPerHourSquareFtF;

        default:
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.UValueUnitEnum [" + enumValue + "]");
      }
    }

    ///<summary>
    /// Return the names of all AimEnumerations.UValueUnitEnums
    ///</summary>
    public static StringCollection UValueUnitEnumNames() {
      StringCollection coll = new StringCollection();
      // Each entry is one of the two literals UValueUnitEnumFromString matches.
      foreach (UValueUnitEnum ee in Enum.GetValues(typeof(UValueUnitEnum)))
        coll.Add(UValueUnitEnumToString(ee));
      return coll;
    }
    ///<summary>
    /// Return the string value for AimEnumerations.WaterUseUnitEnum
    ///</summary>
    public static string WaterUseUnitEnumToString(AimEnumerations.WaterUseUnitEnum enumValue) {
      // There are five cases mixing volume and mass units, and each literal is the member name.
      switch (enumValue)
      {
        case WaterUseUnitEnum.CubicMeters:
          return "CubicMeters";

        case WaterUseUnitEnum.Gallons:
          return "Gallons";

        case WaterUseUnitEnum.Tons:
          return "Tons";

        case WaterUseUnitEnum.Kilograms:
          return "Kilograms";

        case WaterUseUnitEnum.Liters:
          return "Liters";

        default:
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.WaterUseUnitEnum [" + enumValue.ToString() + "]");
      }
    }

    ///<summary>
    /// Return the AimEnumerations.WaterUseUnitEnum for the string value
    ///</summary>
    public static WaterUseUnitEnum WaterUseUnitEnumFromString(string enumValue) {
      // Worked trace: text collapsing to "Liters" passes four labels and returns
      // WaterUseUnitEnum.Liters. "Litres" matches none and throws.
      switch (WhitespaceUtils.Collapse(enumValue))
      {
        case "CubicMeters":
          return WaterUseUnitEnum.CubicMeters;

        case "Gallons":
          return WaterUseUnitEnum.Gallons;

        case "Tons":
          return WaterUseUnitEnum.Tons;

        case "Kilograms":
          return WaterUseUnitEnum.Kilograms;

        case "Liters":
          return WaterUseUnitEnum.Liters;

        default:
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.WaterUseUnitEnum [" + enumValue + "]");
      }
    }

    ///<summary>
    /// Return the names of all AimEnumerations.WaterUseUnitEnums
    ///</summary>
    public static StringCollection WaterUseUnitEnumNames() {
      StringCollection coll = new StringCollection();
      foreach (WaterUseUnitEnum ee in Enum.GetValues(typeof(WaterUseUnitEnum)))
        coll.Add(WaterUseUnitEnumToString(ee));
      return coll;
    }
    ///<summary>
    /// Return the string value for AimEnumerations.CurrencyTypeEnum
    ///</summary>
    public static string CurrencyTypeEnumToString(AimEnumerations.CurrencyTypeEnum enumValue) {
      // There are fifteen cases, and each literal is the member name, for example "EnglishPound",
      // rather than a three-letter currency code.
      switch (enumValue)
      {
        case CurrencyTypeEnum.USDollars:
          return "USDollars";

        case CurrencyTypeEnum.CanadianDollars:
          return "CanadianDollars";

        case CurrencyTypeEnum.Pesos:
          return "Pesos";

        case CurrencyTypeEnum.Euros:
          return "Euros";

        case CurrencyTypeEnum.Yen:
          return "Yen";

        case CurrencyTypeEnum.IndianRupee:
          return "IndianRupee";

        case CurrencyTypeEnum.Yuan:
          return "Yuan";

        case CurrencyTypeEnum.TaiwanDollar:
          return "TaiwanDollar";

        case CurrencyTypeEnum.EnglishPound:
          return "EnglishPound";

        case CurrencyTypeEnum.Mark:
          return "Mark";

        case CurrencyTypeEnum.Franc:
          return "Franc";

        case CurrencyTypeEnum.Ruble:
          return "Ruble";

        case CurrencyTypeEnum.Real:
          return "Real";

        case CurrencyTypeEnum.NewZealandDollar:
          return "NewZealandDollar";

        case CurrencyTypeEnum.AustralianDollar:
          return "AustralianDollar";

        default:
          // The message includes the offending value's ToString text, which is a number when the
          // value names no member.
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.CurrencyTypeEnum [" + enumValue.ToString() + "]");
      }
    }

    ///<summary>
    /// Return the AimEnumerations.CurrencyTypeEnum for the string value
    ///</summary>
    public static CurrencyTypeEnum CurrencyTypeEnumFromString(string enumValue) {
      // Worked trace: "Euros" matches the fourth label and returns CurrencyTypeEnum.Euros. "EUR"
      // or "Euro" matches none of the fifteen and throws.
      switch (WhitespaceUtils.Collapse(enumValue))
      {
        case "USDollars":
          return CurrencyTypeEnum.USDollars;

        case "CanadianDollars":
          return CurrencyTypeEnum.CanadianDollars;

        case "Pesos":
          return CurrencyTypeEnum.Pesos;

        case "Euros":
          return CurrencyTypeEnum.Euros;

        case "Yen":
          return CurrencyTypeEnum.Yen;

        case "IndianRupee":
          return CurrencyTypeEnum.IndianRupee;

        case "Yuan":
          return CurrencyTypeEnum.Yuan;

        case "TaiwanDollar":
          return CurrencyTypeEnum.TaiwanDollar;

        case "EnglishPound":
          return CurrencyTypeEnum.EnglishPound;

        case "Mark":
          return CurrencyTypeEnum.Mark;

        case "Franc":
          return CurrencyTypeEnum.Franc;

        case "Ruble":
          return CurrencyTypeEnum.Ruble;

        case "Real":
          return CurrencyTypeEnum.Real;

        case "NewZealandDollar":
          return CurrencyTypeEnum.NewZealandDollar;

        case "AustralianDollar":
          return CurrencyTypeEnum.AustralianDollar;

        default:
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.CurrencyTypeEnum [" + enumValue + "]");
      }
    }

    ///<summary>
    /// Return the names of all AimEnumerations.CurrencyTypeEnums
    ///</summary>
    public static StringCollection CurrencyTypeEnumNames() {
      StringCollection coll = new StringCollection();
      // The list follows the enum's underlying-value order, which may differ from the order of the
      // fifteen cases above.
      foreach (CurrencyTypeEnum ee in Enum.GetValues(typeof(CurrencyTypeEnum)))
        coll.Add(CurrencyTypeEnumToString(ee));
      return coll;
    }
    ///<summary>
    /// Return the string value for AimEnumerations.AimDayTypeEnum
    ///</summary>
    public static string AimDayTypeEnumToString(AimEnumerations.AimDayTypeEnum enumValue) {
      // There are fourteen cases covering day categories, two design-day members, the seven
      // weekdays by three-letter name, and All.
      switch (enumValue)
      {
        case AimDayTypeEnum.Weekday:
          return "Weekday";

        case AimDayTypeEnum.Weekend:
          return "Weekend";

        case AimDayTypeEnum.Holiday:
          return "Holiday";

        case AimDayTypeEnum.WeekendOrHoliday:
          return "WeekendOrHoliday";

        // The literal drops "Aim" from the member name. HeatingDesignAimDay is written
        // "HeatingDesignDay", while Enum.ToString would give "HeatingDesignAimDay". Text meant for
        // AimDayTypeEnumFromString must come from this method, not the built-in ToString.
        case AimDayTypeEnum.HeatingDesignAimDay:
          return "HeatingDesignDay";

        // This case uses the same renaming as the heating one: CoolingDesignAimDay becomes
        // "CoolingDesignDay".
        case AimDayTypeEnum.CoolingDesignAimDay:
          return "CoolingDesignDay";

        case AimDayTypeEnum.Sun:
          return "Sun";

        case AimDayTypeEnum.Mon:
          return "Mon";

        case AimDayTypeEnum.Tue:
          return "Tue";

        case AimDayTypeEnum.Wed:
          return "Wed";

        case AimDayTypeEnum.Thu:
          return "Thu";

        case AimDayTypeEnum.Fri:
          return "Fri";

        case AimDayTypeEnum.Sat:
          return "Sat";

        case AimDayTypeEnum.All:
          return "All";

        default:
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimDayTypeEnum [" + enumValue.ToString() + "]");
      }
    }

    ///<summary>
    /// Return the AimEnumerations.AimDayTypeEnum for the string value
    ///</summary>
    public static AimDayTypeEnum AimDayTypeEnumFromString(string enumValue) {
      // Labels here mirror the literals of AimDayTypeEnumToString, not the member names, so
      // Enum.Parse cannot stand in for this method.
      switch (WhitespaceUtils.Collapse(enumValue))
      {
        case "Weekday":
          return AimDayTypeEnum.Weekday;

        case "Weekend":
          return AimDayTypeEnum.Weekend;

        case "Holiday":
          return AimDayTypeEnum.Holiday;

        case "WeekendOrHoliday":
          return AimDayTypeEnum.WeekendOrHoliday;

        // This reverses the renaming. "HeatingDesignDay" returns HeatingDesignAimDay, while the
        // member's own name "HeatingDesignAimDay" matches no label and throws.
        case "HeatingDesignDay":
          return AimDayTypeEnum.HeatingDesignAimDay;

        // "CoolingDesignDay" maps back to CoolingDesignAimDay; "CoolingDesignAimDay" reaches
        // default.
        case "CoolingDesignDay":
          return AimDayTypeEnum.CoolingDesignAimDay;

        // Weekdays are accepted only in their three-letter forms, so "Sunday" or "sun" reaches
        // default.
        case "Sun":
          return AimDayTypeEnum.Sun;

        case "Mon":
          return AimDayTypeEnum.Mon;

        case "Tue":
          return AimDayTypeEnum.Tue;

        case "Wed":
          return AimDayTypeEnum.Wed;

        case "Thu":
          return AimDayTypeEnum.Thu;

        case "Fri":
          return AimDayTypeEnum.Fri;

        case "Sat":
          return AimDayTypeEnum.Sat;

        case "All":
          return AimDayTypeEnum.All;

        default:
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimDayTypeEnum [" + enumValue + "]");
      }
    }

    ///<summary>
    /// Return the names of all AimEnumerations.AimDayTypeEnums
    ///</summary>
    public static StringCollection AimDayTypeEnumNames() {
      StringCollection coll = new StringCollection();
      // Names come from AimDayTypeEnumToString, so the list contains "HeatingDesignDay" and
      // "CoolingDesignDay" rather than the member names. Its entries are exactly the labels
      // AimDayTypeEnumFromString matches.
      foreach (AimDayTypeEnum ee in Enum.GetValues(typeof(AimDayTypeEnum)))
        coll.Add(AimDayTypeEnumToString(ee));
      return coll;
    }
    ///<summary>
    /// Return the string value for AimEnumerations.HOutsideUnitTypeEnum
    ///</summary>
    public static string HOutsideUnitTypeEnumToString(AimEnumerations.HOutsideUnitTypeEnum enumValue) {
      // There are two cases whose literals name the unit in full and equal the member names. Any
      // other value reaches default.
      switch (enumValue)
      {
        case HOutsideUnitTypeEnum.BTUPerHourSquareFootDegreeF:
          return "BTUPerHourSquareFootDegreeF";

        case HOutsideUnitTypeEnum.WattsPerSecondSquareMeterDegreeC:
          return "WattsPerSecondSquareMeterDegreeC";

        default:
          // The same exception type is thrown by every converter in this class, so a caller can
          // catch one type for any unrecognized enumeration value.
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.HOutsideUnitTypeEnum [" + enumValue.ToString() + "]");
      }
    }
  }
}
