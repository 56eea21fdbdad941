/*
 * Converts several model enumerations (space types, velocity, energy and flow-per-area units, and
 * result resource and result types) to and from fixed text, and lists that text for each
 * enumeration. Each FromString method passes its input through WhitespaceUtils.Collapse, then
 * matches the result exactly and case-sensitively against one literal per member. Each ToString
 * method maps a member back to its literal. Each Names method walks Enum.GetValues and passes
 * every value to the matching ToString method, so every value the enum returns needs a case there.
 * Text or values without a case throw AimInvalidValueException, which names the enum and echoes
 * the raw input in brackets.
 */
using System;
using Autodesk.AnalyticalInformationModel.Exception;
using Autodesk.AnalyticalInformationModel.Utilities;
using System.Collections.Specialized;
using static Autodesk.AnalyticalInformationModel.Model.AimEnumerations;

namespace Autodesk.AnalyticalInformationModel.Model;

public partial class AimEnumerations
{
    /// <summary>
    /// Parses space-type text into AimSpaceTypeEnum and is the inverse used with
    /// AimSpaceTypeEnumToString. The result is a member only when the collapsed text equals one of
    /// the literals below character for character. For example, "Lobby" returns Lobby and
    /// "LobbyHotel" returns LobbyHotel, while "lobby" matches no case and throws.
    /// </summary>
    public static AimSpaceTypeEnum AimSpaceTypeEnumFromString(string enumValue)
    {
        // Matching runs on the collapsed string, but the exception message concatenates the
        // original enumValue. A caller therefore sees the text exactly as it was passed in, not
        // the form that was compared.
        switch (WhitespaceUtils.Collapse(enumValue))
        {
            // A C# string switch compares whole strings, so the order of these cases does not
            // affect the result. Adding a label that already exists is a compile error, so each
            // accepted text maps to exactly one member.
            case "ActiveStorage":
                return AimSpaceTypeEnum.ActiveStorage;
            case "ActiveStorageHospitalOrHealthcare":
                return AimSpaceTypeEnum.ActiveStorageHospitalOrHealthcare;
            case "AirOrTrainOrBusBaggageArea":
                return AimSpaceTypeEnum.AirOrTrainOrBusBaggageArea;
            case "AirportConcourse":
                return AimSpaceTypeEnum.AirportConcourse;
            case "AtriumEachAdditionalFloor":
                return AimSpaceTypeEnum.AtriumEachAdditionalFloor;
            case "AtriumFirstThreeFloors":
                return AimSpaceTypeEnum.AtriumFirstThreeFloors;
            case "AudienceOrSeatingAreaPenitentiary":
                return AimSpaceTypeEnum.AudienceOrSeatingAreaPenitentiary;
            case "AudienceOrSeatingAreaExerciseCenter":
                return AimSpaceTypeEnum.AudienceOrSeatingAreaExerciseCenter;
            case "AudienceOrSeatingAreaGymnasium":
                return AimSpaceTypeEnum.AudienceOrSeatingAreaGymnasium;
            case "AudienceOrSeatingAreaSportsArena":
                return AimSpaceTypeEnum.AudienceOrSeatingAreaSportsArena;
            case "AudienceOrSeatingAreaConventionCenter":
                return AimSpaceTypeEnum.AudienceOrSeatingAreaConventionCenter;
            case "AudienceOrSeatingAreaMotionPictureTheatre":
                return AimSpaceTypeEnum.AudienceOrSeatingAreaMotionPictureTheatre;
            case "AudienceOrSeatingAreaPerformingArtsTheatre":
                return AimSpaceTypeEnum.AudienceOrSeatingAreaPerformingArtsTheatre;
            case "AudienceOrSeatingAreaReligious":
                return AimSpaceTypeEnum.AudienceOrSeatingAreaReligious;
            case "AudienceOrSeatingAreaPoliceOrFireStations":
                return AimSpaceTypeEnum.AudienceOrSeatingAreaPoliceOrFireStations;
            case "AudienceOrSeatingAreaCourtHouse":
                return AimSpaceTypeEnum.AudienceOrSeatingAreaCourtHouse;
            case "AudienceOrSeatingAreaAuditorium":
                return AimSpaceTypeEnum.AudienceOrSeatingAreaAuditorium;
            case "BankCustomerArea":
                return AimSpaceTypeEnum.BankCustomerArea;
            case "BankingActivityAreaOffice":
                return AimSpaceTypeEnum.BankingActivityAreaOffice;
            case "BarberAndBeautyParlor":
                return AimSpaceTypeEnum.BarberAndBeautyParlor;
            case "CardFileAndCataloguingLibrary":
                return AimSpaceTypeEnum.CardFileAndCataloguingLibrary;
            // "ClassroomOrLectureOrTrainingPenitentiary" and the plain
            // "ClassroomOrLectureOrTraining" below are distinct whole-string matches. The shorter
            // one being a prefix of the longer one cannot make either case catch the other's
            // input.
            case "ClassroomOrLectureOrTrainingPenitentiary":
                return AimSpaceTypeEnum.ClassroomOrLectureOrTrainingPenitentiary;
            case "ClassroomOrLectureOrTraining":
                return AimSpaceTypeEnum.ClassroomOrLectureOrTraining;
            case "ConfinementCellsPenitentiary":
                return AimSpaceTypeEnum.ConfinementCellsPenitentiary;
            case "ConfinementCellsCourtHouse":
                return AimSpaceTypeEnum.ConfinementCellsCourtHouse;
            case "ConferenceMeetingOrMultipurpose":
                return AimSpaceTypeEnum.ConferenceMeetingOrMultipurpose;
            case "CorridorOrTransition":
                return AimSpaceTypeEnum.CorridorOrTransition;
            case "CorridorOrTransitionManufacturingFacility":
                return AimSpaceTypeEnum.CorridorOrTransitionManufacturingFacility;
            case "CorridorsWithPatientWaitingExamHospitalOrHealthcare":
                return AimSpaceTypeEnum.CorridorsWithPatientWaitingExamHospitalOrHealthcare;
            case "CourtSportsAreaSportsArena":
                return AimSpaceTypeEnum.CourtSportsAreaSportsArena;
            case "CourtroomCourtHouse":
                return AimSpaceTypeEnum.CourtroomCourtHouse;
            case "DepartmentStoreSalesAreaRetail":
                return AimSpaceTypeEnum.DepartmentStoreSalesAreaRetail;
            case "DetailedManufacturingFacility":
                return AimSpaceTypeEnum.DetailedManufacturingFacility;
            // The same holds for the DiningArea family. "DiningArea" returns only DiningArea, and
            // "DiningAreaHotel" reaches its own case rather than the shorter one.
            case "DiningArea":
                return AimSpaceTypeEnum.DiningArea;
            case "DiningAreaHotel":
                return AimSpaceTypeEnum.DiningAreaHotel;
            case "DiningAreaamilyDining":
                return AimSpaceTypeEnum.DiningAreaamilyDining;
            case "DiningAreaLoungeOrLeisureDining":
                return AimSpaceTypeEnum.DiningAreaLoungeOrLeisureDining;
            case "DiningAreaMotel":
                return AimSpaceTypeEnum.DiningAreaMotel;
            case "DiningAreaTransportation":
                return AimSpaceTypeEnum.DiningAreaTransportation;
            case "DiningAreaPenitentiary":
                return AimSpaceTypeEnum.DiningAreaPenitentiary;
            case "DiningAreaCivilServices":
                return AimSpaceTypeEnum.DiningAreaCivilServices;
            case "DormitoryBedroom":
                return AimSpaceTypeEnum.DormitoryBedroom;
            case "DormitoryStudyHall":
                return AimSpaceTypeEnum.DormitoryStudyHall;
            case "DressingOrLockerOrFittingRoomGymnasium":
                return AimSpaceTypeEnum.DressingOrLockerOrFittingRoomGymnasium;
            case "DressingOrLockerOrFittingRoomCourtHouse":
                return AimSpaceTypeEnum.DressingOrLockerOrFittingRoomCourtHouse;
            case "DressingOrLockerOrFittingRoomPerformingArtsTheatre":
                return AimSpaceTypeEnum.DressingOrLockerOrFittingRoomPerformingArtsTheatre;
            case "DressingOrLockerOrFittingRoomAuditorium":
                return AimSpaceTypeEnum.DressingOrLockerOrFittingRoomAuditorium;
            case "DressingOrLockerOrFittingRoomExerciseCenter":
                return AimSpaceTypeEnum.DressingOrLockerOrFittingRoomExerciseCenter;
            case "ElectricalOrMechanical":
                return AimSpaceTypeEnum.ElectricalOrMechanical;
            case "ElevatorLobbies":
                return AimSpaceTypeEnum.ElevatorLobbies;
            case "EmergencyHospitalOrHealthcare":
                return AimSpaceTypeEnum.EmergencyHospitalOrHealthcare;
            case "EquipmentRoomManufacturingFacility":
                return AimSpaceTypeEnum.EquipmentRoomManufacturingFacility;
            case "ExamOrTreatmentHospitalOrHealthcare":
                return AimSpaceTypeEnum.ExamOrTreatmentHospitalOrHealthcare;
            case "ExcerciseAreaExerciseCenter":
                return AimSpaceTypeEnum.ExcerciseAreaExerciseCenter;
            case "ExcerciseAreaGymnasium":
                return AimSpaceTypeEnum.ExcerciseAreaGymnasium;
            // The accepted text on this case is not spelled like the member identifier it returns.
            // Input must match the literal, and renaming the member alone does not change what
            // text is accepted.
            case "ExhibitSpaceConventionCenter":
                return AimSpaceTypeEnum.ExhibitAimSpaceonventionCenter;
            case "FellowshipHallReligiousBuildings":
                return AimSpaceTypeEnum.FellowshipHallReligiousBuildings;
            case "FineMaterialWarehouse":
                return AimSpaceTypeEnum.FineMaterialWarehouse;
            case "FineMerchandiseSalesAreaRetail":
                return AimSpaceTypeEnum.FineMerchandiseSalesAreaRetail;
            case "FireStationEngineRoomPoliceOrFireStation":
                return AimSpaceTypeEnum.FireStationEngineRoomPoliceOrFireStation;
            case "FoodPreparation":
                return AimSpaceTypeEnum.FoodPreparation;
            case "GarageServiceOrRepairAutomotiveFacility":
                return AimSpaceTypeEnum.GarageServiceOrRepairAutomotiveFacility;
            case "GeneralHighBayManufacturingFacility":
                return AimSpaceTypeEnum.GeneralHighBayManufacturingFacility;
            case "GeneralLowBayManufacturingFacility":
                return AimSpaceTypeEnum.GeneralLowBayManufacturingFacility;
            case "GeneralExhibitionMuseum":
                return AimSpaceTypeEnum.GeneralExhibitionMuseum;
            case "HospitalNurseryHospitalOrHealthcare":
                return AimSpaceTypeEnum.HospitalNurseryHospitalOrHealthcare;
            case "HospitalOrMedicalSuppliesHospitalOrHealthcare":
                return AimSpaceTypeEnum.HospitalOrMedicalSuppliesHospitalOrHealthcare;
            case "HospitalOrRadiologyHospitalOrHealthcare":
                return AimSpaceTypeEnum.HospitalOrRadiologyHospitalOrHealthcare;
            case "HotelOrConferenceCenterConferenceOrMeeting":
                return AimSpaceTypeEnum.HotelOrConferenceCenterConferenceOrMeeting;
            case "InactiveStorage":
                return AimSpaceTypeEnum.InactiveStorage;
            case "JudgesChambersCourtHouse":
                return AimSpaceTypeEnum.JudgesChambersCourtHouse;
            case "LaboratoryOffice":
                return AimSpaceTypeEnum.LaboratoryOffice;
            case "LaundryIroningAndSorting":
                return AimSpaceTypeEnum.LaundryIroningAndSorting;
            case "LaundryWashingHospitalOrHealthcare":
                return AimSpaceTypeEnum.LaundryWashingHospitalOrHealthcare;
            case "LibraryAudioVisualLibraryAudioVisual":
                return AimSpaceTypeEnum.LibraryAudioVisualLibraryAudioVisual;
            case "LivingQuartersDormitory":
                return AimSpaceTypeEnum.LivingQuartersDormitory;
            case "LivingQuartersMotel":
                return AimSpaceTypeEnum.LivingQuartersMotel;
            case "LivingQuartersHotel":
                return AimSpaceTypeEnum.LivingQuartersHotel;
            case "Lobby":
                return AimSpaceTypeEnum.Lobby;
            case "LobbyReligiousBuildings":
                return AimSpaceTypeEnum.LobbyReligiousBuildings;
            case "LobbyMotionPictureTheatre":
                return AimSpaceTypeEnum.LobbyMotionPictureTheatre;
            case "LobbyAuditorium":
                return AimSpaceTypeEnum.LobbyAuditorium;
            case "LobbyPerformingArtsTheatre":
                return AimSpaceTypeEnum.LobbyPerformingArtsTheatre;
            case "LobbyPostOffice":
                return AimSpaceTypeEnum.LobbyPostOffice;
            case "LobbyHotel":
                return AimSpaceTypeEnum.LobbyHotel;
            case "LoungeOrRecreation":
                return AimSpaceTypeEnum.LoungeOrRecreation;
            case "MallConcourseSalesAreaRetail":
                return AimSpaceTypeEnum.MallConcourseSalesAreaRetail;
            case "MassMerchandisingSalesAreaRetail":
                return AimSpaceTypeEnum.MassMerchandisingSalesAreaRetail;
            case "MediumOrBulkyMaterialWarehouse":
                return AimSpaceTypeEnum.MediumOrBulkyMaterialWarehouse;
            case "MerchandisingSalesAreaRetail":
                return AimSpaceTypeEnum.MerchandisingSalesAreaRetail;
            case "MuseumAndGalleryStorage":
                return AimSpaceTypeEnum.MuseumAndGalleryStorage;
            case "NurseStationHospitalOrHealthcare":
                return AimSpaceTypeEnum.NurseStationHospitalOrHealthcare;
            case "OfficeEnclosed":
                return AimSpaceTypeEnum.OfficeEnclosed;
            case "OfficeOpenPlan":
                return AimSpaceTypeEnum.OfficeOpenPlan;
            case "OfficeCommonActivityAreasInactiveStorage":
                return AimSpaceTypeEnum.OfficeCommonActivityAreasInactiveStorage;
            case "OperatingRoomHospitalOrHealthcare":
                return AimSpaceTypeEnum.OperatingRoomHospitalOrHealthcare;
            case "OtherTelevisedPlayingAreaSportsArena":
                return AimSpaceTypeEnum.OtherTelevisedPlayingAreaSportsArena;
            case "ParkingAreattendantOnlyParkingGarage":
                return AimSpaceTypeEnum.ParkingAreattendantOnlyParkingGarage;
            case "ParkingAreaPedestrianParkingGarage":
                return AimSpaceTypeEnum.ParkingAreaPedestrianParkingGarage;
            case "PatientRoomHospitalOrHealthcare":
                return AimSpaceTypeEnum.PatientRoomHospitalOrHealthcare;
            case "PersonalServicesSalesAreaRetail":
                return AimSpaceTypeEnum.PersonalServicesSalesAreaRetail;
            case "PharmacyHospitalOrHealthcare":
                return AimSpaceTypeEnum.PharmacyHospitalOrHealthcare;
            case "PhysicalTherapyHospitalOrHealthcare":
                return AimSpaceTypeEnum.PhysicalTherapyHospitalOrHealthcare;
            case "PlayingAreaGymnasium":
                return AimSpaceTypeEnum.PlayingAreaGymnasium;
            case "Plenum":
                return AimSpaceTypeEnum.Plenum;
            case "PoliceStationLaboratoryPoliceOrFireStations":
                return AimSpaceTypeEnum.PoliceStationLaboratoryPoliceOrFireStations;
            case "PublicAndStaffLoungeHospitalOrHealthcare":
                return AimSpaceTypeEnum.PublicAndStaffLoungeHospitalOrHealthcare;
            case "ReadingAreaLibrary":
                return AimSpaceTypeEnum.ReadingAreaLibrary;
            case "ReceptionOrWaitingTransportation":
                return AimSpaceTypeEnum.ReceptionOrWaitingTransportation;
            case "ReceptionOrWaitingMotel":
                return AimSpaceTypeEnum.ReceptionOrWaitingMotel;
            case "ReceptionOrWaitingHotel":
                return AimSpaceTypeEnum.ReceptionOrWaitingHotel;
            case "RecoveryHospitalOrHealthcare":
                return AimSpaceTypeEnum.RecoveryHospitalOrHealthcare;
            case "RestorationMuseum":
                return AimSpaceTypeEnum.RestorationMuseum;
            case "Restrooms":
                return AimSpaceTypeEnum.Restrooms;
            case "RingSportsAreaSportsArena":
                return AimSpaceTypeEnum.RingSportsAreaSportsArena;
            case "SleepingQuartersPoliceOrFireStation":
                return AimSpaceTypeEnum.SleepingQuartersPoliceOrFireStation;
            case "SortingAreaPostOffice":
                return AimSpaceTypeEnum.SortingAreaPostOffice;
            case "SpecialtyStoreSalesAreaRetail":
                return AimSpaceTypeEnum.SpecialtyStoreSalesAreaRetail;
            case "StacksLibrary":
                return AimSpaceTypeEnum.StacksLibrary;
            case "StairsInactive":
                return AimSpaceTypeEnum.StairsInactive;
            case "Stairway":
                return AimSpaceTypeEnum.Stairway;
            case "SupermarketSalesAreaRetail":
                return AimSpaceTypeEnum.SupermarketSalesAreaRetail;
            case "TerminalTicketCounterTransportation":
                return AimSpaceTypeEnum.TerminalTicketCounterTransportation;
            case "WorkshopWorkshop":
                return AimSpaceTypeEnum.WorkshopWorkshop;
            case "WorshipPulpitChoirReligious":
                return AimSpaceTypeEnum.WorshipPulpitChoirReligious;
            // Any collapsed text not listed above lands here. For example, "Office" throws because
            // only "OfficeEnclosed", "OfficeOpenPlan" and
            // "OfficeCommonActivityAreasInactiveStorage" are accepted. No member is returned as a
            // fallback, so callers that need a default must catch AimInvalidValueException.
            default:
                throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimSpaceTypeEnum [" + enumValue + "]");
        }
    }

