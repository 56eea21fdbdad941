using System;
using Autodesk.AnalyticalInformationModel.Model;
using static Autodesk.AnalyticalInformationModel.Model.AimEnumerations;

namespace Autodesk.AnalyticalInformationModel
{
    /// <summary>
    /// Used to export an AIM Object Model to an Analytical Information Model (AIM) XML file.
    /// </summary>
    public partial class AnalyticalInformationModel : AimBaseObject
    {
        /// <summary>
        /// Sets the ZoneHVACEquipment type of the specified equipment id.
        /// </summary>
        /// <param name="equipmentType">The equipment type.</param>
        /// <param name="aimEquipmentId">The AIM equipment id.</param>
        /// <returns>No return.</returns>
        public void SetZoneHVACEquipmentType(ZoneHVACEquipmentTypeEnum equipmentType, int aimEquipmentId)
        {
            // The call is journaled before the lookup, so a call with an unknown id is still
            // journaled even if the lookup then fails. The same order holds in every setter and
            // Add method here.
            AddAPIJournal("SetZoneHVACEquipmentType", equipmentType, aimEquipmentId);
            AimZoneHVACEquipment zoneHVACEquipment = GetZoneHVACEquipmentByID(aimEquipmentId);
            zoneHVACEquipment.ZoneHVACEquipmentType = equipmentType;
        }

        /// <summary>
        /// Gets the type of the specified ZoneHVACEquipment.
        /// </summary>
        /// <param name="aimEquipmentId">The AIM ZoneHVACEquipment id.</param>
        /// <returns>Return the ZoneHVACEquipment type.</returns>
        public ZoneHVACEquipmentTypeEnum GetZoneHVACEquipmentType(int aimEquipmentId)
        {
            // Reads are logged through AddAPIComments, not AddAPIJournal, which every mutating
            // call here uses.
            AddAPIComments("GetZoneHVACEquipmentType", "ZoneHVACEquipment[id:" + aimEquipmentId.ToString() + "]");
            AimZoneHVACEquipment zoneHVACEquipment = GetZoneHVACEquipmentByID(aimEquipmentId);

            return zoneHVACEquipment.ZoneHVACEquipmentType;
        }

        /// <summary>
        /// Sets the ZoneHVACEquipment heating coil type of the specified equipment id.
        /// </summary>
        /// <param name="heatingCoilType">The ZoneHVACEquipment heating coil type.</param>
        /// <param name="aimEquipmentId">The AIM ZoneHVACEquipment id.</param>
        /// <returns>No return.</returns>
        public void SetZoneHVACEquipmentHeatingCoilType(HeatingCoilTypeEnum heatingCoilType, int aimEquipmentId)
        {
            AddAPIJournal("SetZoneHVACEquipmentHeatingCoilType", heatingCoilType, aimEquipmentId);
            AimZoneHVACEquipment zoneHVACEquipment = GetZoneHVACEquipmentByID(aimEquipmentId);
            // The zone equipment heating coil type is separate from the air system coil types set
            // further down.
            zoneHVACEquipment.HeatingCoilType = heatingCoilType;
        }

        /// <summary>
        /// Gets the heating coil type of the specified ZoneHVACEquipment.
        /// </summary>
        /// <param name="aimEquipmentId">The AIM ZoneHVACEquipment id.</param>
        /// <returns>Return the ZoneHVACEquipment's heating coil type.</returns>
        public HeatingCoilTypeEnum GetZoneHVACEquipmentHeatingCoilType(int aimEquipmentId)
        {
            AddAPIComments("GetZoneHVACEquipmentHeatingCoilType", "ZoneHVACEquipment[id:" + aimEquipmentId.ToString() + "]");
            AimZoneHVACEquipment zoneHVACEquipment = GetZoneHVACEquipmentByID(aimEquipmentId);

            return zoneHVACEquipment.HeatingCoilType;
        }

        /// <summary>
        /// Sets the ZoneHVACEquipment cooling coil type of the specified equipment id.
        /// </summary>
        /// <param name="coolingCoilType">The ZoneHVACEquipment cooling coil type.</param>
        /// <param name="aimEquipmentId">The AIM ZoneHVACEquipment id.</param>
        /// <returns>No return.</returns>
        public void SetZoneHVACEquipmentCoolingCoilType(CoolingCoilTypeEnum coolingCoilType, int aimEquipmentId)
        {
            AddAPIJournal("SetZoneHVACEquipmentCoolingCoilType", coolingCoilType, aimEquipmentId);
            AimZoneHVACEquipment zoneHVACEquipment = GetZoneHVACEquipmentByID(aimEquipmentId);
            zoneHVACEquipment.CoolingCoilType = coolingCoilType;
        }

        /// <summary>
        /// Gets the cooling coil type of the specified ZoneHVACEquipment.
        /// </summary>
        /// <param name="aimEquipmentId">The AIM ZoneHVACEquipment id.</param>
        /// <returns>Return the ZoneHVACEquipment's cooling coil type.</returns>
        public CoolingCoilTypeEnum GetZoneHVACEquipmentCoolingCoilType(int aimEquipmentId)
        {
            AddAPIComments("GetZoneHVACEquipmentCoolingCoilType", "ZoneHVACEquipment[id:" + aimEquipmentId.ToString() + "]");
            AimZoneHVACEquipment zoneHVACEquipment = GetZoneHVACEquipmentByID(aimEquipmentId);

            return zoneHVACEquipment.CoolingCoilType;
        }

