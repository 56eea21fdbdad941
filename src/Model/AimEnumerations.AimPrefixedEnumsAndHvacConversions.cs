/*
 * Defines the analytical model's enumerations for spaces, surfaces, units, costs and HVAC parts,
 * and pairs many of them with static helpers that turn a value into text and back. Each helped
 * enum gets up to three methods: a ToString helper that gives the text for one value, a FromString
 * helper that parses text and throws AimInvalidValueException when nothing matches, and a Names
 * helper that runs each value from Enum.GetValues through the ToString helper into a
 * StringCollection. Two styles appear. The first uses explicit switch tables, whose input is
 * passed through WhitespaceUtils.Collapse before matching. The second is a thin wrapper over
 * Enum.ToString and Enum.TryParse, where the member name itself is the text. The class holds no
 * fields, so the helpers share no state and can be called in any order.
 */
using System;
using System.Collections.Specialized;
using Autodesk.AnalyticalInformationModel.Utilities;
using Autodesk.AnalyticalInformationModel.Exception;

namespace Autodesk.AnalyticalInformationModel.Model
{
  public partial class AimEnumerations
  {
    #region SpaceTypeEnum
    /// <summary>
    /// Members take implicit values from 0 upward in declaration order, so EmptyValue is 0 and is
    /// what default(AimSpaceTypeEnum) or any unset field of this type holds. Inserting a member
    /// mid-list renumbers every member after it, which matters wherever these values are stored or
    /// compared as integers.
    /// </summary>
    public enum AimSpaceTypeEnum
    {
      EmptyValue,
      ActiveStorage,
      ActiveStorageHospitalOrHealthcare,
      AirOrTrainOrBusBaggageArea,
      AirportConcourse,
      AtriumEachAdditionalFloor,
      AtriumFirstThreeFloors,
      AudienceOrSeatingAreaPenitentiary,
      AudienceOrSeatingAreaExerciseCenter,
      AudienceOrSeatingAreaGymnasium,
      AudienceOrSeatingAreaSportsArena,
      AudienceOrSeatingAreaConventionCenter,
      AudienceOrSeatingAreaMotionPictureTheatre,
      AudienceOrSeatingAreaPerformingArtsTheatre,
      AudienceOrSeatingAreaReligious,
      AudienceOrSeatingAreaPoliceOrFireStations,
      AudienceOrSeatingAreaCourtHouse,
      AudienceOrSeatingAreaAuditorium,
      BankCustomerArea,
      BankingActivityAreaOffice,
      BarberAndBeautyParlor,
      CardFileAndCataloguingLibrary,
      ClassroomOrLectureOrTrainingPenitentiary,
      ClassroomOrLectureOrTraining,
      ConfinementCellsPenitentiary,
      ConfinementCellsCourtHouse,
      ConferenceMeetingOrMultipurpose,
      CorridorOrTransition,
      CorridorOrTransitionManufacturingFacility,
      CorridorsWithPatientWaitingExamHospitalOrHealthcare,
      CourtSportsAreaSportsArena,
      CourtroomCourtHouse,
      DepartmentStoreSalesAreaRetail,
      DetailedManufacturingFacility,
      DiningArea,
      DiningAreaHotel,
      DiningAreaamilyDining,
      DiningAreaLoungeOrLeisureDining,
      DiningAreaMotel,
      DiningAreaTransportation,
      DiningAreaPenitentiary,
      DiningAreaCivilServices,
      DormitoryBedroom,
      DormitoryStudyHall,
      DressingOrLockerOrFittingRoomGymnasium,
      DressingOrLockerOrFittingRoomCourtHouse,
      DressingOrLockerOrFittingRoomPerformingArtsTheatre,
      DressingOrLockerOrFittingRoomAuditorium,
      DressingOrLockerOrFittingRoomExerciseCenter,
      ElectricalOrMechanical,
      ElevatorLobbies,
      EmergencyHospitalOrHealthcare,
      EquipmentRoomManufacturingFacility,
      ExamOrTreatmentHospitalOrHealthcare,
      ExcerciseAreaExerciseCenter,
      ExcerciseAreaGymnasium,
      ExhibitAimSpaceonventionCenter,
      FellowshipHallReligiousBuildings,
      FineMaterialWarehouse,
      FineMerchandiseSalesAreaRetail,
      FireStationEngineRoomPoliceOrFireStation,
      FoodPreparation,
      GarageServiceOrRepairAutomotiveFacility,
      GeneralHighBayManufacturingFacility,
      GeneralLowBayManufacturingFacility,
      GeneralExhibitionMuseum,
      HospitalNurseryHospitalOrHealthcare,
      HospitalOrMedicalSuppliesHospitalOrHealthcare,
      HospitalOrRadiologyHospitalOrHealthcare,
      HotelOrConferenceCenterConferenceOrMeeting,
      InactiveStorage,
      JudgesChambersCourtHouse,
      LaboratoryOffice,
      LaundryIroningAndSorting,
      LaundryWashingHospitalOrHealthcare,
      LibraryAudioVisualLibraryAudioVisual,
      LivingQuartersDormitory,
      LivingQuartersMotel,
      LivingQuartersHotel,
      Lobby,
      LobbyReligiousBuildings,
      LobbyMotionPictureTheatre,
      LobbyAuditorium,
      LobbyPerformingArtsTheatre,
      LobbyPostOffice,
      LobbyHotel,
      LoungeOrRecreation,
      MallConcourseSalesAreaRetail,
      MassMerchandisingSalesAreaRetail,
      MediumOrBulkyMaterialWarehouse,
      MerchandisingSalesAreaRetail,
      MuseumAndGalleryStorage,
      NurseStationHospitalOrHealthcare,
      OfficeEnclosed,
      OfficeOpenPlan,
      OfficeCommonActivityAreasInactiveStorage,
      OperatingRoomHospitalOrHealthcare,
      OtherTelevisedPlayingAreaSportsArena,
      ParkingAreattendantOnlyParkingGarage,
      ParkingAreaPedestrianParkingGarage,
      PatientRoomHospitalOrHealthcare,
      PersonalServicesSalesAreaRetail,
      PharmacyHospitalOrHealthcare,
      PhysicalTherapyHospitalOrHealthcare,
      PlayingAreaGymnasium,
      Plenum,
      PoliceStationLaboratoryPoliceOrFireStations,
      PublicAndStaffLoungeHospitalOrHealthcare,
      ReadingAreaLibrary,
      ReceptionOrWaitingTransportation,
      ReceptionOrWaitingMotel,
      ReceptionOrWaitingHotel,
      RecoveryHospitalOrHealthcare,
      RestorationMuseum,
      Restrooms,
      RingSportsAreaSportsArena,
      SleepingQuartersPoliceOrFireStation,
      SortingAreaPostOffice,
      SpecialtyStoreSalesAreaRetail,
      StacksLibrary,
      StairsInactive,
      Stairway,
      SupermarketSalesAreaRetail,
      TerminalTicketCounterTransportation,
      WorkshopWorkshop,
      WorshipPulpitChoirReligious
    }

