/*
 * Exercises the AnalyticalInformationModel API end to end. Each test creates elements through add
 * and set calls that pass integer ids, then reads the model objects back and checks stored values,
 * id references kept as strings, identity of shared objects and the result of Clone. xUnit builds
 * a new test-class instance for each test, so every test gets its own model field. The two helpers
 * build a polyloop from coordinate triples and a year-long fraction schedule.
 */
using System.Collections.Generic;
using Autodesk.AnalyticalInformationModel.Model;
using Xunit;
using static Autodesk.AnalyticalInformationModel.Model.AimEnumerations;

namespace Autodesk.AnalyticalInformationModel.Tests
{
    public class BuildingApiTests
    {
        /// <summary>
        /// Tests compare ids only with values returned by earlier calls, never with fixed numbers.
        /// </summary>
        private readonly AnalyticalInformationModel model = new AnalyticalInformationModel();

        /// <summary>
        /// xyz must hold whole triples, one per point, added in order; a length not divisible by
        /// three reads past the array on the last partial point.
        /// </summary>
        private int Loop(int planarGeometry, params double[] xyz)
        {
            int loop = model.AddPolyloopToPlanarGeometry(planarGeometry);
            for (int i = 0; i < xyz.Length; i += 3)
                model.AddPointToPolyLoop(xyz[i], xyz[i + 1], xyz[i + 2], loop);
            return loop;
        }

        private int Schedule()
        {
            // Builds the chain bottom-up: an empty fraction day schedule, a week schedule using it
            // for all day types, then a schedule spanning a whole year whose id is returned.
            int week = model.AddWeekSchedule(ScheduleTypeEnum.Fraction, AimDayTypeEnum.All, model.AddDaySchedule(ScheduleTypeEnum.Fraction));
            return model.AddSchedule(ScheduleTypeEnum.Fraction, 2026, 1, 1, 2026, 12, 31, week);
        }

        [Fact]
        public void BuildingAndStoreyKeepTheirValues()
        {
            int building = model.AddBuilding();
            model.SetBuildingName("HQ", building);
            model.SetBuildingType(AimBuildingTypeEnum.Office, building);
            model.SetBuildingArea(500, building);
            model.SetBuildingInfiltrationFlow(3.5, building);
            // The integer 4 is read back below as the string "4".
            model.AddAnalysisParameterToBuilding("floors", "count", 4, building);
            int loop = model.AddHydronicLoop();
            int schedule = Schedule();
            // Links the hot water flow to the hydronic loop and the schedule by id; the loop id is
            // later expected as its decimal string.
            model.SetBuildingPeakDomesticHotWaterFlow(2.5, FlowUnitEnum.LPerSec, loop, schedule, building);
            int storey = model.AddBuildingStorey(building);
            model.SetBuildingStoreyName("Level 1", storey);
            // The storey is added under the building, whose storey list is expected to hold that
            // same instance, not a copy.
            model.SetBuildingStoreyGroundLevel(3, LengthUnitEnum.Meters, storey);

            AimBuilding aimBuilding = model.GetBuildingByID(building);
            // The fresh model is expected to list only this test's building.
            Assert.Equal(new List<int> { building }, model.GetAllAimBuildingID());
            Assert.Equal("HQ", aimBuilding.Name);
            Assert.Equal(AimBuildingTypeEnum.Office, aimBuilding.AimBuildingType);
            Assert.Equal(500, aimBuilding.AimArea.ElementValue);
            Assert.Equal(3.5, aimBuilding.AimInfiltrationFlow.BlowerDoorValue);
            AimAnalysisParameter parameter = (AimAnalysisParameter)aimBuilding.AnalysisParameters[0];
            Assert.Equal("4", parameter.Value);
            // Cloning the parameter keeps its description.
            Assert.Equal("count", ((AimAnalysisParameter)parameter.Clone()).Description);
            Assert.Equal(2.5, aimBuilding.AimPeakDomesticHotWaterFlow.ElementValue);
            Assert.Equal(loop.ToString(), aimBuilding.AimPeakDomesticHotWaterFlow.HydronicLoopIdRef);
            AimBuildingStorey aimStorey = model.GetBuildingStoreyByStoryID(storey);
            Assert.Same(aimStorey, aimBuilding.AimBuildingStoreyList[0]);
            Assert.Equal("Level 1", aimStorey.Name);
            Assert.Equal(3, aimStorey.AimGroundLevel.ElementValue);
            Assert.Equal(LengthUnitEnum.Meters, aimStorey.AimGroundLevel.Unit);
        }

