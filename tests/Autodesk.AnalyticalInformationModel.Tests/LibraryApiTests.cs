/*
 * Tests of the model API for library items: materials, layers, constructions, window types,
 * schedules, zones, HVAC loops and air systems, lighting, and document history. Each Add method
 * returns an integer id. The Set and Add methods take that id as their last argument, and the
 * Get…ByID methods return the object, which stores links to other items as the target id in text
 * form. Most tests also clone an object and check that values carry over, or that the copy's
 * nested objects are separate from the original's.
 */
using Autodesk.AnalyticalInformationModel.Model;
using Xunit;
using static Autodesk.AnalyticalInformationModel.Model.AimEnumerations;

namespace Autodesk.AnalyticalInformationModel.Tests
{
    public class LibraryApiTests
    {
        /// <summary>
        /// xUnit makes a new class instance for each test, so every test starts from an empty model
        /// and the id lists it reads contain only what that test added.
        /// </summary>
        private readonly AnalyticalInformationModel model = new AnalyticalInformationModel();

        [Fact]
        public void ConstructionLayersAndMaterials()
        {
            int material = model.AddMaterial();
            model.SetMaterialName("Brick", material);
            model.SetMaterialThickness(0.1, LengthUnitEnum.Meters, material);
            model.SetMaterialDensity(1800, AimDensityUnitEnum.KgPerCubicM, material);
            model.SetMaterialPorosity(0.2, UnitlessUnitEnum.Fraction, material);
            int layer = model.AddLayer();
            // Links the material to the layer at 100 percent of the layer. The layer keeps an id
            // object with the material id as a string and that percentage.
            model.AddLayerMaterial(material, 100, layer);
            int construction = model.AddConstruction();
            model.SetConstructionName("Brick wall", construction);
            model.AddConstructionLayer(layer, construction);
            model.SetConstructionU_value(1.5, UValueUnitEnum.WPerSquareMeterK, construction);
            // The wavelength and surface arguments are stored on the transmittance entry, and the
            // test reads the wavelength back as Visible.
            model.AddConstructionTransmittance(0.1, UnitlessUnitEnum.Fraction, RadiationWavelengthTypeEnum.Visible, SurfaceDescriptionEnum.Both, construction);

            AimMaterial aimMaterial = model.GetMaterialByID(material);
            Assert.Equal("Brick", aimMaterial.Name);
            Assert.Equal(0.1, aimMaterial.AimThickness.ElementValue);
            Assert.Equal(1800, aimMaterial.AimDensity.ElementValue);
            Assert.Equal(0.2, aimMaterial.AimPorosity.ElementValue);
            AimMaterialId materialId = (AimMaterialId)model.GetLayerByID(layer).AimMaterialId[0];
            Assert.Equal(material.ToString(), materialId.MaterialIdRef);
            Assert.Equal(100, materialId.PercentOfLayer);
            AimConstruction aimConstruction = model.GetConstructionByID(construction);
            Assert.Equal(layer.ToString(), ((AimLayerId)aimConstruction.AimLayerId[0]).LayerIdRef);
            AimTransmittance transmittance = (AimTransmittance)aimConstruction.AimTransmittance[0];
            Assert.Equal(RadiationWavelengthTypeEnum.Visible, transmittance.Type);
            // Only one construction exists in this fresh model, so the list holds just its id.
            Assert.Equal(new[] { construction }, model.GetAllAimConstructionIDList());

            // clones keep every value
            Assert.Equal(1800, ((AimMaterial)aimMaterial.Clone()).AimDensity.ElementValue);
            AimLayer aimLayer = model.GetLayerByID(layer);
            // The library id is set by hand, and then the clone is checked to carry the flag that
            // marks it as set.
            aimLayer.DOELibIdRef = "brick-100";
            Assert.True(((AimLayer)aimLayer.Clone()).IsValidDOELibIdRef);
        }