    /// <summary>
    /// Builds the list of space-type texts by converting each enum value through
    /// AimSpaceTypeEnumToString. Unlike the other Names methods in this file, it filters one member
    /// out.
    /// </summary>
    public static StringCollection AimSpaceTypeEnumNames()
    {
        var collection = new StringCollection();
        // Enum.GetValues returns members ordered by their underlying numeric value, not by
        // declaration order. The resulting list follows that numeric order.
        foreach (AimSpaceTypeEnum item in Enum.GetValues(typeof(AimSpaceTypeEnum)))
            if (item != AimSpaceTypeEnum.EmptyValue) collection.Add(AimSpaceTypeEnumToString(item));

        // A new StringCollection is built on each call. Callers may change the returned collection
        // without affecting later calls.
        return collection;
    }

    /// <summary>
    /// Maps a velocity unit to its text, which here is the same as the member name. For example,
    /// MilesPerHour gives "MilesPerHour", and VelocityUnitEnumFromString turns that text back into
    /// MilesPerHour.
    /// </summary>
    public static string VelocityUnitEnumToString(VelocityUnitEnum enumValue)
    {
        switch (enumValue)
        {
            case VelocityUnitEnum.MetersPerSecond: return "MetersPerSecond";
            case VelocityUnitEnum.MilesPerHour: return "MilesPerHour";
            case VelocityUnitEnum.Knots: return "Knots";
            // Reached only for a value outside the three handled members, such as
            // (VelocityUnitEnum)7 when no member has that value. Concatenating an enum value with
            // no matching name yields its number, so that message would end in "[7]".
            default:
                throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.VelocityUnitEnum [" + enumValue + "]");
        }
    }
    /// <summary>
    /// Inverse of VelocityUnitEnumToString, following the same collapse-then-exact-match rule.
    /// "Knots" returns Knots, but "knots" or "Kts" throws.
    /// </summary>
    public static VelocityUnitEnum VelocityUnitEnumFromString(string enumValue)
    {
        switch (WhitespaceUtils.Collapse(enumValue))
        {
            case "MetersPerSecond": return VelocityUnitEnum.MetersPerSecond;
            case "MilesPerHour": return VelocityUnitEnum.MilesPerHour;
            case "Knots": return VelocityUnitEnum.Knots;
            default:
                throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.VelocityUnitEnum [" + enumValue + "]");
        }
    }
    /// <summary>
    /// Lists the velocity texts by passing every value from Enum.GetValues to
    /// VelocityUnitEnumToString, with no filter. A member added to the enum without a case there
    /// makes this method throw instead of returning a partial list.
    /// </summary>
    public static StringCollection VelocityUnitEnumNames()
    {
        var collection = new StringCollection();
        foreach (VelocityUnitEnum item in Enum.GetValues(typeof(VelocityUnitEnum)))
            collection.Add(VelocityUnitEnumToString(item));

        return collection;
    }