        [Fact]
        public void SpaceKeepsItsLoadsAndReferences()
        {
            int building = model.AddBuilding();
            int storey = model.AddBuildingStorey(building);
            int space = model.AddSpace(building);
            int zone = model.AddZone();
            int schedule = Schedule();
            model.SetSpaceName("Lab", space);
            model.SetSpaceType(AimSpaceTypeEnum.LaboratoryOffice, space);
            model.SetSpaceConditionType(ConditionTypeEnum.Cooled, space);
            // Area and volume are set directly here, and GetSpaceArea and GetSpaceVolume are
            // expected to return exactly these values.
            model.SetSpaceArea(20, space);
            model.SetSpaceVolume(60, space);
            model.SetSpacePeopleNumber(4, space);
            model.AddSpacePeopleHeatGain(70, AimPeopleHeatGainUnitEnum.WattPerPerson, AimPeopleHeatGainTypeEnum.Sensible, space);
            model.SetSpaceLightPowerPerArea(8, PowerPerAreaUnitEnum.WattPerSquareMeter, space);
            model.SetSpaceEquipPowerPerArea(10, PowerPerAreaUnitEnum.WattPerSquareMeter, space);
            model.SetSpaceOAFlowPerPerson(10, FlowUnitEnum.LPerSec, space);
            model.SetSpaceOAFlowMethod(OAFlowMethodEnum.SumPeopleAndArea, space);
            model.SetSpaceInfiltrationFlowPerArea(0.3, FlowPerAreaUnitEnum.LPerSecPerSquareM, space);
            model.SetSpaceTemperature(21, space);
            model.SetSpaceBuildingStoreyId(storey, space);
            model.SetSpaceZoneIdRef(zone, space);
            model.SetSpaceScheduleId(schedule, space);
            model.SetSpacePeopleScheduleId(schedule, space);
            int lighting = model.AddSpaceLighting(space);
            // Passing a bool makes the parameter typed xs:boolean, which the last assertion
            // checks.
            model.AddAnalysisParameterToSpace("ventilated", "", true, space);

            AimSpace aimSpace = model.GetSpaceById(space);
            Assert.Equal(new List<int> { space }, model.GetAllAimSpaceIdByBuildingId(building));
            Assert.Equal("Lab", model.GetSpaceName(space));
            Assert.Equal(AimSpaceTypeEnum.LaboratoryOffice, model.GetSpaceType(space));
            Assert.True(model.IsValidSpaceConditionType(space));
            Assert.Equal(20, model.GetSpaceArea(space));
            Assert.Equal(60, model.GetSpaceVolume(space));
            Assert.Equal(4, aimSpace.AimPeopleNumber.ElementValue);
            Assert.Equal(70, ((AimPeopleHeatGain)aimSpace.AimPeopleHeatGainList[0]).ElementValue);
            Assert.Equal(8, aimSpace.LightPowerPerArea.ElementValue);
            Assert.Equal(10, aimSpace.EquipPowerPerArea.ElementValue);
            Assert.Equal(FlowUnitEnum.LPerSec, aimSpace.OAFlowPerPerson.Unit);
            Assert.Equal(OAFlowMethodEnum.SumPeopleAndArea, aimSpace.OAFlowMethod);
            Assert.Equal(0.3, aimSpace.InfiltrationFlowPerArea.ElementValue);
            Assert.Equal(21, aimSpace.AimTemperature.ElementValue);
            Assert.Equal(storey.ToString(), aimSpace.AimBuildingStoreyIdRef);
            Assert.Equal(zone.ToString(), aimSpace.ZoneIdRef);
            Assert.Equal(schedule.ToString(), aimSpace.ScheduleIdRef);
            Assert.Equal(schedule.ToString(), aimSpace.PeopleScheduleIdRef);
            // The id from AddSpaceLighting resolves to the very object stored in the space's
            // Lighting list.
            Assert.Same(model.GetLightingByID(lighting), aimSpace.Lighting[0]);
            Assert.Equal("xs:boolean", ((AimAnalysisParameter)aimSpace.AnalysisParameters[0]).Type);
        }