        [Fact]
        public void WindowTypeKeepsItsValues()
        {
            int windowType = model.AddWindowType();
            model.SetWindowTypeName("Triple", windowType);
            model.SetWindowTypeU_value(0.7, UValueUnitEnum.WPerSquareMeterK, windowType);
            model.SetWindowTypeShadingCoeff(0.5, UnitlessUnitEnum.Fraction, windowType);
            // Solar heat gain and transmittance are added to lists, so they are read back as the
            // first entry, while the U-value and shading coefficient are single values.
            model.AddWindowTypeSolarHeatGainCoeff(0.4, UnitlessUnitEnum.Fraction, windowType);
            model.AddWindowTypeTransmittance(0.6, UnitlessUnitEnum.Fraction, RadiationWavelengthTypeEnum.Solar, SurfaceDescriptionEnum.Both, windowType);

            AimWindowType aimWindowType = model.GetWindowTypeByID(windowType);
            Assert.Equal("Triple", aimWindowType.Name);
            Assert.Equal(0.7, aimWindowType.U_value.ElementValue);
            Assert.Equal(0.5, aimWindowType.ShadingCoeff.ElementValue);
            Assert.Equal(0.4, ((AimSolarHeatGainCoeff)aimWindowType.SolarHeatGainCoeff[0]).ElementValue);
            Assert.Equal(0.6, ((AimTransmittance)aimWindowType.Transmittance[0]).ElementValue);
        }

        [Fact]
        public void YearWeekAndDaySchedules()
        {
            // Builds the chain from the bottom up. A day schedule with two values feeds a week
            // schedule, and that feeds a year schedule. Each step needs the id returned by the one
            // before.
            int day = model.AddDaySchedule(ScheduleTypeEnum.Fraction);
            model.AddDayScheduleScheduleValue(0.5, day);
            model.AddDayScheduleScheduleValue(1, day);
            int week = model.AddWeekSchedule(ScheduleTypeEnum.Fraction, AimDayTypeEnum.Weekday, day);
            // The same day schedule is used again for weekends, so the week ends up with two day
            // entries that point to one day.
            model.AddWeekScheduleDay(AimDayTypeEnum.Weekend, day, week);
            // The begin and end dates are given as separate year, month and day numbers and stored
            // as a DateTime end date, which sets the date-valid flags.
            int schedule = model.AddSchedule(ScheduleTypeEnum.Fraction, 2026, 1, 1, 2026, 6, 30, week);
            model.SetScheduleName("Occupancy", schedule);

            // The values are stored as objects in the order added. The integer 1 comes back as the
            // double 1.0.
            Assert.Equal(new object[] { 0.5, 1.0 }, model.GetDayScheduleByID(day).ScheduleValue);
            Assert.Equal(2, model.GetWeekScheduleByID(week).AimDay.Count);
            AimSchedule aimSchedule = model.GetScheduleByID(schedule);
            Assert.Equal("Occupancy", aimSchedule.Name);
            AimYearSchedule year = (AimYearSchedule)aimSchedule.AimYearScheduleList[0];
            Assert.Equal(new System.DateTime(2026, 6, 30), year.EndDate);
            Assert.True(year.IsValidEndDate);
            Assert.Equal(week.ToString(), year.WeekScheduleId.weekScheduleIdRef);

            AimYearSchedule copy = (AimYearSchedule)year.Clone();
            // The clone has its own week-schedule reference, so changing it leaves the original's
            // id unchanged.
            copy.WeekScheduleId.weekScheduleIdRef = "other";
            Assert.True(copy.IsValidBeginDate && copy.IsValidEndDate);
            Assert.Equal(week.ToString(), year.WeekScheduleId.weekScheduleIdRef);
        }

