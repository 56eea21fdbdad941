/*
 * Converts the model's enumeration values to and from fixed string spellings, mostly in three
 * coordinated forms per enumeration: a ToString switch that maps each member to its text, a
 * FromString switch that maps text back to a member, and a Names method that lists the text of
 * every declared member. A Names method fetches the members with System.Enum.GetValues and passes
 * each one to the matching ToString, so it only succeeds while that switch has a case for every
 * member. FromString first passes its argument through WhitespaceUtils.Collapse and then needs an
 * exact, case-sensitive match. Unknown input and unhandled members both raise
 * AimInvalidValueException with the offending value in the message. Several texts differ from
 * their member names, so these tables cannot be replaced by Enum.Parse or Enum.ToString without
 * changing the spellings read and written.
 */
using System.Collections.Specialized;

using Autodesk.AnalyticalInformationModel.Exception;
using Autodesk.AnalyticalInformationModel.Utilities;

namespace Autodesk.AnalyticalInformationModel.Model
{
    public partial class AimEnumerations
    {
        /// <summary>
        /// Returns AimCostTypeEnum enumeration from string.
        /// </summary>
        public static AimEnumerations.AimCostTypeEnum AimCostTypeEnumFromString(string enumValue)
        {
            // The switch tests the collapsed string rather than the raw argument, using ordinal
            // string equality, so case counts: "co2" or "Co2" does not match "CO2" and ends in the
            // default branch.
            switch (WhitespaceUtils.Collapse(enumValue))
            {
                case "CO2":
                    return AimEnumerations.AimCostTypeEnum.CO2;
                case "SOx":
                    return AimEnumerations.AimCostTypeEnum.SOx;
                case "NOx":
                    return AimEnumerations.AimCostTypeEnum.NOx;
                case "EmbodiedEnergyTransportation":
                    return AimEnumerations.AimCostTypeEnum.EmbodiedEnergyTransportation;
                case "EmbodiedEnergyManufacture":
                    return AimEnumerations.AimCostTypeEnum.EmbodiedEnergyManufacture;
                case "EmbodiedEnergyInstallation":
                    return AimEnumerations.AimCostTypeEnum.EmbodiedEnergyInstallation;
                case "EmbodiedEnergyTotal":
                    return AimEnumerations.AimCostTypeEnum.EmbodiedEnergyTotal;
                // From here on, text and member name differ. "PurchaseCost" yields
                // PurchaseAimCost, "FirstCost" yields FirstAimCost, and so on through
                // "InstallationCost", so Enum.Parse on these texts would not find a member.
                // Renaming either side breaks reading of existing text.
                case "PurchaseCost":
                    return AimEnumerations.AimCostTypeEnum.PurchaseAimCost;
                case "DeliveryCost":
                    return AimEnumerations.AimCostTypeEnum.DeliveryAimCost;
                case "FirstCost":
                    return AimEnumerations.AimCostTypeEnum.FirstAimCost;
                case "MonthlyCost":
                    return AimEnumerations.AimCostTypeEnum.MonthlyAimCost;
                case "AnnualCost":
                    return AimEnumerations.AimCostTypeEnum.AnnualAimCost;
                case "MaintenanceCost":
                    return AimEnumerations.AimCostTypeEnum.MaintenanceAimCost;
                case "OverhaulCost":
                    return AimEnumerations.AimCostTypeEnum.OverhaulAimCost;
                case "InstallationCost":
                    return AimEnumerations.AimCostTypeEnum.InstallationAimCost;
                default:
                    // The message embeds the original enumValue, not the collapsed form, so the
                    // reported text is exactly what the caller passed in.
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimCostTypeEnum [" + enumValue + "]");
            }
        }

        /// <summary>
        /// Lists the serialized text of every AimCostTypeEnum member, in the order
        /// System.Enum.GetValues returns them, which is ascending underlying value. Each entry is
        /// whatever AimCostTypeEnumToString returns for that member. If that call throws for any
        /// member, the exception leaves this method and no partial list is returned.
        /// </summary>
        public static StringCollection AimCostTypeEnumNames()
        {
            // A new collection is built on each call, so a caller that edits the returned list
            // does not change what later calls return.
            StringCollection lst = new StringCollection();
            // GetValues returns an untyped Array. The foreach casts each element to the enum type,
            // so the loop variable can be passed straight to the typed ToString method.
            foreach (AimEnumerations.AimCostTypeEnum _loopVar_i in System.Enum.GetValues(typeof(AimEnumerations.AimCostTypeEnum)))
            {
                lst.Add(AimCostTypeEnumToString(_loopVar_i));
            }
            return lst;
        }