    /// <summary>
    /// Maps an energy unit to its text. Each returned literal equals the member name, for example
    /// BTU gives "BTU" and Therms gives "Therms".
    /// </summary>
    public static string EnergyUnitEnumToString(EnergyUnitEnum enumValue)
    {
        switch (enumValue)
        {
            case EnergyUnitEnum.KilowattHours: return "KilowattHours";
            case EnergyUnitEnum.Joules: return "Joules";
            case EnergyUnitEnum.BTU: return "BTU";
            case EnergyUnitEnum.Therms: return "Therms";
            // Unhandled values, such as a number cast to EnergyUnitEnum that names no member,
            // throw rather than returning an empty or default string.
            default:
                throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.EnergyUnitEnum [" + enumValue + "]");
        }
    }
    /// <summary>
    /// Parses energy-unit text, so that the four literals round-trip with EnergyUnitEnumToString.
    /// Case matters, so "Btu" or "kilowatthours" throws.
    /// </summary>
    public static EnergyUnitEnum EnergyUnitEnumFromString(string enumValue)
    {
        switch (WhitespaceUtils.Collapse(enumValue))
        {
            case "KilowattHours": return EnergyUnitEnum.KilowattHours;
            case "Joules": return EnergyUnitEnum.Joules;
            case "BTU": return EnergyUnitEnum.BTU;
            case "Therms": return EnergyUnitEnum.Therms;
            default:
                throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.EnergyUnitEnum [" + enumValue + "]");
        }
    }
    /// <summary>
    /// Returns one text per value reported by Enum.GetValues, in numeric order. If the enum
    /// declares just the four handled members, that is four strings.
    /// </summary>
    public static StringCollection EnergyUnitEnumNames()
    {
        var collection = new StringCollection();
        foreach (EnergyUnitEnum item in Enum.GetValues(typeof(EnergyUnitEnum)))
            collection.Add(EnergyUnitEnumToString(item));

        return collection;
    }