        [Fact]
        public void ZonesWithTheirFlows()
        {
            int space = model.AddSpace(model.AddBuilding());
            // Creates the zone and links the space to it in one call. The space's zone reference
            // then holds the new zone's id. The checks below read 4 as air changes per hour and
            // 0.6 as outdoor air flow per area.
            int zone = model.AddZoneForSpace(4, FlowUnitEnum.LPerSec, 8, FlowPerAreaUnitEnum.LPerSecPerSquareM, 0.6, space);
            model.SetZoneName("North", zone);
            model.SetZoneDesignHeatT(20, AimTemperatureUnitEnum.C, zone);
            model.SetZoneDesignCoolT(26, AimTemperatureUnitEnum.C, zone);
            model.SetZoneOAFlowPerPerson(9, FlowUnitEnum.LPerSec, zone);
            int equipment = model.AddZoneHVACEquipment();
            // Adds the equipment id to the zone's list of HVAC equipment references.
            model.AddZoneHVACEquipmentId(equipment, zone);

            AimZone aimZone = model.GetZoneByID(zone);
            Assert.Equal(zone.ToString(), model.GetSpaceById(space).ZoneIdRef);
            Assert.Equal("North", aimZone.Name);
            Assert.Equal(4, aimZone.AirChangesPerHour.ElementValue);
            Assert.Equal(0.6, aimZone.OAFlowPerArea.ElementValue);
            Assert.Equal(9, aimZone.OAFlowPerPerson.ElementValue);
            Assert.Equal(20, aimZone.DesignHeatT.ElementValue);
            Assert.Equal(equipment.ToString(), ((AimZoneHVACEquipmentId)aimZone.ZoneHVACEquipmentId[0]).ZoneHVACEquipmentIdRef);
            AimZone copy = (AimZone)aimZone.Clone();
            Assert.Equal(20, copy.DesignHeatT.ElementValue);
            Assert.Equal(26, copy.DesignCoolT.ElementValue);
        }

        [Fact]
        public void HvacEquipmentAirSystemsAndHydronicLoops()
        {
            int loop = model.AddHydronicLoop();
            model.SetHydronicLoopName("Chilled water", loop);
            model.SetHydronicLoopFluidType(FluidTypeEnum.Water, loop);
            int airSystem = model.AddAirSystem();
            model.SetAirSystemName("AHU-1", airSystem);
            model.SetAirSystemFanType(FanTypeEnum.VariableVolume, airSystem);
            // The air system gets a reference to the chilled-water loop, tagged with its loop type
            // and coil type.
            model.AddHydronicLoopIdToAirSystem(LoopTypeEnum.PrimaryChilledWater, CoilTypeEnum.Cooling, loop, airSystem);
            // A new condenser loop is created on the spot and added to the chilled loop's own list
            // of loop references.
            model.AddHydronicLoopIdToHydronicLoop(LoopTypeEnum.CondenserWater, model.AddHydronicLoop(), loop);
            int equipment = model.AddZoneHVACEquipment();
            model.SetZoneHVACEquipmentName("VAV box", equipment);
            model.SetZoneHVACEquipmentType(ZoneHVACEquipmentTypeEnum.VAVBox, equipment);
            model.SetZoneHVACEquipmentDrawVentilation(true, equipment);
            model.AddAirSystemIdToZoneEquipment(airSystem, equipment);

            Assert.Equal("Chilled water", model.GetHydronicLoopByID(loop).Name);
            Assert.Equal(FluidTypeEnum.Water, model.GetHydronicLoopByID(loop).FluidType);
            AimAirSystem aimAirSystem = model.GetAirSystemByID(airSystem);
            Assert.Equal("AHU-1", aimAirSystem.Name);
            Assert.Equal(FanTypeEnum.VariableVolume, aimAirSystem.Fan.FanType);
            Assert.Equal(loop.ToString(), ((AimHydronicLoopId)aimAirSystem.WaterLoopIds[0]).HydronicLoopIdRef);
            Assert.Equal("VAV box", model.GetZoneHVACEquipmentName(equipment));
            Assert.Equal(ZoneHVACEquipmentTypeEnum.VAVBox, model.GetZoneHVACEquipmentType(equipment));
            Assert.True(model.GetZoneHVACEquipmentDrawVentilation(equipment));
            Assert.Equal(airSystem.ToString(), ((AimAirSystemId)model.GetZoneHVACEquipmentByID(equipment).AirSystemId[0]).AirSystemIdRef);

            AimAirSystem copy = (AimAirSystem)aimAirSystem.Clone();
            // Changing the clone's fan leaves the original's fan type alone, so the fan object is
            // copied rather than shared.
            copy.Fan.FanType = FanTypeEnum.ConstantVolume;
            Assert.Equal(FanTypeEnum.VariableVolume, aimAirSystem.Fan.FanType);
            // No coil types were ever set, so their valid flags stay false, and the clone carries
            // them over as false.
            Assert.False(copy.IsValidPreheatCoilType || copy.IsValidHeatingCoilType);
            AimHydronicLoop loopCopy = (AimHydronicLoop)model.GetHydronicLoopByID(loop).Clone();
            Assert.Single(loopCopy.HydronicLoopId);
            Assert.False(loopCopy.IsValidWaterLoopType);
        }

