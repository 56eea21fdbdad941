/*
 * Declares the fixed value sets used by the model as enums nested in the partial AimEnumerations
 * class, so code names them as AimEnumerations.SomeEnum, as the surface type and area unit
 * properties do. No member has an explicit value, so each member's number is its position counted
 * from zero, the first member is what default returns, and inserting or reordering members changes
 * the numbers of all members after that point.
 */
using System;

namespace Autodesk.AnalyticalInformationModel.Model {
    public partial class AimEnumerations {

    /// <summary>
    /// Heating is 0, Cooling 1 and HeatingAndCooling 2, so a default value of this type reads as
    /// Heating rather than as unset.
    /// </summary>
    public enum ConditioningTypeEnum {
        Heating,
        Cooling,
        HeatingAndCooling
    }

    public enum ConditioningUnitEnum {
        KBtu,
        Btu,
        KW,
        Tons
    }

    /// <summary>
    /// The trailing comma after Valve is allowed in C# and adds no member. Fan here is a different
    /// value from Fan in EquipmentTypeEnum or IntEquipTypeEnum, because each enum is its own scope
    /// and its members are named through their type.
    /// </summary>
    public enum ControlTypeEnum {
        Fan,
        Pump,
        Valve,
    }

    /// <summary>
    /// EmptyValue sits first, so it is member 0 and the value an unassigned field of this type
    /// holds, giving an explicit empty choice without a nullable wrapper; ChilledWater is 1 and
    /// DirectExpansion 2.
    /// </summary>
    public enum CoolingCoilTypeEnum {
        EmptyValue,
        ChilledWater,
        DirectExpansion
    }

    /// <summary>
    /// USDollars is 0 and AustralianDollar 14, so an unset field of this type reads as USDollars
    /// and cannot be told apart from a chosen one by value alone.
    /// </summary>
    public enum CurrencyTypeEnum {
        USDollars,
        CanadianDollars,
        Pesos,
        Euros,
        Yen,
        IndianRupee,
        Yuan,
        TaiwanDollar,
        EnglishPound,
        Mark,
        Franc,
        Ruble,
        Real,
        NewZealandDollar,
        AustralianDollar
    }

    /// <summary>
    /// Members match PressureUnitEnum name for name and in the same order, so equal names carry
    /// equal numbers; editing one list without the other breaks that match.
    /// </summary>
    public enum DeltaPUnitEnum {
        PSI,
        KPa,
        Atmospheres,
        InchesOfH2O,
        CentimetersOfH2O,
        InchesOfMercury,
        CentimetersOfMercury,
        MillimetersOfMercury,
        Pascals
    }

    /// <summary>
    /// With a single member, DegreeDecimalFromNorth is 0 and is also the default, so every value of
    /// this type that maps to a declared name is this one.
    /// </summary>
    public enum DirectionUnitEnum {
        DegreeDecimalFromNorth
    }

    public enum EfficiencyTypeEnum {
        COP,
        EER,
        SEER,
        AFUE,
        HSPF,
        Effectiveness,
        EnergyFactor,
        ThermalEff,
        MotorEff,
        FanEff,
        MechanicalEff,
        BoilerEff,
        KWPerTon,
        KWPerkW
    }

    /// <summary>
    /// Same members in the same order as SinkRateUnitEnum, so PoundsPerHour is 0 and GramsPerHour
    /// is 2 in both.
    /// </summary>
    public enum EmissionUnitEnum {
        PoundsPerHour,
        KilogramsPerHour,
        GramsPerHour
    }

    public enum EnergyUnitEnum {
        KilowattHours,
        Joules,
        BTU,
        Therms
    }

    public enum EquipmentTypeEnum {
        Fan,
        HeatExchanger,
        Coil,
        Furnace,
        Evaporative,
        Radiant,
        Economizer,
        Duct,
        Humidifier,
        Dehumidifier,
        UnitaryAC,
        UnitaryHP,
        SplitAC,
        SplitHP,
        TerminalUnit,
        Register,
        VAVBox,
    }

