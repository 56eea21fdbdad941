/*
 * Converts two model enumerations to and from text: condition types are parsed from strings and
 * listed by name, and space types are written out as strings. All three methods are static and
 * share no state, so they can be called in any order. ConditionTypeEnumFromString normalises its
 * input with WhitespaceUtils.Collapse and then needs an exact, case-sensitive match on a whole
 * name. ConditionTypeEnumNames walks every ConditionTypeEnum value through
 * ConditionTypeEnumToString, so its list only parses back where that converter's text matches the
 * literals accepted here. Any input with no case, whether text or enum value, ends in an
 * AimInvalidValueException rather than a default result.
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
        /// Parses condition-type text by passing it through WhitespaceUtils.Collapse and matching
        /// the result against six fixed names. For example, "Cooled" returns
        /// ConditionTypeEnum.Cooled, while "cooled" or "COOLED" reaches the default branch and
        /// throws. What a null or empty argument does depends first on Collapse, because the switch
        /// only sees that call's result.
        /// </summary>
        public static ConditionTypeEnum ConditionTypeEnumFromString(string enumValue)
        {
            // A C# switch on a string uses ordinal, case-sensitive equality. Only text that comes
            // out of Collapse spelled exactly like a case label matches; anything else falls to
            // the default branch.
            switch (WhitespaceUtils.Collapse(enumValue))
            {
                // Each label is the whole name, with no prefix or partial matching. "Heat" or
                // "HeatedRoom" does not match "Heated" and throws.
                case "Heated":
                    return ConditionTypeEnum.Heated;
                case "Cooled":
                    return ConditionTypeEnum.Cooled;
                // HeatedAndCooled is parsed only from its own single name. Text such as
                // "Heated,Cooled" is not split into two parts, so it matches no case and throws
                // instead of combining Heated and Cooled.
                case "HeatedAndCooled":
                    return ConditionTypeEnum.HeatedAndCooled;
                case "Unconditioned":
                    return ConditionTypeEnum.Unconditioned;
                case "Vented":
                    return ConditionTypeEnum.Vented;
                // A new ConditionTypeEnum member needs its own label here, spelled exactly as the
                // to-string converter writes it. Otherwise ConditionTypeEnumNames will list a name
                // that this parser rejects.
                case "NaturallyVentedOnly":
                    return ConditionTypeEnum.NaturallyVentedOnly;
                default:
                    // The message quotes the caller's original argument rather than the collapsed
                    // text, so the reported value is exactly what was passed in. For example,
                    // "Warm" produces "... ConditionTypeEnum [Warm]".
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.ConditionTypeEnum [" + enumValue + "]");
            }
        }

        /// <summary>
        /// Returns a new StringCollection on each call, filled with the text form of every
        /// ConditionTypeEnum value. Callers can change the returned collection without affecting
        /// later calls.
        /// </summary>
        public static StringCollection ConditionTypeEnumNames()
        {
            var names = new StringCollection();
            // Enum.GetValues returns the members sorted by their underlying numeric values, not in
            // declaration order. The list therefore follows numeric order.
            foreach (ConditionTypeEnum enumValue in Enum.GetValues(typeof(ConditionTypeEnum)))
            {
                // Each entry is whatever ConditionTypeEnumToString produces. If that converter
                // throws for a member, this method throws too and returns nothing.
                names.Add(ConditionTypeEnumToString(enumValue));
            }
            return names;
        }

        /// <summary>
        /// Maps each space type to a fixed string with one case per member. In every case but one,
        /// the returned text is identical to the member's identifier. A member without a case, or
        /// an integer cast to AimSpaceTypeEnum that names no member, reaches the default branch and
        /// throws.
        /// </summary>
        public static string AimSpaceTypeEnumToString(AimSpaceTypeEnum enumValue)
        {
            // The switch compares the enum's underlying value and does no string formatting, so
            // the member's declared name never affects the output. Only the literal in each case
            // does.
            switch (enumValue)
            {
                // Each literal is returned as written. Data that is later parsed back must use
                // these exact strings, including their spelling and letter case.
                case AimSpaceTypeEnum.ActiveStorage:
                    return "ActiveStorage";
                case AimSpaceTypeEnum.ActiveStorageHospitalOrHealthcare:
                    return "ActiveStorageHospitalOrHealthcare";
                case AimSpaceTypeEnum.AirOrTrainOrBusBaggageArea:
                    return "AirOrTrainOrBusBaggageArea";
                case AimSpaceTypeEnum.AirportConcourse:
                    return "AirportConcourse";
                case AimSpaceTypeEnum.AtriumEachAdditionalFloor:
                    return "AtriumEachAdditionalFloor";
                case AimSpaceTypeEnum.AtriumFirstThreeFloors:
                    return "AtriumFirstThreeFloors";
                // Building-specific variants, such as the seven AudienceOrSeatingArea members, are
                // separate enum values with separate strings. Adding another variant to the enum
                // needs its own case here, or converting it throws.
                case AimSpaceTypeEnum.AudienceOrSeatingAreaPenitentiary:
                    return "AudienceOrSeatingAreaPenitentiary";
                case AimSpaceTypeEnum.AudienceOrSeatingAreaExerciseCenter:
                    return "AudienceOrSeatingAreaExerciseCenter";
                case AimSpaceTypeEnum.AudienceOrSeatingAreaGymnasium:
                    return "AudienceOrSeatingAreaGymnasium";
                case AimSpaceTypeEnum.AudienceOrSeatingAreaSportsArena:
                    return "AudienceOrSeatingAreaSportsArena";
                case AimSpaceTypeEnum.AudienceOrSeatingAreaConventionCenter:
                    return "AudienceOrSeatingAreaConventionCenter";
                case AimSpaceTypeEnum.AudienceOrSeatingAreaMotionPictureTheatre:
                    return "AudienceOrSeatingAreaMotionPictureTheatre";
                case AimSpaceTypeEnum.AudienceOrSeatingAreaPerformingArtsTheatre:
                    return "AudienceOrSeatingAreaPerformingArtsTheatre";
                case AimSpaceTypeEnum.AudienceOrSeatingAreaReligious:
                    return "AudienceOrSeatingAreaReligious";
                case AimSpaceTypeEnum.AudienceOrSeatingAreaPoliceOrFireStations:
                    return "AudienceOrSeatingAreaPoliceOrFireStations";
                case AimSpaceTypeEnum.AudienceOrSeatingAreaCourtHouse:
                    return "AudienceOrSeatingAreaCourtHouse";
                case AimSpaceTypeEnum.AudienceOrSeatingAreaAuditorium:
                    return "AudienceOrSeatingAreaAuditorium";
                case AimSpaceTypeEnum.BankCustomerArea:
                    return "BankCustomerArea";
                case AimSpaceTypeEnum.BankingActivityAreaOffice:
                    return "BankingActivityAreaOffice";
                case AimSpaceTypeEnum.BarberAndBeautyParlor:
                    return "BarberAndBeautyParlor";
                case AimSpaceTypeEnum.CardFileAndCataloguingLibrary:
                    return "CardFileAndCataloguingLibrary";
                // Two members can differ only by a suffix:
                // ClassroomOrLectureOrTrainingPenitentiary and ClassroomOrLectureOrTraining are
                // distinct values and produce distinct strings.
                case AimSpaceTypeEnum.ClassroomOrLectureOrTrainingPenitentiary:
                    return "ClassroomOrLectureOrTrainingPenitentiary";
                case AimSpaceTypeEnum.ClassroomOrLectureOrTraining:
                    return "ClassroomOrLectureOrTraining";
                case AimSpaceTypeEnum.ConfinementCellsPenitentiary:
                    return "ConfinementCellsPenitentiary";
                case AimSpaceTypeEnum.ConfinementCellsCourtHouse:
                    return "ConfinementCellsCourtHouse";
                case AimSpaceTypeEnum.ConferenceMeetingOrMultipurpose:
                    return "ConferenceMeetingOrMultipurpose";
                case AimSpaceTypeEnum.CorridorOrTransition:
                    return "CorridorOrTransition";
                case AimSpaceTypeEnum.CorridorOrTransitionManufacturingFacility:
                    return "CorridorOrTransitionManufacturingFacility";
                case AimSpaceTypeEnum.CorridorsWithPatientWaitingExamHospitalOrHealthcare:
                    return "CorridorsWithPatientWaitingExamHospitalOrHealthcare";
                case AimSpaceTypeEnum.CourtSportsAreaSportsArena:
                    return "CourtSportsAreaSportsArena";
                case AimSpaceTypeEnum.CourtroomCourtHouse:
                    return "CourtroomCourtHouse";
                case AimSpaceTypeEnum.DepartmentStoreSalesAreaRetail:
                    return "DepartmentStoreSalesAreaRetail";
                case AimSpaceTypeEnum.DetailedManufacturingFacility:
                    return "DetailedManufacturingFacility";
                // DiningArea on its own is a separate member from the suffixed DiningArea values
                // that follow, and it returns just "DiningArea".
                case AimSpaceTypeEnum.DiningArea:
                    return "DiningArea";
                case AimSpaceTypeEnum.DiningAreaHotel:
                    return "DiningAreaHotel";
                case AimSpaceTypeEnum.DiningAreaamilyDining:
                    return "DiningAreaamilyDining";
                case AimSpaceTypeEnum.DiningAreaLoungeOrLeisureDining:
                    return "DiningAreaLoungeOrLeisureDining";
                case AimSpaceTypeEnum.DiningAreaMotel:
                    return "DiningAreaMotel";
                case AimSpaceTypeEnum.DiningAreaTransportation:
                    return "DiningAreaTransportation";
                case AimSpaceTypeEnum.DiningAreaPenitentiary:
                    return "DiningAreaPenitentiary";
                case AimSpaceTypeEnum.DiningAreaCivilServices:
                    return "DiningAreaCivilServices";
                case AimSpaceTypeEnum.DormitoryBedroom:
                    return "DormitoryBedroom";
                case AimSpaceTypeEnum.DormitoryStudyHall:
                    return "DormitoryStudyHall";
                case AimSpaceTypeEnum.DressingOrLockerOrFittingRoomGymnasium:
                    return "DressingOrLockerOrFittingRoomGymnasium";
                case AimSpaceTypeEnum.DressingOrLockerOrFittingRoomCourtHouse:
                    return "DressingOrLockerOrFittingRoomCourtHouse";
                case AimSpaceTypeEnum.DressingOrLockerOrFittingRoomPerformingArtsTheatre:
                    return "DressingOrLockerOrFittingRoomPerformingArtsTheatre";
                case AimSpaceTypeEnum.DressingOrLockerOrFittingRoomAuditorium:
                    return "DressingOrLockerOrFittingRoomAuditorium";
                case AimSpaceTypeEnum.DressingOrLockerOrFittingRoomExerciseCenter:
                    return "DressingOrLockerOrFittingRoomExerciseCenter";
                case AimSpaceTypeEnum.ElectricalOrMechanical:
                    return "ElectricalOrMechanical";
                case AimSpaceTypeEnum.ElevatorLobbies:
                    return "ElevatorLobbies";
                case AimSpaceTypeEnum.EmergencyHospitalOrHealthcare:
                    return "EmergencyHospitalOrHealthcare";
                case AimSpaceTypeEnum.EquipmentRoomManufacturingFacility:
                    return "EquipmentRoomManufacturingFacility";
                case AimSpaceTypeEnum.ExamOrTreatmentHospitalOrHealthcare:
                    return "ExamOrTreatmentHospitalOrHealthcare";
                case AimSpaceTypeEnum.ExcerciseAreaExerciseCenter:
                    return "ExcerciseAreaExerciseCenter";
                case AimSpaceTypeEnum.ExcerciseAreaGymnasium:
                    return "ExcerciseAreaGymnasium";
                // This is the only case whose returned text differs from the member's identifier:
                // it writes "ExhibitSpaceConventionCenter". Anything that parses this output must
                // map that text back to ExhibitAimSpaceonventionCenter.
                case AimSpaceTypeEnum.ExhibitAimSpaceonventionCenter:
                    return "ExhibitSpaceConventionCenter";
                case AimSpaceTypeEnum.FellowshipHallReligiousBuildings:
                    return "FellowshipHallReligiousBuildings";
                case AimSpaceTypeEnum.FineMaterialWarehouse:
                    return "FineMaterialWarehouse";
                case AimSpaceTypeEnum.FineMerchandiseSalesAreaRetail:
                    return "FineMerchandiseSalesAreaRetail";
                case AimSpaceTypeEnum.FireStationEngineRoomPoliceOrFireStation:
                    return "FireStationEngineRoomPoliceOrFireStation";
                case AimSpaceTypeEnum.FoodPreparation:
                    return "FoodPreparation";
                case AimSpaceTypeEnum.GarageServiceOrRepairAutomotiveFacility:
                    return "GarageServiceOrRepairAutomotiveFacility";
                case AimSpaceTypeEnum.GeneralHighBayManufacturingFacility:
                    return "GeneralHighBayManufacturingFacility";
                case AimSpaceTypeEnum.GeneralLowBayManufacturingFacility:
                    return "GeneralLowBayManufacturingFacility";
                case AimSpaceTypeEnum.GeneralExhibitionMuseum:
                    return "GeneralExhibitionMuseum";
                case AimSpaceTypeEnum.HospitalNurseryHospitalOrHealthcare:
                    return "HospitalNurseryHospitalOrHealthcare";
                case AimSpaceTypeEnum.HospitalOrMedicalSuppliesHospitalOrHealthcare:
                    return "HospitalOrMedicalSuppliesHospitalOrHealthcare";
                case AimSpaceTypeEnum.HospitalOrRadiologyHospitalOrHealthcare:
                    return "HospitalOrRadiologyHospitalOrHealthcare";
                case AimSpaceTypeEnum.HotelOrConferenceCenterConferenceOrMeeting:
                    return "HotelOrConferenceCenterConferenceOrMeeting";
                case AimSpaceTypeEnum.InactiveStorage:
                    return "InactiveStorage";
                case AimSpaceTypeEnum.JudgesChambersCourtHouse:
                    return "JudgesChambersCourtHouse";
                case AimSpaceTypeEnum.LaboratoryOffice:
                    return "LaboratoryOffice";
                case AimSpaceTypeEnum.LaundryIroningAndSorting:
                    return "LaundryIroningAndSorting";
                case AimSpaceTypeEnum.LaundryWashingHospitalOrHealthcare:
                    return "LaundryWashingHospitalOrHealthcare";
                case AimSpaceTypeEnum.LibraryAudioVisualLibraryAudioVisual:
                    return "LibraryAudioVisualLibraryAudioVisual";
                case AimSpaceTypeEnum.LivingQuartersDormitory:
                    return "LivingQuartersDormitory";
                case AimSpaceTypeEnum.LivingQuartersMotel:
                    return "LivingQuartersMotel";
                case AimSpaceTypeEnum.LivingQuartersHotel:
                    return "LivingQuartersHotel";
                // Plain Lobby is its own value with the bare string "Lobby", separate from the
                // LobbyReligiousBuildings, LobbyHotel and other suffixed lobby members listed
                // after it.
                case AimSpaceTypeEnum.Lobby:
                    return "Lobby";
                case AimSpaceTypeEnum.LobbyReligiousBuildings:
                    return "LobbyReligiousBuildings";
                case AimSpaceTypeEnum.LobbyMotionPictureTheatre:
                    return "LobbyMotionPictureTheatre";
                case AimSpaceTypeEnum.LobbyAuditorium:
                    return "LobbyAuditorium";
                case AimSpaceTypeEnum.LobbyPerformingArtsTheatre:
                    return "LobbyPerformingArtsTheatre";
                case AimSpaceTypeEnum.LobbyPostOffice:
                    return "LobbyPostOffice";
                case AimSpaceTypeEnum.LobbyHotel:
                    return "LobbyHotel";
                case AimSpaceTypeEnum.LoungeOrRecreation:
                    return "LoungeOrRecreation";
                case AimSpaceTypeEnum.MallConcourseSalesAreaRetail:
                    return "MallConcourseSalesAreaRetail";
                case AimSpaceTypeEnum.MassMerchandisingSalesAreaRetail:
                    return "MassMerchandisingSalesAreaRetail";
                case AimSpaceTypeEnum.MediumOrBulkyMaterialWarehouse:
                    return "MediumOrBulkyMaterialWarehouse";
                case AimSpaceTypeEnum.MerchandisingSalesAreaRetail:
                    return "MerchandisingSalesAreaRetail";
                case AimSpaceTypeEnum.MuseumAndGalleryStorage:
                    return "MuseumAndGalleryStorage";
                case AimSpaceTypeEnum.NurseStationHospitalOrHealthcare:
                    return "NurseStationHospitalOrHealthcare";
                case AimSpaceTypeEnum.OfficeEnclosed:
                    return "OfficeEnclosed";
                case AimSpaceTypeEnum.OfficeOpenPlan:
                    return "OfficeOpenPlan";
                case AimSpaceTypeEnum.OfficeCommonActivityAreasInactiveStorage:
                    return "OfficeCommonActivityAreasInactiveStorage";
                case AimSpaceTypeEnum.OperatingRoomHospitalOrHealthcare:
                    return "OperatingRoomHospitalOrHealthcare";
                case AimSpaceTypeEnum.OtherTelevisedPlayingAreaSportsArena:
                    return "OtherTelevisedPlayingAreaSportsArena";
                case AimSpaceTypeEnum.ParkingAreattendantOnlyParkingGarage:
                    return "ParkingAreattendantOnlyParkingGarage";
                case AimSpaceTypeEnum.ParkingAreaPedestrianParkingGarage:
                    return "ParkingAreaPedestrianParkingGarage";
                case AimSpaceTypeEnum.PatientRoomHospitalOrHealthcare:
                    return "PatientRoomHospitalOrHealthcare";
                case AimSpaceTypeEnum.PersonalServicesSalesAreaRetail:
                    return "PersonalServicesSalesAreaRetail";
                case AimSpaceTypeEnum.PharmacyHospitalOrHealthcare:
                    return "PharmacyHospitalOrHealthcare";
                case AimSpaceTypeEnum.PhysicalTherapyHospitalOrHealthcare:
                    return "PhysicalTherapyHospitalOrHealthcare";
                case AimSpaceTypeEnum.PlayingAreaGymnasium:
                    return "PlayingAreaGymnasium";
                // Plenum is one of the few names here with no location suffix. Its text is a
                // single word.
                case AimSpaceTypeEnum.Plenum:
                    return "Plenum";
                case AimSpaceTypeEnum.PoliceStationLaboratoryPoliceOrFireStations:
                    return "PoliceStationLaboratoryPoliceOrFireStations";
                case AimSpaceTypeEnum.PublicAndStaffLoungeHospitalOrHealthcare:
                    return "PublicAndStaffLoungeHospitalOrHealthcare";
                case AimSpaceTypeEnum.ReadingAreaLibrary:
                    return "ReadingAreaLibrary";
                case AimSpaceTypeEnum.ReceptionOrWaitingTransportation:
                    return "ReceptionOrWaitingTransportation";
                case AimSpaceTypeEnum.ReceptionOrWaitingMotel:
                    return "ReceptionOrWaitingMotel";
                case AimSpaceTypeEnum.ReceptionOrWaitingHotel:
                    return "ReceptionOrWaitingHotel";
                case AimSpaceTypeEnum.RecoveryHospitalOrHealthcare:
                    return "RecoveryHospitalOrHealthcare";
                case AimSpaceTypeEnum.RestorationMuseum:
                    return "RestorationMuseum";
                case AimSpaceTypeEnum.Restrooms:
                    return "Restrooms";
                case AimSpaceTypeEnum.RingSportsAreaSportsArena:
                    return "RingSportsAreaSportsArena";
                case AimSpaceTypeEnum.SleepingQuartersPoliceOrFireStation:
                    return "SleepingQuartersPoliceOrFireStation";
                case AimSpaceTypeEnum.SortingAreaPostOffice:
                    return "SortingAreaPostOffice";
                case AimSpaceTypeEnum.SpecialtyStoreSalesAreaRetail:
                    return "SpecialtyStoreSalesAreaRetail";
                case AimSpaceTypeEnum.StacksLibrary:
                    return "StacksLibrary";
                case AimSpaceTypeEnum.StairsInactive:
                    return "StairsInactive";
                case AimSpaceTypeEnum.Stairway:
                    return "Stairway";
                case AimSpaceTypeEnum.SupermarketSalesAreaRetail:
                    return "SupermarketSalesAreaRetail";
                case AimSpaceTypeEnum.TerminalTicketCounterTransportation:
                    return "TerminalTicketCounterTransportation";
                case AimSpaceTypeEnum.WorkshopWorkshop:
                    return "WorkshopWorkshop";
                case AimSpaceTypeEnum.WorshipPulpitChoirReligious:
                    return "WorshipPulpitChoirReligious";
                // Reached by any value that no case above handles. Cases are matched by value, so
                // reordering them does not change any result.
                default:
                    // Enum.ToString writes the member name for a defined value and the number for
                    // an undefined one. For example, (AimSpaceTypeEnum)9999 gives a message ending
                    // in "[9999]".
                    throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimSpaceTypeEnum [" + enumValue.ToString() + "]");
            }
        }
    }
}
