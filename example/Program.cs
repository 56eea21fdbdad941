/*
 * Builds a two-room office model through the SDK, checks it and saves it as gbXML next to a call
 * journal. Main fills the static model in a fixed sequence: units and location, building and
 * storey, spaces, construction, window type, schedule, zone, then eleven surfaces and a window.
 * The Surface helper works on that same static field, so Main assigns it before any surface is
 * added. Validation warnings go to the console, serialization decides the exit code (0 when
 * written, 1 otherwise), and journaling is switched off after the write.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Autodesk.AnalyticalInformationModel;
using static Autodesk.AnalyticalInformationModel.Model.AimEnumerations;

// What a CAD host does with the SDK: builds a two-room model through the API, answers the SDK's space area and
// volume requests, journals the calls, validates the model and writes it out as gbXML.
class Host : AIMNativeInterface
{
    // the rooms the host knows, by CAD object id: floor area and volume in square and cubic meters
    public Dictionary<string, double[]> Rooms = new Dictionary<string, double[]>
    {
        { "room-west", new[] { 30.0, 90.0 } },
        { "room-east", new[] { 30.0, 90.0 } },
    };

    /// <summary>
    /// Keys in Rooms match the ids passed to AddSpace. An unknown id returns an empty string. A
    /// volume request reads index 1, and any other request type reads the area at index 0, so a
    /// volume request for room-west returns "90". InvariantCulture keeps the decimal point a dot
    /// whatever the machine's locale.
    /// </summary>
    public string RequestInfoFromHost(InfoRequestTypeEnum infoType, string Id, string CADObjectId)
    {
        double[] room;
        if (!Rooms.TryGetValue(CADObjectId, out room))
            return "";
        double value = infoType == InfoRequestTypeEnum.InfoRequestTypeEnum_SpaceVolume ? room[1] : room[0];
        return value.ToString(CultureInfo.InvariantCulture);
    }
}

static class Program
{
    /// <summary>
    /// Shared with Surface, which reads it instead of taking the model as a parameter.
    /// </summary>
    static AnalyticalInformationModel model;

    /// <summary>
    /// Adds a surface, sets its type and construction, and links it to each listed space. It then
    /// hangs one polyloop off new planar geometry and reads xyz in triples, so twelve numbers give
    /// a four-corner loop. The returned index lets the caller attach openings later.
    /// </summary>
    static int Surface(AimSurfaceTypeEnum type, int construction, int[] spaces, params double[] xyz)
    {
        int surface = model.AddSurface();
        model.SetSurfaceType(type, surface);
        model.SetSurfaceConstructionID(construction, surface);
        foreach (int space in spaces)
            model.AddAdjacentSpace(space, type, surface);
        int loop = model.AddPolyloopToPlanarGeometry(model.AddPlanarGeometryToSurface(surface));
        for (int i = 0; i < xyz.Length; i += 3)
            model.AddPointToPolyLoop(xyz[i], xyz[i + 1], xyz[i + 2], loop);
        return surface;
    }

    static int Main(string[] args)
    {
        // Without an argument, output goes to the current directory; CreateDirectory does nothing
        // if the folder already exists.
        string outDir = args.Length > 0 ? args[0] : ".";
        Directory.CreateDirectory(outDir);

        model = new AnalyticalInformationModel();
        model.SetDebugMode(true, Path.Combine(outDir, "journal.txt"));
        model.SetCallBackFunction(new Host());

        model.SetModelName("Two rooms");
        model.SetLengthUnit(LengthUnitEnum.Meters);
        model.SetAreaUnit(AimAreaUnitEnum.SquareMeters);
        model.SetVolumeUnit(AimVolumeUnitEnum.CubicMeters);
        model.SetTemperatureUnit(AimTemperatureUnitEnum.C);
        model.SetModelLocation(120, "WMO-10385", 0, "site", 52.5, 13.4, "10115");

        int building = model.AddBuilding();
        model.SetBuildingName("Office", building);
        model.SetBuildingType(AimBuildingTypeEnum.Office, building);
        int storey = model.AddBuildingStorey(building);
        model.SetBuildingStoreyName("Ground floor", storey);
        model.SetBuildingStoreyGroundLevel(0, LengthUnitEnum.Meters, storey);

        // two rooms of 5 x 6 x 3 m, side by side along x
        int west = model.AddSpace("room-west", building);
        int east = model.AddSpace("room-east", building);
        model.SetSpaceName("West office", west);
        model.SetSpaceName("East office", east);
        // Both rooms share the one storey and the same conditioning.
        foreach (int space in new[] { west, east })
        {
            model.SetSpaceBuildingStoreyId(storey, space);
            model.SetSpaceConditionType(ConditionTypeEnum.HeatedAndCooled, space);
        }

        int material = model.AddMaterial();
        model.SetMaterialName("Concrete", material);
        model.SetMaterialThickness(0.2, LengthUnitEnum.Meters, material);
        int layer = model.AddLayer();
        model.AddLayerMaterial(material, layer);
        int construction = model.AddConstruction();
        model.SetConstructionName("Concrete wall", construction);
        model.AddConstructionLayer(layer, construction);

        int windowType = model.AddWindowType();
        model.SetWindowTypeName("Double glazing", windowType);
        model.SetWindowTypeU_value(1.1, UValueUnitEnum.WPerSquareMeterK, windowType);

        // A single value of 1.0, wrapped in a week schedule for all day types and then a year-long
        // schedule, gives both rooms constant occupancy.
        int day = model.AddDaySchedule(ScheduleTypeEnum.Fraction);
        model.AddDayScheduleScheduleValue(1.0, day);
        int week = model.AddWeekSchedule(ScheduleTypeEnum.Fraction, AimDayTypeEnum.All, day);
        int schedule = model.AddSchedule(ScheduleTypeEnum.Fraction, 2026, 1, 1, 2026, 12, 31, week);
        model.SetSpacePeopleScheduleId(schedule, west);
        model.SetSpacePeopleScheduleId(schedule, east);

        int zone = model.AddZone();
        model.SetZoneName("Offices", zone);
        model.SetSpaceZoneIdRef(zone, west);
        model.SetSpaceZoneIdRef(zone, east);

        int[] W = { west }, E = { east };
        // The west room spans x 0 to 5 and the east room x 5 to 10, both with y 0 to 6 and z 0 to
        // 3. This south wall of the west room is kept so the window can go on it.
        int south = Surface(AimSurfaceTypeEnum.ExteriorWall, construction, W, 0, 0, 0, 5, 0, 0, 5, 0, 3, 0, 0, 3);
        Surface(AimSurfaceTypeEnum.ExteriorWall, construction, E, 5, 0, 0, 10, 0, 0, 10, 0, 3, 5, 0, 3);
        Surface(AimSurfaceTypeEnum.ExteriorWall, construction, W, 5, 6, 0, 0, 6, 0, 0, 6, 3, 5, 6, 3);
        Surface(AimSurfaceTypeEnum.ExteriorWall, construction, E, 10, 6, 0, 5, 6, 0, 5, 6, 3, 10, 6, 3);
        Surface(AimSurfaceTypeEnum.ExteriorWall, construction, W, 0, 6, 0, 0, 0, 0, 0, 0, 3, 0, 6, 3);
        Surface(AimSurfaceTypeEnum.ExteriorWall, construction, E, 10, 0, 0, 10, 6, 0, 10, 6, 3, 10, 0, 3);
        // The wall at x = 5 separates the rooms, so it is adjacent to both.
        Surface(AimSurfaceTypeEnum.InteriorWall, construction, new[] { west, east }, 5, 0, 0, 5, 6, 0, 5, 6, 3, 5, 0, 3);
        Surface(AimSurfaceTypeEnum.SlabOnGrade, construction, W, 0, 0, 0, 0, 6, 0, 5, 6, 0, 5, 0, 0);
        Surface(AimSurfaceTypeEnum.SlabOnGrade, construction, E, 5, 0, 0, 5, 6, 0, 10, 6, 0, 10, 0, 0);
        Surface(AimSurfaceTypeEnum.Roof, construction, W, 0, 0, 3, 5, 0, 3, 5, 6, 3, 0, 6, 3);
        Surface(AimSurfaceTypeEnum.Roof, construction, E, 5, 0, 3, 10, 0, 3, 10, 6, 3, 5, 6, 3);

        // Uses the index returned by Surface for the south wall.
        int window = model.AddFullSizeOpeningToSurface(south, 0.5);
        model.SetOpeningType(AimOpeningTypeEnum.FixedWindow, window);
        model.SetOpeningWindowType(windowType, window);

        Console.WriteLine("ValidateModel:");
        // Warnings are only printed; a model with warnings is still written.
        foreach (string warning in model.ValidateModel())
            Console.WriteLine("  " + warning);

        string gbxml = Path.Combine(outDir, "model.xml");
        bool written = model.SerializeToGBXML(gbxml);
        model.SetDebugMode(false, null);
        Console.WriteLine((written ? "wrote " : "could not write ") + gbxml);
        Console.WriteLine("journal " + Path.Combine(outDir, "journal.txt"));
        return written ? 0 : 1;
    }
}