        /// <summary>
        /// Sets the ZoneHVACEquipment draw ventilation of the specified equipment id.
        /// </summary>
        /// <param name="drawType">The ZoneHVACEquipment draw ventilation.</param>
        /// <param name="aimEquipmentId">The AIM ZoneHVACEquipment id.</param>
        /// <returns>No return.</returns>
        public void SetZoneHVACEquipmentDrawVentilation(bool drawType, int aimEquipmentId)
        {
            AddAPIJournal("SetZoneHVACEquipmentDrawVentilation", drawType, aimEquipmentId);
            AimZoneHVACEquipment zoneHVACEquipment = GetZoneHVACEquipmentByID(aimEquipmentId);
            // The bool is stored as given, and GetZoneHVACEquipmentDrawVentilation casts it back.
            zoneHVACEquipment.DrawVentilation = drawType;
        }

        /// <summary>
        /// Gets the ZoneHVACEquipment draw ventilation of the specified ZoneHVACEquipment id.
        /// </summary>
        /// <param name="aimEquipmentId">The AIM ZoneHVACEquipment id.</param>
        /// <returns>Return the ZoneHVACEquipment's draw ventilation.</returns>
        public bool GetZoneHVACEquipmentDrawVentilation(int aimEquipmentId)
        {
            AddAPIComments("GetZoneHVACEquipmentDrawVentilation", "ZoneHVACEquipment[id:" + aimEquipmentId.ToString() + "]");
            AimZoneHVACEquipment zoneHVACEquipment = GetZoneHVACEquipmentByID(aimEquipmentId);

            // The explicit cast yields a plain bool. If DrawVentilation can hold null, this throws
            // instead of returning false.
            return (bool)zoneHVACEquipment.DrawVentilation;
        }

        /// <summary>
        /// Adds a ZoneHVACEquipmentId for the specified Zone.
        /// </summary>
        /// <param name="zoneHVACEquipmentId">The zone's ZoneHVACEquipment id.</param>
        /// <param name="aimZoneId">The AIM Zone id.</param>
        /// <returns>No return.</returns>
        public void AddZoneHVACEquipmentId(int zoneHVACEquipmentId, int aimZoneId)
        {
            AddAPIJournal("AddZoneHVACEquipmentId", zoneHVACEquipmentId, aimZoneId);
            // Add a ZoneHVACEquipmentId with id
            AimZoneHVACEquipmentId zoneHVACEquipmentIdObj = new AimZoneHVACEquipmentId();
            // Only the zone is looked up. The equipment id is stored as text without checking that
            // such equipment exists, and adding the same id twice adds a second entry.
            zoneHVACEquipmentIdObj.ZoneHVACEquipmentIdRef = zoneHVACEquipmentId.ToString();
            // Add ZoneHVACEquipmentIdObj to zone
            AimZone zone = GetZoneByID(aimZoneId);
            zone.ZoneHVACEquipmentId.Add(zoneHVACEquipmentIdObj);
        }

        /// <summary>
        /// Adds an AirSystemId for the specified ZoneEquipment.
        /// </summary>
        /// <param name="airSystemId">The AirSystemId.</param>
        /// <param name="aimZoneEquipmentId">The AIM ZoneHVACEquipment id.</param>
        /// <returns>No return.</returns>
        public void AddAirSystemIdToZoneEquipment(int airSystemId, int aimZoneEquipmentId)
        {
            AddAPIJournal("AddAirSystemIdToZoneEquipment", airSystemId, aimZoneEquipmentId);
            // Add a AirSystemId with id
            AimAirSystemId airSystemIdObj = new AimAirSystemId();
            // The air system id is stored as text only. Only the equipment side is looked up, and
            // repeats are not filtered.
            airSystemIdObj.AirSystemIdRef = airSystemId.ToString();
            // Add AirSystemIdObj to equipment
            AimZoneHVACEquipment zoneHVACEquipment = GetZoneHVACEquipmentByID(aimZoneEquipmentId);
            zoneHVACEquipment.AirSystemId.Add(airSystemIdObj);
        }

        /// <summary>
        /// Adds an WaterLoopId for the specified ZoneEquipment.
        /// </summary>
        /// <param name="loopType">The LoopTypeEnum.</param>
        /// <param name="hydronicLoopId">The HydronicLoopId.</param>
        /// <param name="aimZoneEquipmentId">The AIM ZoneEquipment id.</param>
        /// <returns>No return.</returns>
        public void AddHydronicLoopIdToZoneEquipment(LoopTypeEnum loopType, int hydronicLoopId, int aimZoneEquipmentId)
        {
            AddAPIJournal("AddHydronicLoopIdToZoneEquipment", loopType, hydronicLoopId, aimZoneEquipmentId);
            // Add a WaterLoopId with id
            AimHydronicLoopId hydronicLoopIdObj = new AimHydronicLoopId();
            hydronicLoopIdObj.LoopType = loopType;
            // No CoilType is set on this path, unlike AddHydronicLoopIdToAirSystem.
            hydronicLoopIdObj.HydronicLoopIdRef = hydronicLoopId.ToString();
            // Add WaterLoopIdObj to equipment
            AimZoneHVACEquipment zoneHVACEquipment = GetZoneHVACEquipmentByID(aimZoneEquipmentId);
            zoneHVACEquipment.WaterLoopIds.Add(hydronicLoopIdObj);
        }