        /// <summary>
        /// Every entry comes from AimEmittanceTypeEnumToString, so the list can only contain
        /// "IntIR" and "ExtIR". If the enum declares any member without a case below, this call
        /// throws instead of returning a list.
        /// </summary>
        public static StringCollection AimEmittanceTypeEnumNames()
        {
            StringCollection lst = new StringCollection();
            foreach (AimEnumerations.AimEmittanceTypeEnum _loopVar_i in System.Enum.GetValues(typeof(AimEnumerations.AimEmittanceTypeEnum)))
            {
                lst.Add(AimEmittanceTypeEnumToString(_loopVar_i));
            }
            return lst;
        }

        /// <summary>
        /// Texts equal the member names for both cases. The default branch catches any value
        /// outside the two listed, such as an integer cast to the enum type, and reports it through
        /// enumValue.ToString(), which yields the member name or the bare number.
        /// </summary>
        public static string AimEmittanceTypeEnumToString(AimEnumerations.AimEmittanceTypeEnum enumValue)
        {
            switch (enumValue)
            {
                case AimEnumerations.AimEmittanceTypeEnum.IntIR:
                    return "IntIR";
                case AimEnumerations.AimEmittanceTypeEnum.ExtIR:
                    return "ExtIR";
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimEmittanceTypeEnum [" + enumValue.ToString() + "]");
            }
        }

        /// <summary>
        /// Returns AimEmittanceTypeEnum enumeration from string.
        /// </summary>
        public static AimEnumerations.AimEmittanceTypeEnum AimEmittanceTypeEnumFromString(string enumValue)
        {
            // Inverse of AimEmittanceTypeEnumToString. For both members, passing the ToString
            // result back in returns the same member, so values round-trip. Other spellings such
            // as "intIR" are rejected by the default branch.
            switch (WhitespaceUtils.Collapse(enumValue))
            {
                case "IntIR":
                    return AimEnumerations.AimEmittanceTypeEnum.IntIR;
                case "ExtIR":
                    return AimEnumerations.AimEmittanceTypeEnum.ExtIR;
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimEmittanceTypeEnum [" + enumValue + "]");
            }
        }

        /// <summary>
        /// Same pattern for density units. The list holds the four texts produced by
        /// AimDensityUnitEnumToString, in GetValues order, and it throws if any declared member
        /// lacks a case there.
        /// </summary>
        public static StringCollection AimDensityUnitEnumNames()
        {
            StringCollection lst = new StringCollection();
            foreach (AimEnumerations.AimDensityUnitEnum _loopVar_i in System.Enum.GetValues(typeof(AimEnumerations.AimDensityUnitEnum)))
            {
                lst.Add(AimDensityUnitEnumToString(_loopVar_i));
            }
            return lst;
        }

        /// <summary>
        /// All four texts match their member names exactly, including the capitalisation in
        /// "KgPerCubicM" and "LbsPerCubicIn". Any change here must be matched in
        /// AimDensityUnitEnumFromString, or previously written text will stop parsing.
        /// </summary>
        public static string AimDensityUnitEnumToString(AimEnumerations.AimDensityUnitEnum enumValue)
        {
            switch (enumValue)
            {
                case AimEnumerations.AimDensityUnitEnum.GramsPerCubicCm:
                    return "GramsPerCubicCm";
                case AimEnumerations.AimDensityUnitEnum.LbsPerCubicIn:
                    return "LbsPerCubicIn";
                case AimEnumerations.AimDensityUnitEnum.LbsPerCubicFt:
                    return "LbsPerCubicFt";
                case AimEnumerations.AimDensityUnitEnum.KgPerCubicM:
                    return "KgPerCubicM";
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimDensityUnitEnum [" + enumValue.ToString() + "]");
            }
        }

        /// <summary>
        /// Returns AimDensityUnitEnum enumeration from string.
        /// </summary>
        public static AimEnumerations.AimDensityUnitEnum AimDensityUnitEnumFromString(string enumValue)
        {
            // The match is exact after collapsing, so "kgPerCubicM" or "KgPerCubicMeter" falls to
            // the default branch and throws rather than mapping to the nearest unit.
            switch (WhitespaceUtils.Collapse(enumValue))
            {
                case "GramsPerCubicCm":
                    return AimEnumerations.AimDensityUnitEnum.GramsPerCubicCm;
                case "LbsPerCubicIn":
                    return AimEnumerations.AimDensityUnitEnum.LbsPerCubicIn;
                case "LbsPerCubicFt":
                    return AimEnumerations.AimDensityUnitEnum.LbsPerCubicFt;
                case "KgPerCubicM":
                    return AimEnumerations.AimDensityUnitEnum.KgPerCubicM;
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimDensityUnitEnum [" + enumValue + "]");
            }
        }

