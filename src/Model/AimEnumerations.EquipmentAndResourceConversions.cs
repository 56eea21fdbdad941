/*
 * Converts several model enumerations (loop types, light controls, power-per-area units, resource
 * types, efficiency metrics, interior equipment, gas fills, fuel-load units and operation modes)
 * to and from fixed text tokens. Each enumeration has up to three static helpers. ToString maps a
 * value to its token. FromString collapses whitespace in the input and then matches the exact,
 * case-sensitive token. Names lists the tokens in Enum.GetValues order by calling ToString on each
 * value. Any value or text outside the tables raises AimInvalidValueException, so the ToString and
 * FromString tables must stay mirror images for tokens to round-trip.
 */
using System;
using System.Collections.Specialized;
using Autodesk.AnalyticalInformationModel.Exception;
using Autodesk.AnalyticalInformationModel.Utilities;

namespace Autodesk.AnalyticalInformationModel.Model
{
    public partial class AimEnumerations
    {
        /// <summary>
        /// Parses a loop-type token into its enum value. The input is first passed through
        /// WhitespaceUtils.Collapse, and the result is compared by exact, ordinal, case-sensitive
        /// equality. "HotWater" matches, but "hotwater" does not and reaches the throw below.
        /// </summary>
        public static LoopTypeEnum LoopTypeEnumFromString(string enumValue)
        {     
            // The switch runs on the collapsed text, so a token that differs from a case label
            // only in whitespace handled by Collapse can still match. Any difference in letters or
            // case cannot.
            switch (WhitespaceUtils.Collapse(enumValue))
            {
                case "PrimaryChilledWater": 
                    return LoopTypeEnum .PrimaryChilledWater;
                case "SecondaryChilledWater": 
                    return LoopTypeEnum .SecondaryChilledWater;
                case "HotWater": 
                    return LoopTypeEnum .HotWater;
                case "CondenserWater": 
                    return LoopTypeEnum .CondenserWater;
                case "DomesticHotWater": 
                    return LoopTypeEnum .DomesticHotWater;
                case "WaterLoopHeatPump": 
                    return LoopTypeEnum .WaterLoopHeatPump;
                case "TwoPipe": 
                    return LoopTypeEnum .TwoPipe;
                case "PotableWaterLoop": 
                    return LoopTypeEnum .PotableWaterLoop;
                case "VRFLoop": 
                    return LoopTypeEnum .VRFLoop;
            }
            // Reached only when no case label matched. The message quotes the caller's original
            // text, not the collapsed form, so stray whitespace stays visible in the error.
            throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.LoopTypeEnum ["+enumValue+"]");
        }
        