        /// <summary>
        /// Adds an AnalysisParameter for the specified ZoneHVACEquipment.
        /// </summary>
        /// <param name="name">The name of AnalysisParameter.</param>
        /// <param name="description">The description of AnalysisParameter.</param>
        /// <param name="value">The value of AnalysisParameter.</param>
        /// <param name="zoneHVACEquipmentId">The AIM ZoneHVACEquipment id.</param>
        /// <returns>No return.</returns>
        public void AddAnalysisParameterToZoneHVACEquipment(string name, string description, bool value, int zoneHVACEquipmentId)
        {
            AddAPIJournal("AddAnalysisParameterToZoneHVACEquipment", name, description, value, zoneHVACEquipmentId);
            // Add a AnalysisParameter with id
            AimAnalysisParameter analysisParameterObj = new AimAnalysisParameter();
            analysisParameterObj.Name = name;
            analysisParameterObj.Description = description;
            analysisParameterObj.Value = Utilities.Conversions.booleanToString(value);
            // The Type string names the XML Schema type of Value. Each overload pairs its own
            // value formatting with its own tag, so the two must change together.
            analysisParameterObj.Type = "xs:boolean";
            // Add AnalysisParameterObj to zoneEquipment
            AimZoneHVACEquipment zoneHVACEquipment = GetZoneHVACEquipmentByID(zoneHVACEquipmentId);
            zoneHVACEquipment.AnalysisParameters.Add(analysisParameterObj);
        }

        /// <summary>
        /// Adds an AnalysisParameter for the specified ZoneHVACEquipment.
        /// </summary>
        /// <param name="name">The name of AnalysisParameter.</param>
        /// <param name="description">The description of AnalysisParameter.</param>
        /// <param name="value">The value of AnalysisParameter.</param>
        /// <param name="zoneHVACEquipmentId">The AIM ZoneHVACEquipment id.</param>
        /// <returns>No return.</returns>
        public void AddAnalysisParameterToZoneHVACEquipment(string name, string description, int value, int zoneHVACEquipmentId)
        {
            AddAPIJournal("AddAnalysisParameterToZoneHVACEquipment", name, description, value, zoneHVACEquipmentId);
            // Add a AnalysisParameter with id
            AimAnalysisParameter analysisParameterObj = new AimAnalysisParameter();
            analysisParameterObj.Name = name;
            analysisParameterObj.Description = description;
            // Invariant culture keeps the text independent of the machine's locale, which the
            // xs:integer tag expects.
            analysisParameterObj.Value = value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            analysisParameterObj.Type = "xs:integer";
            // Add AnalysisParameterObj to zoneEquipment
            AimZoneHVACEquipment zoneHVACEquipment = GetZoneHVACEquipmentByID(zoneHVACEquipmentId);
            zoneHVACEquipment.AnalysisParameters.Add(analysisParameterObj);
        }

        /// <summary>
        /// Adds an AnalysisParameter for the specified ZoneHVACEquipment.
        /// </summary>
        /// <param name="name">The name of AnalysisParameter.</param>
        /// <param name="description">The description of AnalysisParameter.</param>
        /// <param name="value">The value of AnalysisParameter.</param>
        /// <param name="zoneHVACEquipmentId">The AIM ZoneHVACEquipment id.</param>
        /// <returns>No return.</returns>
        public void AddAnalysisParameterToZoneHVACEquipment(string name, string description, string value, int zoneHVACEquipmentId)
        {
            AddAPIJournal("AddAnalysisParameterToZoneHVACEquipment", name, description, value, zoneHVACEquipmentId);
            // Add a AnalysisParameter with id
            AimAnalysisParameter analysisParameterObj = new AimAnalysisParameter();
            analysisParameterObj.Name = name;
            analysisParameterObj.Description = description;
            analysisParameterObj.Value = value;
            // The text is stored verbatim with no check, so null or empty values pass through as
            // they are.
            analysisParameterObj.Type = "xs:string";
            // Add AnalysisParameterObj to zoneEquipment
            AimZoneHVACEquipment zoneHVACEquipment = GetZoneHVACEquipmentByID(zoneHVACEquipmentId);
            zoneHVACEquipment.AnalysisParameters.Add(analysisParameterObj);
        }

        /// <summary>
        /// Adds an AnalysisParameter for the specified ZoneHVACEquipment.
        /// </summary>
        /// <param name="name">The name of AnalysisParameter.</param>
        /// <param name="description">The description of AnalysisParameter.</param>
        /// <param name="value">The value of AnalysisParameter.</param>
        /// <param name="unit">The unit of AnalysisParameter.</param>
        /// <param name="zoneHVACEquipmentId">The AIM ZoneHVACEquipment id.</param>
        /// <returns>No return.</returns>
        public void AddAnalysisParameterToZoneHVACEquipment(string name, string description, double value, string unit, int zoneHVACEquipmentId)
        {
            AddAPIJournal("AddAnalysisParameterToZoneHVACEquipment", name, description, value, unit, zoneHVACEquipmentId);
            // Add a AnalysisParameter with id
            AimAnalysisParameter analysisParameterObj = new AimAnalysisParameter();
            analysisParameterObj.Name = name;
            analysisParameterObj.Description = description;
            // Invariant culture writes 1.5 as "1.5" even where the local decimal separator is a
            // comma, matching the xs:decimal tag.
            analysisParameterObj.Value = value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            analysisParameterObj.Type = "xs:decimal";
            // Only the double overloads carry a unit. The bool, int and string forms leave Unit
            // unset.
            analysisParameterObj.Unit = unit;
            // Add AnalysisParameterObj to zoneEquipment
            AimZoneHVACEquipment zoneHVACEquipment = GetZoneHVACEquipmentByID(zoneHVACEquipmentId);
            zoneHVACEquipment.AnalysisParameters.Add(analysisParameterObj);
        }

