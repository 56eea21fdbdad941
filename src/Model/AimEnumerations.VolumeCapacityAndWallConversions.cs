/*
 * Converts several model enumerations to fixed text tokens and back, and lists each enumeration's
 * tokens, as one part of the partial AimEnumerations class. For each enumeration, the ToString
 * method holds the member-to-token table. The FromString method passes its input through
 * WhitespaceUtils.Collapse and matches the result against the same tokens. The Names method walks
 * Enum.GetValues and sends each member through the ToString table. A member with no case, or text
 * that matches no token, raises AimInvalidValueException instead of falling back to a default.
 * Every method is static, keeps no shared state and builds its result anew on each call.
 */
using Autodesk.AnalyticalInformationModel.Exception;
using Autodesk.AnalyticalInformationModel.Utilities;
using System;
using System.Collections.Specialized;

namespace Autodesk.AnalyticalInformationModel.Model
{
	public partial class AimEnumerations
	{
		/// <summary>
		/// Gets the token from an explicit switch rather than from the member's own name, so this
		/// table alone decides the text that is written. For volume units each token happens to
		/// equal its member name; for example, CubicYards yields "CubicYards".
		/// </summary>
		public static string AimVolumeUnitEnumToString(AimVolumeUnitEnum enumValue)
		{
			switch (enumValue)
			{
				case AimVolumeUnitEnum.CubicKilometers:
					return "CubicKilometers";
				case AimVolumeUnitEnum.CubicMeters:
					return "CubicMeters";
				case AimVolumeUnitEnum.CubicCentimeters:
					return "CubicCentimeters";
				case AimVolumeUnitEnum.CubicMillimeters:
					return "CubicMillimeters";
				case AimVolumeUnitEnum.CubicMiles:
					return "CubicMiles";
				case AimVolumeUnitEnum.CubicYards:
					return "CubicYards";
				case AimVolumeUnitEnum.CubicFeet:
					return "CubicFeet";
				case AimVolumeUnitEnum.CubicInches:
					return "CubicInches";
				// Reached for any value that has no case, such as an integer cast to the enum that
				// names no member. The message embeds that value's ToString text so the bad input
				// can be found.
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimVolumeUnitEnum [" + enumValue.ToString() + "]");
			}
		}

		/// <summary>
		/// Parses a volume-unit token. The collapsed input must equal one of the case labels
		/// exactly, and a string switch in C# compares ordinally. "CubicMeters" returns
		/// CubicMeters, while "cubicmeters" falls to the default and throws.
		/// </summary>
		public static AimVolumeUnitEnum AimVolumeUnitEnumFromString(string enumValue)
		{
			// Only the collapsed text is matched. The error message below quotes the caller's
			// string as received, not the collapsed form.
			switch (WhitespaceUtils.Collapse(enumValue))
			{
				case "CubicKilometers":
					return AimVolumeUnitEnum.CubicKilometers;
				case "CubicMeters":
					return AimVolumeUnitEnum.CubicMeters;
				case "CubicCentimeters":
					return AimVolumeUnitEnum.CubicCentimeters;
				case "CubicMillimeters":
					return AimVolumeUnitEnum.CubicMillimeters;
				case "CubicMiles":
					return AimVolumeUnitEnum.CubicMiles;
				case "CubicYards":
					return AimVolumeUnitEnum.CubicYards;
				case "CubicFeet":
					return AimVolumeUnitEnum.CubicFeet;
				case "CubicInches":
					return AimVolumeUnitEnum.CubicInches;
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimVolumeUnitEnum [" + enumValue + "]");
			}
		}

		/// <summary>
		/// Builds a new StringCollection on every call, so a caller can change the returned list
		/// without affecting later calls. The list order is the order of Enum.GetValues, which is
		/// ascending by underlying value.
		/// </summary>
		public static StringCollection AimVolumeUnitEnumNames()
		{
			var names = new StringCollection();
			foreach (AimVolumeUnitEnum enumValue in Enum.GetValues(typeof(AimVolumeUnitEnum)))
			{
				// Each name comes from AimVolumeUnitEnumToString, not from Enum.GetName. A member
				// added to the enum without a matching case makes this call throw instead of
				// listing that member.
				names.Add(AimVolumeUnitEnumToString(enumValue));
			}
			return names;
		}