    #endregion

    #region AbsorptanceUnitEnum

    /// <summary>
    /// Interior and exterior kinds appear in the same order, IntIR through IntTotal at 0 to 3 and
    /// ExtIR through ExtTotal at 4 to 7, so matching pairs sit exactly four apart.
    /// </summary>
    public enum AimAbsorptanceUnitEnum
    {
      IntIR,
      IntSolar,
      IntVisible,
      IntTotal,
      ExtIR,
      ExtSolar,
      ExtVisible,
      ExtTotal
    }

    #endregion

    #region DayTypeEnum

    /// <summary>
    /// Day groups and design days take 0 to 5, single days follow with Sun at 6 through Sat at 12,
    /// and All ends the list at 13.
    /// </summary>
    public enum AimDayTypeEnum
    {
      Weekday,
      Weekend,
      Holiday,
      WeekendOrHoliday,
      HeatingDesignAimDay,
      CoolingDesignAimDay,
      Sun,
      Mon,
      Tue,
      Wed,
      Thu,
      Fri,
      Sat,
      All
    }

    #endregion

    #region DensityFofTUnitEnum

    /// <summary>
    /// LbsPerCubicFtF is member 0, so a zero-initialized field of this type reads as LbsPerCubicFtF
    /// and KgPerCubicMK is 1.
    /// </summary>
    public enum AimDensityFofTUnitEnum
    {
      LbsPerCubicFtF,
      KgPerCubicMK
    }

    #endregion

    #region DensityUnitEnum

    /// <summary>
    /// GramsPerCubicCm is member 0 and therefore the default; KgPerCubicM is last at 3.
    /// </summary>
    public enum AimDensityUnitEnum
    {
      GramsPerCubicCm,
      LbsPerCubicIn,
      LbsPerCubicFt,
      KgPerCubicM
    }

    #endregion

    #region OpeningTypeEnum

    /// <summary>
    /// Air here is 6, while AimSurfaceTypeEnum also has an Air member at 9, so values of the two
    /// types must not be compared or cast by their numbers.
    /// </summary>
    public enum AimOpeningTypeEnum
    {
      FixedWindow,
      OperableWindow,
      FixedSkylight,
      OperableSkylight,
      SlidingDoor,
      NonSlidingDoor,
      Air
    }

    #endregion

    #region SurfaceTypeEnum

    /// <summary>
    /// Implicit values run from InteriorWall at 0 to EmbeddedColumn at 14; the column kinds come
    /// after Air, so appending keeps earlier numbers stable.
    /// </summary>
    public enum AimSurfaceTypeEnum
    {
      //Walls, Roofs, Floors
      InteriorWall,
      ExteriorWall,
      Roof,
      InteriorFloor,
      ExposedFloor,
      Shade,
      UndergroundWall,
      UndergroundSlab,
      Ceiling,
      Air,
      UndergroundCeiling,
      RaisedFloor,
      SlabOnGrade,
      FreestandingColumn,
      EmbeddedColumn
    }

    #endregion

    /// <summary>
    /// Returns the gbXML spelling of a VegetationTypeEnum value.
    /// </summary>