        /// <summary>
        /// Create a new AirSystem and assign an Id.
        /// Return the Id.
        /// </summary>
        /// <returns>Return the AirSystem Id.</returns>
        public int AddAirSystem()
        {
            // The Id is read from the new object after construction. This method never assigns it.
            AimAirSystem airSystem = new AimAirSystem();

            // The returned Id is the handle that every AirSystem setter and Add method in this
            // file takes.
            m_aimAirSystemList.Add(airSystem);

            // This is journaled after the object exists, since the entry records the id the new
            // system received.
            JournalMethodWithReturnParameter("AddAirSystem", airSystem.Id);

            return airSystem.Id;
        }

        /// <summary>
        /// Returns the specified AirSystemby id.
        /// </summary>
        /// <param name="aimAirSystemId">The AIM AirSystem id.</param>
        /// <returns>Return the specified AirSystem.</returns>
        public AimAirSystem GetAirSystemByID(int aimAirSystemId)
        {
            // Ids are looked up across all element kinds. An id that exists but belongs to another
            // kind fails the type check below, not the null check.
            AimBaseObject aimElement = GetElementByElementId(aimAirSystemId);
            if (aimElement == null)
            {
                throw new Exception.AimInvalidValueException("Wrong aimAirSystemId");
            }

            // This compares the exact runtime type name, so an instance of a class derived from
            // AimAirSystem is rejected. Renaming the class means updating this string too.
            if (!aimElement.GetType().Name.Equals("AimAirSystem"))
            {
                throw new Exception.AimInvalidTypeException("ElementType is not AimAirSystem ");
            }

            // This is logged only after both checks pass, so a failed lookup leaves no comment
            // entry.
            AddAPIComments("GetAirSystemByID", "AimAirSystem[id:" + aimElement.Id.ToString() + "]");

            return (AimAirSystem)aimElement;
        }

        /// <summary>
        /// Sets the name of specified AirSystem.
        /// </summary>
        /// <param name="name">The name of AirSystem.</param>
        /// <param name="aimId">The AIM AirSystem id.</param>
        /// <returns>No return.</returns>
        public void SetAirSystemName(string name, int aimId)
        {
            AddAPIJournal("SetAirSystemName", name, aimId);
            // GetAirSystemByID validates the id before the name is assigned. An unknown id, or an
            // id of another kind, throws and leaves nothing changed.
            GetAirSystemByID(aimId).Name = name;
        }

        /// <summary>
        /// Sets the AirSystem heatexchanger type of the specified airSystemId.
        /// </summary>
        /// <param name="heatExchangerType">The AirSystem heatExchanger type.</param>
        /// <param name="airSystemId">The AIM AirSystem id.</param>
        /// <returns>No return.</returns>
        public void SetAirSystemHeatExchangerType(HeatExchangerTypeEnum heatExchangerType, int airSystemId)
        {
            // The journal entry is written before GetAirSystemByID checks the id, so an invalid
            // airSystemId is journaled and then throws.
            AddAPIJournal("SetAirSystemHeatExchangerType", heatExchangerType, airSystemId);
            // Add a heatExchanger with id
            AimHeatExchanger heatExchangerObj = new AimHeatExchanger();
            heatExchangerObj.HeatExchangerType = heatExchangerType;
            // Add heatExchangerObj to airSystem
            GetAirSystemByID(airSystemId).HeatExchanger = heatExchangerObj;
        }

        /// <summary>
        /// Sets the AirSystem fan type of the specified airSystemId.
        /// </summary>
        /// <param name="FanType">The AirSystem fan type.</param>
        /// <param name="airSystemId">The AIM AirSystem id.</param>
        /// <returns>No return.</returns>
        public void SetAirSystemFanType(FanTypeEnum FanType, int airSystemId)
        {
            AddAPIJournal("SetAirSystemFanType", FanType, airSystemId);
            // Add a fan with id
            AimFan fanObj = new AimFan();
            fanObj.FanType = FanType;
            // Add fanObj to airSystem
            GetAirSystemByID(airSystemId).Fan = fanObj;
        }

        /// <summary>
        /// Sets the AirSystem Preheat coil type of the specified airSystemId.
        /// </summary>
        /// <param name="heatingCoilType">The AirSystem Preheat coil type.</param>
        /// <param name="airSystemId">The AIM AirSystem id.</param>
        /// <returns>No return.</returns>
        public void SetAirSystemPreheatCoilType(HeatingCoilTypeEnum heatingCoilType, int airSystemId)
        {
            AddAPIJournal("SetAirSystemPreheatCoilType", heatingCoilType, airSystemId);
            // The preheat coil type is kept apart from HeatingCoilType, and the two setters write
            // different properties.
            GetAirSystemByID(airSystemId).PreheatCoilType = heatingCoilType;
        }

        /// <summary>
        /// Sets the AirSystem heating coil type of the specified airSystemId.
        /// </summary>
        /// <param name="heatingCoilType">The AirSystem heating coil type.</param>
        /// <param name="airSystemId">The AIM AirSystem id.</param>
        /// <returns>No return.</returns>
        public void SetAirSystemHeatingCoilType(HeatingCoilTypeEnum heatingCoilType, int airSystemId)
        {
            AddAPIJournal("SetAirSystemHeatingCoilType", heatingCoilType, airSystemId);
            GetAirSystemByID(airSystemId).HeatingCoilType = heatingCoilType;
        }