        /// <summary>
        /// Builds a new StringCollection on every call, so callers may change it freely. Its
        /// contents come from LoopTypeEnumToString rather than Enum.GetName, so the list holds the
        /// same tokens that LoopTypeEnumFromString accepts.
        /// </summary>
        public static StringCollection LoopTypeEnumNames()
        {
            StringCollection list = new StringCollection();
            // Enum.GetValues returns the declared constants sorted by underlying value, which sets
            // the order of the returned list.
            foreach (LoopTypeEnum item in Enum.GetValues(typeof(LoopTypeEnum)))
            {
                // If the enum gains a member that LoopTypeEnumToString has no case for, that call
                // throws, so the whole Names call fails rather than skipping the new member.
                list.Add(LoopTypeEnumToString(item));
            }
            return list;
        }
        
        
        /// <summary>
        /// Maps each light-control value to its token. A value with no case, such as an integer
        /// cast to the enum that matches no declared member, falls through to the throw.
        /// </summary>
        public static string LightControlTypeEnumToString(LightControlTypeEnum enumValue)
        {          
            switch (enumValue)
            {
                case LightControlTypeEnum .Continuous: 
                    return "Continuous";
                case LightControlTypeEnum .OnOff: 
                    return "OnOff";
                // The stepped tokens run from Stepped2 to Stepped20, with no Stepped1 among the
                // cases. Adding a step count needs a case here and a matching label in
                // LightControlTypeEnumFromString.
                case LightControlTypeEnum .Stepped2: 
                    return "Stepped2";
                case LightControlTypeEnum .Stepped3: 
                    return "Stepped3";
                case LightControlTypeEnum .Stepped4: 
                    return "Stepped4";
                case LightControlTypeEnum .Stepped5: 
                    return "Stepped5";
                case LightControlTypeEnum .Stepped6: 
                    return "Stepped6";
                case LightControlTypeEnum .Stepped7: 
                    return "Stepped7";
                case LightControlTypeEnum .Stepped8: 
                    return "Stepped8";
                case LightControlTypeEnum .Stepped9: 
                    return "Stepped9";
                case LightControlTypeEnum .Stepped10: 
                    return "Stepped10";
                case LightControlTypeEnum .Stepped11: 
                    return "Stepped11";
                case LightControlTypeEnum .Stepped12: 
                    return "Stepped12";
                case LightControlTypeEnum .Stepped13: 
                    return "Stepped13";
                case LightControlTypeEnum .Stepped14: 
                    return "Stepped14";
                case LightControlTypeEnum .Stepped15: 
                    return "Stepped15";
                case LightControlTypeEnum .Stepped16: 
                    return "Stepped16";
                case LightControlTypeEnum .Stepped17: 
                    return "Stepped17";
                case LightControlTypeEnum .Stepped18: 
                    return "Stepped18";
                case LightControlTypeEnum .Stepped19: 
                    return "Stepped19";
                case LightControlTypeEnum .Stepped20: 
                    return "Stepped20";
                case LightControlTypeEnum .ContinuousOff: 
                    return "ContinuousOff";
                case LightControlTypeEnum .MotionSensor: 
                    return "MotionSensor";
                case LightControlTypeEnum .Photocell: 
                    return "Photocell";
            }
            // enumValue.ToString() on an undefined enum value yields its number. For example,
            // (LightControlTypeEnum)500 produces a message ending in "[500]".
            throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.LightControlTypeEnum ["+enumValue.ToString()+"]");
        }
        
        /// <summary>
        /// Inverse of LightControlTypeEnumToString. Every label here mirrors a return string there,
        /// so FromString(ToString(v)) gives back v for each listed value.
        /// </summary>
        public static LightControlTypeEnum LightControlTypeEnumFromString(string enumValue)
        {     
            // Collapse runs before matching, so the token is compared after whitespace
            // normalisation. Matching stays case-sensitive: "onoff" does not match "OnOff".
            switch (WhitespaceUtils.Collapse(enumValue))
            {
                case "Continuous": 
                    return LightControlTypeEnum .Continuous;
                case "OnOff": 
                    return LightControlTypeEnum .OnOff;
                case "Stepped2": 
                    return LightControlTypeEnum .Stepped2;
                case "Stepped3": 
                    return LightControlTypeEnum .Stepped3;
                case "Stepped4": 
                    return LightControlTypeEnum .Stepped4;
                case "Stepped5": 
                    return LightControlTypeEnum .Stepped5;
                case "Stepped6": 
                    return LightControlTypeEnum .Stepped6;
                case "Stepped7": 
                    return LightControlTypeEnum .Stepped7;
                case "Stepped8": 
                    return LightControlTypeEnum .Stepped8;
                case "Stepped9": 
                    return LightControlTypeEnum .Stepped9;
                case "Stepped10": 
                    return LightControlTypeEnum .Stepped10;
                case "Stepped11": 
                    return LightControlTypeEnum .Stepped11;
                case "Stepped12": 
                    return LightControlTypeEnum .Stepped12;
                case "Stepped13": 
                    return LightControlTypeEnum .Stepped13;
                case "Stepped14": 
                    return LightControlTypeEnum .Stepped14;
                case "Stepped15": 
                    return LightControlTypeEnum .Stepped15;
                case "Stepped16": 
                    return LightControlTypeEnum .Stepped16;
                case "Stepped17": 
                    return LightControlTypeEnum .Stepped17;
                case "Stepped18": 
                    return LightControlTypeEnum .Stepped18;
                case "Stepped19": 
                    return LightControlTypeEnum .Stepped19;
                case "Stepped20": 
                    return LightControlTypeEnum .Stepped20;
                case "ContinuousOff": 
                    return LightControlTypeEnum .ContinuousOff;
                case "MotionSensor": 
                    return LightControlTypeEnum .MotionSensor;
                case "Photocell": 
                    return LightControlTypeEnum .Photocell;
            }
            // The unmatched input is echoed as given. A null argument is concatenated as an empty
            // string by C# string concatenation.
            throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.LightControlTypeEnum ["+enumValue+"]");
        }
        
