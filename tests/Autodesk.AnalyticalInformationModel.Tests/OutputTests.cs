/*
 * xUnit tests for an analytical building model, covering gbXML export, validation, XSL transforms,
 * export limits and schema checks. The constructor builds a small fixture model with two spaces,
 * West and East, a 0.2 m material and an interior wall whose loop has three points. Tests extend
 * that model or build their own. Most of them then write gbXML into a per-instance temp folder and
 * read it back with LINQ to XML in the gbXML namespace. Dispose resets the static limits path
 * before deleting the folder, because LimitsUtil state outlives the test instance.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Autodesk.AnalyticalInformationModel.GBXML;
using Autodesk.AnalyticalInformationModel.Model;
using Autodesk.AnalyticalInformationModel.Warning;
using Xunit;
using static Autodesk.AnalyticalInformationModel.Model.AimEnumerations;

namespace Autodesk.AnalyticalInformationModel.Tests
{
    /// <summary>
    /// xUnit creates a new instance for each test, so each test gets a fresh model and its own
    /// GUID-named folder.
    /// </summary>
    public class OutputTests : IDisposable
    {
        /// <summary>
        /// Every element lookup must be qualified with this namespace, or Descendants and Element
        /// find nothing.
        /// </summary>
        private static readonly XNamespace gb = "http://www.gbxml.org/schema";
        private readonly AnalyticalInformationModel model = new AnalyticalInformationModel();
        private readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        /// <summary>
        /// Space and surface ids from the fixture, kept so tests can find them in the output and
        /// pass them to model calls.
        /// </summary>
        private int west, east, wall;

        public OutputTests()
        {
            Directory.CreateDirectory(dir);
            model.SetLengthUnit(LengthUnitEnum.Meters);
            model.SetAreaUnit(AimAreaUnitEnum.SquareMeters);
            int building = model.AddBuilding();
            west = model.AddSpace(building);
            east = model.AddSpace(building);
            model.SetSpaceName("West", west);
            model.SetSpaceName("East", east);
            int material = model.AddMaterial();
            model.SetMaterialThickness(0.2, LengthUnitEnum.Meters, material);
            wall = model.AddSurface();
            model.SetSurfaceType(AimSurfaceTypeEnum.InteriorWall, wall);
            // The wall is made adjacent to West only, which the validation test relies on to get
            // the "must be adjacent to two spaces" warning.
            model.AddAdjacentSpace(west, AimSurfaceTypeEnum.InteriorWall, wall);
            int loop = model.AddPolyloopToPlanarGeometry(model.AddPlanarGeometryToSurface(wall));
            // The three points (5,0,0), (5,6,0) and (5,6,3) lie in the vertical plane x = 5, which
            // is why a tilt of 90 is expected after validation.
            model.AddPointToPolyLoop(5, 0, 0, loop);
            model.AddPointToPolyLoop(5, 6, 0, loop);
            model.AddPointToPolyLoop(5, 6, 3, loop);
        }

        public void Dispose()
        {
            // Pointing the limits at a file that is never created makes SetLimitationPath fall
            // back to the defaults. This undoes any limits file a test loaded, since that setting
            // is static and would leak into later tests.
            LimitsUtil.SetLimitationPath(Path.Combine(dir, "none.xml"));
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Resolves fixture files from a Data folder beside the test assembly, not from the working
        /// directory.
        /// </summary>
        private static string Data(string name)
        {
            return Path.Combine(AppContext.BaseDirectory, "Data", name);
        }

        [Fact]
        public void SerializeToGbxmlWritesTheModel()
        {
            // This overload also stores a CAD object id, which is read back from the CADObjectId
            // element later in the test.
            int bench = model.AddSpace("cad-bench", model.GetAllAimBuildingID()[0]);
            int zone = model.AddZone();
            model.SetZoneOAFlowPerPerson(8.5, FlowUnitEnum.LPerSec, zone);
            model.AddAirSystem();
            model.AddOpeningEmittance(0.9, model.AddFullSizeOpeningToSurface(wall, 0.5));
            CultureInfo culture = CultureInfo.CurrentCulture;
            // Under de-DE the decimal separator is a comma, so the later check that the number is
            // written as "2.5" shows that parameter values are written independently of the
            // current culture.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            model.AddAnalysisParameterToBuilding("daylit", "", true, model.GetAllAimBuildingID()[0]);
            model.AddAnalysisParameterToBuilding("height", "", 2.5, "m", model.GetAllAimBuildingID()[0]);
            // Restores the caller's culture so the rest of the process is not left in German
            // formatting.
            CultureInfo.CurrentCulture = culture;
            model.SetModelLocation(0, "WMO-94767", 0, "site", -33.9, 151.2, "2000");
            string file = Path.Combine(dir, "model.xml");
            Assert.True(model.SerializeToGBXML(file));

            XElement root = XDocument.Load(file).Root;
            Assert.Equal(gb + "gbXML", root.Name);
            Assert.Equal("Meters", (string)root.Attribute("lengthUnit"));
            Assert.Equal("SquareMeters", (string)root.Attribute("areaUnit"));
            XElement space = root.Descendants(gb + "Space").First(s => (string)s.Element(gb + "Name") == "West");
            // The "000" format pads the id to three digits, so a space id of 7 would appear as
            // "spac_007".
            Assert.Equal("spac_" + west.ToString("000"), (string)space.Attribute("id"));
            // Single holds because adding an opening to the wall creates no further surface; it
            // also proves the adjacency refers to West's id.
            XElement adjacent = root.Descendants(gb + "Surface").Single().Element(gb + "AdjacentSpaceId");
            Assert.Equal((string)space.Attribute("id"), (string)adjacent.Attribute("spaceIdRef"));
            Assert.Equal("InteriorWall", (string)adjacent.Attribute("surfaceType"));
            XElement thickness = root.Descendants(gb + "Thickness").Single();
            Assert.Equal("Meters", (string)thickness.Attribute("unit"));
            Assert.Equal("0.2", thickness.Value);
            Assert.Equal(3, root.Descendants(gb + "CartesianPoint").First().Elements(gb + "Coordinate").Count());
            // A zone exists but was never assigned to West, so no zoneIdRef is written; likewise
            // an unset description produces no element.
            Assert.Null(space.Attribute("zoneIdRef"));
            Assert.Null(space.Element(gb + "Description"));
            XElement flow = root.Descendants(gb + "OAFlowPerPerson").Single();
            Assert.Equal("LPerSec", (string)flow.Attribute("unit"));
            Assert.Equal("8.5", flow.Value);
            // An opening with no window type must not carry an empty windowTypeIdRef.
            Assert.Null(root.Descendants(gb + "Opening").Single().Attribute("windowTypeIdRef"));
            Assert.DoesNotContain("EmptyValue", File.ReadAllText(file));
            XElement benchSpace = root.Descendants(gb + "Space").Single(s => (string)s.Attribute("id") == "spac_" + bench.ToString("000"));
            Assert.Equal("cad-bench", (string)benchSpace.Element(gb + "CADObjectId"));
            Assert.Equal(-33.9, (double)root.Descendants(gb + "Latitude").Single());
            Assert.Equal("0.9", root.Descendants(gb + "Emittance").Single().Value);
            Assert.Equal(new[] { "true", "2.5" }, root.Descendants(gb + "ParameterValue").Select(v => v.Value));
            // GetModelLocation exposes a mutable object; a latitude of 100 degrees lies beyond the
            // poles, so the check reports it invalid.
            model.GetModelLocation().Latitude = 100;
            Assert.False(model.GetModelLocation().IsValidLatitude);

            // An unwritable path yields false instead of an exception.
            Assert.False(model.SerializeToGBXML(Path.Combine(dir, "no-such-dir", "model.xml")));
        }

        [Fact]
        public void NamesAreWrittenInGbxmlSpellingAndClearEmptiesTheModel()
        {
            // Round-tripping every name through FromString and ToString shows that each gbXML
            // spelling maps back to itself.
            foreach (string name in AimSpaceTypeEnumNames())
                Assert.Equal(name, AimSpaceTypeEnumToString(AimSpaceTypeEnumFromString(name)));
            foreach (string name in SystemTypeEnumNames())
                Assert.Equal(name, SystemTypeEnumToString(SystemTypeEnumFromString(name)));
            foreach (string name in AimDayTypeEnumNames())
                Assert.Equal(name, AimDayTypeEnumToString(AimDayTypeEnumFromString(name)));
            Assert.Equal(LoopTypeEnum.PotableWaterLoop, LoopTypeEnumFromString(LoopTypeEnumToString(LoopTypeEnum.PotableWaterLoop)));
            // The enum member's identifier differs from the text written to gbXML; ToString must
            // produce the gbXML spelling.
            Assert.Equal("VariableAirVolume", SystemTypeEnumToString(SystemTypeEnum.VariableAirAimVolume));

            model.SetSpaceType(AimSpaceTypeEnum.ExhibitAimSpaceonventionCenter, west);
            model.AddWeekSchedule(ScheduleTypeEnum.Fraction, AimDayTypeEnum.HeatingDesignAimDay, model.AddDaySchedule(ScheduleTypeEnum.Fraction));
            model.SetZoneHVACEquipmentDrawVentilation(false, model.AddZoneHVACEquipment());
            model.AddWindowType();
            string file = Path.Combine(dir, "model.xml");
            model.SerializeToGBXML(file);
            XElement root = XDocument.Load(file).Root;
            Assert.Equal("ExhibitSpaceConventionCenter", (string)root.Descendants(gb + "Space").First().Attribute("spaceType"));
            Assert.Equal("HeatingDesignDay", (string)root.Descendants(gb + "Day").Single().Attribute("dayType"));
            Assert.Equal("false", (string)root.Descendants(gb + "ZoneHVACEquipment").Single().Attribute("drawVentilation"));

            // ids restart with the registry: the second window type takes the first one's id
            model.Clear();
            // If ids did not restart on Clear, this sequence could not collide; the distinctness
            // check below shows the ids still come out unique.
            model.AddWindowType();
            model.Clear();
            model.AddWindowType();
            model.SerializeToGBXML(file);
            // Collects every id attribute in the document; comparing it with its Distinct form
            // fails on any repeat.
            var ids = XDocument.Load(file).Descendants().Select(e => (string)e.Attribute("id")).Where(id => id != null).ToList();
            Assert.Equal(ids.Distinct(), ids);
        }

        [Fact]
        public void ApplyTransformToTheModelAndToAFile()
        {
            string names = Path.Combine(dir, "names.txt");
            // With no source file the model itself is transformed; an empty warning list means
            // success, and the stylesheet lists the space names in the order they were added.
            Assert.Empty(model.ApplyTransform(Data("space-names.xsl"), names));
            Assert.Equal(new[] { "West", "East" }, File.ReadAllLines(names));

            string file = Path.Combine(dir, "model.xml");
            model.SerializeToGBXML(file);
            // This overload transforms an already written gbXML file and must give the same output
            // as transforming the model directly.
            Assert.Empty(model.ApplyTransform(file, Data("space-names.xsl"), names));
            Assert.Equal(new[] { "West", "East" }, File.ReadAllLines(names));

            // A schema is not a stylesheet, so the transform fails and reports exactly one
            // project-level error.
            AimWarningList warnings = model.ApplyTransform(Data("rooms.xsd"), names);
            Assert.Equal(AimWarning.WarningLevel.projectError, Assert.Single(warnings).Level);
        }

        [Fact]
        public void ValidateModelReportsFaultsAndRepairs()
        {
            // One zone is assigned to East and one is left unused; after validation only the used
            // zone remains.
            int used = model.AddZone();
            model.AddZone();
            // A storey with no ground level produces the "must have AimGroundLevel" warning
            // checked below.
            model.AddBuildingStorey(model.GetAllAimBuildingID()[0]);
            model.SetSpaceZoneIdRef(used, east);
            int rectangular = model.AddSurface();
            model.SetSurfaceType(AimSurfaceTypeEnum.ExteriorWall, rectangular);
            model.AddAdjacentSpace(east, AimSurfaceTypeEnum.ExteriorWall, rectangular);
            // East now has this single exterior wall, so it encloses no volume and has fewer than
            // four bounding surfaces.
            model.AddSurfaceRectangularGeometry(rectangular);

            var warnings = model.ValidateModel();

            Assert.Contains(warnings, w => w.Contains("has zero volume") && w.Contains("Name=East"));
            // Validation reports East's faults but keeps its one boundary.
            Assert.Single(model.GetSpaceById(east).AimSpaceBoundaryList);
            Assert.DoesNotContain(warnings, w => w.Contains("Object reference"));
            Assert.Contains(warnings, w => w.Contains("less than four (4) bounding surfaces"));
            Assert.Contains(warnings, w => w.StartsWith("Interior surface") && w.EndsWith("must be adjacent to two spaces."));
            // With the default limits two spaces are well under the maximum, so no #1010
            // space-count warning appears.
            Assert.DoesNotContain(warnings, w => w.Contains("#1010"));
            Assert.Equal(new[] { used }, model.GetAllAimZoneIDList());
            Assert.DoesNotContain(warnings, w => w.EndsWith(" Model Validation"));
            Assert.Contains(warnings, w => w.EndsWith(") must have AimGroundLevel"));
            // Validation derives rectangular geometry for the fixture wall from its loop; the wall
            // lies in the plane x = 5, so its tilt is 90.
            Assert.Equal(90, model.GetSurfaceById(wall).AimRectangularGeometry.Tilt);
        }

        [Fact]
        public void ValidateModelMeasuresSpacesFromTheirSurfaces()
        {
            // rooms of 2 x 4 x 3 and 3 x 4 x 3 m given only as surfaces; each loop faces away from its first space
            AnalyticalInformationModel rooms = new AnalyticalInformationModel();
            int building = rooms.AddBuilding();
            int west = rooms.AddSpace(building), east = rooms.AddSpace(building);
            // Local helper: adds a surface of the given type, links it to each listed space and
            // turns each consecutive triple of coordinates into one loop point.
            void Face(AimSurfaceTypeEnum type, int[] spaces, params double[] xyz)
            {
                int surface = rooms.AddSurface();
                rooms.SetSurfaceType(type, surface);
                foreach (int space in spaces)
                    rooms.AddAdjacentSpace(space, type, surface);
                int loop = rooms.AddPolyloopToPlanarGeometry(rooms.AddPlanarGeometryToSurface(surface));
                for (int i = 0; i < xyz.Length; i += 3)
                    rooms.AddPointToPolyLoop(xyz[i], xyz[i + 1], xyz[i + 2], loop);
            }
            // West spans x 0 to 2 and East x 2 to 5. Floors are 2×4 = 8 and 3×4 = 12 m², and with
            // a 3 m height the volumes are 24 and 36 m³.
            foreach ((int space, double a, double b) in new[] { (west, 0.0, 2.0), (east, 2.0, 5.0) })
            {
                Face(AimSurfaceTypeEnum.SlabOnGrade, new[] { space }, a, 0, 0, a, 4, 0, b, 4, 0, b, 0, 0);
                Face(AimSurfaceTypeEnum.Roof, new[] { space }, a, 0, 3, b, 0, 3, b, 4, 3, a, 4, 3);
                Face(AimSurfaceTypeEnum.ExteriorWall, new[] { space }, a, 0, 0, b, 0, 0, b, 0, 3, a, 0, 3);
                Face(AimSurfaceTypeEnum.ExteriorWall, new[] { space }, b, 4, 0, a, 4, 0, a, 4, 3, b, 4, 3);
            }
            Face(AimSurfaceTypeEnum.ExteriorWall, new[] { west }, 0, 4, 0, 0, 0, 0, 0, 0, 3, 0, 4, 3);
            Face(AimSurfaceTypeEnum.ExteriorWall, new[] { east }, 5, 0, 0, 5, 4, 0, 5, 4, 3, 5, 0, 3);
            // The shared wall at x = 2 lists both spaces, so each room is fully closed by six
            // faces.
            Face(AimSurfaceTypeEnum.InteriorWall, new[] { west, east }, 2, 0, 0, 2, 4, 0, 2, 4, 3, 2, 0, 3);

            Assert.DoesNotContain(rooms.ValidateModel(), w => w.Contains("has zero"));
            string file = Path.Combine(dir, "rooms.xml");
            rooms.SerializeToGBXML(file);

            var spaces = XDocument.Load(file).Root.Descendants(gb + "Space").ToList();
            // Rounding to six places absorbs floating-point error from computing area and volume
            // from the surfaces.
            Assert.Equal(new[] { 8.0, 12 }, spaces.Select(s => Math.Round((double)s.Element(gb + "Area"), 6)));
            Assert.Equal(new[] { 24.0, 36 }, spaces.Select(s => Math.Round((double)s.Element(gb + "Volume"), 6)));
        }

        [Fact]
        public void ExportLimitsComeFromTheLimitsFile()
        {
            // The default limits allow up to 4096 spaces and require at least one conditioned
            // space; an unknown limit name gives null rather than a number.
            AdditionalLimits limits = LimitsUtil.GetLimitations();
            Assert.Equal(4096, limits.GetMax("SpaceCount"));
            Assert.Equal(1, limits.GetMin("ConditionedSpacesCount"));
            Assert.Null(limits.GetMax("NoSuchLimit"));
            Assert.Equal(0.00001, LimitsUtil.GetEpsDistance());

            // Loading another limits file also changes the distance tolerance, from 0.00001 to
            // 0.001.
            Assert.True(LimitsUtil.SetLimitationPath(Data("one-space.limits.xml")));
            Assert.Equal(1, LimitsUtil.GetLimitations().GetMax("SpaceCount"));
            Assert.Equal(0.001, LimitsUtil.GetEpsDistance());
            AimPolyLoop loop = new AimPolyLoop();
            // The third point is 0.0005 from the first, inside a tolerance of 0.001 but outside
            // 0.00001, so the duplicate result flips when the defaults return.
            loop.AimCartesianPointList.AddRange(new[] { new AimCartesianPoint(0, 0, 0), new AimCartesianPoint(1, 0, 0), new AimCartesianPoint(0.0005, 0, 0) });
            Assert.True(loop.HasDuplicatePoints());
            // The warning is a code, a message template and its arguments joined by "|"; here 2
            // spaces exceed the maximum of 1.
            Assert.Contains(model.ValidateModel(), w => w.StartsWith("#1010|Model contains %1 spaces") && w.EndsWith("|2|1"));

            // A file that is not a limits file is rejected, and the defaults come back.
            Assert.False(LimitsUtil.SetLimitationPath(Data("rooms.xsd")));
            Assert.Equal(4096, LimitsUtil.GetLimitations().GetMax("SpaceCount"));
            Assert.False(loop.HasDuplicatePoints());
        }

        [Fact]
        public void ValidateElementReportsMissingRequiredParts()
        {
            AimGbxmlValidator validator = new AimGbxmlValidator();
            int storey = model.AddBuildingStorey(model.GetAllAimBuildingID()[0]);

            // Validation by id checks the storey alone and reports the missing ground level in the
            // warning message.
            AimWarningList warnings = model.ValidateElement(validator, storey);
            Assert.Contains(warnings, w => w.Message == "AimBuildingStorey(Id:" + storey + ") must have AimGroundLevel");

            model.SetBuildingStoreyGroundLevel(0, storey);
            // The overload that takes the element itself gives an empty list once the ground level
            // is set.
            Assert.Empty(model.ValidateElement(validator, model.GetBuildingStoreyByStoryID(storey)));
            // An id that matches no element gives null, not an empty list.
            Assert.Null(model.ValidateElement(validator, 999999));
        }

        [Fact]
        public void ValidateGbxmlChecksAFileAgainstASchema()
        {
            // The file is validated against the given schema for the given target namespace, and
            // each error comes back as a string.
            Assert.Empty(model.ValidateGBXML(Data("rooms-valid.xml"), "http://example.org/rooms", Data("rooms.xsd")));
            var errors = model.ValidateGBXML(Data("rooms-broken.xml"), "http://example.org/rooms", Data("rooms.xsd"));
            Assert.Equal(2, errors.Count);
            Assert.Contains(errors, e => e.Contains("'name'"));
            // A missing input file is reported as errors, not thrown.
            Assert.NotEmpty(model.ValidateGBXML(Path.Combine(dir, "missing.xml"), "http://example.org/rooms", Data("rooms.xsd")));
        }
    }
}