		/// <summary>
		/// Two tokens here differ from their member names in letter case: KBtu writes "kBtu" and KW
		/// writes "kW". A case-sensitive Enum.Parse of these tokens would therefore not find the
		/// members.
		/// </summary>
		public static string ConditioningUnitEnumToString(ConditioningUnitEnum enumValue)
		{
			switch (enumValue)
			{
				case ConditioningUnitEnum.KBtu:
					return "kBtu";
				case ConditioningUnitEnum.Btu:
					return "Btu";
				case ConditioningUnitEnum.KW:
					return "kW";
				case ConditioningUnitEnum.Tons:
					return "Tons";
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.ConditioningUnitEnum [" + enumValue.ToString() + "]");
			}
		}

		/// <summary>
		/// Accepts only the lower-case-k spellings that ConditioningUnitEnumToString writes. "KW"
		/// and "KBtu" match no label, fall to the default and throw.
		/// </summary>
		public static ConditioningUnitEnum ConditioningUnitEnumFromString(string enumValue)
		{
			switch (WhitespaceUtils.Collapse(enumValue))
			{
				case "kBtu":
					return ConditioningUnitEnum.KBtu;
				case "Btu":
					return ConditioningUnitEnum.Btu;
				case "kW":
					return ConditioningUnitEnum.KW;
				case "Tons":
					return ConditioningUnitEnum.Tons;
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.ConditioningUnitEnum [" + enumValue + "]");
			}
		}

		/// <summary>
		/// Because the names go through the ToString table, the list holds "kBtu" and "kW" rather
		/// than the member names KBtu and KW.
		/// </summary>
		public static StringCollection ConditioningUnitEnumNames()
		{
			var names = new StringCollection();
			foreach (ConditioningUnitEnum enumValue in Enum.GetValues(typeof(ConditioningUnitEnum)))
			{
				names.Add(ConditioningUnitEnumToString(enumValue));
			}
			return names;
		}

		/// <summary>
		/// Several capacity tokens, namely "Tons", "kW", "CubicMeters" and "CubicFeet", are spelled
		/// the same as tokens of other enumerations in this class. The text alone does not show
		/// which enumeration it belongs to, so the caller must choose the right FromString method.
		/// </summary>
		public static string CapacityUnitEnumToString(CapacityUnitEnum enumValue)
		{
			switch (enumValue)
			{
				case CapacityUnitEnum.Tons:
					return "Tons";
				case CapacityUnitEnum.KW:
					return "kW";
				case CapacityUnitEnum.BtuPerHour:
					return "BtuPerHour";
				// KBtuPerHour, like KBtu in the conditioning units, is written with a lower-case
				// k.
				case CapacityUnitEnum.KBtuPerHour:
					return "kBtuPerHour";
				case CapacityUnitEnum.Gallons:
					return "Gallons";
				case CapacityUnitEnum.Liters:
					return "Liters";
				case CapacityUnitEnum.CubicMeters:
					return "CubicMeters";
				case CapacityUnitEnum.CubicFeet:
					return "CubicFeet";
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.CapacityUnitEnum [" + enumValue.ToString() + "]");
			}
		}

		/// <summary>
		/// The cases mirror CapacityUnitEnumToString, so a token that method writes parses back to
		/// the same member. "kBtuPerHour" needs its lower-case k, and "kBtu" alone is not a
		/// capacity token and throws here.
		/// </summary>
		public static CapacityUnitEnum CapacityUnitEnumFromString(string enumValue)
		{
			switch (WhitespaceUtils.Collapse(enumValue))
			{
				case "Tons":
					return CapacityUnitEnum.Tons;
				case "kW":
					return CapacityUnitEnum.KW;
				case "BtuPerHour":
					return CapacityUnitEnum.BtuPerHour;
				case "kBtuPerHour":
					return CapacityUnitEnum.KBtuPerHour;
				case "Gallons":
					return CapacityUnitEnum.Gallons;
				case "Liters":
					return CapacityUnitEnum.Liters;
				case "CubicMeters":
					return CapacityUnitEnum.CubicMeters;
				case "CubicFeet":
					return CapacityUnitEnum.CubicFeet;
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.CapacityUnitEnum [" + enumValue + "]");
			}
		}