        /// <summary>
        /// Builds the infiltration list by converting each member from GetValues. With the three
        /// cases below, the list can only hold "Loose", "Average" and "Tight".
        /// </summary>
        public static StringCollection InfiltrationTypeEnumNames()
        {
            StringCollection lst = new StringCollection();
            foreach (AimEnumerations.InfiltrationTypeEnum _loopVar_i in System.Enum.GetValues(typeof(AimEnumerations.InfiltrationTypeEnum)))
            {
                lst.Add(InfiltrationTypeEnumToString(_loopVar_i));
            }
            return lst;
        }

        /// <summary>
        /// Each of the three members maps to its own name. Any other value, for example
        /// (InfiltrationTypeEnum)99, reaches the default branch, which throws with "99" in the
        /// message.
        /// </summary>
        public static string InfiltrationTypeEnumToString(AimEnumerations.InfiltrationTypeEnum enumValue)
        {
            switch (enumValue)
            {
                case AimEnumerations.InfiltrationTypeEnum.Loose:
                    return "Loose";
                case AimEnumerations.InfiltrationTypeEnum.Average:
                    return "Average";
                case AimEnumerations.InfiltrationTypeEnum.Tight:
                    return "Tight";
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.InfiltrationTypeEnum [" + enumValue.ToString() + "]");
            }
        }

        /// <summary>
        /// Returns InfiltrationTypeEnum enumeration from string.
        /// </summary>
        public static AimEnumerations.InfiltrationTypeEnum InfiltrationTypeEnumFromString(string enumValue)
        {
            // Inverse of InfiltrationTypeEnumToString. Each of the three texts returns the member
            // that ToString turns into that same text, so values round-trip in both directions.
            switch (WhitespaceUtils.Collapse(enumValue))
            {
                case "Loose":
                    return AimEnumerations.InfiltrationTypeEnum.Loose;
                case "Average":
                    return AimEnumerations.InfiltrationTypeEnum.Average;
                case "Tight":
                    return AimEnumerations.InfiltrationTypeEnum.Tight;
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.InfiltrationTypeEnum [" + enumValue + "]");
            }
        }

        /// <summary>
        /// Produces dotted version texts such as "0.35" and "7.03" rather than member names,
        /// because every entry goes through VersionEnumToString.
        /// </summary>
        public static StringCollection VersionEnumNames()
        {
            StringCollection lst = new StringCollection();
            foreach (AimEnumerations.VersionEnum _loopVar_i in System.Enum.GetValues(typeof(AimEnumerations.VersionEnum)))
            {
                lst.Add(VersionEnumToString(_loopVar_i));
            }
            return lst;
        }

        /// <summary>
        /// Member names cannot contain a dot, so each version is spelled with FullStop in the name
        /// and written in dotted form here. For example, n5FullStop10 becomes "5.10", keeping the
        /// trailing zero that a numeric format would drop.
        /// </summary>
        public static string VersionEnumToString(AimEnumerations.VersionEnum enumValue)
        {
            switch (enumValue)
            {
                case AimEnumerations.VersionEnum.n0FullStop35:
                    return "0.35";
                case AimEnumerations.VersionEnum.n0FullStop36:
                    return "0.36";
                case AimEnumerations.VersionEnum.n0FullStop37:
                    return "0.37";
                case AimEnumerations.VersionEnum.n5FullStop00:
                    return "5.00";
                case AimEnumerations.VersionEnum.n5FullStop01:
                    return "5.01";
                case AimEnumerations.VersionEnum.n5FullStop10:
                    return "5.10";
                case AimEnumerations.VersionEnum.n5FullStop11:
                    return "5.11";
                case AimEnumerations.VersionEnum.n5FullStop12:
                    return "5.12";
                case AimEnumerations.VersionEnum.n6FullStop00:
                    return "6.00";
                case AimEnumerations.VersionEnum.n6FullStop01:
                    return "6.01";
                case AimEnumerations.VersionEnum.n7FullStop03:
                    return "7.03";
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.VersionEnum [" + enumValue.ToString() + "]");
            }
        }

        /// <summary>
        /// Returns VersionEnum enumeration from string.
        /// </summary>
        public static AimEnumerations.VersionEnum VersionEnumFromString(string enumValue)
        {
            // The comparison is textual, not numeric. "5.1" does not equal "5.10", and "7.3" does
            // not equal "7.03", so both throw, and neither "05.10" nor a comma decimal separator
            // is accepted. Only the eleven exact texts listed here parse.
            switch (WhitespaceUtils.Collapse(enumValue))
            {
                case "0.35":
                    return AimEnumerations.VersionEnum.n0FullStop35;
                case "0.36":
                    return AimEnumerations.VersionEnum.n0FullStop36;
                case "0.37":
                    return AimEnumerations.VersionEnum.n0FullStop37;
                case "5.00":
                    return AimEnumerations.VersionEnum.n5FullStop00;
                case "5.01":
                    return AimEnumerations.VersionEnum.n5FullStop01;
                case "5.10":
                    return AimEnumerations.VersionEnum.n5FullStop10;
                case "5.11":
                    return AimEnumerations.VersionEnum.n5FullStop11;
                case "5.12":
                    return AimEnumerations.VersionEnum.n5FullStop12;
                case "6.00":
                    return AimEnumerations.VersionEnum.n6FullStop00;
                case "6.01":
                    return AimEnumerations.VersionEnum.n6FullStop01;
                case "7.03":
                    return AimEnumerations.VersionEnum.n7FullStop03;
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.VersionEnum [" + enumValue + "]");
            }
        }