    /// <summary>
    /// Maps a flow-per-area unit to its text. The abbreviated forms such as "LPerSecPerSquareM" are
    /// the exact strings that FlowPerAreaUnitEnumFromString accepts.
    /// </summary>
    public static string FlowPerAreaUnitEnumToString(FlowPerAreaUnitEnum enumValue)
    {
        switch (enumValue)
        {
            case FlowPerAreaUnitEnum.CFMPerSquareFoot: return "CFMPerSquareFoot";
            case FlowPerAreaUnitEnum.LPerSecPerSquareM: return "LPerSecPerSquareM";
            case FlowPerAreaUnitEnum.CubicMPerSecPerSquareM: return "CubicMPerSecPerSquareM";
            default:
                throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.FlowPerAreaUnitEnum [" + enumValue + "]");
        }
    }
    /// <summary>
    /// Accepts only the three abbreviated literals after collapsing. A spelled-out form such as
    /// "LitersPerSecondPerSquareMeter" throws.
    /// </summary>
    public static FlowPerAreaUnitEnum FlowPerAreaUnitEnumFromString(string enumValue)
    {
        switch (WhitespaceUtils.Collapse(enumValue))
        {
            case "CFMPerSquareFoot": return FlowPerAreaUnitEnum.CFMPerSquareFoot;
            case "LPerSecPerSquareM": return FlowPerAreaUnitEnum.LPerSecPerSquareM;
            case "CubicMPerSecPerSquareM": return FlowPerAreaUnitEnum.CubicMPerSecPerSquareM;
            default:
                throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.FlowPerAreaUnitEnum [" + enumValue + "]");
        }
    }
    /// <summary>
    /// Builds the flow-per-area text list through FlowPerAreaUnitEnumToString. Every enum value
    /// needs a case there for the call to succeed.
    /// </summary>
    public static StringCollection FlowPerAreaUnitEnumNames()
    {
        var collection = new StringCollection();
        foreach (FlowPerAreaUnitEnum item in Enum.GetValues(typeof(FlowPerAreaUnitEnum)))
            collection.Add(FlowPerAreaUnitEnumToString(item));

        return collection;
    }