        [Fact]
        public void SurfaceWithOpeningAndAdjacentSpaces()
        {
            int building = model.AddBuilding();
            int west = model.AddSpace(building);
            int east = model.AddSpace(building);
            int construction = model.AddConstruction();
            int windowType = model.AddWindowType();
            int surface = model.AddSurface("wall-1");
            model.SetSurfaceName("Party wall", surface);
            model.SetSurfaceDescription("between the offices", surface);
            model.SetSurfaceType(AimSurfaceTypeEnum.InteriorWall, surface);
            model.SetSurfaceConstructionID(construction, surface);
            // One call gives a surface type and the other doesn't; both spaces are kept in call
            // order, west then east.
            model.AddAdjacentSpace(west, AimSurfaceTypeEnum.InteriorWall, surface);
            model.AddAdjacentSpace(east, surface);
            int opening = model.AddOpening(surface);
            model.SetOpeningName("Door", opening);
            model.SetOpeningType(AimOpeningTypeEnum.NonSlidingDoor, opening);
            model.SetOpeningWindowType(windowType, opening);
            model.SetOpeningNaturalVentLoTemp(12, opening);
            model.AddOpeningTransmittance(0.6, opening);
            model.SetOpeningNaturalVentHiTemp(26, opening);

            AimSurface aimSurface = model.GetSurfaceById(surface);
            Assert.Equal("Party wall", aimSurface.Name);
            Assert.Equal(AimSurfaceTypeEnum.InteriorWall, aimSurface.AimSurfaceType);
            Assert.Equal(construction.ToString(), aimSurface.AimConstructionIdRef);
            Assert.Equal(new[] { west.ToString(), east.ToString() },
                         aimSurface.AimAdjacentSpaceIdList.ConvertAll(a => ((AimAdjacentSpaceId)a).SpaceIdRef));
            // IsAdjacentToSpace takes the int id, although the list stores the ids as strings.
            Assert.True(aimSurface.IsAdjacentToSpace(east));
            AimOpening aimOpening = model.GetOpeningById(opening);
            Assert.Same(aimOpening, aimSurface.AimOpeningList[0]);
            Assert.Equal(AimOpeningTypeEnum.NonSlidingDoor, aimOpening.AimOpeningType);
            Assert.Equal(windowType.ToString(), aimOpening.AimWindowTypeIdRef);
            Assert.Equal(12, aimOpening.AimNaturalVentLoTemp.ElementValue);
            Assert.Equal(0.6, ((AimTransmittance)aimOpening.AimTransmittanceList[0]).ElementValue);

            // The flag is set by hand before cloning so that the assertion on the copy shows Clone
            // carries it into the nested opening.
            aimOpening.AimNaturalVentHiTemp.IsValidElement = true;
            AimSurface copy = (AimSurface)aimSurface.Clone();
            Assert.Equal("Party wall", copy.Name);
            Assert.Equal("between the offices", copy.Description);
            Assert.True(((AimOpening)copy.AimOpeningList[0]).AimNaturalVentHiTemp.IsValidElement);
        }