        /// <summary>
        /// Lists every light-control token. The list round-trips through
        /// LightControlTypeEnumFromString, because each entry comes from the mirrored ToString
        /// table.
        /// </summary>
        public static StringCollection LightControlTypeEnumNames()
        {
            StringCollection list = new StringCollection();
            foreach (LightControlTypeEnum item in Enum.GetValues(typeof(LightControlTypeEnum)))
            {
                list.Add(LightControlTypeEnumToString(item));
            }
            return list;
        }
        
        
        /// <summary>
        /// Only the two area units below are mapped. Any other numeric value of the enum throws
        /// instead of producing a token.
        /// </summary>
        public static string PowerPerAreaUnitEnumToString(PowerPerAreaUnitEnum enumValue)
        {          
            switch (enumValue)
            {
                case PowerPerAreaUnitEnum .WattPerSquareMeter: 
                    return "WattPerSquareMeter";
                case PowerPerAreaUnitEnum .WattPerSquareFoot: 
                    return "WattPerSquareFoot";
            }
            // Same failure path as the other ToString helpers. The enum's default text, which is a
            // number for undefined values, goes into the message.
            throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.PowerPerAreaUnitEnum ["+enumValue.ToString()+"]");
        }
        
        /// <summary>
        /// Accepts exactly "WattPerSquareMeter" or "WattPerSquareFoot" after whitespace collapsing.
        /// Anything else, including abbreviations or other casing, throws.
        /// </summary>
        public static PowerPerAreaUnitEnum PowerPerAreaUnitEnumFromString(string enumValue)
        {     
            switch (WhitespaceUtils.Collapse(enumValue))
            {
                case "WattPerSquareMeter": 
                    return PowerPerAreaUnitEnum .WattPerSquareMeter;
                case "WattPerSquareFoot": 
                    return PowerPerAreaUnitEnum .WattPerSquareFoot;
            }
            // Raising AimInvalidValueException instead of returning a default keeps an
            // unrecognised unit from passing silently as one of the two units.
            throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.PowerPerAreaUnitEnum ["+enumValue+"]");
        }
        
        /// <summary>
        /// Returns a two-entry list when the enum declares only the two mapped members. An extra
        /// unmapped member would make the ToString call inside the loop throw.
        /// </summary>
        public static StringCollection PowerPerAreaUnitEnumNames()
        {
            StringCollection list = new StringCollection();
            foreach (PowerPerAreaUnitEnum item in Enum.GetValues(typeof(PowerPerAreaUnitEnum)))
            {
                list.Add(PowerPerAreaUnitEnumToString(item));
            }
            return list;
        }
        
        
        /// <summary>
        /// Maps each resource value to its token. These tokens spell the enum member names exactly,
        /// unlike some of the efficiency and fuel-load tokens further down.
        /// </summary>
        public static string ResourceTypeEnumToString(ResourceTypeEnum enumValue)
        {          
            switch (enumValue)
            {
                case ResourceTypeEnum .Electricity: 
                    return "Electricity";
                case ResourceTypeEnum .NaturalGas: 
                    return "NaturalGas";
                case ResourceTypeEnum .Propane: 
                    return "Propane";
                // The fuel-oil grades are FuelOil1, FuelOil2 and FuelOil4, with no FuelOil3 case.
                // A value for any other grade would need entries in both directions.
                case ResourceTypeEnum .FuelOil1: 
                    return "FuelOil1";
                case ResourceTypeEnum .FuelOil2: 
                    return "FuelOil2";
                case ResourceTypeEnum .FuelOil4: 
                    return "FuelOil4";
                case ResourceTypeEnum .Water: 
                    return "Water";
                case ResourceTypeEnum .ChilledWater: 
                    return "ChilledWater";
                case ResourceTypeEnum .HotWater: 
                    return "HotWater";
                case ResourceTypeEnum .Steam: 
                    return "Steam";
            }
            throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.ResourceTypeEnum ["+enumValue.ToString()+"]");
        }
        