        /// <summary>
        /// Sets the AirSystem cooling coil type of the specified airSystemId.
        /// </summary>
        /// <param name="coolingCoilType">The AirSystem cooling coil type.</param>
        /// <param name="airSystemId">The AIM AirSystem id.</param>
        /// <returns>No return.</returns>
        public void SetAirSystemCoolingCoilType(CoolingCoilTypeEnum coolingCoilType, int airSystemId)
        {
            AddAPIJournal("SetAirSystemCoolingCoilType", coolingCoilType, airSystemId);
            GetAirSystemByID(airSystemId).CoolingCoilType = coolingCoilType;
        }

        /// <summary>
        /// Adds an WaterLoopId for the specified AirSystem.
        /// </summary>
        /// <param name="loopType">The LoopTypeEnum.</param>
        /// <param name="coilType">The CoilTypeEnum.</param>
        /// <param name="waterLoopId">The AirSystem WaterLoopId id.</param>
        /// <param name="airSystemId">The AIM AirSystem id.</param>
        /// <returns>No return.</returns>
        public void AddHydronicLoopIdToAirSystem(LoopTypeEnum loopType, CoilTypeEnum coilType, int waterLoopId, int airSystemId)
        {
            AddAPIJournal("AddHydronicLoopIdToAirSystem", loopType, coilType, waterLoopId, airSystemId);
            // Add a WaterLoopId with id
            AimHydronicLoopId hydronicLoopIdObj = new AimHydronicLoopId();
            hydronicLoopIdObj.LoopType = loopType;
            // CoilType is set only on the air system path. Zone equipment and loop-to-loop
            // references leave it unset.
            hydronicLoopIdObj.CoilType = coilType;
            hydronicLoopIdObj.HydronicLoopIdRef = waterLoopId.ToString();
            // Add WaterLoopIdObj to airSystem
            GetAirSystemByID(airSystemId).WaterLoopIds.Add(hydronicLoopIdObj);
        }

        /// <summary>
        /// Adds an AnalysisParameter for the specified AirSystem.
        /// </summary>
        /// <param name="name">The name of AnalysisParameter.</param>
        /// <param name="description">The description of AnalysisParameter.</param>
        /// <param name="value">The value of AnalysisParameter.</param>
        /// <param name="airSystemId">The AIM AirSystem id.</param>
        /// <returns>No return.</returns>
        public void AddAnalysisParameterToAirSystem(string name, string description, bool value, int airSystemId)
        {
            AddAPIJournal("AddAnalysisParameterToAirSystem", name, description, value, airSystemId);
            // Add a AnalysisParameter with id
            AimAnalysisParameter analysisParameterObj = new AimAnalysisParameter();
            analysisParameterObj.Name = name;
            analysisParameterObj.Description = description;
            analysisParameterObj.Value = Utilities.Conversions.booleanToString(value);
            analysisParameterObj.Type = "xs:boolean";
            // Add AnalysisParameterObj to airSystem
            GetAirSystemByID(airSystemId).AnalysisParameters.Add(analysisParameterObj);
        }

        /// <summary>
        /// Adds an AnalysisParameter for the specified AirSystem.
        /// </summary>
        /// <param name="name">The name of AnalysisParameter.</param>
        /// <param name="description">The description of AnalysisParameter.</param>
        /// <param name="value">The value of AnalysisParameter.</param>
        /// <param name="airSystemId">The AIM AirSystem id.</param>
        /// <returns>No return.</returns>
        public void AddAnalysisParameterToAirSystem(string name, string description, int value, int airSystemId)
        {
            AddAPIJournal("AddAnalysisParameterToAirSystem", name, description, value, airSystemId);
            // Add a AnalysisParameter with id
            AimAnalysisParameter analysisParameterObj = new AimAnalysisParameter();
            analysisParameterObj.Name = name;
            analysisParameterObj.Description = description;
            // This uses the same invariant-culture rule as the zone equipment integer overload.
            analysisParameterObj.Value = value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            analysisParameterObj.Type = "xs:integer";
            // Add AnalysisParameterObj to airSystem
            GetAirSystemByID(airSystemId).AnalysisParameters.Add(analysisParameterObj);
        }

        /// <summary>
        /// Adds an AnalysisParameter for the specified AirSystem.
        /// </summary>
        /// <param name="name">The name of AnalysisParameter.</param>
        /// <param name="description">The description of AnalysisParameter.</param>
        /// <param name="value">The value of AnalysisParameter.</param>
        /// <param name="airSystemId">The AIM AirSystem id.</param>
        /// <returns>No return.</returns>
        public void AddAnalysisParameterToAirSystem(string name, string description, string value, int airSystemId)
        {
            AddAPIJournal("AddAnalysisParameterToAirSystem", name, description, value, airSystemId);
            // Add a AnalysisParameter with id
            AimAnalysisParameter analysisParameterObj = new AimAnalysisParameter();
            analysisParameterObj.Name = name;
            analysisParameterObj.Description = description;
            analysisParameterObj.Value = value;
            analysisParameterObj.Type = "xs:string";
            // Add AnalysisParameterObj to airSystem
            GetAirSystemByID(airSystemId).AnalysisParameters.Add(analysisParameterObj);
        }