		/// <summary>
		/// The order follows the underlying capacity values. A member with no case in
		/// CapacityUnitEnumToString makes this call throw.
		/// </summary>
		public static StringCollection CapacityUnitEnumNames()
		{
			var names = new StringCollection();
			foreach (CapacityUnitEnum enumValue in Enum.GetValues(typeof(CapacityUnitEnum)))
			{
				names.Add(CapacityUnitEnumToString(enumValue));
			}
			return names;
		}

		/// <summary>
		/// Handles three wall colours, Dark, Medium and Light, each written as its member name.
		/// </summary>
		public static string WallColorEnumToString(WallColorEnum enumValue)
		{
			switch (enumValue)
			{
				case WallColorEnum.Dark:
					return "Dark";
				case WallColorEnum.Medium:
					return "Medium";
				case WallColorEnum.Light:
					return "Light";
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.WallColorEnum [" + enumValue.ToString() + "]");
			}
		}

		/// <summary>
		/// Parses one of the three wall-colour tokens. Any other text, including a different letter
		/// case such as "dark", raises AimInvalidValueException.
		/// </summary>
		public static WallColorEnum WallColorEnumFromString(string enumValue)
		{
			switch (WhitespaceUtils.Collapse(enumValue))
			{
				case "Dark":
					return WallColorEnum.Dark;
				case "Medium":
					return WallColorEnum.Medium;
				case "Light":
					return WallColorEnum.Light;
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.WallColorEnum [" + enumValue + "]");
			}
		}

		/// <summary>
		/// Returns the three wall-colour tokens in underlying-value order, each built through
		/// WallColorEnumToString.
		/// </summary>
		public static StringCollection WallColorEnumNames()
		{
			var names = new StringCollection();
			foreach (WallColorEnum enumValue in Enum.GetValues(typeof(WallColorEnum)))
			{
				names.Add(WallColorEnumToString(enumValue));
			}
			return names;
		}

		/// <summary>
		/// Handles exactly two conductivity units, and each token equals its member name; for
		/// example, WPerMSquareK yields "WPerMSquareK".
		/// </summary>
		public static string AimConductivityFofTUnitEnumToString(AimConductivityFofTUnitEnum enumValue)
		{
			switch (enumValue)
			{
				case AimConductivityFofTUnitEnum.WPerMSquareK:
					return "WPerMSquareK";
				case AimConductivityFofTUnitEnum.BtuPerHourFtSquareF:
					return "BtuPerHourFtSquareF";
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimConductivityFofTUnitEnum [" + enumValue.ToString() + "]");
			}
		}

		/// <summary>
		/// Matches the collapsed input against the two tokens that
		/// AimConductivityFofTUnitEnumToString writes, and throws for any other text.
		/// </summary>
		public static AimConductivityFofTUnitEnum AimConductivityFofTUnitEnumFromString(string enumValue)
		{
			switch (WhitespaceUtils.Collapse(enumValue))
			{
				case "WPerMSquareK":
					return AimConductivityFofTUnitEnum.WPerMSquareK;
				case "BtuPerHourFtSquareF":
					return AimConductivityFofTUnitEnum.BtuPerHourFtSquareF;
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimConductivityFofTUnitEnum [" + enumValue + "]");
			}
		}