        /// <summary>
        /// Parses a resource token. "HotWater" appears in this table and in the loop-type table,
        /// but each helper returns only its own enum type, so the shared word causes no clash.
        /// </summary>
        public static ResourceTypeEnum ResourceTypeEnumFromString(string enumValue)
        {     
            switch (WhitespaceUtils.Collapse(enumValue))
            {
                case "Electricity": 
                    return ResourceTypeEnum .Electricity;
                case "NaturalGas": 
                    return ResourceTypeEnum .NaturalGas;
                case "Propane": 
                    return ResourceTypeEnum .Propane;
                case "FuelOil1": 
                    return ResourceTypeEnum .FuelOil1;
                case "FuelOil2": 
                    return ResourceTypeEnum .FuelOil2;
                case "FuelOil4": 
                    return ResourceTypeEnum .FuelOil4;
                case "Water": 
                    return ResourceTypeEnum .Water;
                case "ChilledWater": 
                    return ResourceTypeEnum .ChilledWater;
                case "HotWater": 
                    return ResourceTypeEnum .HotWater;
                case "Steam": 
                    return ResourceTypeEnum .Steam;
            }
            // Reached for any collapsed text outside the ten labels above. The original argument
            // is echoed in the message.
            throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.ResourceTypeEnum ["+enumValue+"]");
        }
        
        /// <summary>
        /// Emits tokens in Enum.GetValues order. Each entry can be fed straight back into
        /// ResourceTypeEnumFromString.
        /// </summary>
        public static StringCollection ResourceTypeEnumNames()
        {
            StringCollection list = new StringCollection();
            foreach (ResourceTypeEnum item in Enum.GetValues(typeof(ResourceTypeEnum)))
            {
                list.Add(ResourceTypeEnumToString(item));
            }
            return list;
        }
        
        
        /// <summary>
        /// Several tokens here differ from the member names. Effectiveness becomes "effectiveness",
        /// KWPerTon becomes "kWPerTon", and KWPerkW becomes "kWPerkW". Enum.ToString or Enum.Parse
        /// therefore cannot stand in for these helpers.
        /// </summary>
        public static string EfficiencyTypeEnumToString(EfficiencyTypeEnum enumValue)
        {          
            switch (enumValue)
            {
                case EfficiencyTypeEnum .COP: 
                    return "COP";
                case EfficiencyTypeEnum .EER: 
                    return "EER";
                case EfficiencyTypeEnum .SEER: 
                    return "SEER";
                case EfficiencyTypeEnum .AFUE: 
                    return "AFUE";
                case EfficiencyTypeEnum .HSPF: 
                    return "HSPF";
                // The lower-case leading letter is part of the token. EfficiencyTypeEnumFromString
                // accepts only this spelling, not "Effectiveness".
                case EfficiencyTypeEnum .Effectiveness: 
                    return "effectiveness";
                case EfficiencyTypeEnum .EnergyFactor: 
                    return "EnergyFactor";
                case EfficiencyTypeEnum .ThermalEff: 
                    return "ThermalEff";
                case EfficiencyTypeEnum .MotorEff: 
                    return "MotorEff";
                case EfficiencyTypeEnum .FanEff: 
                    return "FanEff";
                case EfficiencyTypeEnum .MechanicalEff: 
                    return "MechanicalEff";
                case EfficiencyTypeEnum .BoilerEff: 
                    return "BoilerEff";
                // A leading lower-case "k" is used for both kilowatt-based ratios, while the
                // member names start with upper-case "KW".
                case EfficiencyTypeEnum .KWPerTon: 
                    return "kWPerTon";
                case EfficiencyTypeEnum .KWPerkW: 
                    return "kWPerkW";
            }
            throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.EfficiencyTypeEnum ["+enumValue.ToString()+"]");
        }
        
