/*
 * Converts the members of eleven model enumerations (units, reflectance and shade types, exterior
 * equipment, stages, time units and building types) to and from fixed text tokens, and lists the
 * accepted tokens of each. Each enumeration gets the same trio of methods. A ToString switch maps
 * a member to its token. A FromString switch passes the text through WhitespaceUtils.Collapse and
 * then matches tokens exactly and case-sensitively. A Names method walks Enum.GetValues and feeds
 * each member through the ToString switch. The two switches of each trio mirror each other, so a
 * written token reads back to the same member. Neither direction has a fallback: anything outside
 * the listed cases raises AimInvalidValueException.
 */
using System;
using System.Collections.Specialized;
using Autodesk.AnalyticalInformationModel.Exception;
using Autodesk.AnalyticalInformationModel.Utilities;

namespace Autodesk.AnalyticalInformationModel.Model
{
	public partial class AimEnumerations
	{
		#region AimEnumerations.IlluminanceUnitEnum
		/// <summary>
		/// Maps the single listed member, Footcandles, to a token spelled exactly like the member
		/// name. Any other value of the type, such as an integer cast to it that names no member,
		/// falls through to the default branch.
		/// </summary>
		public static String IlluminanceUnitEnumToString(AimEnumerations.IlluminanceUnitEnum enumValue)
		{
			switch (enumValue)
			{
				case AimEnumerations.IlluminanceUnitEnum.Footcandles:
					return "Footcandles";
				default:
					// The message embeds enumValue.ToString(), which for a value that names no
					// member is its number, so a cast of 7 reports "IlluminanceUnitEnum [7]".
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.IlluminanceUnitEnum [" + enumValue.ToString() + "]");
			}
		} // IlluminanceUnitEnumToString(enum)
		
		/// <summary>
		/// Reverse of IlluminanceUnitEnumToString: after whitespace collapsing, only the exact,
		/// case-sensitive text "Footcandles" returns a member, while "footcandles" or "FootCandles"
		/// throws.
		/// </summary>
		public static AimEnumerations.IlluminanceUnitEnum IlluminanceUnitEnumFromString(String enumValue)
		{
			// The switch tests the collapsed form, but the error message below reports the
			// argument as passed in, so the exception shows the caller's original text.
			switch (WhitespaceUtils.Collapse(enumValue))
			{
                case "Footcandles":
					return AimEnumerations.IlluminanceUnitEnum.Footcandles;
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.IlluminanceUnitEnum [" + enumValue + "]");
			}
		} // AimEnumerations.IlluminanceUnitEnum IlluminanceUnitEnumFromString()
		
		// For validation, return a collection containing the string values of all legal IlluminanceUnitEnums
		public static StringCollection IlluminanceUnitEnumNames()
		{
			// A fresh collection is built on every call, so a caller may add to or change the
			// result without affecting later calls.
			StringCollection enums = new StringCollection();
			// Every member that Enum.GetValues reports must have a case in
			// IlluminanceUnitEnumToString. A member added to the enum without a case makes this
			// loop throw AimInvalidValueException, so the list never holds a token for an unmapped
			// member.
			foreach (AimEnumerations.IlluminanceUnitEnum enumValue in Enum.GetValues(typeof(AimEnumerations.IlluminanceUnitEnum)))
			{
				enums.Add(IlluminanceUnitEnumToString(enumValue));
			}
			return enums;
		} // IlluminanceUnitEnumNames()
		
	#endregion // AimEnumerations.IlluminanceUnitEnum
	#region AimEnumerations.AimReflectanceTypeEnum
		/// <summary>
		/// Maps the seven reflectance members to tokens identical to their names, so Ground gives
		/// "Ground" and ExtIR gives "ExtIR". Acronym casing is part of the token: IntIR writes
		/// "IntIR", not "IntIr".
		/// </summary>
		public static String AimReflectanceTypeEnumToString(AimEnumerations.AimReflectanceTypeEnum enumValue)
		{
			switch (enumValue)
			{
				case AimEnumerations.AimReflectanceTypeEnum.Ground:
					return "Ground";
                case AimEnumerations.AimReflectanceTypeEnum.IntSolar:
                    return "IntSolar";
                case AimEnumerations.AimReflectanceTypeEnum.IntIR:
                    return "IntIR";
                case AimEnumerations.AimReflectanceTypeEnum.IntVisible:
                    return "IntVisible";
                case AimEnumerations.AimReflectanceTypeEnum.ExtSolar:
                    return "ExtSolar";
                case AimEnumerations.AimReflectanceTypeEnum.ExtVisible:
                    return "ExtVisible";
                case AimEnumerations.AimReflectanceTypeEnum.ExtIR:
                    return "ExtIR";
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimReflectanceTypeEnum [" + enumValue.ToString() + "]");
			}
		} // AimReflectanceTypeEnumToString(enum)
		