        /// <summary>
        /// Lists floor-category texts from FloorCategoryEnumToString. Two of these differ from
        /// their member names, as noted below, so the list is not the same as Enum.GetNames.
        /// </summary>
        public static StringCollection FloorCategoryEnumNames()
        {
            StringCollection lst = new StringCollection();
            foreach (AimEnumerations.FloorCategoryEnum _loopVar_i in System.Enum.GetValues(typeof(AimEnumerations.FloorCategoryEnum)))
            {
                lst.Add(FloorCategoryEnumToString(_loopVar_i));
            }
            return lst;
        }

        public static string FloorCategoryEnumToString(AimEnumerations.FloorCategoryEnum enumValue)
        {
            // The first two members carry "Aim" in their names, but their texts do not.
            // OverEnclosedCrawlAimSpaceOrBasement writes "OverEnclosedCrawlSpaceOrBasement", so
            // calling ToString on the member would give a different string from this method.
            switch (enumValue)
            {
                case AimEnumerations.FloorCategoryEnum.OverEnclosedCrawlAimSpaceOrBasement:
                    return "OverEnclosedCrawlSpaceOrBasement";
                case AimEnumerations.FloorCategoryEnum.OverOpenCrawlAimSpaceOrGarage:
                    return "OverOpenCrawlSpaceOrGarage";
                case AimEnumerations.FloorCategoryEnum.Basement:
                    return "Basement";
                case AimEnumerations.FloorCategoryEnum.SlabOnGrade:
                    return "SlabOnGrade";
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.FloorCategoryEnum [" + enumValue.ToString() + "]");
            }
        }

        /// <summary>
        /// Returns FloorCategoryEnum enumeration from string.
        /// </summary>
        public static AimEnumerations.FloorCategoryEnum FloorCategoryEnumFromString(string enumValue)
        {
            // Maps the text without "Aim" back to the member that carries it. Text that uses the
            // member name itself, such as "OverOpenCrawlAimSpaceOrGarage", is not listed and
            // throws.
            switch (WhitespaceUtils.Collapse(enumValue))
            {
                case "OverEnclosedCrawlSpaceOrBasement":
                    return AimEnumerations.FloorCategoryEnum.OverEnclosedCrawlAimSpaceOrBasement;
                case "OverOpenCrawlSpaceOrGarage":
                    return AimEnumerations.FloorCategoryEnum.OverOpenCrawlAimSpaceOrGarage;
                case "Basement":
                    return AimEnumerations.FloorCategoryEnum.Basement;
                case "SlabOnGrade":
                    return AimEnumerations.FloorCategoryEnum.SlabOnGrade;
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.FloorCategoryEnum [" + enumValue + "]");
            }
        }

        /// <summary>
        /// Lists the two resistance-unit texts produced by ResistanceUnitEnumToString, and throws
        /// if the enum declares a member the switch does not handle.
        /// </summary>
        public static StringCollection ResistanceUnitEnumNames()
        {
            StringCollection lst = new StringCollection();
            foreach (AimEnumerations.ResistanceUnitEnum _loopVar_i in System.Enum.GetValues(typeof(AimEnumerations.ResistanceUnitEnum)))
            {
                lst.Add(ResistanceUnitEnumToString(_loopVar_i));
            }
            return lst;
        }

        /// <summary>
        /// Both texts equal their member names, including the uppercase "BTU" in
        /// "HrSquareFtFPerBTU". Readers must supply that exact casing.
        /// </summary>
        public static string ResistanceUnitEnumToString(AimEnumerations.ResistanceUnitEnum enumValue)
        {
            switch (enumValue)
            {
                case AimEnumerations.ResistanceUnitEnum.SquareMeterKPerW:
                    return "SquareMeterKPerW";
                case AimEnumerations.ResistanceUnitEnum.HrSquareFtFPerBTU:
                    return "HrSquareFtFPerBTU";
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.ResistanceUnitEnum [" + enumValue.ToString() + "]");
            }
        }