        /// <summary>
        /// Inverse of EfficiencyTypeEnumToString, using the same mixed-case tokens. Matching is
        /// case-sensitive after Collapse, so the member name "KWPerTon" is rejected and only
        /// "kWPerTon" is accepted.
        /// </summary>
        public static EfficiencyTypeEnum EfficiencyTypeEnumFromString(string enumValue)
        {     
            switch (WhitespaceUtils.Collapse(enumValue))
            {
                case "COP": 
                    return EfficiencyTypeEnum .COP;
                case "EER": 
                    return EfficiencyTypeEnum .EER;
                case "SEER": 
                    return EfficiencyTypeEnum .SEER;
                case "AFUE": 
                    return EfficiencyTypeEnum .AFUE;
                case "HSPF": 
                    return EfficiencyTypeEnum .HSPF;
                // Must stay identical to the string returned for Effectiveness. If one side
                // changes alone, written values can no longer be read back.
                case "effectiveness": 
                    return EfficiencyTypeEnum .Effectiveness;
                case "EnergyFactor": 
                    return EfficiencyTypeEnum .EnergyFactor;
                case "ThermalEff": 
                    return EfficiencyTypeEnum .ThermalEff;
                case "MotorEff": 
                    return EfficiencyTypeEnum .MotorEff;
                case "FanEff": 
                    return EfficiencyTypeEnum .FanEff;
                case "MechanicalEff": 
                    return EfficiencyTypeEnum .MechanicalEff;
                case "BoilerEff": 
                    return EfficiencyTypeEnum .BoilerEff;
                // Same spelling rule as the ToString side: lower-case k, upper-case W, and "Per"
                // in between.
                case "kWPerTon": 
                    return EfficiencyTypeEnum .KWPerTon;
                case "kWPerkW": 
                    return EfficiencyTypeEnum .KWPerkW;
            }
            throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.EfficiencyTypeEnum ["+enumValue+"]");
        }
        
        /// <summary>
        /// The list holds the token forms, for example "effectiveness" and "kWPerkW", not the C#
        /// member names. Callers that compare against these names must use the same casing.
        /// </summary>
        public static StringCollection EfficiencyTypeEnumNames()
        {
            StringCollection list = new StringCollection();
            foreach (EfficiencyTypeEnum item in Enum.GetValues(typeof(EfficiencyTypeEnum)))
            {
                list.Add(EfficiencyTypeEnumToString(item));
            }
            return list;
        }
        
        
        /// <summary>
        /// Maps each interior-equipment value to a token equal to its member name. Any value
        /// without a case, including one added to the enum later, throws below.
        /// </summary>
        public static string IntEquipTypeEnumToString(IntEquipTypeEnum enumValue)
        {          
            switch (enumValue)
            {
                case IntEquipTypeEnum .GeneralPlugload: 
                    return "GeneralPlugload";
                case IntEquipTypeEnum .Computer: 
                    return "Computer";
                case IntEquipTypeEnum .Copier: 
                    return "Copier";
                case IntEquipTypeEnum .Refrigerator: 
                    return "Refrigerator";
                case IntEquipTypeEnum .Stove: 
                    return "Stove";
                case IntEquipTypeEnum .Cooktop: 
                    return "Cooktop";
                case IntEquipTypeEnum .Fryer: 
                    return "Fryer";
                case IntEquipTypeEnum .Freezer: 
                    return "Freezer";
                case IntEquipTypeEnum .ClothesDryer: 
                    return "ClothesDryer";
                case IntEquipTypeEnum .ClothesWasher: 
                    return "ClothesWasher";
                case IntEquipTypeEnum .Dishwasher: 
                    return "Dishwasher";
                case IntEquipTypeEnum .TV: 
                    return "TV";
                case IntEquipTypeEnum .VCR: 
                    return "VCR";
                case IntEquipTypeEnum .Microwave: 
                    return "Microwave";
                case IntEquipTypeEnum .Fan: 
                    return "Fan";
                case IntEquipTypeEnum .AudioEquip: 
                    return "AudioEquip";
                case IntEquipTypeEnum .MiscEquip: 
                    return "MiscEquip";
                case IntEquipTypeEnum .Toilet: 
                    return "Toilet";
                case IntEquipTypeEnum .Urinal: 
                    return "Urinal";
                case IntEquipTypeEnum .Shower: 
                    return "Shower";
                case IntEquipTypeEnum .Sink: 
                    return "Sink";
                case IntEquipTypeEnum .Pool: 
                    return "Pool";
                case IntEquipTypeEnum .HotTub: 
                    return "HotTub";
                case IntEquipTypeEnum .Sauna: 
                    return "Sauna";
                case IntEquipTypeEnum .BatteryCharger: 
                    return "BatteryCharger";
                case IntEquipTypeEnum .Furnace: 
                    return "Furnace";
                case IntEquipTypeEnum .IndustrialEquip: 
                    return "IndustrialEquip";
                case IntEquipTypeEnum .Printer: 
                    return "Printer";
                case IntEquipTypeEnum .Vending: 
                    return "Vending";
                case IntEquipTypeEnum .Elevator: 
                    return "Elevator";
                case IntEquipTypeEnum .Escalator: 
                    return "Escalator";
                case IntEquipTypeEnum .GeneralLaundryEquip: 
                    return "GeneralLaundryEquip";
                case IntEquipTypeEnum .GeneralKitchenEquip: 
                    return "GeneralKitchenEquip";
                case IntEquipTypeEnum .GeneralMedicalEquip: 
                    return "GeneralMedicalEquip";
                case IntEquipTypeEnum .GeneralOfficeEquip: 
                    return "GeneralOfficeEquip";
                case IntEquipTypeEnum .GeneralEntertainmentEquip: 
                    return "GeneralEntertainmentEquip";
                case IntEquipTypeEnum .GeneralRefrigerationEquip: 
                    return "GeneralRefrigerationEquip";
                case IntEquipTypeEnum .GeneralFitnessEquip: 
                    return "GeneralFitnessEquip";
                case IntEquipTypeEnum .GeneralVideoEquip: 
                    return "GeneralVideoEquip";
                case IntEquipTypeEnum .GeneralToilet: 
                    return "GeneralToilet";
            }
            // An undefined numeric value shows up as its number in the message, because
            // Enum.ToString falls back to the number when no name matches.
            throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.IntEquipTypeEnum ["+enumValue.ToString()+"]");
        }
        