    public static string VegetationTypeEnumToString(VegetationTypeEnum enumValue)
    {
      // Each case returns text equal to the member name, yet the switch still matters: a value
      // that is not one of these cases, such as an integer cast to the enum, falls to the default
      // and throws rather than becoming a digit string.
      switch (enumValue)
      {
        case VegetationTypeEnum.Trees:
          return "Trees";
        case VegetationTypeEnum.Bushes:
          return "Bushes";
        case VegetationTypeEnum.Plants:
          return "Plants";
        case VegetationTypeEnum.Grass:
          return "Grass";
        case VegetationTypeEnum.Moss:
          return "Moss";
        case VegetationTypeEnum.EvergreenTrees:
          return "EvergreenTrees";
        case VegetationTypeEnum.EvergreenShrubs:
          return "EvergreenShrubs";
        case VegetationTypeEnum.DeciduousTrees:
          return "DeciduousTrees";
        case VegetationTypeEnum.DeciduousShrubs:
          return "DeciduousShrubs";

        default:
          // The message embeds enumValue.ToString(), so an undefined value shows as its number,
          // e.g. "[42]".
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.VegetationTypeEnum [" + enumValue.ToString() + "]");
      }
    }

    /// <summary>
    /// Inverse of VegetationTypeEnumToString: every text that method returns maps back to the same
    /// member here. The collapsed text is compared with the case labels by ordinal, case-sensitive
    /// string equality, so "trees" does not match "Trees" and throws.
    /// </summary>
    public static VegetationTypeEnum VegetationTypeEnumFromString(string enumValue)
    {
      // Matching runs on the collapsed copy, while the exception below reports the caller's
      // original enumValue, so the message shows the text exactly as received.
      string tempEnumValue = WhitespaceUtils.Collapse(enumValue);
      switch (tempEnumValue)
      {
        case "Trees":
          return VegetationTypeEnum.Trees;
        case "Bushes":
          return VegetationTypeEnum.Bushes;
        case "Plants":
          return VegetationTypeEnum.Plants;
        case "Grass":
          return VegetationTypeEnum.Grass;
        case "Moss":
          return VegetationTypeEnum.Moss;
        case "EvergreenTrees":
          return VegetationTypeEnum.EvergreenTrees;
        case "EvergreenShrubs":
          return VegetationTypeEnum.EvergreenShrubs;
        case "DeciduousTrees":
          return VegetationTypeEnum.DeciduousTrees;
        case "DeciduousShrubs":
          return VegetationTypeEnum.DeciduousShrubs;

        default:
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.VegetationTypeEnum [" + enumValue + "]");
      }
    }

    /// <summary>
    /// Enum.GetValues yields members in ascending order of their underlying values, and each one
    /// goes through VegetationTypeEnumToString. If the enum gains a member without a case in that
    /// switch, this method throws when it reaches that member instead of returning a partial list.
    /// </summary>
    public static StringCollection VegetationTypeEnumNames()
    {
      StringCollection retVal = new StringCollection();
      foreach (VegetationTypeEnum item in Enum.GetValues(typeof(VegetationTypeEnum)))
      {
        retVal.Add(VegetationTypeEnumToString(item));
      }
      return retVal;
    }

    #region WallType Enums

    #region WallASHRAEGroupEnum

    /// <summary>
    /// Each of the seven members A through G maps to the same one-letter text; any other value,
    /// such as a cast integer, reaches the default and throws.
    /// </summary>
    public static string WallASHRAEGroupEnumToString(WallASHRAEGroupEnum enumValue)
    {
      switch (enumValue)
      {
        case WallASHRAEGroupEnum.A:
          return "A";
        case WallASHRAEGroupEnum.B:
          return "B";
        case WallASHRAEGroupEnum.C:
          return "C";
        case WallASHRAEGroupEnum.D:
          return "D";
        case WallASHRAEGroupEnum.E:
          return "E";
        case WallASHRAEGroupEnum.F:
          return "F";
        case WallASHRAEGroupEnum.G:
          return "G";

        default:
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.WallASHRAEGroupEnum [" + enumValue.ToString() + "]");
      }
    }

    /// <summary>
    /// The collapsed input must be one of the seven uppercase letters; "a" or "H" reaches the
    /// default and throws with the original text in the message.
    /// </summary>
    public static WallASHRAEGroupEnum WallASHRAEGroupEnumFromString(string enumValue)
    {
      string tempEnumValue = WhitespaceUtils.Collapse(enumValue);
      switch (tempEnumValue)
      {
        case "A":
          return WallASHRAEGroupEnum.A;
        case "B":
          return WallASHRAEGroupEnum.B;
        case "C":
          return WallASHRAEGroupEnum.C;
        case "D":
          return WallASHRAEGroupEnum.D;
        case "E":
          return WallASHRAEGroupEnum.E;
        case "F":
          return WallASHRAEGroupEnum.F;
        case "G":
          return WallASHRAEGroupEnum.G;

        default:
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.WallASHRAEGroupEnum [" + enumValue + "]");
      }
    }
    /// <summary>
    /// The list follows Enum.GetValues order, and each entry is produced by
    /// WallASHRAEGroupEnumToString, so every name it holds parses back through
    /// WallASHRAEGroupEnumFromString.
    /// </summary>
    public static StringCollection WallASHRAEGroupEnumNames()
    {
      StringCollection retVal = new StringCollection();
      foreach (WallASHRAEGroupEnum item in Enum.GetValues(typeof(WallASHRAEGroupEnum)))
      {
        retVal.Add(AimEnumerations.WallASHRAEGroupEnumToString(item));
      }
      return retVal;
    }
    #endregion


    #endregion

    #region WeightUnitEnum