        [Fact]
        public void GeometryThroughTheApi()
        {
            int surface = model.AddSurface();
            // A 6-by-3 wall lying in the x–z plane at y = 0, for which the test expects azimuth
            // 180, width 6 along x and height 3 along z.
            Loop(model.AddPlanarGeometryToSurface(surface), 0, 0, 0, 6, 0, 0, 6, 0, 3, 0, 0, 3);

            int rectangle = model.GenerateSurfaceRectangularGeometry(surface);
            AimRectangularGeometry generated = model.GetRectangularGeometryById(rectangle);
            // Generating stores the rectangle on the surface: the id lookup and the surface lookup
            // give the same instance.
            Assert.Same(generated, model.GetSurfaceRectangularGeometry(surface));
            Assert.Equal(180, generated.Azimuth.Value, 6);
            Assert.Equal(6, generated.Width, 6);
            Assert.Equal(3, generated.Height, 6);

            // A scale of 0.5 halves each side, 6 × 0.5 = 3 wide and 3 × 0.5 = 1.5 high, a quarter
            // of the wall's area of 18.
            int opening = model.AddFullSizeOpeningToSurface(surface, 0.5);
            AimRectangularGeometry window = model.GetOpeningById(opening).AimRectangularGeometry;
            Assert.Equal(3, window.Width, 6);
            Assert.Equal(1.5, window.Height, 6);

            // A second rectangle added by hand rather than generated; its tilt and corner point
            // are read back by id.
            int manual = model.AddSurfaceRectangularGeometry(surface);
            model.SetRectangularGeometryTilt(30, manual);
            model.SetRectangularGeometryCartesianPoint(1, 2, 3, manual);
            Assert.Equal(30, model.GetRectangularGeometryById(manual).Tilt);
            Assert.Equal(2, model.GetRectangularGeometryById(manual).CartesianPoint.Y);

            int shell = model.AddShellGeometryToBuilding(model.AddBuilding());
            model.SetShellGeometryName("envelope", shell);
            // The new polyloop gets no points; the check is only that exactly one loop lands in
            // the closed shell.
            model.AddPolyloopToShellGeometry(shell);
            Assert.Single(model.GetShellGeometryByID(shell).AimClosedShell.PolyLoopList);
            Assert.Equal("envelope", model.GetShellGeometryByID(shell).Name);

            // The loop rises 1 in z over 1 in y, so its tilt from horizontal is 45 degrees.
            double roof = AnalyticalInformationModel.GetPolyloopTilt(new List<double[]>
                { new double[] { 0, 0, 3 }, new double[] { 1, 0, 3 }, new double[] { 1, 1, 4 }, new double[] { 0, 1, 4 } });
            Assert.Equal(45, roof, 6);
        }

        [Fact]
        public void SpaceBoundariesCarryTheirSurfaceAndGeometry()
        {
            int space = model.AddSpace(model.AddBuilding());
            int surface = model.AddSurface();
            int construction = model.AddConstruction();
            int boundary = model.AddSpaceBoundary(space);
            model.SetSpaceBoundarySurfaceID(surface, boundary);
            model.SetSpaceBoundaryType(AimSurfaceTypeEnum.Roof, boundary);
            model.SetSpaceBoundaryConstructionID(construction, boundary);
            model.SetSpaceBoundaryLevel(true, boundary);
            // The boundary names its own space as adjacent; the final assertion expects that id to
            // survive Clone.
            model.SetSpaceBoundaryAdjacentSpaceID(space, boundary);
            // A triangle at z = 3, so the boundary's loop holds three points.
            Loop(model.AddPlanarGeometryToSpaceBoundary(boundary), 0, 0, 3, 1, 0, 3, 1, 1, 3);

            AimSpaceBoundary aimBoundary = model.GetSpaceBoundaryByID(boundary);
            // The boundary made by id is the same instance that sits in the space's boundary list.
            Assert.Same(aimBoundary, model.GetSpaceById(space).AimSpaceBoundaryList[0]);
            Assert.Equal(surface.ToString(), aimBoundary.AimSurfaceIdRef);
            Assert.Equal(AimSurfaceTypeEnum.Roof, model.GetSpaceBoundaryType(boundary));
            Assert.True(aimBoundary.IsSecondLevelBoundary);
            Assert.Equal(3, model.GetPlanarGeometryBySpaceBoundaryID(boundary).AimPolyLoop.AimCartesianPointList.Count);
            // The two-int overload, called with the boundary id and the space id, is expected to
            // return false.
            Assert.False(model.AddSpaceBoundary(boundary, space));
            Assert.Equal(space.ToString(), ((AimSpaceBoundary)aimBoundary.Clone()).SurfaceAdjacentSpaceId);
        }
    }
}