        /// <summary>
        /// Parses an interior-equipment token after whitespace collapsing. Both "Toilet" and
        /// "GeneralToilet" are separate labels that map to different members.
        /// </summary>
        public static IntEquipTypeEnum IntEquipTypeEnumFromString(string enumValue)
        {     
            switch (WhitespaceUtils.Collapse(enumValue))
            {
                case "GeneralPlugload": 
                    return IntEquipTypeEnum .GeneralPlugload;
                case "Computer": 
                    return IntEquipTypeEnum .Computer;
                case "Copier": 
                    return IntEquipTypeEnum .Copier;
                case "Refrigerator": 
                    return IntEquipTypeEnum .Refrigerator;
                case "Stove": 
                    return IntEquipTypeEnum .Stove;
                case "Cooktop": 
                    return IntEquipTypeEnum .Cooktop;
                case "Fryer": 
                    return IntEquipTypeEnum .Fryer;
                case "Freezer": 
                    return IntEquipTypeEnum .Freezer;
                case "ClothesDryer": 
                    return IntEquipTypeEnum .ClothesDryer;
                case "ClothesWasher": 
                    return IntEquipTypeEnum .ClothesWasher;
                case "Dishwasher": 
                    return IntEquipTypeEnum .Dishwasher;
                case "TV": 
                    return IntEquipTypeEnum .TV;
                case "VCR": 
                    return IntEquipTypeEnum .VCR;
                case "Microwave": 
                    return IntEquipTypeEnum .Microwave;
                case "Fan": 
                    return IntEquipTypeEnum .Fan;
                case "AudioEquip": 
                    return IntEquipTypeEnum .AudioEquip;
                case "MiscEquip": 
                    return IntEquipTypeEnum .MiscEquip;
                case "Toilet": 
                    return IntEquipTypeEnum .Toilet;
                case "Urinal": 
                    return IntEquipTypeEnum .Urinal;
                case "Shower": 
                    return IntEquipTypeEnum .Shower;
                case "Sink": 
                    return IntEquipTypeEnum .Sink;
                case "Pool": 
                    return IntEquipTypeEnum .Pool;
                case "HotTub": 
                    return IntEquipTypeEnum .HotTub;
                case "Sauna": 
                    return IntEquipTypeEnum .Sauna;
                case "BatteryCharger": 
                    return IntEquipTypeEnum .BatteryCharger;
                case "Furnace": 
                    return IntEquipTypeEnum .Furnace;
                case "IndustrialEquip": 
                    return IntEquipTypeEnum .IndustrialEquip;
                case "Printer": 
                    return IntEquipTypeEnum .Printer;
                case "Vending": 
                    return IntEquipTypeEnum .Vending;
                case "Elevator": 
                    return IntEquipTypeEnum .Elevator;
                case "Escalator": 
                    return IntEquipTypeEnum .Escalator;
                case "GeneralLaundryEquip": 
                    return IntEquipTypeEnum .GeneralLaundryEquip;
                case "GeneralKitchenEquip": 
                    return IntEquipTypeEnum .GeneralKitchenEquip;
                case "GeneralMedicalEquip": 
                    return IntEquipTypeEnum .GeneralMedicalEquip;
                case "GeneralOfficeEquip": 
                    return IntEquipTypeEnum .GeneralOfficeEquip;
                case "GeneralEntertainmentEquip": 
                    return IntEquipTypeEnum .GeneralEntertainmentEquip;
                case "GeneralRefrigerationEquip": 
                    return IntEquipTypeEnum .GeneralRefrigerationEquip;
                case "GeneralFitnessEquip": 
                    return IntEquipTypeEnum .GeneralFitnessEquip;
                case "GeneralVideoEquip": 
                    return IntEquipTypeEnum .GeneralVideoEquip;
                case "GeneralToilet": 
                    return IntEquipTypeEnum .GeneralToilet;
            }
            // Any token outside the labels above, including a differently cased one such as "tv",
            // ends here with the original text quoted.
            throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.IntEquipTypeEnum ["+enumValue+"]");
        }
        