        /// <summary>
        /// Adds an AnalysisParameter for the specified AirSystem.
        /// </summary>
        /// <param name="name">The name of AnalysisParameter.</param>
        /// <param name="description">The description of AnalysisParameter.</param>
        /// <param name="value">The value of AnalysisParameter.</param>
        /// <param name="unit">The unit of AnalysisParameter.</param>
        /// <param name="airSystemId">The AIM AirSystem id.</param>
        /// <returns>No return.</returns>
        public void AddAnalysisParameterToAirSystem(string name, string description, double value, string unit, int airSystemId)
        {
            AddAPIJournal("AddAnalysisParameterToAirSystem", name, description, value, unit, airSystemId);
            // Add a AnalysisParameter with id
            AimAnalysisParameter analysisParameterObj = new AimAnalysisParameter();
            analysisParameterObj.Name = name;
            analysisParameterObj.Description = description;
            // This uses the same invariant-culture decimal formatting as the zone equipment
            // overload, with Unit set only in this form.
            analysisParameterObj.Value = value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            analysisParameterObj.Type = "xs:decimal";
            analysisParameterObj.Unit = unit;
            // Add AnalysisParameterObj to airSystem
            GetAirSystemByID(airSystemId).AnalysisParameters.Add(analysisParameterObj);
        }

        /// <summary>
        /// Create a new WaterLoop and assign an Id.
        /// Return the Id.
        /// </summary>
        /// <returns>Return the WaterLoop Id.</returns>
        public int AddHydronicLoop()
        {
            AimHydronicLoop hydronicLoop = new AimHydronicLoop();

            // The returned Id is the handle that every HydronicLoop setter and Add method here
            // takes, including as a parent in AddHydronicLoopIdToHydronicLoop.
            m_aimHydronicLoopList.Add(hydronicLoop);

            // This is journaled after creation so the entry can carry the new loop's id.
            JournalMethodWithReturnParameter("AddHydronicLoop", hydronicLoop.Id);

            return hydronicLoop.Id;
        }

        /// <summary>
        /// Returns the specified HydronicLoopby id.
        /// </summary>
        /// <param name="aimHydronicLoopId">The AIM HydronicLoop id.</param>
        /// <returns>Return the specified HydronicLoop.</returns>
        public AimHydronicLoop GetHydronicLoopByID(int aimHydronicLoopId)
        {
            // An unknown id and an id of another element kind throw different exceptions, so
            // callers can tell the two apart.
            AimBaseObject aimElement = GetElementByElementId(aimHydronicLoopId);
            if (aimElement == null)
            {
                throw new Exception.AimInvalidValueException("Wrong aimHydronicLoopId");
            }

            // The same exact-name rule as in GetAirSystemByID applies here: derived types fail,
            // and the string must follow any rename of AimHydronicLoop.
            if (!aimElement.GetType().Name.Equals("AimHydronicLoop"))
            {
                throw new Exception.AimInvalidTypeException("ElementType is not AimHydronicLoop ");
            }

            AddAPIComments("GetHydronicLoopByID", "AimHydronicLoop[id:" + aimElement.Id.ToString() + "]");

            return (AimHydronicLoop)aimElement;
        }

        /// <summary>
        /// Sets the loopType of specified HydronicLoop.
        /// </summary>
        /// <param name="waterLoopType">The HydronicLoop loop type.</param>
        /// <param name="aimId">The AIM HydronicLoop id.</param>
        /// <returns>No return.</returns>
        public void SetHydronicLoopLoopType(LoopTypeEnum waterLoopType, int aimId)
        {
            AddAPIJournal("SetHydronicLoopLoopType", waterLoopType, aimId);
            // The method's loop type maps onto the WaterLoopType property.
            GetHydronicLoopByID(aimId).WaterLoopType = waterLoopType;
        }

        /// <summary>
        /// Sets the FluidType of specified HydronicLoop.
        /// </summary>
        /// <param name="fluidType">The HydronicLoop FluidType.</param>
        /// <param name="aimId">The AIM HydronicLoop id.</param>
        /// <returns>No return.</returns>
        public void SetHydronicLoopFluidType(FluidTypeEnum fluidType, int aimId)
        {
            AddAPIJournal("SetHydronicLoopFluidType", fluidType, aimId);
            GetHydronicLoopByID(aimId).FluidType = fluidType;
        }

        /// <summary>
        /// Sets the chiller type of specified HydronicLoop.
        /// </summary>
        /// <param name="chillerType">The HydronicLoop chiller type.</param>
        /// <param name="aimId">The AIM HydronicLoop id.</param>
        /// <returns>No return.</returns>
        public void SetHydronicLoopChillerType(ChillerTypeEnum chillerType, int aimId)
        {
            AddAPIJournal("SetHydronicLoopChillerType", chillerType, aimId);
            // This replaces any chiller type set before. Only the last call before export counts.
            GetHydronicLoopByID(aimId).ChillerType = chillerType;
        }

        /// <summary>
        /// Sets the name of specified HydronicLoop.
        /// </summary>
        /// <param name="name">The HydronicLoop name.</param>
        /// <param name="aimId">The AIM HydronicLoop id.</param>
        /// <returns>No return.</returns>
        public void SetHydronicLoopName(string name, int aimId)
        {
            AddAPIJournal("SetHydronicLoopName", name, aimId);
            GetHydronicLoopByID(aimId).Name = name;
        }