		/// <summary>
		/// Accepts only the seven tokens that AimReflectanceTypeEnumToString writes, compared
		/// exactly after whitespace collapsing. For example, "ExtVisible" returns ExtVisible, while
		/// "extvisible" throws with the raw input in the message.
		/// </summary>
		public static AimEnumerations.AimReflectanceTypeEnum AimReflectanceTypeEnumFromString(String enumValue)
		{
			switch (WhitespaceUtils.Collapse(enumValue))
			{
                case "Ground":
					return AimEnumerations.AimReflectanceTypeEnum.Ground;
                case "IntSolar":
                    return AimEnumerations.AimReflectanceTypeEnum.IntSolar;
                case "IntIR":
                    return AimEnumerations.AimReflectanceTypeEnum.IntIR;
                case "IntVisible":
                    return AimEnumerations.AimReflectanceTypeEnum.IntVisible;
                case "ExtSolar":
                    return AimEnumerations.AimReflectanceTypeEnum.ExtSolar;
                case "ExtVisible":
                    return AimEnumerations.AimReflectanceTypeEnum.ExtVisible;
                case "ExtIR":
                    return AimEnumerations.AimReflectanceTypeEnum.ExtIR;
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimReflectanceTypeEnum [" + enumValue + "]");
			}
		} // AimEnumerations.AimReflectanceTypeEnum AimReflectanceTypeEnumFromString()
		
		// For validation, return a collection containing the string values of all legal AimReflectanceTypeEnums
		public static StringCollection AimReflectanceTypeEnumNames()
		{
			StringCollection enums = new StringCollection();
			// Same GetValues walk as the other Names methods, so the result carries one token per
			// reported member, each one exactly as the ToString switch writes it.
			foreach (AimEnumerations.AimReflectanceTypeEnum enumValue in Enum.GetValues(typeof(AimEnumerations.AimReflectanceTypeEnum)))
			{
				enums.Add(AimReflectanceTypeEnumToString(enumValue));
			}
			return enums;
		} // AimReflectanceTypeEnumNames()
		
	#endregion // AimEnumerations.AimReflectanceTypeEnum
	#region AimEnumerations.ShadeTypeEnum
		public static String ShadeTypeEnumToString(AimEnumerations.ShadeTypeEnum enumValue)
		{
			switch (enumValue)
			{
				case AimEnumerations.ShadeTypeEnum.InteriorInsulated:
					return "InteriorInsulated";
                case AimEnumerations.ShadeTypeEnum.InteriorUnInsulated:
                    return "InteriorUnInsulated";
                case AimEnumerations.ShadeTypeEnum.ExternalInsulated:
                    return "ExternalInsulated";
                case AimEnumerations.ShadeTypeEnum.ExternalUnInsulated:
                    return "ExternalUnInsulated";
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.ShadeTypeEnum [" + enumValue.ToString() + "]");
			}
		} // ShadeTypeEnumToString(enum)
		
		/// <summary>
		/// Because matching is case-sensitive, "InteriorUninsulated" with a lower-case i is
		/// rejected, although it differs from a valid token only in the case of one letter.
		/// </summary>
		public static AimEnumerations.ShadeTypeEnum ShadeTypeEnumFromString(String enumValue)
		{
			switch (WhitespaceUtils.Collapse(enumValue))
			{
                case "InteriorInsulated":
					return AimEnumerations.ShadeTypeEnum.InteriorInsulated;
                case "InteriorUnInsulated":
                    return AimEnumerations.ShadeTypeEnum.InteriorUnInsulated;
                case "ExternalInsulated":
                    return AimEnumerations.ShadeTypeEnum.ExternalInsulated;
                case "ExternalUnInsulated":
                    return AimEnumerations.ShadeTypeEnum.ExternalUnInsulated;
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.ShadeTypeEnum [" + enumValue + "]");
			}
		} // AimEnumerations.ShadeTypeEnum ShadeTypeEnumFromString()
		
		// For validation, return a collection containing the string values of all legal ShadeTypeEnums
		public static StringCollection ShadeTypeEnumNames()
		{
			StringCollection enums = new StringCollection();
			// The resulting list spells the uninsulated tokens with the capital I, so a validator
			// comparing text against it inherits the same case rule as ShadeTypeEnumFromString.
			foreach (AimEnumerations.ShadeTypeEnum enumValue in Enum.GetValues(typeof(AimEnumerations.ShadeTypeEnum)))
			{
				enums.Add(ShadeTypeEnumToString(enumValue));
			}
			return enums;
		} // ShadeTypeEnumNames()
		
	#endregion // AimEnumerations.ShadeTypeEnum
	#region AimEnumerations.SinkRateUnitEnum
		/// <summary>
		/// Sink-rate tokens spell out both mass unit and period, one per case: PoundsPerHour,
		/// KilogramsPerHour and GramsPerHour.
		/// </summary>
		public static String SinkRateUnitEnumToString(AimEnumerations.SinkRateUnitEnum enumValue)
		{
			switch (enumValue)
			{
				case AimEnumerations.SinkRateUnitEnum.PoundsPerHour:
					return "PoundsPerHour";
                case AimEnumerations.SinkRateUnitEnum.KilogramsPerHour:
                    return "KilogramsPerHour";
                case AimEnumerations.SinkRateUnitEnum.GramsPerHour:
                    return "GramsPerHour";
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.SinkRateUnitEnum [" + enumValue.ToString() + "]");
			}
		} // SinkRateUnitEnumToString(enum)
		