        /// <summary>
        /// Produces one token per constant returned by Enum.GetValues. The list is as long as the
        /// enum's declared constants, provided every one has a case in IntEquipTypeEnumToString.
        /// </summary>
        public static StringCollection IntEquipTypeEnumNames()
        {
            StringCollection list = new StringCollection();
            foreach (IntEquipTypeEnum item in Enum.GetValues(typeof(IntEquipTypeEnum)))
            {
                list.Add(IntEquipTypeEnumToString(item));
            }
            return list;
        }
        
        
        /// <summary>
        /// Maps each gas value to a token equal to its member name. "Custom" is just a token here,
        /// and no extra data is attached to it in this method.
        /// </summary>
        public static string GasTypeEnumToString(GasTypeEnum enumValue)
        {          
            switch (enumValue)
            {
                case GasTypeEnum .Air: 
                    return "Air";
                case GasTypeEnum .Argon: 
                    return "Argon";
                case GasTypeEnum .Krypton: 
                    return "Krypton";
                case GasTypeEnum .CO2: 
                    return "CO2";
                case GasTypeEnum .SF6: 
                    return "SF6";
                case GasTypeEnum .Custom: 
                    return "Custom";
            }
            throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.GasTypeEnum ["+enumValue.ToString()+"]");
        }
        
        /// <summary>
        /// Accepts the six gas tokens exactly as written after whitespace collapsing. For example,
        /// "co2" fails because the label is upper-case "CO2".
        /// </summary>
        public static GasTypeEnum GasTypeEnumFromString(string enumValue)
        {     
            switch (WhitespaceUtils.Collapse(enumValue))
            {
                case "Air": 
                    return GasTypeEnum .Air;
                case "Argon": 
                    return GasTypeEnum .Argon;
                case "Krypton": 
                    return GasTypeEnum .Krypton;
                case "CO2": 
                    return GasTypeEnum .CO2;
                case "SF6": 
                    return GasTypeEnum .SF6;
                case "Custom": 
                    return GasTypeEnum .Custom;
            }
            throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.GasTypeEnum ["+enumValue+"]");
        }
        