    /// <summary>
    /// Maps a results extra-resource type to its single-word text. For example, Contaminant gives
    /// "Contaminant".
    /// </summary>
    public static string ResultsExtraResourceTypeEnumToString(ResultsExtraResourceTypeEnum enumValue)
    {
        switch (enumValue)
        {
            case ResultsExtraResourceTypeEnum.Thermal: return "Thermal";
            case ResultsExtraResourceTypeEnum.Light: return "Light";
            case ResultsExtraResourceTypeEnum.Moisture: return "Moisture";
            case ResultsExtraResourceTypeEnum.Air: return "Air";
            case ResultsExtraResourceTypeEnum.Contaminant: return "Contaminant";
            default:
                throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.ResultsExtraResourceTypeEnum [" + enumValue + "]");
        }
    }
    /// <summary>
    /// Parses the five single-word literals back to ResultsExtraResourceTypeEnum. Any other
    /// collapsed text, including differently cased words, throws AimInvalidValueException.
    /// </summary>
    public static ResultsExtraResourceTypeEnum ResultsExtraResourceTypeEnumFromString(string enumValue)
    {
        switch (WhitespaceUtils.Collapse(enumValue))
        {
            case "Thermal": return ResultsExtraResourceTypeEnum.Thermal;
            case "Light": return ResultsExtraResourceTypeEnum.Light;
            case "Moisture": return ResultsExtraResourceTypeEnum.Moisture;
            case "Air": return ResultsExtraResourceTypeEnum.Air;
            case "Contaminant": return ResultsExtraResourceTypeEnum.Contaminant;
            default:
                throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.ResultsExtraResourceTypeEnum [" + enumValue + "]");
        }
    }
    /// <summary>
    /// Lists the extra-resource texts in numeric member order, converting each value with
    /// ResultsExtraResourceTypeEnumToString.
    /// </summary>
    public static StringCollection ResultsExtraResourceTypeEnumNames()
    {
        var collection = new StringCollection();
        foreach (ResultsExtraResourceTypeEnum item in Enum.GetValues(typeof(ResultsExtraResourceTypeEnum)))
            collection.Add(ResultsExtraResourceTypeEnumToString(item));

        return collection;
    }