		/// <summary>
		/// Only the three spelled-out tokens map to members; abbreviated forms such as "lb/h" reach
		/// the default branch and throw.
		/// </summary>
		public static AimEnumerations.SinkRateUnitEnum SinkRateUnitEnumFromString(String enumValue)
		{
			switch (WhitespaceUtils.Collapse(enumValue))
			{
                case "PoundsPerHour":
					return AimEnumerations.SinkRateUnitEnum.PoundsPerHour;
                case "KilogramsPerHour":
                    return AimEnumerations.SinkRateUnitEnum.KilogramsPerHour;
                case "GramsPerHour":
                    return AimEnumerations.SinkRateUnitEnum.GramsPerHour;
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.SinkRateUnitEnum [" + enumValue + "]");
			}
		} // AimEnumerations.SinkRateUnitEnum SinkRateUnitEnumFromString()
		
		// For validation, return a collection containing the string values of all legal SinkRateUnitEnums
		public static StringCollection SinkRateUnitEnumNames()
		{
			StringCollection enums = new StringCollection();
			// Yields the three sink-rate tokens as written by SinkRateUnitEnumToString, provided
			// the enum holds no member beyond the three cases.
			foreach (AimEnumerations.SinkRateUnitEnum enumValue in Enum.GetValues(typeof(AimEnumerations.SinkRateUnitEnum)))
			{
				enums.Add(SinkRateUnitEnumToString(enumValue));
			}
			return enums;
		} // SinkRateUnitEnumNames()
		
	#endregion // AimEnumerations.SinkRateUnitEnum
	#region AimEnumerations.AimPeopleNumberUnitEnum
		/// <summary>
		/// People-number tokens are the member names unchanged. "SquareFtPerPerson" and
		/// "SquareMPerPerson" must be matched letter for letter by any reader of the stored text.
		/// </summary>
		public static String AimPeopleNumberUnitEnumToString(AimEnumerations.AimPeopleNumberUnitEnum enumValue)
		{
			switch (enumValue)
			{
				case AimEnumerations.AimPeopleNumberUnitEnum.NumberOfPeople:
					return "NumberOfPeople";
                case AimEnumerations.AimPeopleNumberUnitEnum.SquareFtPerPerson:
                    return "SquareFtPerPerson";
                case AimEnumerations.AimPeopleNumberUnitEnum.SquareMPerPerson:
                    return "SquareMPerPerson";
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimPeopleNumberUnitEnum [" + enumValue.ToString() + "]");
			}
		} // AimPeopleNumberUnitEnumToString(enum)
		
		/// <summary>
		/// Returns a member only for the three tokens produced by AimPeopleNumberUnitEnumToString;
		/// the comparison is exact, so a variant such as "SquareMetersPerPerson" throws.
		/// </summary>
		public static AimEnumerations.AimPeopleNumberUnitEnum AimPeopleNumberUnitEnumFromString(String enumValue)
		{
			switch (WhitespaceUtils.Collapse(enumValue))
			{
                case "NumberOfPeople":
					return AimEnumerations.AimPeopleNumberUnitEnum.NumberOfPeople;
                case "SquareFtPerPerson":
                    return AimEnumerations.AimPeopleNumberUnitEnum.SquareFtPerPerson;
                case "SquareMPerPerson":
                    return AimEnumerations.AimPeopleNumberUnitEnum.SquareMPerPerson;
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimPeopleNumberUnitEnum [" + enumValue + "]");
			}
		} // AimEnumerations.AimPeopleNumberUnitEnum AimPeopleNumberUnitEnumFromString()
		
		// For validation, return a collection containing the string values of all legal AimPeopleNumberUnitEnums
		public static StringCollection AimPeopleNumberUnitEnumNames()
		{
			StringCollection enums = new StringCollection();
			foreach (AimEnumerations.AimPeopleNumberUnitEnum enumValue in Enum.GetValues(typeof(AimEnumerations.AimPeopleNumberUnitEnum)))
			{
				enums.Add(AimPeopleNumberUnitEnumToString(enumValue));
			}
			return enums;
		} // AimPeopleNumberUnitEnumNames()
		