    public enum ExtEquipTypeEnum {
        Sprinkler,
        LawnMower,
        GeneralPlugload,
        Fountain,
        Refrigerator,
        Freezer,
        Pool,
        HotTub,
        Pump,
        Sauna,
        BatteryCharger,
        Furnace,
        IndustrialEquip,
        Irrigation,
        MiscEquip,
        Vending,
        Elevator,
        Escalator,
    }

    public enum FanTypeEnum {
        EmptyValue,
        ConstantVolume,
        VariableVolume
    }

    public enum FloorCategoryEnum {
        OverEnclosedCrawlAimSpaceOrBasement,
        OverOpenCrawlAimSpaceOrGarage,
        Basement,
        SlabOnGrade
    }

    public enum FloorSlabPerimeterHeatLossCoefficientUnitTypeEnum {
        BtuPerHourDegreeFPerLinearFoot,
        WattDegreeCPerLinearMeter
    }

    public enum FlowPerAreaUnitEnum {
        CFMPerSquareFoot,
        LPerSecPerSquareM,
        CubicMPerSecPerSquareM
    }

    public enum FlowUnitEnum {
        CFM,
        LPerSec,
        CubicMPerHr,
        GPM,
        GPH
    }

    public enum FluidTypeEnum {
        Water,
        Brine,
        Glycol,
        Refrigerant
    }

    public enum FrameTypeEnum {
        Wood,
        Vinyl,
        Aluminum,
        AluminumWithBreak,
        Insulated
    }

    public enum FuelLoadUnitEnum {
        BtuPerHour,
        KBtuPerHour,
        MBtuPerHour,
        Watts,
        KW
    }

    public enum GasTypeEnum {
        Air,
        Argon,
        Krypton,
        CO2,
        SF6,
        Custom
    }

    public enum HOutsideUnitTypeEnum {
        BTUPerHourSquareFootDegreeF,
        WattsPerSecondSquareMeterDegreeC
    }

    public enum HeatExchangerTypeEnum {
        EmptyValue,
        Enthalpy,
        Sensible
    }

    /// <summary>
    /// Same EmptyValue-first layout as the cooling coil, fan and heat exchanger types, so the real
    /// choices start at 1 and HotWater is 3.
    /// </summary>
    public enum HeatingCoilTypeEnum {
        EmptyValue,
        ElectricResistance,
        Furnace,
        HotWater
    }

    public enum HydronicEquipTypeEnum {
        Chiller,
        CoolingTower,
        Condenser,
        Boiler,
        HeatExchanger,
        Pump,
        RadiantPanel,
        HotWaterHeater,
        SolarPanels,
        Earth,
        Pipe,
        Storage,
        Coil,
        Radiator,
    }

    public enum IlluminanceUnitEnum {
        Footcandles
    }

    public enum InfiltrationTypeEnum {
        Loose,
        Average,
        Tight
    }

    /// <summary>
    /// Each member repeats the enum name as a prefix, so the text from ToString, and the text
    /// Enum.Parse expects, is the full name such as InfoRequestTypeEnum_SpaceArea.
    /// </summary>
    public enum InfoRequestTypeEnum {
        InfoRequestTypeEnum_BuildingArea,
        InfoRequestTypeEnum_BuildingAverageNumberOfFloors,
        InfoRequestTypeEnum_SpaceArea,
        InfoRequestTypeEnum_SpaceVolume,
    }