        /// <summary>
        /// Set the WaterLoopId for the specified WaterLoop.
        /// </summary>
        /// <param name="loopType">The LoopTypeEnum.</param>
        /// <param name="waterLoopId">The WaterLoopId.</param>
        /// <param name="parentWaterLoopId">The AIM WaterLoop id.</param>
        /// <returns>No return.</returns>
        public void AddHydronicLoopIdToHydronicLoop(LoopTypeEnum loopType, int waterLoopId, int parentWaterLoopId)
        {
            AddAPIJournal("AddHydronicLoopIdToHydronicLoop", loopType, waterLoopId, parentWaterLoopId);
            // Add a HydronicLoopId with id
            AimHydronicLoopId hydronicLoopIdObj = new AimHydronicLoopId();
            hydronicLoopIdObj.LoopType = loopType;
            // Only the parent loop is looked up. waterLoopId is stored as text without being
            // resolved.
            hydronicLoopIdObj.HydronicLoopIdRef = waterLoopId.ToString();
            // Add hydronicLoopIdObj to WaterLoopID
            GetHydronicLoopByID(parentWaterLoopId).HydronicLoopId.Add(hydronicLoopIdObj);
        }

        /// <summary>
        /// Adds an AnalysisParameter for the specified HydronicLoop.
        /// </summary>
        /// <param name="name">The name of AnalysisParameter.</param>
        /// <param name="description">The description of AnalysisParameter.</param>
        /// <param name="value">The value of AnalysisParameter.</param>
        /// <param name="waterLoopId">The AIM HydronicLoop id.</param>
        /// <returns>No return.</returns>
        public void AddAnalysisParameterToHydronicLoop(string name, string description, bool value, int waterLoopId)
        {
            AddAPIJournal("AddAnalysisParameterToHydronicLoop", name, description, value, waterLoopId);
            // Add a AnalysisParameter with id
            AimAnalysisParameter analysisParameterObj = new AimAnalysisParameter();
            analysisParameterObj.Name = name;
            analysisParameterObj.Description = description;
            analysisParameterObj.Value = Utilities.Conversions.booleanToString(value);
            analysisParameterObj.Type = "xs:boolean";
            // Add AnalysisParameterObj to hydroniLoop
            GetHydronicLoopByID(waterLoopId).AnalysisParameters.Add(analysisParameterObj);
        }

        /// <summary>
        /// Adds an AnalysisParameter for the specified HydronicLoop.
        /// </summary>
        /// <param name="name">The name of AnalysisParameter.</param>
        /// <param name="description">The description of AnalysisParameter.</param>
        /// <param name="value">The value of AnalysisParameter.</param>
        /// <param name="waterLoopId">The AIM WaterLoop id.</param>
        /// <returns>No return.</returns>
        public void AddAnalysisParameterToHydronicLoop(string name, string description, int value, int waterLoopId)
        {
            AddAPIJournal("AddAnalysisParameterToHydronicLoop", name, description, value, waterLoopId);
            // Add a AnalysisParameter with id
            AimAnalysisParameter analysisParameterObj = new AimAnalysisParameter();
            analysisParameterObj.Name = name;
            analysisParameterObj.Description = description;
            // This uses the same invariant-culture rule as the other integer overloads.
            analysisParameterObj.Value = value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            analysisParameterObj.Type = "xs:integer";
            // Add AnalysisParameterObj to hydroniLoop
            GetHydronicLoopByID(waterLoopId).AnalysisParameters.Add(analysisParameterObj);
        }

        /// <summary>
        /// Adds an AnalysisParameter for the specified HydronicLoop.
        /// </summary>
        /// <param name="name">The name of AnalysisParameter.</param>
        /// <param name="description">The description of AnalysisParameter.</param>
        /// <param name="value">The value of AnalysisParameter.</param>
        /// <param name="waterLoopId">The AIM HydronicLoop id.</param>
        /// <returns>No return.</returns>
        public void AddAnalysisParameterToHydronicLoop(string name, string description, string value, int waterLoopId)
        {
            AddAPIJournal("AddAnalysisParameterToHydronicLoop", name, description, value, waterLoopId);
            // Add a AnalysisParameter with id
            AimAnalysisParameter analysisParameterObj = new AimAnalysisParameter();
            analysisParameterObj.Name = name;
            analysisParameterObj.Description = description;
            analysisParameterObj.Value = value;
            analysisParameterObj.Type = "xs:string";
            // Add AnalysisParameterObj to hydroniLoop
            GetHydronicLoopByID(waterLoopId).AnalysisParameters.Add(analysisParameterObj);
        }

        /// <summary>
        /// Adds an AnalysisParameter for the specified HydronicLoop.
        /// </summary>
        /// <param name="name">The name of AnalysisParameter.</param>
        /// <param name="description">The description of AnalysisParameter.</param>
        /// <param name="value">The value of AnalysisParameter.</param>
        /// <param name="unit">The unit of AnalysisParameter.</param>
        /// <param name="waterLoopId">The AIM HydronicLoop id.</param>
        /// <returns>No return.</returns>
        public void AddAnalysisParameterToHydronicLoop(string name, string description, double value, string unit, int waterLoopId)
        {
            AddAPIJournal("AddAnalysisParameterToHydronicLoop", name, description, value, unit, waterLoopId);
            // Add a AnalysisParameter with id
            AimAnalysisParameter analysisParameterObj = new AimAnalysisParameter();
            analysisParameterObj.Name = name;
            analysisParameterObj.Description = description;
            // This uses the same invariant-culture decimal formatting. Here too, only this form
            // records a unit.
            analysisParameterObj.Value = value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            analysisParameterObj.Type = "xs:decimal";
            analysisParameterObj.Unit = unit;
            // Add AnalysisParameterObj to hydroniLoop
            GetHydronicLoopByID(waterLoopId).AnalysisParameters.Add(analysisParameterObj);
        }