		/// <summary>
		/// Produces at most the two conductivity tokens. A member added to the enum without a case
		/// in the ToString table makes the call throw.
		/// </summary>
		public static StringCollection AimConductivityFofTUnitEnumNames()
		{
			var names = new StringCollection();
			foreach (AimConductivityFofTUnitEnum enumValue in Enum.GetValues(typeof(AimConductivityFofTUnitEnum)))
			{
				names.Add(AimConductivityFofTUnitEnumToString(enumValue));
			}
			return names;
		}

		/// <summary>
		/// Maps the eleven wall groups, A through K, to single-letter tokens that equal their
		/// member names.
		/// </summary>
		public static string WallGroupManualJEnumToString(WallGroupManualJEnum enumValue)
		{
			switch (enumValue)
			{
				case WallGroupManualJEnum.A:
					return "A";
				case WallGroupManualJEnum.B:
					return "B";
				case WallGroupManualJEnum.C:
					return "C";
				case WallGroupManualJEnum.D:
					return "D";
				case WallGroupManualJEnum.E:
					return "E";
				case WallGroupManualJEnum.F:
					return "F";
				case WallGroupManualJEnum.G:
					return "G";
				case WallGroupManualJEnum.H:
					return "H";
				case WallGroupManualJEnum.I:
					return "I";
				case WallGroupManualJEnum.J:
					return "J";
				case WallGroupManualJEnum.K:
					return "K";
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.WallGroupManualJEnum [" + enumValue.ToString() + "]");
			}
		}

		/// <summary>
		/// The single-letter match is case-sensitive. "A" returns WallGroupManualJEnum.A, while "a"
		/// throws, as do letters after K.
		/// </summary>
		public static WallGroupManualJEnum WallGroupManualJEnumFromString(string enumValue)
		{
			switch (WhitespaceUtils.Collapse(enumValue))
			{
				case "A":
					return WallGroupManualJEnum.A;
				case "B":
					return WallGroupManualJEnum.B;
				case "C":
					return WallGroupManualJEnum.C;
				case "D":
					return WallGroupManualJEnum.D;
				case "E":
					return WallGroupManualJEnum.E;
				case "F":
					return WallGroupManualJEnum.F;
				case "G":
					return WallGroupManualJEnum.G;
				case "H":
					return WallGroupManualJEnum.H;
				case "I":
					return WallGroupManualJEnum.I;
				case "J":
					return WallGroupManualJEnum.J;
				case "K":
					return WallGroupManualJEnum.K;
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.WallGroupManualJEnum [" + enumValue + "]");
			}
		}

		/// <summary>
		/// Lists the single-letter wall-group tokens in underlying-value order, through
		/// WallGroupManualJEnumToString.
		/// </summary>
		public static StringCollection WallGroupManualJEnumNames()
		{
			var names = new StringCollection();
			foreach (WallGroupManualJEnum enumValue in Enum.GetValues(typeof(WallGroupManualJEnum)))
			{
				names.Add(WallGroupManualJEnumToString(enumValue));
			}
			return names;
		}

		/// <summary>
		/// Fluid types map to tokens that equal their member names: Water, Brine, Glycol and
		/// Refrigerant.
		/// </summary>
		public static string FluidTypeEnumToString(FluidTypeEnum enumValue)
		{
			switch (enumValue)
			{
				case FluidTypeEnum.Water:
					return "Water";
				case FluidTypeEnum.Brine:
					return "Brine";
				case FluidTypeEnum.Glycol:
					return "Glycol";
				case FluidTypeEnum.Refrigerant:
					return "Refrigerant";
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.FluidTypeEnum [" + enumValue.ToString() + "]");
			}
		}

		/// <summary>
		/// Accepts only those four exact tokens after whitespace collapsing. "water" and other
		/// spellings throw.
		/// </summary>
		public static FluidTypeEnum FluidTypeEnumFromString(string enumValue)
		{
			switch (WhitespaceUtils.Collapse(enumValue))
			{
				case "Water":
					return FluidTypeEnum.Water;
				case "Brine":
					return FluidTypeEnum.Brine;
				case "Glycol":
					return FluidTypeEnum.Glycol;
				case "Refrigerant":
					return FluidTypeEnum.Refrigerant;
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.FluidTypeEnum [" + enumValue + "]");
			}
		}