    /// <summary>
    /// Three cases map Pounds, Kilograms and Tons to their member names; any value outside them
    /// throws instead of yielding a number.
    /// </summary>
    public static string WeightUnitEnumToString(WeightUnitEnum enumValue)
    {
      switch (enumValue)
      {
        case WeightUnitEnum.Pounds:
          return "Pounds";
        case WeightUnitEnum.Kilograms:
          return "Kilograms";
        case WeightUnitEnum.Tons:
          return "Tons";

        default:
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.WeightUnitEnum [" + enumValue.ToString() + "]");
      }
    }

    /// <summary>
    /// Exact, case-sensitive match on the collapsed text; "pounds" or "Lbs" is rejected with
    /// AimInvalidValueException.
    /// </summary>
    public static WeightUnitEnum WeightUnitEnumFromString(string enumValue)
    {
      string tempEnumValue = WhitespaceUtils.Collapse(enumValue);
      switch (tempEnumValue)
      {
        case "Pounds":
          return WeightUnitEnum.Pounds;
        case "Kilograms":
          return WeightUnitEnum.Kilograms;
        case "Tons":
          return WeightUnitEnum.Tons;

        default:
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.WeightUnitEnum [" + enumValue + "]");
      }
    }
    /// <summary>
    /// Names come from WeightUnitEnumToString in Enum.GetValues order, so a member without a switch
    /// case would make this method throw.
    /// </summary>
    public static StringCollection WeightUnitEnumNames()
    {
      StringCollection retVal = new StringCollection();
      foreach (WeightUnitEnum item in Enum.GetValues(typeof(WeightUnitEnum)))
      {
        retVal.Add(AimEnumerations.WeightUnitEnumToString(item));
      }
      return retVal;
    }
    #endregion

    #region AimEntityTypeEnum

    /// <summary>
    /// Implicit values are File 0, Model 1, Project 2 and Run 3.
    /// </summary>
    public enum AimEntityTypeEnum
    {
      File,
      Model,
      Project,
      Run
    }

    /// <summary>
    /// Enum.ToString gives the member name, such as "Project". Unlike the switch-based converters
    /// above, a value cast from an integer outside 0 to 3 returns its digits instead of throwing.
    /// </summary>
    public static string AimEntityTypeEnumToString(AimEntityTypeEnum enumValue)
    {
      return enumValue.ToString();
    }

    /// <summary>
    /// Enum.TryParse with no ignoreCase argument is case-sensitive and also accepts a numeric
    /// string. For example, "2" parses as Project, and an undefined number like "9" also succeeds,
    /// returning a value with no name. A null enumValue makes TryParse return false and so leads to
    /// the throw.
    /// </summary>
    public static AimEntityTypeEnum AimEntityTypeEnumFromString(string enumValue)
    {
      if (Enum.TryParse(enumValue, out AimEntityTypeEnum retVal))
      {
        return retVal;
      }
      else
      {
        throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimEntityTypeEnum [" + enumValue + "]");
      }
    }

    /// <summary>
    /// Because the text comes straight from member names, each entry round-trips through
    /// AimEntityTypeEnumFromString to the value it came from.
    /// </summary>
    public static StringCollection AimEntityTypeEnumNames()
    {
      StringCollection retVal = new StringCollection();
      foreach (AimEntityTypeEnum item in Enum.GetValues(typeof(AimEntityTypeEnum)))
      {
        retVal.Add(AimEnumerations.AimEntityTypeEnumToString(item));
      }
      return retVal;
    }

      #endregion

      #region ZoneHVACEquipmentTypeEnum

      /// <summary>
      /// The text is exactly the member name via Enum.ToString, so renaming a member changes the
      /// text this produces and the text the parser below accepts.
      /// </summary>
      public static string ZoneHVACEquipmentTypeEnumToString(ZoneHVACEquipmentTypeEnum enumValue)
      {
        return enumValue.ToString();
      }

      /// <summary>
      /// Same parsing rules as AimEntityTypeEnumFromString: a case-sensitive member name or any
      /// numeric string succeeds, and anything else raises AimInvalidValueException.
      /// </summary>
      public static ZoneHVACEquipmentTypeEnum ZoneHVACEquipmentTypeEnumFromString(string enumValue)
      {
        if (Enum.TryParse(enumValue, out ZoneHVACEquipmentTypeEnum retVal))
        {
          return retVal;
        }
        else
        {
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimEntityTypeEnum [" + enumValue + "]");
        }
      }

      /// <summary>
      /// One entry per value from Enum.GetValues, each spelled as its member name.
      /// </summary>
      public static StringCollection ZoneHVACEquipmentTypeEnumNames()
      {
        StringCollection retVal = new StringCollection();
        foreach (ZoneHVACEquipmentTypeEnum item in Enum.GetValues(typeof(ZoneHVACEquipmentTypeEnum)))
        {
          retVal.Add(AimEnumerations.ZoneHVACEquipmentTypeEnumToString(item));
        }
        return retVal;
      }

      #endregion

      #region HeatExchangerTypeEnum

      /// <summary>
      /// Member name text via Enum.ToString; an undefined cast value yields digits rather than an
      /// exception.
      /// </summary>
      public static string HeatExchangerTypeEnumToString(HeatExchangerTypeEnum enumValue)
      {
        return enumValue.ToString();
      }