    /// <summary>
    /// There are 40 members, so GeneralPlugload is 0 and GeneralToilet 39; a member inserted
    /// anywhere but after the last shifts the numbers of every member below it.
    /// </summary>
    public enum IntEquipTypeEnum {
        GeneralPlugload,
        Computer,
        Copier,
        Refrigerator,
        Stove,
        Cooktop,
        Fryer,
        Freezer,
        ClothesDryer,
        ClothesWasher,
        Dishwasher,
        TV,
        VCR,
        Microwave,
        Fan,
        AudioEquip,
        MiscEquip,
        Toilet,
        Urinal,
        Shower,
        Sink,
        Pool,
        HotTub,
        Sauna,
        BatteryCharger,
        Furnace,
        IndustrialEquip,
        Printer,
        Vending,
        Elevator,
        Escalator,
        GeneralLaundryEquip,
        GeneralKitchenEquip,
        GeneralMedicalEquip,
        GeneralOfficeEquip,
        GeneralEntertainmentEquip,
        GeneralRefrigerationEquip,
        GeneralFitnessEquip,
        GeneralVideoEquip,
        GeneralToilet
    }

    public enum InverseTempUnitEnum {
        PerK,
        PerF
    }

    /// <summary>
    /// Kilometers is 0 and Inches 7; metric units take 0 through 3 and the imperial ones 4 through
    /// 7 in this order.
    /// </summary>
    public enum LengthUnitEnum {
        Kilometers,
        Meters,
        Centimeters,
        Millimeters,
        Miles,
        Yards,
        Feet,
        Inches
    }

    /// <summary>
    /// Continuous is 0 and OnOff 1, so each SteppedN member's number equals N: Stepped2 is 2 and
    /// Stepped20 is 20, then ContinuousOff is 21, MotionSensor 22 and Photocell 23.
    /// </summary>
    public enum LightControlTypeEnum {
        Continuous,
        OnOff,
        Stepped2,
        Stepped3,
        Stepped4,
        Stepped5,
        Stepped6,
        Stepped7,
        Stepped8,
        Stepped9,
        Stepped10,
        Stepped11,
        Stepped12,
        Stepped13,
        Stepped14,
        Stepped15,
        Stepped16,
        Stepped17,
        Stepped18,
        Stepped19,
        Stepped20,
        ContinuousOff,
        MotionSensor,
        Photocell
    }

    public enum LoadUnitEnum {
        BtuPerHour,
        Watt
    }

    public enum LoopTypeEnum {
        PrimaryChilledWater,
        SecondaryChilledWater,
        HotWater,
        CondenserWater,
        DomesticHotWater,
        WaterLoopHeatPump,
        TwoPipe,
        PotableWaterLoop,
        VRFLoop
    }

    public enum OAFlowMethodEnum {
        SumPeopleAndArea,
        AirChangesPerHour,
        MaxPeopleAndArea,
        MaxAirChangesPerHourAndSumPeopleAndArea,
        MaxAirChangesPerHourAndPeopleAndArea
    }

    public enum OperationTypeEnum {
        Cycling,
        Continuous
    }

    /// <summary>
    /// EmptyValue is 0, True 1 and False 2, so the numbers do not follow the usual 0 for false and
    /// 1 for true: casting 0 gives EmptyValue and casting 1 gives True.
    /// </summary>
    public enum OptionalBooleanTypeEnum {
        EmptyValue,
        True,
        False
    }

    public enum PermUnitEnum {
        PermSI,
        PermIP
    }

    public enum PowerPerAreaUnitEnum {
        WattPerSquareMeter,
        WattPerSquareFoot
    }

    /// <summary>
    /// Same members in the same order as ResourceTypeEnum, so Electricity is 0 and Steam 9 in both.
    /// </summary>
    public enum PowerTypeEnum {
        Electricity,
        NaturalGas,
        Propane,
        FuelOil1,
        FuelOil2,
        FuelOil4,
        Water,
        ChilledWater,
        HotWater,
        Steam
    }

    public enum PowerUnitEnum {
        Watt,
        Kilowatt,
        Horsepower,
        KilogramForceMeterPerSecond,
        BtuPerSecond,
        FootPoundForcePerSecond,
        KilocaloriesPerSecond,
        BtuPerHour
    }

    public enum PowerUseTypeEnum {
        Heating,
        Cooling,
        Both,
        Other,
    }