		/// <summary>
		/// Lists the fluid-type tokens through FluidTypeEnumToString, in underlying-value order.
		/// </summary>
		public static StringCollection FluidTypeEnumNames()
		{
			var names = new StringCollection();
			foreach (FluidTypeEnum enumValue in Enum.GetValues(typeof(FluidTypeEnum)))
			{
				names.Add(FluidTypeEnumToString(enumValue));
			}
			return names;
		}

		/// <summary>
		/// Maps 48 system types to tokens. Several member names contain an extra "Aim" that the
		/// token leaves out; for example, VariableAirAimVolume writes "VariableAirVolume". For
		/// those members the member name cannot serve as the token, so this switch must stay in
		/// step with SystemTypeEnumFromString.
		/// </summary>
		public static string SystemTypeEnumToString(SystemTypeEnum enumValue)
		{
			switch (enumValue)
			{
				case SystemTypeEnum.SingleZoneReheat:
					return "SingleZoneReheat";
				case SystemTypeEnum.PackagedSingleZone:
					return "PackagedSingleZone";
				case SystemTypeEnum.SingleZoneCeilingInduction:
					return "SingleZoneCeilingInduction";
				case SystemTypeEnum.ReheatFan:
					return "ReheatFan";
				case SystemTypeEnum.VariableAirAimVolume:
					return "VariableAirVolume";
				case SystemTypeEnum.PoweredInductionUnit:
					return "PoweredInductionUnit";
				case SystemTypeEnum.PackagedVariableAirAimVolume:
					return "PackagedVariableAirVolume";
				// Both embedded "Aim" parts are dropped here:
				// PackagedVariableAimVolumeVariableAimTemperature writes
				// "PackagedVariableVolumeVariableTemperature".
				case SystemTypeEnum.PackagedVariableAimVolumeVariableAimTemperature:
					return "PackagedVariableVolumeVariableTemperature";
				case SystemTypeEnum.CeilingBypassVariableAirAimVolume:
					return "CeilingBypassVariableAirVolume";
				case SystemTypeEnum.EvaporativeCooling:
					return "EvaporativeCooling";
				case SystemTypeEnum.MultiZone:
					return "MultiZone";
				case SystemTypeEnum.PackagedMultiZone:
					return "PackagedMultiZone";
				case SystemTypeEnum.DualDuct:
					return "DualDuct";
				case SystemTypeEnum.FanCoil:
					return "FanCoil";
				case SystemTypeEnum.InductionUnit:
					return "InductionUnit";
				case SystemTypeEnum.PackagedTerminalAirConditioner:
					return "PackagedTerminalAirConditioner";
				case SystemTypeEnum.WaterLoopHeatPump:
					return "WaterLoopHeatPump";
				case SystemTypeEnum.ResidentialCyclingFurnaceCyclingAC:
					return "ResidentialCyclingFurnaceCyclingAC";
				// Again the token omits both embedded "Aim" parts:
				// ResidentialVariableAirAimVolumeVariableAimTemperature writes
				// "ResidentialVariableAirVolumeVariableTemperature".
				case SystemTypeEnum.ResidentialVariableAirAimVolumeVariableAimTemperature:
					return "ResidentialVariableAirVolumeVariableTemperature";
				case SystemTypeEnum.FloorPanelHeating:
					return "FloorPanelHeating";
				case SystemTypeEnum.HeatingAndVentilating:
					return "HeatingAndVentilating";
				case SystemTypeEnum.UnitHeater:
					return "UnitHeater";
				case SystemTypeEnum.UnitVentilator:
					return "UnitVentilator";
				case SystemTypeEnum.CentralHeatingRadiators:
					return "CentralHeatingRadiators";
				case SystemTypeEnum.CentralHeatingConvectors:
					return "CentralHeatingConvectors";
				case SystemTypeEnum.CentralHeatingRadiantFloor:
					return "CentralHeatingRadiantFloor";
				case SystemTypeEnum.CentralHeatingHotAir:
					return "CentralHeatingHotAir";
				case SystemTypeEnum.OtherRoomHeater:
					return "OtherRoomHeater";
				case SystemTypeEnum.RadiantHeaterNoFlue:
					return "RadiantHeaterNoFlue";
				case SystemTypeEnum.RadiantHeaterFlue:
					return "RadiantHeaterFlue";
				case SystemTypeEnum.RadiantHeaterMultiburner:
					return "RadiantHeaterMultiburner";
				case SystemTypeEnum.ForcedConvectionHeaterFlue:
					return "ForcedConvectionHeaterFlue";
				case SystemTypeEnum.ForcedConvectionHeaterNoFlue:
					return "ForcedConvectionHeaterNoFlue";
				case SystemTypeEnum.VAVSingleDuct:
					return "VAVSingleDuct";
				case SystemTypeEnum.VAVDualDuct:
					return "VAVDualDuct";
				case SystemTypeEnum.VAVReheatFan:
					return "VAVReheatFan";
				case SystemTypeEnum.VAVIndoorPackagedCabinet:
					return "VAVIndoorPackagedCabinet";
				// The ConstantAimVolume members follow the same rule. ConstantAimVolumeFixedOA
				// writes "ConstantVolumeFixedOA", and the VariableOA, TerminalReheat and DualDuct
				// variants below do the same.
				case SystemTypeEnum.ConstantAimVolumeFixedOA:
					return "ConstantVolumeFixedOA";
				case SystemTypeEnum.ConstantAimVolumeVariableOA:
					return "ConstantVolumeVariableOA";
				case SystemTypeEnum.ConstantAimVolumeTerminalReheat:
					return "ConstantVolumeTerminalReheat";
				case SystemTypeEnum.MultizoneHotDeckColdDeck:
					return "MultizoneHotDeckColdDeck";
				case SystemTypeEnum.ConstantAimVolumeDualDuct:
					return "ConstantVolumeDualDuct";
				case SystemTypeEnum.RadiantCooledCeilings:
					return "RadiantCooledCeilings";
				case SystemTypeEnum.ActiveChilledBeams:
					return "ActiveChilledBeams";
				case SystemTypeEnum.VariableRefrigerantFlow:
					return "VariableRefrigerantFlow";
				case SystemTypeEnum.SplitSystemsWithNaturalVentilation:
					return "SplitSystemsWithNaturalVentilation";
				case SystemTypeEnum.SplitSystemsWithMechanicalVentilation:
					return "SplitSystemsWithMechanicalVentilation";
				case SystemTypeEnum.SplitSystemsWithMechanicalVentilationWithCooling:
					return "SplitSystemsWithMechanicalVentilationWithCooling";
				// Any SystemTypeEnum value without one of the 48 cases ends here, including a
				// member added to the enum later.
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.SystemTypeEnum [" + enumValue.ToString() + "]");
			}
		}