        /// <summary>
        /// Returns ResistanceUnitEnum enumeration from string.
        /// </summary>
        public static AimEnumerations.ResistanceUnitEnum ResistanceUnitEnumFromString(string enumValue)
        {
            // Because matching is case-sensitive, "HrSquareFtFPerBtu" is rejected even though it
            // differs from the listed text only in case.
            switch (WhitespaceUtils.Collapse(enumValue))
            {
                case "SquareMeterKPerW":
                    return AimEnumerations.ResistanceUnitEnum.SquareMeterKPerW;
                case "HrSquareFtFPerBTU":
                    return AimEnumerations.ResistanceUnitEnum.HrSquareFtFPerBTU;
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.ResistanceUnitEnum [" + enumValue + "]");
            }
        }

        /// <summary>
        /// Lists the shade-operation texts. With two cases in ShadeOperationEnumToString, the list
        /// has at most the entries "Fixed" and "Operable".
        /// </summary>
        public static StringCollection ShadeOperationEnumNames()
        {
            StringCollection lst = new StringCollection();
            foreach (AimEnumerations.ShadeOperationEnum _loopVar_i in System.Enum.GetValues(typeof(AimEnumerations.ShadeOperationEnum)))
            {
                lst.Add(ShadeOperationEnumToString(_loopVar_i));
            }
            return lst;
        }

        /// <summary>
        /// Texts equal member names. The default branch is reached only by values that are not one
        /// of the two named members.
        /// </summary>
        public static string ShadeOperationEnumToString(AimEnumerations.ShadeOperationEnum enumValue)
        {
            switch (enumValue)
            {
                case AimEnumerations.ShadeOperationEnum.Fixed:
                    return "Fixed";
                case AimEnumerations.ShadeOperationEnum.Operable:
                    return "Operable";
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.ShadeOperationEnum [" + enumValue.ToString() + "]");
            }
        }

        /// <summary>
        /// Returns ShadeOperationEnum enumeration from string.
        /// </summary>
        public static AimEnumerations.ShadeOperationEnum ShadeOperationEnumFromString(string enumValue)
        {
            // Inverse of ShadeOperationEnumToString. Both members round-trip, and any other text,
            // including "fixed" in lower case, throws.
            switch (WhitespaceUtils.Collapse(enumValue))
            {
                case "Fixed":
                    return AimEnumerations.ShadeOperationEnum.Fixed;
                case "Operable":
                    return AimEnumerations.ShadeOperationEnum.Operable;
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.ShadeOperationEnum [" + enumValue + "]");
            }
        }

        /// <summary>
        /// Lists the hydronic equipment texts by converting each member through
        /// HydronicEquipTypeEnumToString. A member added to the enum without a case there makes
        /// this method throw.
        /// </summary>
        public static StringCollection HydronicEquipTypeEnumNames()
        {
            StringCollection lst = new StringCollection();
            foreach (AimEnumerations.HydronicEquipTypeEnum _loopVar_i in System.Enum.GetValues(typeof(AimEnumerations.HydronicEquipTypeEnum)))
            {
                lst.Add(HydronicEquipTypeEnumToString(_loopVar_i));
            }
            return lst;
        }

        /// <summary>
        /// Each of the fourteen cases writes its member name unchanged. Keep this switch and
        /// HydronicEquipTypeEnumFromString in step when adding equipment kinds, or the new kind
        /// will serialize but not parse back.
        /// </summary>
        public static string HydronicEquipTypeEnumToString(AimEnumerations.HydronicEquipTypeEnum enumValue)
        {
            switch (enumValue)
            {
                case AimEnumerations.HydronicEquipTypeEnum.Chiller:
                    return "Chiller";
                case AimEnumerations.HydronicEquipTypeEnum.CoolingTower:
                    return "CoolingTower";
                case AimEnumerations.HydronicEquipTypeEnum.Condenser:
                    return "Condenser";
                case AimEnumerations.HydronicEquipTypeEnum.Boiler:
                    return "Boiler";
                case AimEnumerations.HydronicEquipTypeEnum.HeatExchanger:
                    return "HeatExchanger";
                case AimEnumerations.HydronicEquipTypeEnum.Pump:
                    return "Pump";
                case AimEnumerations.HydronicEquipTypeEnum.RadiantPanel:
                    return "RadiantPanel";
                case AimEnumerations.HydronicEquipTypeEnum.HotWaterHeater:
                    return "HotWaterHeater";
                case AimEnumerations.HydronicEquipTypeEnum.SolarPanels:
                    return "SolarPanels";
                case AimEnumerations.HydronicEquipTypeEnum.Earth:
                    return "Earth";
                case AimEnumerations.HydronicEquipTypeEnum.Pipe:
                    return "Pipe";
                case AimEnumerations.HydronicEquipTypeEnum.Storage:
                    return "Storage";
                case AimEnumerations.HydronicEquipTypeEnum.Coil:
                    return "Coil";
                case AimEnumerations.HydronicEquipTypeEnum.Radiator:
                    return "Radiator";
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.HydronicEquipTypeEnum [" + enumValue.ToString() + "]");
            }
        }