      /// <summary>
      /// Parses with Enum.TryParse, so a numeric string converts even when no member has that
      /// number; an unmatched name throws AimInvalidValueException.
      /// </summary>
      public static HeatExchangerTypeEnum HeatExchangerTypeEnumFromString(string enumValue)
      {
        if (Enum.TryParse(enumValue, out HeatExchangerTypeEnum retVal))
        {
          return retVal;
        }
        else
        {
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimEntityTypeEnum [" + enumValue + "]");
        }
      }

      /// <summary>
      /// Lists the member names in ascending order of value, ready to feed back into
      /// HeatExchangerTypeEnumFromString.
      /// </summary>
      public static StringCollection HeatExchangerTypeEnumNames()
      {
        StringCollection retVal = new StringCollection();
        foreach (HeatExchangerTypeEnum item in Enum.GetValues(typeof(HeatExchangerTypeEnum)))
        {
          retVal.Add(AimEnumerations.HeatExchangerTypeEnumToString(item));
        }
        return retVal;
      }

      #endregion

      #region HeatingCoilTypeEnum

      /// <summary>
      /// Member name text; this and HeatingCoilTypeEnumFromString are inverses for every defined
      /// member.
      /// </summary>
      public static string HeatingCoilTypeEnumToString(HeatingCoilTypeEnum enumValue)
      {
        return enumValue.ToString();
      }

      /// <summary>
      /// Case-sensitive name or numeric text is accepted by Enum.TryParse; any other input,
      /// including null, ends in AimInvalidValueException.
      /// </summary>
      public static HeatingCoilTypeEnum HeatingCoilTypeEnumFromString(string enumValue)
      {
        if (Enum.TryParse(enumValue, out HeatingCoilTypeEnum retVal))
        {
          return retVal;
        }
        else
        {
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimEntityTypeEnum [" + enumValue + "]");
        }
      }

      /// <summary>
      /// Collects each member's name in Enum.GetValues order.
      /// </summary>
      public static StringCollection HeatingCoilTypeEnumNames()
      {
        StringCollection retVal = new StringCollection();
        foreach (HeatingCoilTypeEnum item in Enum.GetValues(typeof(HeatingCoilTypeEnum)))
        {
          retVal.Add(AimEnumerations.HeatingCoilTypeEnumToString(item));
        }
        return retVal;
      }

      #endregion

      #region CoolingCoilTypeEnum

      /// <summary>
      /// Member name text via Enum.ToString, matching what CoolingCoilTypeEnumFromString accepts.
      /// </summary>
      public static string CoolingCoilTypeEnumToString(CoolingCoilTypeEnum enumValue)
      {
        return enumValue.ToString();
      }

      /// <summary>
      /// TryParse rules apply as for the other wrappers: a case-sensitive name or any integer
      /// string succeeds, and all else throws.
      /// </summary>
      public static CoolingCoilTypeEnum CoolingCoilTypeEnumFromString(string enumValue)
      {
        if (Enum.TryParse(enumValue, out CoolingCoilTypeEnum retVal))
        {
          return retVal;
        }
        else
        {
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimEntityTypeEnum [" + enumValue + "]");
        }
      }

      /// <summary>
      /// Builds the name list from Enum.GetValues, one entry per member.
      /// </summary>
      public static StringCollection CoolingCoilTypeEnumNames()
      {
        StringCollection retVal = new StringCollection();
        foreach (CoolingCoilTypeEnum item in Enum.GetValues(typeof(CoolingCoilTypeEnum)))
        {
          retVal.Add(AimEnumerations.CoolingCoilTypeEnumToString(item));
        }
        return retVal;
      }
      #endregion

    #region CoilTypeEnum

    /// <summary>
    /// EmptyValue is 0 and therefore the default, followed by Preheat 1, Heating 2 and Cooling 3.
    /// Parsing "3" with CoilTypeEnumFromString gives Cooling.
    /// </summary>
    public enum CoilTypeEnum
    {
      EmptyValue,
      Preheat,
      Heating,
      Cooling
    }

    /// <summary>
    /// Returns the member name, so EmptyValue is written as the literal text "EmptyValue".
    /// </summary>
    public static string CoilTypeEnumToString(CoilTypeEnum enumValue)
    {
      return enumValue.ToString();
    }

    /// <summary>
    /// Accepts "Heating" or its number "2" alike. A lowercase name fails TryParse and throws.
    /// </summary>
    public static CoilTypeEnum CoilTypeEnumFromString(string enumValue)
    {
      if (Enum.TryParse(enumValue, out CoilTypeEnum retVal))
      {
        return retVal;
      }
      else
      {
        throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimEntityTypeEnum [" + enumValue + "]");
      }
    }

    /// <summary>
    /// Returns the four names in value order, starting with "EmptyValue".
    /// </summary>
    public static StringCollection CoilTypeEnumNames()
    {
      StringCollection retVal = new StringCollection();
      foreach (CoilTypeEnum item in Enum.GetValues(typeof(CoilTypeEnum)))
      {
        retVal.Add(AimEnumerations.CoilTypeEnumToString(item));
      }
      return retVal;
    }
    #endregion

    /// <summary>
    /// Member name text via Enum.ToString; this method never throws, even for undefined values.
    /// </summary>
    public static string FanTypeEnumToString(FanTypeEnum enumValue)
    {
      return enumValue.ToString();
    }