		/// <summary>
		/// Accepts only the spellings that SystemTypeEnumToString writes, which have no "Aim" in
		/// them. Passing the member name "VariableAirAimVolume" matches no label and throws.
		/// </summary>
		public static SystemTypeEnum SystemTypeEnumFromString(string enumValue)
		{
			switch (WhitespaceUtils.Collapse(enumValue))
			{
				case "SingleZoneReheat":
					return SystemTypeEnum.SingleZoneReheat;
				case "PackagedSingleZone":
					return SystemTypeEnum.PackagedSingleZone;
				case "SingleZoneCeilingInduction":
					return SystemTypeEnum.SingleZoneCeilingInduction;
				case "ReheatFan":
					return SystemTypeEnum.ReheatFan;
				// Shows the name difference in reverse: the token "VariableAirVolume" returns the
				// member VariableAirAimVolume.
				case "VariableAirVolume":
					return SystemTypeEnum.VariableAirAimVolume;
				case "PoweredInductionUnit":
					return SystemTypeEnum.PoweredInductionUnit;
				case "PackagedVariableAirVolume":
					return SystemTypeEnum.PackagedVariableAirAimVolume;
				case "PackagedVariableVolumeVariableTemperature":
					return SystemTypeEnum.PackagedVariableAimVolumeVariableAimTemperature;
				case "CeilingBypassVariableAirVolume":
					return SystemTypeEnum.CeilingBypassVariableAirAimVolume;
				case "EvaporativeCooling":
					return SystemTypeEnum.EvaporativeCooling;
				case "MultiZone":
					return SystemTypeEnum.MultiZone;
				case "PackagedMultiZone":
					return SystemTypeEnum.PackagedMultiZone;
				case "DualDuct":
					return SystemTypeEnum.DualDuct;
				case "FanCoil":
					return SystemTypeEnum.FanCoil;
				case "InductionUnit":
					return SystemTypeEnum.InductionUnit;
				case "PackagedTerminalAirConditioner":
					return SystemTypeEnum.PackagedTerminalAirConditioner;
				case "WaterLoopHeatPump":
					return SystemTypeEnum.WaterLoopHeatPump;
				case "ResidentialCyclingFurnaceCyclingAC":
					return SystemTypeEnum.ResidentialCyclingFurnaceCyclingAC;
				case "ResidentialVariableAirVolumeVariableTemperature":
					return SystemTypeEnum.ResidentialVariableAirAimVolumeVariableAimTemperature;
				case "FloorPanelHeating":
					return SystemTypeEnum.FloorPanelHeating;
				case "HeatingAndVentilating":
					return SystemTypeEnum.HeatingAndVentilating;
				case "UnitHeater":
					return SystemTypeEnum.UnitHeater;
				case "UnitVentilator":
					return SystemTypeEnum.UnitVentilator;
				case "CentralHeatingRadiators":
					return SystemTypeEnum.CentralHeatingRadiators;
				case "CentralHeatingConvectors":
					return SystemTypeEnum.CentralHeatingConvectors;
				case "CentralHeatingRadiantFloor":
					return SystemTypeEnum.CentralHeatingRadiantFloor;
				case "CentralHeatingHotAir":
					return SystemTypeEnum.CentralHeatingHotAir;
				case "OtherRoomHeater":
					return SystemTypeEnum.OtherRoomHeater;
				case "RadiantHeaterNoFlue":
					return SystemTypeEnum.RadiantHeaterNoFlue;
				case "RadiantHeaterFlue":
					return SystemTypeEnum.RadiantHeaterFlue;
				case "RadiantHeaterMultiburner":
					return SystemTypeEnum.RadiantHeaterMultiburner;
				case "ForcedConvectionHeaterFlue":
					return SystemTypeEnum.ForcedConvectionHeaterFlue;
				case "ForcedConvectionHeaterNoFlue":
					return SystemTypeEnum.ForcedConvectionHeaterNoFlue;
				case "VAVSingleDuct":
					return SystemTypeEnum.VAVSingleDuct;
				case "VAVDualDuct":
					return SystemTypeEnum.VAVDualDuct;
				case "VAVReheatFan":
					return SystemTypeEnum.VAVReheatFan;
				case "VAVIndoorPackagedCabinet":
					return SystemTypeEnum.VAVIndoorPackagedCabinet;
				case "ConstantVolumeFixedOA":
					return SystemTypeEnum.ConstantAimVolumeFixedOA;
				case "ConstantVolumeVariableOA":
					return SystemTypeEnum.ConstantAimVolumeVariableOA;
				case "ConstantVolumeTerminalReheat":
					return SystemTypeEnum.ConstantAimVolumeTerminalReheat;
				case "MultizoneHotDeckColdDeck":
					return SystemTypeEnum.MultizoneHotDeckColdDeck;
				case "ConstantVolumeDualDuct":
					return SystemTypeEnum.ConstantAimVolumeDualDuct;
				case "RadiantCooledCeilings":
					return SystemTypeEnum.RadiantCooledCeilings;
				case "ActiveChilledBeams":
					return SystemTypeEnum.ActiveChilledBeams;
				case "VariableRefrigerantFlow":
					return SystemTypeEnum.VariableRefrigerantFlow;
				case "SplitSystemsWithNaturalVentilation":
					return SystemTypeEnum.SplitSystemsWithNaturalVentilation;
				case "SplitSystemsWithMechanicalVentilation":
					return SystemTypeEnum.SplitSystemsWithMechanicalVentilation;
				case "SplitSystemsWithMechanicalVentilationWithCooling":
					return SystemTypeEnum.SplitSystemsWithMechanicalVentilationWithCooling;
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.SystemTypeEnum [" + enumValue + "]");
			}
		}