        [Fact]
        public void LightingSystemsAndLighting()
        {
            int system = model.AddLightingSystem();
            model.SetLightingSystemManufacturer("Lumen Co", system);
            model.SetLightingSystemNumberOfLamps(2, system);
            // Lamps are kept in a list, read back as an object array. The width goes into the
            // nested dimensions object.
            model.AddLightingSystemLamp("T5", system);
            model.SetLightingSystemInputWatts(56, PowerUnitEnum.Watt, system);
            model.SetLightingSystemWidth(0.6, LengthUnitEnum.Meters, system);
            int lighting = model.AddSpaceLighting(model.AddSpace(model.AddBuilding()));
            // Points the lighting at the lighting system by storing the system's id as text.
            model.SetLighting_LightingSystemIdRef(system, lighting);
            model.SetLightingPhotometryOrientationPosition(1, 2, 3, lighting);
            model.SetLightingCoefficientOfUtilization(0.7, lighting);

            AimLightingSystem aimSystem = model.GetLightingSystemByID(system);
            Assert.Equal("Lumen Co", aimSystem.Manufacturer);
            Assert.Equal(2, aimSystem.NumberOfLamps);
            Assert.Equal(new object[] { "T5" }, aimSystem.Lamp);
            Assert.Equal(56, aimSystem.InputWatts.ElementValue);
            Assert.Equal(0.6, aimSystem.Dimensions.Width.ElementValue);
            AimLighting aimLighting = model.GetLightingByID(lighting);
            Assert.Equal(system.ToString(), aimLighting.LightingSystemIdRef);
            Assert.Equal(3, aimLighting.PhotometryOrientation.Position.Z);
            Assert.Equal(0.7, aimLighting.CoefficientOfUtilization.ElementValue);

            AimLighting copy = (AimLighting)aimLighting.Clone();
            // The clone has its own position and coefficient objects, so changing them leaves the
            // original's values.
            copy.PhotometryOrientation.Position.Z = 9;
            copy.CoefficientOfUtilization.ElementValue = 0.1;
            Assert.Equal(3, aimLighting.PhotometryOrientation.Position.Z);
            Assert.Equal(0.7, aimLighting.CoefficientOfUtilization.ElementValue);
        }

        [Fact]
        public void DocumentHistoryNamesWhoCreatedAndModified()
        {
            int person = model.AddDocumentHistoryPersonInfo("Ada", "Lovelace");
            model.SetPersonInfoCity("London", person);
            // The person and the program are created apart from each other and then tied together
            // by the created-by and modified-by calls, each taking the person id and then the
            // program id.
            int program = model.AddProgramInfoForDocumentHistory();
            model.SetProductNameForProgramInfo("AIM SDK", program);
            model.AddProgramInfoProjectEntity("file:///model.rvt", "a1b2", AimEntityTypeEnum.File, program);
            // Created-by is a single entry, while modified-by is added to a list, which is why it
            // is read below as the first item.
            model.SetDocumentHistoryCreatedBy(person, program);
            model.AddDocumentHistoryModifiedBy(person, program);

            AimDocumentHistory history = model.AimDocumentHistory;
            Assert.Equal("Lovelace", model.GetPersonInfoByID(person).LastName);
            Assert.Equal("London", model.GetPersonInfoByID(person).City);
            Assert.Equal("AIM SDK", model.GetProgramInfoByID(program).ProductName);
            Assert.Equal(person.ToString(), history.CreatedBy.personId);
            Assert.Equal(program.ToString(), ((AimModifiedBy)history.ModifiedBy[0]).programId);

            Assert.Single(((AimProgramInfo)model.GetProgramInfoByID(program).Clone()).ProjectEntityList);
            ((AimDocumentHistory)history.Clone()).CreatedBy.personId = "other";
            // The history clone made just above has its own created-by object, so changing its
            // person id leaves the model's history with the original id.
            Assert.Equal(person.ToString(), history.CreatedBy.personId);
        }
    }
}