    /// <summary>
    /// Matches DeltaPUnitEnum member for member: PSI is 0 and Pascals 8 in each.
    /// </summary>
    public enum PressureUnitEnum {
        PSI,
        KPa,
        Atmospheres,
        InchesOfH2O,
        CentimetersOfH2O,
        InchesOfMercury,
        CentimetersOfMercury,
        MillimetersOfMercury,
        Pascals
    }

    public enum RadiationWavelengthTypeEnum {
        Solar,
        IR,
        Visible
    }

    public enum ResistanceUnitEnum {
        SquareMeterKPerW,
        HrSquareFtFPerBTU
    }

    public enum ResourceTypeEnum {
        Electricity,
        NaturalGas,
        Propane,
        FuelOil1,
        FuelOil2,
        FuelOil4,
        Water,
        ChilledWater,
        HotWater,
        Steam
    }

    public enum ResultsExtraResourceTypeEnum {
        Thermal,
        Light,
        Moisture,
        Air,
        Contaminant
    }

    /// <summary>
    /// Twenty members run from HeatLoad at 0 to Capacity at 19, with the four cost kinds after
    /// AimCost taking 8 through 11.
    /// </summary>
    public enum ResultsTypeEnum {
        HeatLoad,
        CoolingLoad,
        CO2,
        SO2,
        NOx,
        Energy,
        Power,
        AimCost,
        EnergyAimCost,
        DemandAimCost,
        CommodityAimCost,
        TransportationAimCost,
        DryBulbAimTemperature,
        WetBulbAimTemperature,
        DewPointAimTemperature,
        FootCandles,
        Humidity,
        MoistureContent,
        Flow,
        Capacity
    }

    /// <summary>
    /// Identifiers cannot start with a digit, hence the leading n; since n0 comes first, each nK
    /// here has the number K, up to n13 as 13.
    /// </summary>
    public enum RoofASHRAENumberEnum {
        n0,
        n1,
        n2,
        n3,
        n4,
        n5,
        n6,
        n7,
        n8,
        n9,
        n10,
        n11,
        n12,
        n13,
    }

    /// <summary>
    /// Starting at n1 shifts every number down by one: n1 is 0 and n47 is 46, so casting 5 to this
    /// type yields n6, not n5.
    /// </summary>
    public enum RoofCLTDIndexEnum {
        n1,
        n2,
        n3,
        n4,
        n5,
        n6,
        n7,
        n8,
        n9,
        n10,
        n11,
        n12,
        n13,
        n14,
        n15,
        n16,
        n17,
        n18,
        n19,
        n20,
        n21,
        n22,
        n23,
        n24,
        n25,
        n26,
        n27,
        n28,
        n29,
        n30,
        n31,
        n32,
        n33,
        n34,
        n35,
        n36,
        n37,
        n38,
        n39,
        n40,
        n41,
        n42,
        n43,
        n44,
        n45,
        n46,
        n47,
    }

    /// <summary>
    /// Numbered like the CLTD index, n1 is 0, so n19 is 18.
    /// </summary>
    public enum RoofCTSTypeEnum {
        n1,
        n2,
        n3,
        n4,
        n5,
        n6,
        n7,
        n8,
        n9,
        n10,
        n11,
        n12,
        n13,
        n14,
        n15,
        n16,
        n17,
        n18,
        n19,
    }

    public enum RoofColorEnum {
        Dark,
        Light
    }

    public enum ScheduleTypeEnum {
        EmptyValue,
        Fraction
    }

    public enum ShadeOperationEnum {
        Fixed,
        Operable
    }

    public enum ShadeScheduleTypeEnum {
        Shade,
        Blind,
        Operation,
        Probability,
        MaxSolar
    }

    public enum ShadeTypeEnum {
        InteriorInsulated,
        InteriorUnInsulated,
        ExternalInsulated,
        ExternalUnInsulated,
    }

    public enum SinkRateUnitEnum {
        PoundsPerHour,
        KilogramsPerHour,
        GramsPerHour
    }