        /// <summary>
        /// Returns HydronicEquipTypeEnum enumeration from string.
        /// </summary>
        public static AimEnumerations.HydronicEquipTypeEnum HydronicEquipTypeEnumFromString(string enumValue)
        {
            // Inverse of HydronicEquipTypeEnumToString. Each of the fourteen texts maps back to
            // the member that produces it, so "HeatExchanger" returns HeatExchanger, while "Heat
            // Exchanger" returns a member only if the collapse step yields exactly
            // "HeatExchanger".
            switch (WhitespaceUtils.Collapse(enumValue))
            {
                case "Chiller":
                    return AimEnumerations.HydronicEquipTypeEnum.Chiller;
                case "CoolingTower":
                    return AimEnumerations.HydronicEquipTypeEnum.CoolingTower;
                case "Condenser":
                    return AimEnumerations.HydronicEquipTypeEnum.Condenser;
                case "Boiler":
                    return AimEnumerations.HydronicEquipTypeEnum.Boiler;
                case "HeatExchanger":
                    return AimEnumerations.HydronicEquipTypeEnum.HeatExchanger;
                case "Pump":
                    return AimEnumerations.HydronicEquipTypeEnum.Pump;
                case "RadiantPanel":
                    return AimEnumerations.HydronicEquipTypeEnum.RadiantPanel;
                case "HotWaterHeater":
                    return AimEnumerations.HydronicEquipTypeEnum.HotWaterHeater;
                case "SolarPanels":
                    return AimEnumerations.HydronicEquipTypeEnum.SolarPanels;
                case "Earth":
                    return AimEnumerations.HydronicEquipTypeEnum.Earth;
                case "Pipe":
                    return AimEnumerations.HydronicEquipTypeEnum.Pipe;
                case "Storage":
                    return AimEnumerations.HydronicEquipTypeEnum.Storage;
                case "Coil":
                    return AimEnumerations.HydronicEquipTypeEnum.Coil;
                case "Radiator":
                    return AimEnumerations.HydronicEquipTypeEnum.Radiator;
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.HydronicEquipTypeEnum [" + enumValue + "]");
            }
        }

        /// <summary>
        /// Lists the power-use texts from PowerUseTypeEnumToString, in GetValues order.
        /// </summary>
        public static StringCollection PowerUseTypeEnumNames()
        {
            StringCollection lst = new StringCollection();
            foreach (AimEnumerations.PowerUseTypeEnum _loopVar_i in System.Enum.GetValues(typeof(AimEnumerations.PowerUseTypeEnum)))
            {
                lst.Add(PowerUseTypeEnumToString(_loopVar_i));
            }
            return lst;
        }

        /// <summary>
        /// Both is a separate member with its own text, not a combination of Heating and Cooling.
        /// Only the four listed values are handled, so a bitwise combination reaches the default
        /// branch and throws.
        /// </summary>
        public static string PowerUseTypeEnumToString(AimEnumerations.PowerUseTypeEnum enumValue)
        {
            switch (enumValue)
            {
                case AimEnumerations.PowerUseTypeEnum.Heating:
                    return "Heating";
                case AimEnumerations.PowerUseTypeEnum.Cooling:
                    return "Cooling";
                case AimEnumerations.PowerUseTypeEnum.Both:
                    return "Both";
                case AimEnumerations.PowerUseTypeEnum.Other:
                    return "Other";
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.PowerUseTypeEnum [" + enumValue.ToString() + "]");
            }
        }

        /// <summary>
        /// Returns PowerUseTypeEnum enumeration from string.
        /// </summary>
        public static AimEnumerations.PowerUseTypeEnum PowerUseTypeEnumFromString(string enumValue)
        {
            // Inverse of PowerUseTypeEnumToString. Each of the four texts returns the member that
            // writes it, so values round-trip.
            switch (WhitespaceUtils.Collapse(enumValue))
            {
                case "Heating":
                    return AimEnumerations.PowerUseTypeEnum.Heating;
                case "Cooling":
                    return AimEnumerations.PowerUseTypeEnum.Cooling;
                case "Both":
                    return AimEnumerations.PowerUseTypeEnum.Both;
                case "Other":
                    return AimEnumerations.PowerUseTypeEnum.Other;
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.PowerUseTypeEnum [" + enumValue + "]");
            }
        }