    /// <summary>
    /// Maps a result type to its text. Several members carry Aim inside their identifiers while
    /// their text does not, so Enum.ToString would give a different string from this method.
    /// </summary>
    public static string ResultsTypeEnumToString(ResultsTypeEnum enumValue)
    {
        switch (enumValue)
        {
            case ResultsTypeEnum.HeatLoad: return "HeatLoad";
            case ResultsTypeEnum.CoolingLoad: return "CoolingLoad";
            case ResultsTypeEnum.CO2: return "CO2";
            case ResultsTypeEnum.SO2: return "SO2";
            case ResultsTypeEnum.NOx: return "NOx";
            case ResultsTypeEnum.Energy: return "Energy";
            case ResultsTypeEnum.Power: return "Power";
            // Worked case: AimCost becomes "Cost", and EnergyAimCost becomes "EnergyCost". The
            // text drops Aim, and ResultsTypeEnumFromString reverses exactly this mapping.
            case ResultsTypeEnum.AimCost: return "Cost";
            case ResultsTypeEnum.EnergyAimCost: return "EnergyCost";
            case ResultsTypeEnum.DemandAimCost: return "DemandCost";
            case ResultsTypeEnum.CommodityAimCost: return "CommodityCost";
            case ResultsTypeEnum.TransportationAimCost: return "TransportationCost";
            // The temperature members follow the same pattern. DryBulbAimTemperature is written as
            // "DryBulbTemperature".
            case ResultsTypeEnum.DryBulbAimTemperature: return "DryBulbTemperature";
            case ResultsTypeEnum.WetBulbAimTemperature: return "WetBulbTemperature";
            case ResultsTypeEnum.DewPointAimTemperature: return "DewPointTemperature";
            case ResultsTypeEnum.FootCandles: return "FootCandles";
            case ResultsTypeEnum.Humidity: return "Humidity";
            case ResultsTypeEnum.MoistureContent: return "MoistureContent";
            case ResultsTypeEnum.Flow: return "Flow";
            case ResultsTypeEnum.Capacity: return "Capacity";
            default:
                throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.ResultsTypeEnum [" + enumValue + "]");
        }
    }
    /// <summary>
    /// Inverse of ResultsTypeEnumToString. It must stay in step with that method, because each text
    /// written there has to appear here for a round trip to succeed.
    /// </summary>
    public static ResultsTypeEnum ResultsTypeEnumFromString(string enumValue)
    {
        switch (WhitespaceUtils.Collapse(enumValue))
        {
            case "HeatLoad": return ResultsTypeEnum.HeatLoad;
            case "CoolingLoad": return ResultsTypeEnum.CoolingLoad;
            case "CO2": return ResultsTypeEnum.CO2;
            case "SO2": return ResultsTypeEnum.SO2;
            case "NOx": return ResultsTypeEnum.NOx;
            case "Energy": return ResultsTypeEnum.Energy;
            case "Power": return ResultsTypeEnum.Power;
            // "Cost" yields AimCost. The member names themselves, such as "AimCost" or
            // "EnergyAimCost", are not accepted as input and throw.
            case "Cost": return ResultsTypeEnum.AimCost;
            case "EnergyCost": return ResultsTypeEnum.EnergyAimCost;
            case "DemandCost": return ResultsTypeEnum.DemandAimCost;
            case "CommodityCost": return ResultsTypeEnum.CommodityAimCost;
            case "TransportationCost": return ResultsTypeEnum.TransportationAimCost;
            // Temperature text is matched without Aim as well. "DewPointTemperature" returns
            // DewPointAimTemperature.
            case "DryBulbTemperature": return ResultsTypeEnum.DryBulbAimTemperature;
            case "WetBulbTemperature": return ResultsTypeEnum.WetBulbAimTemperature;
            case "DewPointTemperature": return ResultsTypeEnum.DewPointAimTemperature;
            case "FootCandles": return ResultsTypeEnum.FootCandles;
            case "Humidity": return ResultsTypeEnum.Humidity;
            case "MoistureContent": return ResultsTypeEnum.MoistureContent;
            case "Flow": return ResultsTypeEnum.Flow;
            case "Capacity": return ResultsTypeEnum.Capacity;
            default:
                throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.ResultsTypeEnum [" + enumValue + "]");
        }
    }
    /// <summary>
    /// Lists the result-type texts, so the entries read "Cost" and "DryBulbTemperature" rather than
    /// the member identifiers.
    /// </summary>
    public static StringCollection ResultsTypeEnumNames()
    {
        var collection = new StringCollection();
        // Each value from Enum.GetValues goes through ResultsTypeEnumToString, so the list order
        // follows the numeric values and every value needs a case there.
        foreach (ResultsTypeEnum item in Enum.GetValues(typeof(ResultsTypeEnum)))
            collection.Add(ResultsTypeEnumToString(item));

        return collection;
    }
}