    /// <summary>
    /// The n prefix lets names begin with a stage count; n1Stage is 0, n2Stage 1 and Variable 2.
    /// </summary>
    public enum StageTypeEnum {
        n1Stage,
        n2Stage,
        Variable,
    }

    public enum StandardsTypeEnum {
        DOE,
        ARI,
        ANSI,
        NEMA,
    }

    /// <summary>
    /// Both is 2, after the two members named enumeration_1 and enumeration_2.
    /// </summary>
    public enum SurfaceDescriptionEnum {
        enumeration_1,
        enumeration_2,
        Both,
    }

    public enum SystemTypeEnum {
        SingleZoneReheat,
        PackagedSingleZone,
        SingleZoneCeilingInduction,
        ReheatFan,
        VariableAirAimVolume,
        PoweredInductionUnit,
        PackagedVariableAirAimVolume,
        PackagedVariableAimVolumeVariableAimTemperature,
        CeilingBypassVariableAirAimVolume,
        EvaporativeCooling,
        MultiZone,
        PackagedMultiZone,
        DualDuct,
        FanCoil,
        InductionUnit,
        PackagedTerminalAirConditioner,
        WaterLoopHeatPump,
        ResidentialCyclingFurnaceCyclingAC,
        ResidentialVariableAirAimVolumeVariableAimTemperature,
        FloorPanelHeating,
        HeatingAndVentilating,
        UnitHeater,
        UnitVentilator,
        CentralHeatingRadiators,
        CentralHeatingConvectors,
        CentralHeatingRadiantFloor,
        CentralHeatingHotAir,
        OtherRoomHeater,
        RadiantHeaterNoFlue,
        RadiantHeaterFlue,
        RadiantHeaterMultiburner,
        ForcedConvectionHeaterFlue,
        ForcedConvectionHeaterNoFlue,
        VAVSingleDuct,
        VAVDualDuct,
        VAVReheatFan,
        VAVIndoorPackagedCabinet,
        ConstantAimVolumeFixedOA,
        ConstantAimVolumeVariableOA,
        ConstantAimVolumeTerminalReheat,
        MultizoneHotDeckColdDeck,
        ConstantAimVolumeDualDuct,
        RadiantCooledCeilings,
        ActiveChilledBeams,
        VariableRefrigerantFlow,
        SplitSystemsWithNaturalVentilation,
        SplitSystemsWithMechanicalVentilation,
        SplitSystemsWithMechanicalVentilationWithCooling
    }

    /// <summary>
    /// Max through HeatDesign take 0 to 4, so Throttle, the first member after the comment, is 5
    /// and LeavingCondenserWater is 15.
    /// </summary>
    public enum TempTypeEnum {
        Max,
        Min,
        Design,
        CoolDesign,
        HeatDesign,
        // Cooling Tower Specific Statements
        Throttle,
        Range,
        Approach,
        EnteringWetBulb,
        LeavingDryBulb,
        EnteringDryBulb,
        LeavingWetBulb,
        ChilledWaterSupply,
        CondenserWaterSupply,
        LeavingChilledWater,
        LeavingCondenserWater
    }

    /// <summary>
    /// Annual takes 0, so the month members carry their calendar numbers: Jan is 1 and Dec 12, and
    /// casting 3 to this type yields Mar.
    /// </summary>
    public enum TimePeriodEnum {
        Annual,
        Jan,
        Feb,
        Mar,
        Apr,
        May,
        Jun,
        Jul,
        Aug,
        Sep,
        Oct,
        Nov,
        Dec
    }

    /// <summary>
    /// Year is 0 and Minute 5, with AimDay at 3 between Week and Hour.
    /// </summary>
    public enum TimeUnitEnum {
        Year,
        Month,
        Week,
        AimDay,
        Hour,
        Minute
    }

    public enum TransportationTypeEnum {
        Bus,
        Train,
        Car,
        LightRail,
        Ferry,
        Airplane,
        Monorail,
        Bike,
    }

    public enum UValueUnitEnum {
        WPerSquareMeterK,
        BtuPerHourSquareFtF
    }