        /// <summary>
        /// Lists the slab perimeter unit texts. These start in lower case, unlike the member names,
        /// because each entry comes from FloorSlabPerimeterHeatLossCoefficientUnitTypeEnumToString.
        /// </summary>
        public static StringCollection FloorSlabPerimeterHeatLossCoefficientUnitTypeEnumNames()
        {
            StringCollection lst = new StringCollection();
            foreach (AimEnumerations.FloorSlabPerimeterHeatLossCoefficientUnitTypeEnum _loopVar_i in System.Enum.GetValues(typeof(AimEnumerations.FloorSlabPerimeterHeatLossCoefficientUnitTypeEnum)))
            {
                lst.Add(FloorSlabPerimeterHeatLossCoefficientUnitTypeEnumToString(_loopVar_i));
            }
            return lst;
        }

        public static string FloorSlabPerimeterHeatLossCoefficientUnitTypeEnumToString(AimEnumerations.FloorSlabPerimeterHeatLossCoefficientUnitTypeEnum enumValue)
        {
            // The texts begin with a lowercase letter, while the members begin with a capital.
            // BtuPerHourDegreeFPerLinearFoot writes "btuPerHourDegreeFPerLinearFoot", so
            // member.ToString() does not produce the serialized form.
            switch (enumValue)
            {
                case AimEnumerations.FloorSlabPerimeterHeatLossCoefficientUnitTypeEnum.BtuPerHourDegreeFPerLinearFoot:
                    return "btuPerHourDegreeFPerLinearFoot";
                case AimEnumerations.FloorSlabPerimeterHeatLossCoefficientUnitTypeEnum.WattDegreeCPerLinearMeter:
                    return "wattDegreeCPerLinearMeter";
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.FloorSlabPerimeterHeatLossCoefficientUnitTypeEnum [" + enumValue.ToString() + "]");
            }
        }

        /// <summary>
        /// Returns FloorSlabPerimeterHeatLossCoefficientUnitTypeEnum enumeration from string.
        /// </summary>
        public static AimEnumerations.FloorSlabPerimeterHeatLossCoefficientUnitTypeEnum FloorSlabPerimeterHeatLossCoefficientUnitTypeEnumFromString(string enumValue)
        {
            // Only the lowercase-initial spelling is accepted. "BtuPerHourDegreeFPerLinearFoot",
            // written exactly like the member name, falls to the default branch and throws.
            switch (WhitespaceUtils.Collapse(enumValue))
            {
                case "btuPerHourDegreeFPerLinearFoot":
                    return AimEnumerations.FloorSlabPerimeterHeatLossCoefficientUnitTypeEnum.BtuPerHourDegreeFPerLinearFoot;
                case "wattDegreeCPerLinearMeter":
                    return AimEnumerations.FloorSlabPerimeterHeatLossCoefficientUnitTypeEnum.WattDegreeCPerLinearMeter;
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.FloorSlabPerimeterHeatLossCoefficientUnitTypeEnum [" + enumValue + "]");
            }
        }

        /// <summary>
        /// Lists the nine pressure-unit texts from PressureUnitEnumToString. One of them, "kPa",
        /// differs in case from its member name.
        /// </summary>
        public static StringCollection PressureUnitEnumNames()
        {
            StringCollection lst = new StringCollection();
            foreach (AimEnumerations.PressureUnitEnum _loopVar_i in System.Enum.GetValues(typeof(AimEnumerations.PressureUnitEnum)))
            {
                lst.Add(PressureUnitEnumToString(_loopVar_i));
            }
            return lst;
        }

        public static string PressureUnitEnumToString(AimEnumerations.PressureUnitEnum enumValue)
        {
            // Texts equal the member names except for KPa, which writes the conventional "kPa".
            // Every other unit, including "PSI", keeps the member's spelling.
            switch (enumValue)
            {
                case AimEnumerations.PressureUnitEnum.PSI:
                    return "PSI";
                case AimEnumerations.PressureUnitEnum.KPa:
                    return "kPa";
                case AimEnumerations.PressureUnitEnum.Atmospheres:
                    return "Atmospheres";
                case AimEnumerations.PressureUnitEnum.InchesOfH2O:
                    return "InchesOfH2O";
                case AimEnumerations.PressureUnitEnum.CentimetersOfH2O:
                    return "CentimetersOfH2O";
                case AimEnumerations.PressureUnitEnum.InchesOfMercury:
                    return "InchesOfMercury";
                case AimEnumerations.PressureUnitEnum.CentimetersOfMercury:
                    return "CentimetersOfMercury";
                case AimEnumerations.PressureUnitEnum.MillimetersOfMercury:
                    return "MillimetersOfMercury";
                case AimEnumerations.PressureUnitEnum.Pascals:
                    return "Pascals";
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.PressureUnitEnum [" + enumValue.ToString() + "]");
            }
        }