		/// <summary>
		/// The list holds the written tokens, such as "VariableAirVolume", not the member names. A
		/// member missing from the ToString switch makes the call throw.
		/// </summary>
		public static StringCollection SystemTypeEnumNames()
		{
			var names = new StringCollection();
			foreach (SystemTypeEnum enumValue in Enum.GetValues(typeof(SystemTypeEnum)))
			{
				names.Add(SystemTypeEnumToString(enumValue));
			}
			return names;
		}

		/// <summary>
		/// Handles two specific-heat units, JPerKgK and BTUPerLbF. Each token equals its member
		/// name, including the upper-case "BTU".
		/// </summary>
		public static string AimSpecificHeatUnitEnumToString(AimSpecificHeatUnitEnum enumValue)
		{
			switch (enumValue)
			{
				case AimSpecificHeatUnitEnum.JPerKgK:
					return "JPerKgK";
				case AimSpecificHeatUnitEnum.BTUPerLbF:
					return "BTUPerLbF";
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimSpecificHeatUnitEnum [" + enumValue.ToString() + "]");
			}
		}

		/// <summary>
		/// Matching is case-sensitive. "BtuPerLbF" does not equal "BTUPerLbF" and throws, even
		/// though other tokens in this class spell it "Btu".
		/// </summary>
		public static AimSpecificHeatUnitEnum AimSpecificHeatUnitEnumFromString(string enumValue)
		{
			switch (WhitespaceUtils.Collapse(enumValue))
			{
				case "JPerKgK":
					return AimSpecificHeatUnitEnum.JPerKgK;
				case "BTUPerLbF":
					return AimSpecificHeatUnitEnum.BTUPerLbF;
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimSpecificHeatUnitEnum [" + enumValue + "]");
			}
		}