    public enum UnitlessSmallUnitEnum {
        Percent,
        PartPerMillionByAimVolume,
        MilliGramsPerCubicMeter
    }

    /// <summary>
    /// Percent is 0 here and in UnitlessSmallUnitEnum, while Fraction is 1 here and has no
    /// counterpart there.
    /// </summary>
    public enum UnitlessUnitEnum {
        Percent,
        Fraction
    }

    public enum ValueTypeEnum {
        Historical,
        Simulated,
        Rated,
        Measured,
    }

    public enum VegetationTypeEnum {
        Trees,
        Bushes,
        Plants,
        Grass,
        Moss,
        EvergreenTrees,
        EvergreenShrubs,
        DeciduousTrees,
        DeciduousShrubs
    }

    public enum VelocityUnitEnum {
        MetersPerSecond,
        MilesPerHour,
        Knots
    }

    /// <summary>
    /// Each name spells a dotted number with a leading n and FullStop in place of the point,
    /// because identifiers allow neither a leading digit nor a dot; the first member is 0 and the
    /// last 10.
    /// </summary>
    public enum VersionEnum {
        n0FullStop35,
        n0FullStop36,
        n0FullStop37,
        n5FullStop00,
        n5FullStop01,
        n5FullStop10,
        n5FullStop11,
        n5FullStop12,
        n6FullStop00,
        n6FullStop01,
        n7FullStop03
    }

    public enum ViscosityFofTUnitEnum {
        KgPerMSecK,
        PoundPerFootSecF
    }

    public enum ViscosityUnitEnum {
        KgPerMSec,
        PoundPerFootSec
    }

    /// <summary>
    /// A through G are 0 through 6; WallGroupManualJEnum uses the same letters further, A through K
    /// as 0 through 10.
    /// </summary>
    public enum WallASHRAEGroupEnum {
        A,
        B,
        C,
        D,
        E,
        F,
        G
    }

    /// <summary>
    /// n1 is 0 and n35 is 34, the same one-down numbering as the roof CTS and CLTD enums.
    /// </summary>
    public enum WallCTSTypeEnum {
        n1,
        n2,
        n3,
        n4,
        n5,
        n6,
        n7,
        n8,
        n9,
        n10,
        n11,
        n12,
        n13,
        n14,
        n15,
        n16,
        n17,
        n18,
        n19,
        n20,
        n21,
        n22,
        n23,
        n24,
        n25,
        n26,
        n27,
        n28,
        n29,
        n30,
        n31,
        n32,
        n33,
        n34,
        n35,
    }

    public enum WallColorEnum {
        Dark,
        Medium,
        Light
    }

    public enum WallGroupManualJEnum {
        A,
        B,
        C,
        D,
        E,
        F,
        G,
        H,
        I,
        J,
        K,
    }

    /// <summary>
    /// Tons is 2 here and in WeightUnitEnum but 3 in ConditioningUnitEnum, so a shared name does
    /// not mean a shared number across these types.
    /// </summary>
    public enum WaterUseUnitEnum {
        CubicMeters,
        Gallons,
        Tons,
        Kilograms,
        Liters
    }

    public enum WeightUnitEnum {
        Pounds,
        Kilograms,
        Tons
    }

    /// <summary>
    /// Undefined comes first, so it is both member 0 and the default of an unassigned field;
    /// VRFFanCoil is 17.
    /// </summary>
    public enum ZoneHVACEquipmentTypeEnum {
        Undefined,
        UnConditioned,
        ChilledBeamActive,
        FourPipeFanCoil,
        PackagedTerminalAirConditioner,
        PackagedTerminalHeatPump,
        ParallelFanPoweredBox,
        VAVBox,
        BaseBoardConvective,
        BaseBoardRadiant,
        CAVBox,
        RadiantPanel,
        SeriesFanPoweredBox,
        UnitHeater,
        UnitVentilator,
        WaterSourceHeatPump,
        ChilledBeamPassive,
        VRFFanCoil
    }
    }
}