	#endregion // AimEnumerations.AimPeopleNumberUnitEnum
	#region AimEnumerations.ExtEquipTypeEnum
		/// <summary>
		/// Eighteen cases, each writing the member name as its token. For example, HotTub gives
		/// "HotTub" and GeneralPlugload gives "GeneralPlugload" with a lower-case l.
		/// </summary>
		public static String ExtEquipTypeEnumToString(AimEnumerations.ExtEquipTypeEnum enumValue)
		{
			switch (enumValue)
			{
				case AimEnumerations.ExtEquipTypeEnum.Sprinkler:
					return "Sprinkler";
                case AimEnumerations.ExtEquipTypeEnum.LawnMower:
                    return "LawnMower";
                case AimEnumerations.ExtEquipTypeEnum.GeneralPlugload:
                    return "GeneralPlugload";
                case AimEnumerations.ExtEquipTypeEnum.Fountain:
                    return "Fountain";
                case AimEnumerations.ExtEquipTypeEnum.Refrigerator:
                    return "Refrigerator";
                case AimEnumerations.ExtEquipTypeEnum.Freezer:
                    return "Freezer";
                case AimEnumerations.ExtEquipTypeEnum.Pool:
                    return "Pool";
                case AimEnumerations.ExtEquipTypeEnum.HotTub:
                    return "HotTub";
                case AimEnumerations.ExtEquipTypeEnum.Pump:
                    return "Pump";
                case AimEnumerations.ExtEquipTypeEnum.Sauna:
                    return "Sauna";
                case AimEnumerations.ExtEquipTypeEnum.BatteryCharger:
                    return "BatteryCharger";
                case AimEnumerations.ExtEquipTypeEnum.Furnace:
                    return "Furnace";
                case AimEnumerations.ExtEquipTypeEnum.IndustrialEquip:
                    return "IndustrialEquip";
                case AimEnumerations.ExtEquipTypeEnum.Irrigation:
                    return "Irrigation";
                case AimEnumerations.ExtEquipTypeEnum.MiscEquip:
                    return "MiscEquip";
                case AimEnumerations.ExtEquipTypeEnum.Vending:
                    return "Vending";
                case AimEnumerations.ExtEquipTypeEnum.Elevator:
                    return "Elevator";
                case AimEnumerations.ExtEquipTypeEnum.Escalator:
                    return "Escalator";
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.ExtEquipTypeEnum [" + enumValue.ToString() + "]");
			}
		} // ExtEquipTypeEnumToString(enum)
		
		/// <summary>
		/// Mirrors ExtEquipTypeEnumToString case for case. A new member needs a case in both
		/// switches, or it can be written but not read back.
		/// </summary>
		public static AimEnumerations.ExtEquipTypeEnum ExtEquipTypeEnumFromString(String enumValue)
		{
			switch (WhitespaceUtils.Collapse(enumValue))
			{
                case "Sprinkler":
					return AimEnumerations.ExtEquipTypeEnum.Sprinkler;
                case "LawnMower":
                    return AimEnumerations.ExtEquipTypeEnum.LawnMower;
                case "GeneralPlugload":
                    return AimEnumerations.ExtEquipTypeEnum.GeneralPlugload;
                case "Fountain":
                    return AimEnumerations.ExtEquipTypeEnum.Fountain;
                case "Refrigerator":
                    return AimEnumerations.ExtEquipTypeEnum.Refrigerator;
                case "Freezer":
                    return AimEnumerations.ExtEquipTypeEnum.Freezer;
                case "Pool":
                    return AimEnumerations.ExtEquipTypeEnum.Pool;
                case "HotTub":
                    return AimEnumerations.ExtEquipTypeEnum.HotTub;
                case "Pump":
                    return AimEnumerations.ExtEquipTypeEnum.Pump;
                case "Sauna":
                    return AimEnumerations.ExtEquipTypeEnum.Sauna;
                case "BatteryCharger":
                    return AimEnumerations.ExtEquipTypeEnum.BatteryCharger;
                case "Furnace":
                    return AimEnumerations.ExtEquipTypeEnum.Furnace;
                case "IndustrialEquip":
                    return AimEnumerations.ExtEquipTypeEnum.IndustrialEquip;
                case "Irrigation":
                    return AimEnumerations.ExtEquipTypeEnum.Irrigation;
                case "MiscEquip":
                    return AimEnumerations.ExtEquipTypeEnum.MiscEquip;
                case "Vending":
                    return AimEnumerations.ExtEquipTypeEnum.Vending;
                case "Elevator":
                    return AimEnumerations.ExtEquipTypeEnum.Elevator;
                case "Escalator":
                    return AimEnumerations.ExtEquipTypeEnum.Escalator;
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.ExtEquipTypeEnum [" + enumValue + "]");
			}
		} // AimEnumerations.ExtEquipTypeEnum ExtEquipTypeEnumFromString()
		
		// For validation, return a collection containing the string values of all legal ExtEquipTypeEnums
		public static StringCollection ExtEquipTypeEnumNames()
		{
			StringCollection enums = new StringCollection();
			// Tokens here come from the ToString switch only. A member with a ToString case but no
			// FromString case would still be listed as legal while ExtEquipTypeEnumFromString
			// rejects it, so the two switches must stay in step for this list to match what can be
			// parsed.
			foreach (AimEnumerations.ExtEquipTypeEnum enumValue in Enum.GetValues(typeof(AimEnumerations.ExtEquipTypeEnum)))
			{
				enums.Add(ExtEquipTypeEnumToString(enumValue));
			}
			return enums;
		} // ExtEquipTypeEnumNames()
		