    /// <summary>
    /// Enum.TryParse decides success, so numeric strings are accepted alongside case-sensitive
    /// names, and failure becomes AimInvalidValueException.
    /// </summary>
    public static FanTypeEnum FanTypeEnumFromString(string enumValue)
    {
      if (Enum.TryParse(enumValue, out FanTypeEnum retVal))
      {
        return retVal;
      }
      else
      {
        throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimEntityTypeEnum [" + enumValue + "]");
      }
    }

    /// <summary>
    /// One name per value from Enum.GetValues, each produced by FanTypeEnumToString.
    /// </summary>
    public static StringCollection FanTypeEnumNames()
    {
      StringCollection retVal = new StringCollection();
      foreach (FanTypeEnum item in Enum.GetValues(typeof(FanTypeEnum)))
      {
        retVal.Add(AimEnumerations.FanTypeEnumToString(item));
      }
      return retVal;
    }

    #region ChillerTypeEnum

    /// <summary>
    /// EmptyValue 0 is the default, then AirCooled 1 and WaterCooled 2.
    /// </summary>
    public enum ChillerTypeEnum
    {
      EmptyValue,
      AirCooled,
      WaterCooled
    }

    /// <summary>
    /// Gives "EmptyValue", "AirCooled" or "WaterCooled"; a cast value such as 5 gives "5".
    /// </summary>
    public static string ChillerTypeEnumToString(ChillerTypeEnum enumValue)
    {
      return enumValue.ToString();
    }

    /// <summary>
    /// For example, "WaterCooled" and "2" both return WaterCooled, while "watercooled" throws.
    /// </summary>
    public static ChillerTypeEnum ChillerTypeEnumFromString(string enumValue)
    {
      if (Enum.TryParse(enumValue, out ChillerTypeEnum retVal))
      {
        return retVal;
      }
      else
      {
        throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimEntityTypeEnum [" + enumValue + "]");
      }
    }

    /// <summary>
    /// Produces the three names in value order, starting with "EmptyValue".
    /// </summary>
    public static StringCollection ChillerTypeEnumNames()
    {
      StringCollection retVal = new StringCollection();
      foreach (ChillerTypeEnum item in Enum.GetValues(typeof(ChillerTypeEnum)))
      {
        retVal.Add(AimEnumerations.ChillerTypeEnumToString(item));
      }
      return retVal;
    }

    #endregion

    #region OptionalBooleanTypeEnum

    /// <summary>
    /// Member name text; the parser below accepts this same text back.
    /// </summary>
    public static string OptionalBooleanTypeEnumToString(OptionalBooleanTypeEnum enumValue)
    {
      return enumValue.ToString();
    }

    /// <summary>
    /// A case-sensitive name or numeric string succeeds through TryParse; a failed parse reports
    /// the original input in the exception.
    /// </summary>
    public static OptionalBooleanTypeEnum OptionalBooleanTypeEnumFromString(string enumValue)
    {
      if (Enum.TryParse(enumValue, out OptionalBooleanTypeEnum retVal))
      {
        return retVal;
      }
      else
      {
        throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.OptionalBooleanTypeEnum [" + enumValue + "]");
      }
    }

    /// <summary>
    /// Collects each member name in Enum.GetValues order.
    /// </summary>
    public static StringCollection OptionalBooleanTypeEnumNames()
    {
      StringCollection retVal = new StringCollection();
      foreach (OptionalBooleanTypeEnum item in Enum.GetValues(typeof(OptionalBooleanTypeEnum)))
      {
        retVal.Add(AimEnumerations.OptionalBooleanTypeEnumToString(item));
      }
      return retVal;
    }

    #endregion

    #region OAFlowMethodEnum

    /// <summary>
    /// Enum.ToString gives the member name for defined values and digits otherwise.
    /// </summary>
    public static string OAFlowMethodEnumToString(OAFlowMethodEnum enumValue)
    {
      return enumValue.ToString();
    }

    /// <summary>
    /// Same TryParse rules as the other wrappers, so names are case-sensitive and numbers pass
    /// without a check that they are defined.
    /// </summary>
    public static OAFlowMethodEnum OAFlowMethodEnumFromString(string enumValue)
    {
      if (Enum.TryParse(enumValue, out OAFlowMethodEnum retVal))
      {
        return retVal;
      }
      else
      {
        throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.AimEntityTypeEnum [" + enumValue + "]");
      }
    }

    /// <summary>
    /// One entry per member, in ascending order of value.
    /// </summary>
    public static StringCollection OAFlowMethodEnumNames()
    {
      StringCollection retVal = new StringCollection();
      foreach (OAFlowMethodEnum item in Enum.GetValues(typeof(OAFlowMethodEnum)))
      {
        retVal.Add(AimEnumerations.OAFlowMethodEnumToString(item));
      }
      return retVal;
    }

    #endregion

    #region AimAirTemperatureTypeEnum

    /// <summary>
    /// Zone follows as 1.
    /// </summary>
    public enum AimAirTemperatureTypeEnum
    {
      Outside, //0
      Zone
    }

    #endregion

    #region AimAreaUnitEnum

