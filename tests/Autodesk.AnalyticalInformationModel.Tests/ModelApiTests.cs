/*
 * Tests of the model as a whole. Each element gets an integer id in a registry, which can also be
 * searched by CAD object id, and wrong ids or wrong element types raise exceptions. The tests also
 * cover the settings for the whole model and debug mode, which writes each API call to a text
 * file. A host callback can answer space area and volume, and when it gives no answer, they are
 * worked out from the space's geometry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Autodesk.AnalyticalInformationModel.Exception;
using Autodesk.AnalyticalInformationModel.Model;
using Xunit;
using static Autodesk.AnalyticalInformationModel.Model.AimEnumerations;

namespace Autodesk.AnalyticalInformationModel.Tests
{
    public class ModelApiTests
    {
        /// <summary>
        /// A new instance for each test gives each test an empty model.
        /// </summary>
        private readonly AnalyticalInformationModel model = new AnalyticalInformationModel();

        [Fact]
        public void RegistryHandsOutIdsAndFindsElementsByCadObjectId()
        {
            int building = model.AddBuilding();
            int space = model.AddSpace("room-1", building);
            // The registry records the type name of each element, and the element lookup returns
            // the very object that the typed getter returns.
            Assert.Equal("AimSpace", model.GetElementTypeByElementId(space));
            Assert.Same(model.GetSpaceById(space), model.GetElementByElementId(space));
            Assert.Equal("room-1", model.GetCADObjectIdByElementId(space));

            Assert.True(model.SetCADObjectId("bldg-A", building));
            // Setting a CAD id reports false instead of throwing when the element id is not in the
            // registry.
            Assert.False(model.SetCADObjectId("nothing", 999999));
            Assert.Equal(new List<int> { building }, model.GetElementIdsByCADObjectId("bldg-A"));
            Assert.Same(model.GetBuildingByID(building), model.GetElementsByCADObjectId("bldg-A")[0]);

            // Removing by CAD id takes the element out of the registry. Its id then gives null,
            // and the type lookup returns a fixed text instead of throwing.
            Assert.True(model.RemoveElementByCADObjectId("room-1"));
            Assert.Null(model.GetElementByElementId(space));
            Assert.Equal("Invalid elementID", model.GetElementTypeByElementId(space));
            Assert.True(model.RemoveElementByElementId(building));
            // A second removal of the same id finds nothing and returns false.
            Assert.False(model.RemoveElementByElementId(building));

            // dispose leaves the referred lists of its parts and disposes the children whose parent it is
            model.SetModelLocation(0, "WMO-1", 0, "site", 51.5, 0, "SW1");
            AimLocation location = model.GetModelLocation();
            location.Parent = model.AimCampus;
            location.AimStationId.ReferredList.Add(location);
            model.AimCampus.dispose();
            Assert.DoesNotContain(model.AimCampus, location.ReferredList);
            Assert.DoesNotContain(location, location.AimStationId.ReferredList);

            int other = model.AddBuilding();
            // Clear empties the registry and the building list, so ids made before it no longer
            // resolve.
            model.Clear();
            Assert.Null(model.GetElementByElementId(other));
            Assert.Empty(model.GetAllAimBuildings());
        }

        [Fact]
        public void WrongIdOrWrongTypeThrows()
        {
            int building = model.AddBuilding();
            // An id that is not in the registry raises invalid-value. An id that exists but
            // belongs to another kind of element, here a building, raises invalid-type.
            Assert.Throws<AimInvalidValueException>(() => model.SetSpaceName("x", 999999));
            Assert.Throws<AimInvalidTypeException>(() => model.SetSpaceName("x", building));
            Assert.Throws<AimInvalidTypeException>(() => model.GetZoneByID(building));
        }

        [Fact]
        public void ModelSettingsAreKept()
        {
            model.SetModelName("Tower");
            model.SetModelDescription("A test");
            model.SetModelDaylightSavings(false);
            // The first number ends up as the elevation (35), the station id as given, and 51.5 as
            // the latitude. The name is set apart, just below.
            model.SetModelLocation(35, "WMO-1", 12, "site", 51.5, -0.1, "SW1");
            model.SetModelLocationName("London");
            model.SetLengthUnit(LengthUnitEnum.Meters);
            model.SetAreaUnit(AimAreaUnitEnum.SquareMeters);
            model.SetVolumeUnit(AimVolumeUnitEnum.CubicMeters);
            model.SetTemperatureUnit(AimTemperatureUnitEnum.C);
            model.SetUseSIUnitsForResults(true);
            model.SetVersion(VersionEnum.n0FullStop37);
            model.SetEncoding("UTF-16");
            model.SetDesignHeatWeatherIdRef("heat-1");
            model.SetDesignCoolWeatherIdRef("cool-1");

            Assert.Equal("Tower", model.GetModelName());
            Assert.Equal("A test", model.GetModelDescription());
            Assert.False(model.AimCampus.AimDaylightSavings);
            AimLocation location = model.GetModelLocation();
            Assert.Equal(model.GetModelLocationID(), location.Id);
            Assert.Equal("London", location.Name);
            Assert.Equal(51.5, location.Latitude);
            Assert.Equal("WMO-1", location.AimStationId.ElementValue);
            Assert.Equal(35, location.AimElevation.ElementValue);
            Assert.Equal("WMO-1", ((AimLocation)location.Clone()).AimStationId.ElementValue);
            Assert.Equal(LengthUnitEnum.Meters, model.GetLengthUnit());
            Assert.Equal(AimAreaUnitEnum.SquareMeters, model.GetAreaUnit());
            Assert.Equal(AimVolumeUnitEnum.CubicMeters, model.GetVolumeUnit());
            Assert.Equal(AimTemperatureUnitEnum.C, model.GetTemperatureUnit());
            Assert.True(model.GetUseSIUnitsForResults());
            Assert.Equal(VersionEnum.n0FullStop37, model.GetVersion());
            Assert.Equal("UTF-16", model.GetEncoding());
            Assert.Equal("heat-1", model.GetDesignHeatWeatherIdRef());
            Assert.Equal("cool-1", model.GetDesignCoolWeatherIdRef());
        }

        [Fact]
        public void DebugModeJournalsEveryCall()
        {
            string journal = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            // From here on, each API call is added to the given file as a line of C#, and calls
            // that return a value get "// returns <id>" after them. Turning debug mode off below
            // stops the writing, so the last SetSpaceName does not appear.
            model.SetDebugMode(true, journal);
            int building = model.AddBuilding();
            int space = model.AddSpace(building);
            model.SetSpaceName("Office \"A\"", space);
            model.SetSpaceConditionType(ConditionTypeEnum.Heated, space);
            model.SetSpaceArea(12.5, space);
            int material = model.AddMaterial(), layer = model.AddLayer(), construction = model.AddConstruction();
            model.AddLayerMaterial(material, layer);
            model.AddLayerMaterial(material, 50, layer);
            model.AddConstructionAbsorptance(0.7, UnitlessUnitEnum.Fraction, AimAbsorptanceUnitEnum.IntSolar, construction);
            model.AddConstructionReflectance(0.3, UnitlessUnitEnum.Fraction, AimReflectanceTypeEnum.IntSolar, construction);
            model.AddConstructionTransmittance(0.1, UnitlessUnitEnum.Fraction, RadiationWavelengthTypeEnum.Solar, SurfaceDescriptionEnum.Both, construction);
            model.AddConstructionEmittance(0.9, UnitlessUnitEnum.Fraction, AimEmittanceTypeEnum.IntIR, construction);
            int windowType = model.AddWindowType();
            model.AddWindowTypeSolarHeatGainCoeff(0.4, 0, UnitlessUnitEnum.Fraction, windowType);
            model.AddWindowTypeReflectance(0.3, UnitlessUnitEnum.Fraction, AimReflectanceTypeEnum.IntSolar, windowType);
            model.AddWindowTypeTransmittance(0.6, UnitlessUnitEnum.Fraction, RadiationWavelengthTypeEnum.Solar, SurfaceDescriptionEnum.Both, windowType);
            model.AddWindowTypeEmittance(0.8, UnitlessUnitEnum.Fraction, AimEmittanceTypeEnum.IntIR, windowType);
            model.AddAnalysisParameterToSpace("lit", "", true, space);
            model.AddAnalysisParameterToAirSystem("fans", "", 2, model.AddAirSystem());
            int week = model.AddWeekSchedule(ScheduleTypeEnum.Fraction, AimDayTypeEnum.All, model.AddDaySchedule(ScheduleTypeEnum.Fraction));
            model.AddSchedule(ScheduleTypeEnum.Fraction, 2026, 1, 1, 2026, 12, 31, week);
            int zone = model.AddZone("zone-cad");
            model.SetDebugMode(false, null);
            model.SetSpaceName("not journaled", space);

            string[] lines = File.ReadAllLines(journal);
            Assert.Contains("AddBuilding(); // returns " + building, lines);
            Assert.Contains("AddSpace(" + building + "); // returns " + space, lines);
            // Quotes inside string arguments are escaped with backslashes in the file.
            Assert.Contains("SetSpaceName(\"Office \\\"A\\\"\", " + space + ");", lines);
            // Enum arguments are written with their full path through AimEnumerations.
            Assert.Contains("SetSpaceConditionType(AimEnumerations.ConditionTypeEnum.Heated, " + space + ");", lines);
            Assert.Contains("SetSpaceArea(12.5, " + space + ");", lines);
            // Lookups made while the calls run also appear, as lines that start with "//".
            Assert.Contains(lines, line => line.StartsWith("// GetSpaceById"));
            Assert.DoesNotContain(lines, line => line.Contains("not journaled"));
            // The two-argument AddLayerMaterial overload is written with two arguments, not filled
            // out to three.
            Assert.Contains("AddLayerMaterial(" + material + ", " + layer + ");", lines);
            Assert.Contains("AddZone(\"zone-cad\"); // returns " + zone, lines);
            // every call is written with as many arguments as a method of that name takes (a bare return noted aside)
            foreach (string line in lines.Where(line => !line.StartsWith("//") && !line.Contains("(); // returns")))
            {
                // The method name is the text before the first parenthesis.
                string name = line.Substring(0, line.IndexOf('('));
                // Takes the text between "(" and ");". Each quoted string, escapes included, is
                // replaced by one letter, so commas inside strings do not count. For example, the
                // SetSpaceName line becomes "s, <id>", which is two arguments.
                string arguments = Regex.Replace(line.Substring(name.Length + 1, line.IndexOf(");") - name.Length - 1), "\"(\\\\.|[^\"\\\\])*\"", "s");
                // An empty argument list counts as zero, since splitting an empty string would
                // still give one part.
                int count = arguments.Length == 0 ? 0 : arguments.Split(',').Length;
                // Reflection checks that some public model method has this name and exactly this
                // many parameters, and the failing line is shown as the message.
                Assert.True(typeof(AnalyticalInformationModel).GetMethods().Any(m => m.Name == name && m.GetParameters().Length == count), line);
            }
            File.Delete(journal);
        }

        private class Host : AIMNativeInterface
        {
            public List<string> Asked = new List<string>();

            public string RequestInfoFromHost(InfoRequestTypeEnum infoType, string Id, string CADObjectId)
            {
                Asked.Add(infoType + " " + CADObjectId);
                // For any other CAD id it returns an empty string, which the model takes as no
                // answer.
                if (CADObjectId != "known")
                    return "";
                // Area gets "42.5" and every other request type "127.5", both as text that the
                // model has to parse.
                return infoType == InfoRequestTypeEnum.InfoRequestTypeEnum_SpaceArea ? "42.5" : "127.5";
            }
        }

        [Fact]
        public void HostAnswersSpaceAreaAndVolume()
        {
            Host host = new Host();
            // The host is registered before the space is added, and the model passes each request
            // on to it.
            model.SetCallBackFunction(host);
            int building = model.AddBuilding();
            AimSpace known = model.GetSpaceById(model.AddSpace("known", building));

            // The host answered, so these return true and the answers are stored as the space's
            // area and volume.
            Assert.True(known.RequestOrCalculateArea(model));
            Assert.True(known.RequestOrCalculateVolume(model));
            Assert.Equal(42.5, known.AimArea.ElementValue);
            Assert.Equal(127.5, known.AimVolume.ElementValue);
            Assert.Contains("InfoRequestTypeEnum_SpaceArea known", host.Asked);
        }

        [Fact]
        public void WithoutAnAnswerAreaAndVolumeComeFromGeometry()
        {
            // This host knows no CAD id here, so each of its answers is empty.
            model.SetCallBackFunction(new Host());
            int space = model.AddSpace(model.AddBuilding());
            int floor = model.AddPolyloopToPlanarGeometry(model.AddPlanarGeometryToSpace(space));
            foreach (double[] p in new[] { new[] { 0.0, 0 }, new[] { 4.0, 0 }, new[] { 4.0, 3 }, new[] { 0.0, 3 } })
                model.AddPointToPolyLoop(p[0], p[1], 0, floor);
            AimSpace aimSpace = model.GetSpaceById(space);

            // With no answer and only the flat floor, the volume cannot be found. It returns false
            // and the value stays 0.
            Assert.False(aimSpace.RequestOrCalculateVolume(model));
            Assert.Equal(0, aimSpace.AimVolume.ElementValue);

            // a 4 x 3 x 2 box, its faces turned outward
            int shell = model.AddShellGeometryToSpace(space);
            double[][] box =
            {
                new double[] { 0,0,0, 0,3,0, 4,3,0, 4,0,0 }, new double[] { 0,0,2, 4,0,2, 4,3,2, 0,3,2 },
                new double[] { 0,0,0, 4,0,0, 4,0,2, 0,0,2 }, new double[] { 0,3,0, 0,3,2, 4,3,2, 4,3,0 },
                new double[] { 0,0,0, 0,0,2, 0,3,2, 0,3,0 }, new double[] { 4,0,0, 4,3,0, 4,3,2, 4,0,2 },
            };
            foreach (double[] face in box)
            {
                int loop = model.AddPolyloopToShellGeometry(shell);
                for (int i = 0; i < face.Length; i += 3)
                    model.AddPointToPolyLoop(face[i], face[i + 1], face[i + 2], loop);
            }

            Assert.True(aimSpace.RequestOrCalculateArea(model));
            // Once the closed shell is there, the area comes out as the footprint, 4 × 3 = 12, and
            // the volume below as 4 × 3 × 2 = 24.
            Assert.Equal(12, aimSpace.AimArea.ElementValue, 6);
            Assert.True(aimSpace.RequestOrCalculateVolume(model));
            Assert.Equal(24, aimSpace.AimVolume.ElementValue, 6);
        }
    }
}