	#endregion // AimEnumerations.ExtEquipTypeEnum
	#region AimEnumerations.StageTypeEnum
		/// <summary>
		/// The first two members carry an n prefix that the tokens drop: n1Stage writes "1Stage",
		/// n2Stage writes "2Stage" and Variable writes "Variable". Enum.ToString on n1Stage would
		/// give "n1Stage", which StageTypeEnumFromString rejects, so stage values must be written
		/// through this method.
		/// </summary>
		public static String StageTypeEnumToString(AimEnumerations.StageTypeEnum enumValue)
		{
			switch (enumValue)
			{
				case AimEnumerations.StageTypeEnum.n1Stage:
					return "1Stage";
                case AimEnumerations.StageTypeEnum.n2Stage:
                    return "2Stage";
                case AimEnumerations.StageTypeEnum.Variable:
                    return "Variable";
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.StageTypeEnum [" + enumValue.ToString() + "]");
			}
		} // StageTypeEnumToString(enum)
		
		/// <summary>
		/// Reads "1Stage" back to n1Stage and "2Stage" back to n2Stage. The member names "n1Stage"
		/// and "n2Stage" are not among the cases and throw.
		/// </summary>
		public static AimEnumerations.StageTypeEnum StageTypeEnumFromString(String enumValue)
		{
			switch (WhitespaceUtils.Collapse(enumValue))
			{
                case "1Stage":
					return AimEnumerations.StageTypeEnum.n1Stage;
                case "2Stage":
                    return AimEnumerations.StageTypeEnum.n2Stage;
                case "Variable":
                    return AimEnumerations.StageTypeEnum.Variable;
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.StageTypeEnum [" + enumValue + "]");
			}
		} // AimEnumerations.StageTypeEnum StageTypeEnumFromString()
		
		// For validation, return a collection containing the string values of all legal StageTypeEnums
		public static StringCollection StageTypeEnumNames()
		{
			StringCollection enums = new StringCollection();
			// The list therefore holds "1Stage" and "2Stage", the written tokens, rather than the
			// prefixed member names.
			foreach (AimEnumerations.StageTypeEnum enumValue in Enum.GetValues(typeof(AimEnumerations.StageTypeEnum)))
			{
				enums.Add(StageTypeEnumToString(enumValue));
			}
			return enums;
		} // StageTypeEnumNames()
		
	#endregion // AimEnumerations.StageTypeEnum
	#region AimEnumerations.TimeUnitEnum
		/// <summary>
		/// Five members write their own names. AimDay is the exception and writes "Day", so the
		/// prefix never appears in the stored text.
		/// </summary>
		public static String TimeUnitEnumToString(AimEnumerations.TimeUnitEnum enumValue)
		{
			switch (enumValue)
			{
				case AimEnumerations.TimeUnitEnum.Year:
					return "Year";
                case AimEnumerations.TimeUnitEnum.Month:
                    return "Month";
                case AimEnumerations.TimeUnitEnum.Week:
                    return "Week";
                case AimEnumerations.TimeUnitEnum.AimDay:
                    return "Day";
                case AimEnumerations.TimeUnitEnum.Hour:
                    return "Hour";
                case AimEnumerations.TimeUnitEnum.Minute:
                    return "Minute";
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.TimeUnitEnum [" + enumValue.ToString() + "]");
			}
		} // TimeUnitEnumToString(enum)
		
		/// <summary>
		/// "Day" reads back to AimDay. The text "AimDay" matches no case and throws, as does a
		/// plural such as "Years".
		/// </summary>
		public static AimEnumerations.TimeUnitEnum TimeUnitEnumFromString(String enumValue)
		{
			switch (WhitespaceUtils.Collapse(enumValue))
			{
                case "Year":
					return AimEnumerations.TimeUnitEnum.Year;
                case "Month":
                    return AimEnumerations.TimeUnitEnum.Month;
                case "Week":
                    return AimEnumerations.TimeUnitEnum.Week;
                case "Day":
                    return AimEnumerations.TimeUnitEnum.AimDay;
                case "Hour":
                    return AimEnumerations.TimeUnitEnum.Hour;
                case "Minute":
                    return AimEnumerations.TimeUnitEnum.Minute;
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.TimeUnitEnum [" + enumValue + "]");
			}
		} // AimEnumerations.TimeUnitEnum TimeUnitEnumFromString()
		
		// For validation, return a collection containing the string values of all legal TimeUnitEnums
		public static StringCollection TimeUnitEnumNames()
		{
			StringCollection enums = new StringCollection();
			// Because the tokens come from TimeUnitEnumToString, the list holds "Day" for the
			// AimDay member.
			foreach (AimEnumerations.TimeUnitEnum enumValue in Enum.GetValues(typeof(AimEnumerations.TimeUnitEnum)))
			{
				enums.Add(TimeUnitEnumToString(enumValue));
			}
			return enums;
		} // TimeUnitEnumNames()
		