        /// <summary>
        /// Returns PressureUnitEnum enumeration from string.
        /// </summary>
        public static AimEnumerations.PressureUnitEnum PressureUnitEnumFromString(string enumValue)
        {
            // Case-sensitive matching means "KPa", as spelled by the member name, and "kpa" are
            // both rejected. Only "kPa" maps to PressureUnitEnum.KPa.
            switch (WhitespaceUtils.Collapse(enumValue))
            {
                case "PSI":
                    return AimEnumerations.PressureUnitEnum.PSI;
                case "kPa":
                    return AimEnumerations.PressureUnitEnum.KPa;
                case "Atmospheres":
                    return AimEnumerations.PressureUnitEnum.Atmospheres;
                case "InchesOfH2O":
                    return AimEnumerations.PressureUnitEnum.InchesOfH2O;
                case "CentimetersOfH2O":
                    return AimEnumerations.PressureUnitEnum.CentimetersOfH2O;
                case "InchesOfMercury":
                    return AimEnumerations.PressureUnitEnum.InchesOfMercury;
                case "CentimetersOfMercury":
                    return AimEnumerations.PressureUnitEnum.CentimetersOfMercury;
                case "MillimetersOfMercury":
                    return AimEnumerations.PressureUnitEnum.MillimetersOfMercury;
                case "Pascals":
                    return AimEnumerations.PressureUnitEnum.Pascals;
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.PressureUnitEnum [" + enumValue + "]");
            }
        }

        /// <summary>
        /// Lists the two people heat-gain unit texts, converting each member from GetValues through
        /// AimPeopleHeatGainUnitEnumToString.
        /// </summary>
        public static StringCollection AimPeopleHeatGainUnitEnumNames()
        {
            StringCollection lst = new StringCollection();
            foreach (AimEnumerations.AimPeopleHeatGainUnitEnum _loopVar_i in System.Enum.GetValues(typeof(AimEnumerations.AimPeopleHeatGainUnitEnum)))
            {
                lst.Add(AimPeopleHeatGainUnitEnumToString(_loopVar_i));
            }
            return lst;
        }

        /// <summary>
        /// Both texts equal their member names. The default branch is reached only by values
        /// outside the two named members.
        /// </summary>
        public static string AimPeopleHeatGainUnitEnumToString(AimEnumerations.AimPeopleHeatGainUnitEnum enumValue)
        {
            switch (enumValue)
            {
                case AimEnumerations.AimPeopleHeatGainUnitEnum.WattPerPerson:
                    return "WattPerPerson";
                case AimEnumerations.AimPeopleHeatGainUnitEnum.BtuPerHourPerson:
                    return "BtuPerHourPerson";
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimPeopleHeatGainUnitEnum [" + enumValue.ToString() + "]");
            }
        }

        /// <summary>
        /// Returns AimPeopleHeatGainUnitEnum enumeration from string.
        /// </summary>
        public static AimEnumerations.AimPeopleHeatGainUnitEnum AimPeopleHeatGainUnitEnumFromString(string enumValue)
        {
            // Inverse of AimPeopleHeatGainUnitEnumToString. "WattPerPerson" and "BtuPerHourPerson"
            // round-trip, and other spellings throw with the original input in the message.
            switch (WhitespaceUtils.Collapse(enumValue))
            {
                case "WattPerPerson":
                    return AimEnumerations.AimPeopleHeatGainUnitEnum.WattPerPerson;
                case "BtuPerHourPerson":
                    return AimEnumerations.AimPeopleHeatGainUnitEnum.BtuPerHourPerson;
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimPeopleHeatGainUnitEnum [" + enumValue + "]");
            }
        }

        /// <summary>
        /// Writes each of the nine loop kinds under its member name, for example VRFLoop as
        /// "VRFLoop". Any value outside those nine, such as an integer cast to the enum type,
        /// reaches the default branch and throws AimInvalidValueException.
        /// </summary>
        public static string LoopTypeEnumToString(AimEnumerations.LoopTypeEnum enumValue)
        {
            switch (enumValue)
            {
                case AimEnumerations.LoopTypeEnum.PrimaryChilledWater:
                    return "PrimaryChilledWater";
                case AimEnumerations.LoopTypeEnum.SecondaryChilledWater:
                    return "SecondaryChilledWater";
                case AimEnumerations.LoopTypeEnum.HotWater:
                    return "HotWater";
                case AimEnumerations.LoopTypeEnum.CondenserWater:
                    return "CondenserWater";
                case AimEnumerations.LoopTypeEnum.DomesticHotWater:
                    return "DomesticHotWater";
                case AimEnumerations.LoopTypeEnum.WaterLoopHeatPump:
                    return "WaterLoopHeatPump";
                case AimEnumerations.LoopTypeEnum.TwoPipe:
                    return "TwoPipe";
                case AimEnumerations.LoopTypeEnum.PotableWaterLoop:
                    return "PotableWaterLoop";
                case AimEnumerations.LoopTypeEnum.VRFLoop:
                    return "VRFLoop";
                default:
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.LoopTypeEnum [" + enumValue.ToString() + "]");
            }
        }
    }
}