        /// <summary>
        /// Lists the gas tokens by going through GasTypeEnumToString, so the list and the parser
        /// accept exactly the same words.
        /// </summary>
        public static StringCollection GasTypeEnumNames()
        {
            StringCollection list = new StringCollection();
            foreach (GasTypeEnum item in Enum.GetValues(typeof(GasTypeEnum)))
            {
                list.Add(GasTypeEnumToString(item));
            }
            return list;
        }
        
        
        /// <summary>
        /// Two tokens differ from their member names: KBtuPerHour becomes "kBtuPerHour" and KW
        /// becomes "kW". BtuPerHour, MBtuPerHour and Watts keep their names.
        /// </summary>
        public static string FuelLoadUnitEnumToString(FuelLoadUnitEnum enumValue)
        {          
            switch (enumValue)
            {
                case FuelLoadUnitEnum .BtuPerHour: 
                    return "BtuPerHour";
                // The upper-case "M" in "MBtuPerHour" and the lower-case "k" in "kBtuPerHour" are
                // separate tokens. Case-sensitive matching in FuelLoadUnitEnumFromString keeps
                // them apart.
                case FuelLoadUnitEnum .KBtuPerHour: 
                    return "kBtuPerHour";
                case FuelLoadUnitEnum .MBtuPerHour: 
                    return "MBtuPerHour";
                case FuelLoadUnitEnum .Watts: 
                    return "Watts";
                case FuelLoadUnitEnum .KW: 
                    return "kW";
            }
            throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.FuelLoadUnitEnum ["+enumValue.ToString()+"]");
        }
        
        /// <summary>
        /// Inverse of FuelLoadUnitEnumToString. "KW" or "KBtuPerHour" spelled like the member names
        /// do not match and throw. Only the lower-case-k forms are accepted.
        /// </summary>
        public static FuelLoadUnitEnum FuelLoadUnitEnumFromString(string enumValue)
        {     
            switch (WhitespaceUtils.Collapse(enumValue))
            {
                case "BtuPerHour": 
                    return FuelLoadUnitEnum .BtuPerHour;
                // Must equal the string returned for KBtuPerHour so that a written unit reads back
                // as the same member.
                case "kBtuPerHour": 
                    return FuelLoadUnitEnum .KBtuPerHour;
                case "MBtuPerHour": 
                    return FuelLoadUnitEnum .MBtuPerHour;
                case "Watts": 
                    return FuelLoadUnitEnum .Watts;
                case "kW": 
                    return FuelLoadUnitEnum .KW;
            }
            throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.FuelLoadUnitEnum ["+enumValue+"]");
        }
        
        /// <summary>
        /// The list carries the token spellings, such as "kW", so it can be offered as the set of
        /// accepted inputs for FuelLoadUnitEnumFromString.
        /// </summary>
        public static StringCollection FuelLoadUnitEnumNames()
        {
            StringCollection list = new StringCollection();
            foreach (FuelLoadUnitEnum item in Enum.GetValues(typeof(FuelLoadUnitEnum)))
            {
                list.Add(FuelLoadUnitEnumToString(item));
            }
            return list;
        }
        
        
        /// <summary>
        /// Only Cycling and Continuous are mapped. Any other numeric value cast to
        /// OperationTypeEnum throws rather than producing text.
        /// </summary>
        public static string OperationTypeEnumToString(OperationTypeEnum enumValue)
        {          
            switch (enumValue)
            {
                case OperationTypeEnum .Cycling: 
                    return "Cycling";
                case OperationTypeEnum .Continuous: 
                    return "Continuous";
            }
            throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.OperationTypeEnum ["+enumValue.ToString()+"]");
        }
        
        /// <summary>
        /// Parses the operation mode. "Continuous" is also a LightControlTypeEnum token, but this
        /// method returns only OperationTypeEnum values.
        /// </summary>
        public static OperationTypeEnum OperationTypeEnumFromString(string enumValue)
        {     
            switch (WhitespaceUtils.Collapse(enumValue))
            {
                case "Cycling": 
                    return OperationTypeEnum .Cycling;
                case "Continuous": 
                    return OperationTypeEnum .Continuous;
            }
            throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.OperationTypeEnum ["+enumValue+"]");
        }
        
        /// <summary>
        /// Returns the mode tokens in Enum.GetValues order, in a new collection on each call.
        /// </summary>
        public static StringCollection OperationTypeEnumNames()
        {
            StringCollection list = new StringCollection();
            foreach (OperationTypeEnum item in Enum.GetValues(typeof(OperationTypeEnum)))
            {
                list.Add(OperationTypeEnumToString(item));
            }
            return list;
        }
        
        
    }
}