	#endregion // AimEnumerations.TimeUnitEnum
	#region AimEnumerations.AimBuildingTypeEnum
		/// <summary>
		/// Thirty-four building-type cases, each written as its member name. The spellings are kept
		/// exactly, including "MotionPictureTheatre" with -re and "PerformingArtsTheater" with -er.
		/// </summary>
		public static String AimBuildingTypeEnumToString(AimEnumerations.AimBuildingTypeEnum enumValue)
		{
			switch (enumValue)
			{
				case AimEnumerations.AimBuildingTypeEnum.AutomotiveFacility:
					return "AutomotiveFacility";
                case AimEnumerations.AimBuildingTypeEnum.ConventionCenter:
                    return "ConventionCenter";
                case AimEnumerations.AimBuildingTypeEnum.Courthouse:
                    return "Courthouse";
                case AimEnumerations.AimBuildingTypeEnum.DiningBarLoungeOrLeisure:
                    return "DiningBarLoungeOrLeisure";
                case AimEnumerations.AimBuildingTypeEnum.DiningCafeteriaFastFood:
                    return "DiningCafeteriaFastFood";
                case AimEnumerations.AimBuildingTypeEnum.DiningFamily:
                    return "DiningFamily";
                case AimEnumerations.AimBuildingTypeEnum.Dormitory:
                    return "Dormitory";
                case AimEnumerations.AimBuildingTypeEnum.ExerciseCenter:
                    return "ExerciseCenter";
                case AimEnumerations.AimBuildingTypeEnum.FireStation:
                    return "FireStation";
                case AimEnumerations.AimBuildingTypeEnum.Gymnasium:
                    return "Gymnasium";
                case AimEnumerations.AimBuildingTypeEnum.HospitalOrHealthcare:
                    return "HospitalOrHealthcare";
                case AimEnumerations.AimBuildingTypeEnum.Hotel:
                    return "Hotel";
                case AimEnumerations.AimBuildingTypeEnum.Library:
                    return "Library";
                case AimEnumerations.AimBuildingTypeEnum.Manufacturing:
                    return "Manufacturing";
                case AimEnumerations.AimBuildingTypeEnum.Motel:
                    return "Motel";
                case AimEnumerations.AimBuildingTypeEnum.MotionPictureTheatre:
                    return "MotionPictureTheatre";
                case AimEnumerations.AimBuildingTypeEnum.MultiFamily:
                    return "MultiFamily";
                case AimEnumerations.AimBuildingTypeEnum.Museum:
                    return "Museum";
                case AimEnumerations.AimBuildingTypeEnum.Office:
                    return "Office";
                case AimEnumerations.AimBuildingTypeEnum.ParkingGarage:
                    return "ParkingGarage";
                case AimEnumerations.AimBuildingTypeEnum.Penitentiary:
                    return "Penitentiary";
                case AimEnumerations.AimBuildingTypeEnum.PerformingArtsTheater:
                    return "PerformingArtsTheater";
                case AimEnumerations.AimBuildingTypeEnum.PoliceStation:
                    return "PoliceStation";
                case AimEnumerations.AimBuildingTypeEnum.PostOffice:
                    return "PostOffice";
                case AimEnumerations.AimBuildingTypeEnum.ReligiousBuilding:
                    return "ReligiousBuilding";
                case AimEnumerations.AimBuildingTypeEnum.Retail:
                    return "Retail";
                case AimEnumerations.AimBuildingTypeEnum.SchoolOrUniversity:
                    return "SchoolOrUniversity";
                case AimEnumerations.AimBuildingTypeEnum.SingleFamily:
                    return "SingleFamily";
                case AimEnumerations.AimBuildingTypeEnum.SportsArena:
                    return "SportsArena";
                case AimEnumerations.AimBuildingTypeEnum.TownHall:
                    return "TownHall";
                case AimEnumerations.AimBuildingTypeEnum.Transportation:
                    return "Transportation";
                // Unknown is an ordinary member with its own token and returns normally. It is
                // distinct from the exception thrown for a value that has no case.
                case AimEnumerations.AimBuildingTypeEnum.Unknown:
                    return "Unknown";
                case AimEnumerations.AimBuildingTypeEnum.Warehouse:
                    return "Warehouse";
                case AimEnumerations.AimBuildingTypeEnum.Workshop:
                    return "Workshop";
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimBuildingTypeEnum [" + enumValue.ToString() + "]");
			}
		} // AimBuildingTypeEnumToString(enum)
		