		/// <summary>
		/// Lists the two specific-heat tokens, through AimSpecificHeatUnitEnumToString.
		/// </summary>
		public static StringCollection AimSpecificHeatUnitEnumNames()
		{
			var names = new StringCollection();
			foreach (AimSpecificHeatUnitEnum enumValue in Enum.GetValues(typeof(AimSpecificHeatUnitEnum)))
			{
				names.Add(AimSpecificHeatUnitEnumToString(enumValue));
			}
			return names;
		}

		/// <summary>
		/// Maps six condition types to tokens that equal their member names; for example,
		/// HeatedAndCooled yields "HeatedAndCooled".
		/// </summary>
		public static string ConditionTypeEnumToString(ConditionTypeEnum enumValue)
		{
			switch (enumValue)
			{
				case ConditionTypeEnum.Heated:
					return "Heated";
				case ConditionTypeEnum.Cooled:
					return "Cooled";
				case ConditionTypeEnum.HeatedAndCooled:
					return "HeatedAndCooled";
				case ConditionTypeEnum.Unconditioned:
					return "Unconditioned";
				case ConditionTypeEnum.Vented:
					return "Vented";
				case ConditionTypeEnum.NaturallyVentedOnly:
					return "NaturallyVentedOnly";
				// As with the other ToString methods, a ConditionTypeEnum value with none of the
				// six cases raises AimInvalidValueException with the value's text in the message.
				default:
					throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.ConditionTypeEnum [" + enumValue.ToString() + "]");
			}
		}
	}
}