        /// <summary>
        /// Sets an unmatched construction name on an AIM Surface.
        /// </summary>
        /// <param name="gbsConstructionName">a gbXML construction re ference</param>
        /// <param name="aimSurfaceID">an AIM Surface ID </param>
        public void SetSurfaceGBSUnmatchedConstructionName(string gbsConstructionName, int aimSurfaceID)
        {
            // Unlike the Get...ByID lookups above, an unknown surface id is skipped silently here,
            // and this call is not journaled.
            AimSurface surface = GetSurfaceById(aimSurfaceID);
            if (surface != null)
                surface.AimConstructionIdRef = gbsConstructionName;
        }

        /// <summary>
        /// Sets an unmatched window Type name on an AIM Opening.
        /// </summary>
        /// <param name="gbsWindowTypeName">a gbXML window type reference</param>
        /// <param name="aimOpeningID">an AIM Opening ID </param>
        public void SetOpeningGBSUnmatchedWindowTypeName(string gbsWindowTypeName, int aimOpeningID)
        {
            // An unknown opening id is skipped quietly here too, and no journal entry is written.
            AimOpening opening = GetOpeningById(aimOpeningID);
            if (opening != null)
                opening.AimWindowTypeIdRef = gbsWindowTypeName;
        }

        /// <summary>
        /// Sets an unmatched construction name on an AIM Opening.
        /// </summary>
        /// <param name="gbsConstructionName">a gbXML construction reference</param>
        /// <param name="aimOpeningID">an AIM Opening ID </param>
        public void SetOpeningGBSUnmatchedConstructionName(string gbsConstructionName, int aimOpeningID)
        {
            // This follows the same rule: an unknown opening id changes nothing and no journal
            // entry is written.
            AimOpening opening = GetOpeningById(aimOpeningID);
            if (opening != null)
                opening.AimConstructionIdRef = gbsConstructionName;
        }

        /// <summary>
        /// Add an Opening that is the same size as the specified Surface, 
        /// which is a fraction of the original.  Return the AimOpening id.
        /// </summary>
        /// <param name="surfaceId">The Surface Id.</param>
        /// <param name="dFraction">The Opening fraction of surface.</param>
        /// <returns>Return the id of the new added Opening, or 0.</returns>
        public int AddFullSizeOpeningToSurface(int surfaceId, double dFraction)
        {
            // The tests run left to right and each reads from the one before, so reordering them
            // would dereference null on a surface without geometry.
            AimSurface aimSurface = GetSurfaceById(surfaceId);
            if ((aimSurface != null) && (aimSurface.AimPlanarGeometry != null) &&
                (aimSurface.AimPlanarGeometry.AimPolyLoop != null))
            {

                // NOTE: POLY LOOP
                int openingId = AddOpening(surfaceId);
                // The geometry steps below read AimPlanarGeometry and AimRectangularGeometry
                // through this reference.
                AimOpening aimOpening = GetOpeningById(openingId);

                int aimPlanarGeometryID = AddPlanarGeometryToOpening(openingId);
                // The poly loop is attached to the planar geometry first so the points below have
                // a loop to go into.
                int polyLoopID = AddPolyloopToPlanarGeometry(aimPlanarGeometryID);
                // Points are copied in the surface's order, so the opening's loop keeps the
                // surface's vertex sequence and winding.
                foreach (AimCartesianPoint point in aimSurface.AimPlanarGeometry.AimPolyLoop.AimCartesianPointList)
                    AddPointToPolyLoop(point.X, point.Y, point.Z, polyLoopID);

                // NOTE: RECTANGULAR GEOMETRY
                if (aimOpening.AimRectangularGeometry == null)
                {
                    // CalculateRectangularGeometry fills the instance passed to it, so one must
                    // exist first. An existing instance is passed in as is.
                    aimOpening.AimRectangularGeometry = new Model.AimRectangularGeometry();
                }

                // This must follow the point copy, since the rectangle is derived from the
                // opening's poly loop. It relies on the planar geometry and poly loop that the Add
                // calls above attached to this same opening.
                aimOpening.AimPlanarGeometry.AimPolyLoop.CalculateRectangularGeometry(aimOpening.AimRectangularGeometry);

                // Height and width are each multiplied by dFraction, so the area shrinks by
                // dFraction squared. A 10 by 4 rectangle with dFraction 0.5 becomes 5 by 2, an
                // area of 10 instead of 40. A dFraction of zero leaves a zero-size rectangle.
                aimOpening.AimRectangularGeometry.Height = aimOpening.AimRectangularGeometry.Height * dFraction;
                // Only the rectangular geometry is scaled. The copied poly loop keeps the
                // surface's full-size points.
                aimOpening.AimRectangularGeometry.Width = aimOpening.AimRectangularGeometry.Width * dFraction;

                return openingId;
            }

            // Zero means no opening was added: the surface id is unknown, or the surface has no
            // planar geometry or no poly loop. Nothing is thrown or journaled in that case.
            return 0;
        }
    }
}