		/// <summary>
		/// Matching is exact, so swapping the two theatre spellings ("MotionPictureTheater" or
		/// "PerformingArtsTheatre") reaches the default branch and throws.
		/// </summary>
		public static AimEnumerations.AimBuildingTypeEnum AimBuildingTypeEnumFromString(String enumValue)
		{
			switch (WhitespaceUtils.Collapse(enumValue))
			{
                case "AutomotiveFacility":
					return AimEnumerations.AimBuildingTypeEnum.AutomotiveFacility;
                case "ConventionCenter":
                    return AimEnumerations.AimBuildingTypeEnum.ConventionCenter;
                case "Courthouse":
                    return AimEnumerations.AimBuildingTypeEnum.Courthouse;
                case "DiningBarLoungeOrLeisure":
                    return AimEnumerations.AimBuildingTypeEnum.DiningBarLoungeOrLeisure;
                case "DiningCafeteriaFastFood":
                    return AimEnumerations.AimBuildingTypeEnum.DiningCafeteriaFastFood;
                case "DiningFamily":
                    return AimEnumerations.AimBuildingTypeEnum.DiningFamily;
                case "Dormitory":
                    return AimEnumerations.AimBuildingTypeEnum.Dormitory;
                case "ExerciseCenter":
                    return AimEnumerations.AimBuildingTypeEnum.ExerciseCenter;
                case "FireStation":
                    return AimEnumerations.AimBuildingTypeEnum.FireStation;
                case "Gymnasium":
                    return AimEnumerations.AimBuildingTypeEnum.Gymnasium;
                case "HospitalOrHealthcare":
                    return AimEnumerations.AimBuildingTypeEnum.HospitalOrHealthcare;
                case "Hotel":
                    return AimEnumerations.AimBuildingTypeEnum.Hotel;
                case "Library":
                    return AimEnumerations.AimBuildingTypeEnum.Library;
                case "Manufacturing":
                    return AimEnumerations.AimBuildingTypeEnum.Manufacturing;
                case "Motel":
                    return AimEnumerations.AimBuildingTypeEnum.Motel;
                case "MotionPictureTheatre":
                    return AimEnumerations.AimBuildingTypeEnum.MotionPictureTheatre;
                case "MultiFamily":
                    return AimEnumerations.AimBuildingTypeEnum.MultiFamily;
                case "Museum":
                    return AimEnumerations.AimBuildingTypeEnum.Museum;
                case "Office":
                    return AimEnumerations.AimBuildingTypeEnum.Office;
                case "ParkingGarage":
                    return AimEnumerations.AimBuildingTypeEnum.ParkingGarage;
                case "Penitentiary":
                    return AimEnumerations.AimBuildingTypeEnum.Penitentiary;
                case "PerformingArtsTheater":
                    return AimEnumerations.AimBuildingTypeEnum.PerformingArtsTheater;
                case "PoliceStation":
                    return AimEnumerations.AimBuildingTypeEnum.PoliceStation;
                case "PostOffice":
                    return AimEnumerations.AimBuildingTypeEnum.PostOffice;
                case "ReligiousBuilding":
                    return AimEnumerations.AimBuildingTypeEnum.ReligiousBuilding;
                case "Retail":
                    return AimEnumerations.AimBuildingTypeEnum.Retail;
                case "SchoolOrUniversity":
                    return AimEnumerations.AimBuildingTypeEnum.SchoolOrUniversity;
                case "SingleFamily":
                    return AimEnumerations.AimBuildingTypeEnum.SingleFamily;
                case "SportsArena":
                    return AimEnumerations.AimBuildingTypeEnum.SportsArena;
                case "TownHall":
                    return AimEnumerations.AimBuildingTypeEnum.TownHall;
                case "Transportation":
                    return AimEnumerations.AimBuildingTypeEnum.Transportation;
                // The text "Unknown" parses successfully to the Unknown member; only unlisted text
                // raises AimInvalidValueException.
                case "Unknown":
                    return AimEnumerations.AimBuildingTypeEnum.Unknown;
                case "Warehouse":
                    return AimEnumerations.AimBuildingTypeEnum.Warehouse;
                case "Workshop":
                    return AimEnumerations.AimBuildingTypeEnum.Workshop;
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimBuildingTypeEnum [" + enumValue + "]");
			}
		} // AimEnumerations.AimBuildingTypeEnum AimBuildingTypeEnumFromString()
		
		// For validation, return a collection containing the string values of all legal AimBuildingTypeEnums
		public static StringCollection AimBuildingTypeEnumNames()
		{
			StringCollection enums = new StringCollection();
			// The list includes "Unknown" as a legal token, since it is a mapped member like the
			// rest.
			foreach (AimEnumerations.AimBuildingTypeEnum enumValue in Enum.GetValues(typeof(AimEnumerations.AimBuildingTypeEnum)))
			{
				enums.Add(AimBuildingTypeEnumToString(enumValue));
			}
			return enums;
		} // AimBuildingTypeEnumNames()
		
	#endregion // AimEnumerations.AimBuildingTypeEnum
	#region AimEnumerations.AimConductivityUnitEnum
		/// <summary>
		/// Three conductivity tokens identical to the member names. Only names are converted here;
		/// no numeric value changes units in this method or its mirror.
		/// </summary>
		public static String AimConductivityUnitEnumToString(AimEnumerations.AimConductivityUnitEnum enumValue)
		{
			switch (enumValue)
			{
				case AimEnumerations.AimConductivityUnitEnum.WPerCmC:
					return "WPerCmC";
                case AimEnumerations.AimConductivityUnitEnum.WPerMeterK:
                    return "WPerMeterK";
                case AimEnumerations.AimConductivityUnitEnum.BtuPerHourFtF:
                    return "BtuPerHourFtF";
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimConductivityUnitEnum [" + enumValue.ToString() + "]");
			}
		} // AimConductivityUnitEnumToString(enum)
		