    /// <summary>
    /// Metric areas take 0 to 3 and imperial areas 4 to 7, matching AimVolumeUnitEnum position for
    /// position; index 6, for example, is SquareFeet here and CubicFeet there.
    /// </summary>
    public enum AimAreaUnitEnum
    {
      SquareKilometers, 
      SquareMeters, 
      SquareCentimeters, 
      SquareMillimeters, 
      SquareMiles, 
      SquareYards, 
      SquareFeet, 
      SquareInches
    }

    #endregion

    #region AimBuildingTypeEnum

    /// <summary>
    /// Members are in alphabetical order, with Unknown at 31 rather than first, so the zero default
    /// of this type is AutomotiveFacility, not Unknown.
    /// </summary>
    public enum AimBuildingTypeEnum
    {
      AutomotiveFacility, 
      ConventionCenter, 
      Courthouse,
      DiningBarLoungeOrLeisure, 
      DiningCafeteriaFastFood, 
      DiningFamily, 
      Dormitory,
      ExerciseCenter, 
      FireStation, 
      Gymnasium, 
      HospitalOrHealthcare, 
      Hotel,
      Library, 
      Manufacturing, 
      Motel, 
      MotionPictureTheatre,
      MultiFamily, 
      Museum, 
      Office, 
      ParkingGarage,
      Penitentiary, 
      PerformingArtsTheater, 
      PoliceStation, 
      PostOffice,
      ReligiousBuilding, 
      Retail, 
      SchoolOrUniversity, 
      SingleFamily,
      SportsArena, 
      TownHall, 
      Transportation, 
      Unknown,
      Warehouse, 
      Workshop
    }

    #endregion

    #region AimConductivityFofTUnitEnum

    /// <summary>
    /// WPerMSquareK is 0 and so the default; BtuPerHourFtSquareF is 1.
    /// </summary>
    public enum AimConductivityFofTUnitEnum
    {
      WPerMSquareK, 
      BtuPerHourFtSquareF
    }

    #endregion

    #region AimConductivityUnitEnum

    /// <summary>
    /// WPerCmC is 0 and so the default, followed by WPerMeterK 1 and BtuPerHourFtF 2.
    /// </summary>
    public enum AimConductivityUnitEnum
    {
      WPerCmC, 
      WPerMeterK, 
      BtuPerHourFtF
    }

    #endregion

    #region AimCostTypeEnum

    /// <summary>
    /// Emission kinds take 0 to 2, embodied energy kinds 3 to 6, and the AimCost kinds 7 to 14.
    /// </summary>
    public enum AimCostTypeEnum
    {
      CO2, 
      SOx, 
      NOx,
      EmbodiedEnergyTransportation, 
      EmbodiedEnergyManufacture, 
      EmbodiedEnergyInstallation,
      EmbodiedEnergyTotal, 
      PurchaseAimCost, 
      DeliveryAimCost, 
      FirstAimCost,
      MonthlyAimCost, 
      AnnualAimCost, 
      MaintenanceAimCost, 
      OverhaulAimCost, 
      InstallationAimCost
    }

    #endregion

    #region AimEmittanceTypeEnum

    /// <summary>
    /// The names repeat members of other enums at different numbers: ExtIR is 1 here, 4 in
    /// AimAbsorptanceUnitEnum and 6 in AimReflectanceTypeEnum. Convert by name, not by value.
    /// </summary>
    public enum AimEmittanceTypeEnum
    {
      IntIR, 
      ExtIR
    }

    #endregion

    #region AimLifeUnitEnum

    /// <summary>
    /// Months is 0 and the default; MillionCycles is last at 3.
    /// </summary>
    public enum AimLifeUnitEnum
    {
      Months, 
      Years, 
      Cycles, 
      MillionCycles
    }

    #endregion

    #region AimPeopleHeatGainTypeEnum

    /// <summary>
    /// Total 0, Sensible 1, Latent 2.
    /// </summary>
    public enum AimPeopleHeatGainTypeEnum
    {
      Total, 
      Sensible, 
      Latent
    }

    #endregion

    #region AimPeopleHeatGainUnitEnum

    /// <summary>
    /// WattPerPerson is 0 and so the default; BtuPerHourPerson is 1.
    /// </summary>
    public enum AimPeopleHeatGainUnitEnum
    {
      WattPerPerson, 
      BtuPerHourPerson
    }

    #endregion

    #region AimPeopleNumberUnitEnum

    /// <summary>
    /// NumberOfPeople 0 is a count, while the two later members are area-per-person units at 1 and
    /// 2.
    /// </summary>
    public enum AimPeopleNumberUnitEnum
    {
      NumberOfPeople, 
      SquareFtPerPerson, 
      SquareMPerPerson
    }

    #endregion

    #region AimReflectanceTypeEnum

    /// <summary>
    /// Ground sits at 0 ahead of the interior and exterior kinds, so positions here do not line up
    /// with AimAbsorptanceUnitEnum.
    /// </summary>
    public enum AimReflectanceTypeEnum
    {
      Ground, 
      IntSolar, 
      IntIR, 
      IntVisible, 
      ExtSolar, 
      ExtVisible, 
      ExtIR
    }

    #endregion

    #region AimRoughnessValueEnum