		/// <summary>
		/// Exact match keeps the capitals inside each token, so "WPerMeterK" is accepted while
		/// "WPerMeterk" or "wpermeterk" throws.
		/// </summary>
		public static AimEnumerations.AimConductivityUnitEnum AimConductivityUnitEnumFromString(String enumValue)
		{
			switch (WhitespaceUtils.Collapse(enumValue))
			{
                case "WPerCmC":
					return AimEnumerations.AimConductivityUnitEnum.WPerCmC;
                case "WPerMeterK":
                    return AimEnumerations.AimConductivityUnitEnum.WPerMeterK;
                case "BtuPerHourFtF":
                    return AimEnumerations.AimConductivityUnitEnum.BtuPerHourFtF;
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimConductivityUnitEnum [" + enumValue + "]");
			}
		} // AimEnumerations.AimConductivityUnitEnum AimConductivityUnitEnumFromString()
		
		// For validation, return a collection containing the string values of all legal AimConductivityUnitEnums
		public static StringCollection AimConductivityUnitEnumNames()
		{
			StringCollection enums = new StringCollection();
			foreach (AimEnumerations.AimConductivityUnitEnum enumValue in Enum.GetValues(typeof(AimEnumerations.AimConductivityUnitEnum)))
			{
				enums.Add(AimConductivityUnitEnumToString(enumValue));
			}
			return enums;
		} // AimConductivityUnitEnumNames()
		
	#endregion // AimEnumerations.AimConductivityUnitEnum
	#region AimEnumerations.DeltaPUnitEnum
		/// <summary>
		/// Nine pressure-difference members. Eight write their own names, but KPa writes "kPa" with
		/// a lower-case k.
		/// </summary>
		public static String DeltaPUnitEnumToString(AimEnumerations.DeltaPUnitEnum enumValue)
		{
			switch (enumValue)
			{
				case AimEnumerations.DeltaPUnitEnum.PSI:
					return "PSI";
                case AimEnumerations.DeltaPUnitEnum.KPa:
                    // This token differs from the member name only in case, so Enum.ToString on
                    // KPa would give "KPa", which DeltaPUnitEnumFromString rejects. Values must be
                    // written through this method.
                    return "kPa";
                case AimEnumerations.DeltaPUnitEnum.Atmospheres:
                    return "Atmospheres";
                case AimEnumerations.DeltaPUnitEnum.InchesOfH2O:
                    return "InchesOfH2O";
                case AimEnumerations.DeltaPUnitEnum.CentimetersOfH2O:
                    return "CentimetersOfH2O";
                case AimEnumerations.DeltaPUnitEnum.InchesOfMercury:
                    return "InchesOfMercury";
                case AimEnumerations.DeltaPUnitEnum.CentimetersOfMercury:
                    return "CentimetersOfMercury";
                case AimEnumerations.DeltaPUnitEnum.MillimetersOfMercury:
                    return "MillimetersOfMercury";
                case AimEnumerations.DeltaPUnitEnum.Pascals:
                    return "Pascals";
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.DeltaPUnitEnum [" + enumValue.ToString() + "]");
			}
		} // DeltaPUnitEnumToString(enum)
		
		public static AimEnumerations.DeltaPUnitEnum DeltaPUnitEnumFromString(String enumValue)
		{
			switch (WhitespaceUtils.Collapse(enumValue))
			{
                case "PSI":
					return AimEnumerations.DeltaPUnitEnum.PSI;
                // Only lower-case "kPa" reads back as KPa; "KPa" or "KPA" reaches the default
                // branch and throws.
                case "kPa":
                    return AimEnumerations.DeltaPUnitEnum.KPa;
                case "Atmospheres":
                    return AimEnumerations.DeltaPUnitEnum.Atmospheres;
                case "InchesOfH2O":
                    return AimEnumerations.DeltaPUnitEnum.InchesOfH2O;
                case "CentimetersOfH2O":
                    return AimEnumerations.DeltaPUnitEnum.CentimetersOfH2O;
                case "InchesOfMercury":
                    return AimEnumerations.DeltaPUnitEnum.InchesOfMercury;
                case "CentimetersOfMercury":
                    return AimEnumerations.DeltaPUnitEnum.CentimetersOfMercury;
                case "MillimetersOfMercury":
                    return AimEnumerations.DeltaPUnitEnum.MillimetersOfMercury;
                case "Pascals":
                    return AimEnumerations.DeltaPUnitEnum.Pascals;
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.DeltaPUnitEnum [" + enumValue + "]");
			}
		} // AimEnumerations.DeltaPUnitEnum DeltaPUnitEnumFromString()
		
		// For validation, return a collection containing the string values of all legal DeltaPUnitEnums
		public static StringCollection DeltaPUnitEnumNames()
		{
			StringCollection enums = new StringCollection();
			// Because each token passes through DeltaPUnitEnumToString, the list holds "kPa"
			// rather than the member name, matching the text that DeltaPUnitEnumFromString
			// accepts.
			foreach (AimEnumerations.DeltaPUnitEnum enumValue in Enum.GetValues(typeof(AimEnumerations.DeltaPUnitEnum)))
			{
				enums.Add(DeltaPUnitEnumToString(enumValue));
			}
			return enums;
		} // DeltaPUnitEnumNames()
		
	#endregion // AimEnumerations.DeltaPUnitEnum
	} // class AimEnumerations
}