    /// <summary>
    /// Numeric order does not rank roughness: Rough is 2, after MediumRough at 1, so comparing
    /// values with &lt; or &gt; does not order surfaces from rough to smooth.
    /// </summary>
    public enum AimRoughnessValueEnum
    {
      VeryRough, 
      MediumRough, 
      Rough, 
      Smooth, 
      MediumSmooth, 
      VerySmooth
    }

    #endregion

    #region AimSpecificHeatUnitEnum

    /// <summary>
    /// JPerKgK is 0 and so the default; BTUPerLbF is 1.
    /// </summary>
    public enum AimSpecificHeatUnitEnum
    {
      JPerKgK, 
      BTUPerLbF
    }

    #endregion

    #region AimStationIdTypeEnum

    /// <summary>
    /// WMO is 0 and so the default identifier type; COOP is last at 5.
    /// </summary>
    public enum AimStationIdTypeEnum
    {
      WMO,
      WBAN, 
      ICAO, 
      NWSLI, 
      FAACallSign, 
      COOP
    }

    #endregion

    #region AimTemperatureUnitEnum

    /// <summary>
    /// Values are F 0, C 1, K 2 and R 3.
    /// </summary>
    public enum AimTemperatureUnitEnum
    {
      F, 
      C, 
      K, 
      R
    }

    #endregion

    #region AimVolumeUnitEnum

    /// <summary>
    /// Metric volumes take 0 to 3 and imperial volumes 4 to 7, in the same order as
    /// AimAreaUnitEnum.
    /// </summary>
    public enum AimVolumeUnitEnum
    {
      CubicKilometers, 
      CubicMeters, 
      CubicCentimeters, 
      CubicMillimeters, 
      CubicMiles, 
      CubicYards, 
      CubicFeet,
      CubicInches
    }

    #endregion

    #region BlowerDoorUnitEnum

    /// <summary>
    /// ACH at 0 and AirChangesPerHour at 1 are distinct values, so a test against one does not
    /// match the other.
    /// </summary>
    public enum BlowerDoorUnitEnum
    {
      ACH, 
      AirChangesPerHour, 
      SquareFeet, 
      SquareMeter
    }

    #endregion

    #region CapacityTypeEnum

    /// <summary>
    /// Heating 0 through CoolingSHR 4 are thermal kinds, and AimVolume at 5 is the only non-thermal
    /// member.
    /// </summary>
    public enum CapacityTypeEnum
    {
      Heating, 
      CoolingTotal, 
      CoolingSensible, 
      CoolingLatent, 
      CoolingSHR,
      AimVolume
    }

    #endregion

    #region CapacityUnitEnum

    /// <summary>
    /// Power units take 0 to 3 and volume units 4 to 7, so this one type holds both
    /// heating-or-cooling and volume capacities.
    /// </summary>
    public enum CapacityUnitEnum
    {
      Tons, 
      KW, 
      BtuPerHour, 
      KBtuPerHour, 
      Gallons, 
      Liters, 
      CubicMeters,
      CubicFeet
    }

    #endregion

    #region ConditionTypeEnum

    /// <summary>
    /// Heated 0 is the default; NaturallyVentedOnly is last at 5.
    /// </summary>
    public enum ConditionTypeEnum
    {
      Heated, 
      Cooled, 
      HeatedAndCooled, 
      Unconditioned, 
      Vented, 
      NaturallyVentedOnly
    }

    #endregion

    #region SurfaceDescriptionEnum

    /// <summary>
    /// Here the switch is required, not just protective. Enum.ToString would give "enumeration_1"
    /// and "enumeration_2", while this method returns "1" and "2"; only Both keeps its member name.
    /// </summary>
    public static string SurfaceDescriptionEnumToString(SurfaceDescriptionEnum enumValue)
    {
      switch (enumValue)
      {
        case SurfaceDescriptionEnum.enumeration_1:
          return "1";
        case SurfaceDescriptionEnum.enumeration_2:
          return "2";
        case SurfaceDescriptionEnum.Both:
          return "Both";

        default:
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.SurfaceDescriptionEnum [" + enumValue.ToString() + "]");
      }
    }

    /// <summary>
    /// The text "1" is matched as a string label and maps to enumeration_1. It is never read as the
    /// enum's underlying number, which is why TryParse is not used here.
    /// </summary>
    public static SurfaceDescriptionEnum SurfaceDescriptionEnumFromString(string enumValue)
    {
      string tempEnumValue = WhitespaceUtils.Collapse(enumValue);
      switch (tempEnumValue)
      {
        case "1":
          return SurfaceDescriptionEnum.enumeration_1;
        case "2":
          return SurfaceDescriptionEnum.enumeration_2;
        case "Both":
          return SurfaceDescriptionEnum.Both;

        default:
          throw new AimInvalidValueException("Unknown enumeration value for AimEnumerations.SurfaceDescriptionEnum [" + enumValue + "]");
      }
    }
    /// <summary>
    /// Entries use the switch text, so the list holds "1" and "2" rather than member names, in
    /// Enum.GetValues order. Any member without a case makes this throw.
    /// </summary>
    public static StringCollection SurfaceDescriptionEnumNames()
    {
      StringCollection retVal = new StringCollection();
      foreach (SurfaceDescriptionEnum item in Enum.GetValues(typeof(SurfaceDescriptionEnum)))
      {
        retVal.Add(AimEnumerations.SurfaceDescriptionEnumToString(item));
      }
      return retVal;
    }

    #endregion
  }
}
