using Autodesk.AnalyticalInformationModel.Model;
using Autodesk.AnalyticalInformationModel.Exception;
using System;
using System.Linq;

namespace Autodesk.AnalyticalInformationModel
{
    public partial class AnalyticalInformationModel : AimBaseObject
    {
        #region Related methods
        #region Add methods

        public void SetSpaceEquipPowerPerArea(double value, AimEnumerations.PowerPerAreaUnitEnum unit, int aimSpaceID)
        {
            AddAPIJournal("SetSpaceEquipPowerPerArea", value, unit, aimSpaceID);
            AimSpace aimSpace = GetSpaceById(aimSpaceID);
            AimEquipPowerPerArea equipPowerPerArea = aimSpace.EquipPowerPerArea;
            // The existing object is reused so that only its value and unit change. A new one is
            // created only when the space has none, and the assignment at the end is what attaches
            // it in that case.
            if (equipPowerPerArea == null)
            {
                equipPowerPerArea = new AimEquipPowerPerArea();
            }
            equipPowerPerArea.ElementValue = value;
            equipPowerPerArea.Unit = unit;
            aimSpace.EquipPowerPerArea = equipPowerPerArea;
        }

        public void SetSpaceAirChangesPerHour(double value, int aimSpaceId)
        {
            AddAPIJournal("SetSpaceAirChangesPerHour", value, aimSpaceId);
            AimSpace aimSpace = GetSpaceById(aimSpaceId);
            if (aimSpace.AirChangesPerHour == null)
            {
                aimSpace.AirChangesPerHour = new AimAirChangesPerHour();
            }
            // Air changes per hour carries no unit, so only the value is written.
            aimSpace.AirChangesPerHour.ElementValue = value;
        }

        public void SetSpaceOAFlowPerArea(double value, AimEnumerations.FlowPerAreaUnitEnum unit, int aimSpaceId)
        {
            AddAPIJournal("SetSpaceOAFlowPerArea", value, unit, aimSpaceId);
            AimSpace aimSpace = GetSpaceById(aimSpaceId);
            if (aimSpace.OAFlowPerArea == null)
            {
                aimSpace.OAFlowPerArea = new AimOAFlowPerArea();
            }
            aimSpace.OAFlowPerArea.ElementValue = value;
            aimSpace.OAFlowPerArea.Unit = unit;
        }

        public void SetSpaceOAFlowPerPerson(double value, AimEnumerations.FlowUnitEnum unit, int aimSpaceId)
        {
            AddAPIJournal("SetSpaceOAFlowPerPerson", value, unit, aimSpaceId);
            AimSpace aimSpace = GetSpaceById(aimSpaceId);
            if (aimSpace.OAFlowPerPerson == null)
            {
                aimSpace.OAFlowPerPerson = new AimOAFlowPerPerson();
            }
            aimSpace.OAFlowPerPerson.ElementValue = value;
            aimSpace.OAFlowPerPerson.Unit = unit;
        }

        public void SetSpaceOAFlowPerSpace(double value, AimEnumerations.FlowUnitEnum unit, int aimSpaceId)
        {
            AddAPIJournal("SetSpaceOAFlowPerSpace", value, unit, aimSpaceId);
            AimSpace aimSpace = GetSpaceById(aimSpaceId);
            if (aimSpace.OAFlowPerSpace == null)
            {
                aimSpace.OAFlowPerSpace = new AimOAFlowPerSpace();
            }
            aimSpace.OAFlowPerSpace.ElementValue = value;
            aimSpace.OAFlowPerSpace.Unit = unit;
        }

        public void SetSpaceOAFlowMethod(AimEnumerations.OAFlowMethodEnum method, int aimSpaceId)
        {
            AddAPIJournal("SetSpaceOAFlowMethod", method, aimSpaceId);
            AimSpace aimSpace = GetSpaceById(aimSpaceId);
            // Only the method is recorded. Per-area, per-person and per-space flow values set
            // through the other methods stay as they are.
            aimSpace.OAFlowMethod = method;
        }
        public void SetSpaceZoneIdRef(int zoneId, int aimSpaceID)
        {
            AddAPIJournal("SetSpaceZoneIdRef", zoneId, aimSpaceID);
            // The zone is fetched before the space. The reference stored is the Id read back from
            // the zone object, not the raw argument, so anything GetZoneByID does with an unknown
            // Id happens before the space is changed.
            int id = GetZoneByID(zoneId).Id;
            AimSpace aimSpace = GetSpaceById(aimSpaceID);            
            aimSpace.ZoneIdRef = id.ToString();
        }

        public int AddSpaceLighting(int aimSpaceID)
        {
            AimLighting newLighting = new AimLighting();
            // The journal call runs before the space lookup, so it is reached even when the space
            // Id then turns out to be unknown. The lighting object is created first because its Id
            // is part of the journal call.
            JournalMethodWithReturnParameter("AddSpaceLighting", newLighting.Id, aimSpaceID);
            AimSpace aimSpace = GetSpaceById(aimSpaceID);
            aimSpace.Lighting.Add(newLighting);
            return newLighting.Id;
        }

        public void AddAnalysisParameterToSpace(string name, string description, bool value, int spaceId)
        {
            AddAPIJournal("AddAnalysisParameterToSpace", name, description, value, spaceId);
            AimAnalysisParameter analysisParameter = new AimAnalysisParameter();
            analysisParameter.Name = name;
            analysisParameter.Description = description;
            // The boolean is converted to text by the shared helper so that Value matches the
            // xs:boolean type set below.
            analysisParameter.Value = Utilities.Conversions.booleanToString(value);
            analysisParameter.Type = "xs:boolean";
            AimSpace aimSpace = GetSpaceById(spaceId);
            // Names are not checked for uniqueness, so adding the same name twice leaves two
            // entries in the list.
            aimSpace.AnalysisParameters.Add(analysisParameter);
        }

        public void AddAnalysisParameterToSpace(string name, string description, int value, int spaceId)
        {
            AddAPIJournal("AddAnalysisParameterToSpace", name, description, value, spaceId);
            AimAnalysisParameter analysisParameter = new AimAnalysisParameter();
            analysisParameter.Name = name;
            analysisParameter.Description = description;
            // Invariant culture, so for example -42 is written as "-42" under every thread culture
            // and fits xs:integer.
            analysisParameter.Value = value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            analysisParameter.Type = "xs:integer";
            AimSpace aimSpace = GetSpaceById(spaceId);
            aimSpace.AnalysisParameters.Add(analysisParameter);
        }

        public void AddAnalysisParameterToSpace(string name, string description, string value, int spaceId)
        {
            AddAPIJournal("AddAnalysisParameterToSpace", name, description, value, spaceId);
            AimAnalysisParameter analysisParameter = new AimAnalysisParameter();
            analysisParameter.Name = name;
            analysisParameter.Description = description;
            // The text is stored unchanged, null or empty included, with no conversion.
            analysisParameter.Value = value;
            analysisParameter.Type = "xs:string";
            AimSpace aimSpace = GetSpaceById(spaceId);
            aimSpace.AnalysisParameters.Add(analysisParameter);
        }

        public void AddAnalysisParameterToSpace(string name, string description, double value, string unit, int spaceId)
        {
            AddAPIJournal("AddAnalysisParameterToSpace", name, description, value, unit, spaceId);
            AimAnalysisParameter analysisParameter = new AimAnalysisParameter();
            analysisParameter.Name = name;
            analysisParameter.Description = description;
            // Invariant culture keeps the text independent of the thread culture. For example,
            // 1234.5 is stored as "1234.5", whereas under a culture with a comma decimal separator
            // plain ToString would give "1234,5", which does not match the xs:decimal format.
            analysisParameter.Value = value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            // The type string is the XML Schema built-in type name that matches how Value was
            // formatted. The unit is stored as given, including null.
            analysisParameter.Type = "xs:decimal";
            analysisParameter.Unit = unit;
            AimSpace aimSpace = GetSpaceById(spaceId);
            aimSpace.AnalysisParameters.Add(analysisParameter);
        }
        #endregion

        #region Add methods

        /// <summary>
        /// Add a boundary element to a space.
        /// </summary>
        /// <param name="aimSpaceId">Element ID of the space to which the boundary element should be added.</param>
        /// <returns>Returns the Element ID of the added boundary element of the space.</returns>
        public int AddSpaceBoundary(int aimSpaceId)
        {
           AimSpaceBoundary aimSpaceBoundary = new AimSpaceBoundary();
           AimSpace aimSpace = GetSpaceById(aimSpaceId);
           aimSpace.AimSpaceBoundaryList.Add(aimSpaceBoundary);
           // The journal call comes after the add because it needs the new boundary's Id. If the
           // space lookup fails, this line is never reached.
           JournalMethodWithReturnParameter("AddSpaceBoundary",aimSpaceBoundary.Id,aimSpaceId);
            return aimSpaceBoundary.Id;
        }

        /// <summary>
        /// Add an existing boundary element to a particular space.
        /// </summary>
        /// <param name="aimSpaceBoundaryId">Element ID of the boundary element which should be added.</param>
        /// <param name="aimSpaceId">Element ID of the space to which the boundary element should be added.</param>
        /// <returns>Returns true if the boundary element was successfully added.</returns>
        public bool AddSpaceBoundary(int aimSpaceBoundaryId, int aimSpaceId)
        {
            AddAPIJournal("AddSpaceBoundary", aimSpaceBoundaryId, aimSpaceId);
            AimSpaceBoundary aimSpaceBoundary = GetSpaceBoundaryByID(aimSpaceBoundaryId);
            AimSpace aimSpace = GetSpaceById(aimSpaceId);
            // Duplicates are decided by Contains on this space's list only. A boundary that is
            // already present makes the method return false and leaves the list unchanged, but the
            // journal entry above has already been made. The same boundary can still be added to a
            // different space.
            if (aimSpace.AimSpaceBoundaryList.Contains(aimSpaceBoundary))
            {
                return false;
            }
            aimSpace.AimSpaceBoundaryList.Add(aimSpaceBoundary);
            return true;
        }

        #endregion

        #region Get methods

        /// <summary>
        /// Get the space boundary element according to the space boundary element Id.
        /// </summary>
        /// <param name="aimSpaceBoundaryId">The space boundary element Id.</param>
        /// <returns>Returns the space boundary element with specified Id.</returns>
        public AimSpaceBoundary GetSpaceBoundaryByID(int aimSpaceBoundaryId)
        {
            // The type check compares the exact runtime type name, so an instance of a class
            // derived from AimSpaceBoundary is rejected as the wrong type. An unknown Id and an Id
            // of another kind fail with different exception types, so callers can tell the two
            // apart.
            AimBaseObject element = GetElementByElementId(aimSpaceBoundaryId);
            if (element == null)
            {
                throw new AimInvalidValueException("Wrong aimSpaceBoundaryId");
            }
            else if (!element.GetType().Name.Equals("AimSpaceBoundary"))
            {
                throw new AimInvalidTypeException("ElementType is not aimSpaceBoundaryId ");
            }
            else
            {
                // Only a successful lookup is recorded as an API comment; both failure paths throw
                // before reaching it.
                AddAPIComments("GetSpaceBoundaryByID", "AimSpaceBoundary[id:" + element.Id + "]");
                return (AimSpaceBoundary)element;
            }
        }

        /// <summary>
        /// Gets the type of the boundary of a space.
        /// </summary>
        /// <param name="aimSpaceBoundaryId">The ID of the boundary element.</param>
        /// <returns>The type of the boundary element.</returns>
        public AimEnumerations.AimSurfaceTypeEnum GetSpaceBoundaryType(int aimSpaceBoundaryId)
        {
            AimEnumerations.AimSurfaceTypeEnum result = GetSpaceBoundaryByID(aimSpaceBoundaryId).SurfaceBoundaryType;
            AddAPIComments("GetSpaceBoundaryType", result);
            return result;
        }

        #endregion

        #region Set methods

        public void SetSpaceBoundarySurfaceID(int aimSurfaceID, int aimSpaceBoundaryId)
        {
            AddAPIJournal("SetSpaceBoundarySurfaceID", aimSurfaceID, aimSpaceBoundaryId);
            AimSpaceBoundary aimSpaceBoundary = GetSpaceBoundaryByID(aimSpaceBoundaryId);
            // The Id is stored as text with no lookup, so any int is accepted, including zero or a
            // negative number. This differs from SetSpaceZoneIdRef and SetSpaceScheduleId, which
            // resolve the target first.
            aimSpaceBoundary.AimSurfaceIdRef = aimSurfaceID.ToString();
        }

        public void SetSpaceBoundaryLevel(bool isSecondLevelBoundary, int aimSpaceBoundaryId)
        {
            AddAPIJournal("SetSpaceBoundaryLevel", isSecondLevelBoundary, aimSpaceBoundaryId);
            AimSpaceBoundary aimSpaceBoundary = GetSpaceBoundaryByID(aimSpaceBoundaryId);
            aimSpaceBoundary.IsSecondLevelBoundary = isSecondLevelBoundary;
        }

        public void SetSpaceBoundaryType(AimEnumerations.AimSurfaceTypeEnum aimSpaceBoundaryType, int aimSpaceBoundaryId)
        {
            AddAPIJournal("SetSpaceBoundaryType", aimSpaceBoundaryType, aimSpaceBoundaryId);
            AimSpaceBoundary aimSpaceBoundary = GetSpaceBoundaryByID(aimSpaceBoundaryId);
            aimSpaceBoundary.SurfaceBoundaryType = aimSpaceBoundaryType;
        }

        /// <summary>
        /// Set the construction ID according to the Id of the space boundary element.
        /// </summary>
        /// <param name="aimConstructionID">The unique identification number of the construction.</param>
        /// <param name="aimSpaceBoundaryId">The Id of the space boundary element.</param>
        /// <exception cref="AimInvalidValueException">The space boundary element Id is not exist.</exception>
        public void SetSpaceBoundaryConstructionID(int aimConstructionID, int aimSpaceBoundaryId)
        {
            AddAPIJournal("SetSpaceBoundaryConstructionID", aimConstructionID, aimSpaceBoundaryId);
            AimSpaceBoundary aimSpaceBoundary = GetSpaceBoundaryByID(aimSpaceBoundaryId);
            // No lookup of the construction: the int is written as text exactly as given.
            aimSpaceBoundary.SurfaceConstructionRefId = aimConstructionID.ToString();
        }

        public void SetSpaceBoundaryAdjacentSpaceID(int aimAdjacentSpaceID, int aimSpaceBoundaryId)
        {
            AddAPIJournal("SetSpaceBoundaryAdjacentSpaceID", aimAdjacentSpaceID, aimSpaceBoundaryId);
            AimSpaceBoundary aimSpaceBoundary = GetSpaceBoundaryByID(aimSpaceBoundaryId);
            // No lookup of the adjacent space: the int is written as text exactly as given.
            // Nothing stops the Id from being that of the boundary's own space.
            aimSpaceBoundary.SurfaceAdjacentSpaceId = aimAdjacentSpaceID.ToString();
        }
        #endregion
        #endregion

        #region Space method

        #region Set methods

        #region SpaceSchedule
        /// <summary>
        /// This method sets the ScheduleIdRef of the space according to its Id.
        /// </summary>
        /// <param name="scheduleId">The Id to be set to the ScheduleIdRef.</param>
        /// <param name="aimSpaceId">Element Id of the space.</param>
        public void SetSpaceScheduleId(int scheduleId, int aimSpaceId)
        {
            AddAPIJournal("SetSpaceScheduleId", scheduleId, aimSpaceId);
            // Same ordering as SetSpaceZoneIdRef: the schedule is resolved before the space is
            // fetched, and the stored text comes from the schedule's own Id.
            int id = GetScheduleByID(scheduleId).Id;
            AimSpace aimSpace = GetSpaceById(aimSpaceId);
            aimSpace.ScheduleIdRef = id.ToString();
        }
        #endregion

        #region Get methods

        /// <summary>
        /// This method acquires the Id of the ScheduleIdRef in the specified space.
        /// </summary>
        /// <param name="aimSpaceId">Element Id of the space.</param>
        /// <returns>Returns the Id of the ScheduleIdRef in the space.</returns>
        public int GetSpaceScheduleId(int aimSpaceId)
        {
            // Convert.ToInt32 turns a null ScheduleIdRef into 0 instead of throwing, so a space
            // with no schedule reference reports 0. A reference that is not a whole number throws
            // FormatException.
            int result = Convert.ToInt32(GetSpaceById(aimSpaceId).ScheduleIdRef);
            AddAPIComments("GetSpaceScheduleId", result);
            return result;
        }
        #endregion

        #endregion

        #endregion

        /// <summary>
        /// This method is used to create a new shell geometry on the project level.
        /// </summary>
        /// <returns>Returns the element id of the added shell geometry.</returns>
        public int AddShellGeometryToProject()
        {
            AimShellGeometry aimShellGeometry = new AimShellGeometry();
            // Nothing checks m_aimCampus here. With no campus, this line throws
            // NullReferenceException before the journal entry below is reached. Each call assigns
            // a new shell geometry to the campus.
            m_aimCampus.AimShellGeometry = aimShellGeometry;
            JournalMethodWithReturnParameter("AddShellGeometryToProject", aimShellGeometry.Id);
            return aimShellGeometry.Id;
        }

        /// <summary>
        /// This method is used to create a new shell geometry on the building level.
        /// </summary>
        /// <param name="aimBuildingID">The element Id of the building to be added to.</param>
        /// <returns>Returns the element Id of the added shell geometry.</returns> 
        public int AddShellGeometryToBuilding(int aimBuildingID)
        {
            AimShellGeometry aimShellGeometry = new AimShellGeometry();
            AimBuilding aimBuilding = GetBuildingByID(aimBuildingID);
            aimBuilding.AimShellGeometry = aimShellGeometry;
            JournalMethodWithReturnParameter("AddShellGeometryToBuilding", aimShellGeometry.Id, aimBuildingID);
            return aimShellGeometry.Id;
        }

        /// <summary>
        /// This method is used to create a new shell geometry on the space level.
        /// </summary>
        /// <param name="aimSpaceId">The unique identification number of the space to be added to.</param>
        /// <returns>Returns the Element Id of the added shell geometry.</returns>
        public int AddShellGeometryToSpace(int aimSpaceId)
        {
            AimShellGeometry aimShellGeometry = new AimShellGeometry();
            AimSpace aimSpace = GetSpaceById(aimSpaceId);
            aimSpace.AimShellGeometry = aimShellGeometry;
            JournalMethodWithReturnParameter("AddShellGeometryToSpace", aimShellGeometry.Id, aimSpaceId);
            return aimShellGeometry.Id;
        }

        /// <summary>
        /// Gets the project's shell geometry element Id.
        /// </summary>
        /// <returns>Returns the Id of the shell geometry element.</returns>
        public int GetShellGeometryIDOfProject()
        {
            // Unlike GetShellGeometryOfProject, nothing here handles a missing campus or a campus
            // without shell geometry. Either case throws NullReferenceException instead of
            // returning an Id.
            int result = m_aimCampus.AimShellGeometry.Id;
            AddAPIComments("GetShellGeometryIDOfProject", result);
            return result;
        }

        /// <summary>
        /// Gets the Id of the shell geometry element based on the building it is in.
        /// </summary>
        /// <param name="aimBuildingID">The element Id of the building the shell geometry element is in.</param>
        /// <returns>Returns the Element ID of the shell geometry element.</returns>
        public int GetShellGeometryIDByBuildingID(int aimBuildingID)
        {
            // The Id getters dereference the geometry, so a building without shell geometry throws
            // NullReferenceException. GetShellGeometryByBuildingID returns null in that case
            // instead.
            int result = GetBuildingByID(aimBuildingID).AimShellGeometry.Id;
            AddAPIComments("GetShellGeometryIDByBuildingID", result);
            return result;
        }

        /// <summary>
        /// Gets the Element Id of the shell geometry element based on the space it is in.
        /// </summary>
        /// <param name="aimSpaceId">The Element Id of the space the shell geometry element is in.</param>
        /// <returns>Returns the Element Id of the shell geometry element.</returns>
        public int GetShellGeometryIDBySpaceID(int aimSpaceId)
        {
            // Throws NullReferenceException when the space has no shell geometry.
            // GetShellGeometryBySpaceID returns null for the same space.
            int result = GetSpaceById(aimSpaceId).AimShellGeometry.Id;
            AddAPIComments("GetShellGeometryIDBySpaceID", result);
            return result;
        }

        /// <summary>
        /// This method is used to acquire the shell geometry of the project.
        /// </summary>
        /// <returns>Returns the shell geometry element of the project, returns null if there is no shell geometry is the project.</returns>
        public AimShellGeometry GetShellGeometryOfProject()
        {
            // Returns null both when there is no campus and when the campus has no shell geometry.
            // The caller cannot tell these two cases apart.
            if (m_aimCampus != null)
            {
                return m_aimCampus.AimShellGeometry;
            }
            return null;
        }

        /// <summary>
        /// This method is used to acquire the shell geometry within a specific building.
        /// </summary>
        /// <param name="aimBuildingID">Element Id of the building.</param>
        /// <returns>Returns the shell geometry element in the building.</returns>
        public AimShellGeometry GetShellGeometryByBuildingID(int aimBuildingID)
        {
            return GetBuildingByID(aimBuildingID).AimShellGeometry;
        }

        /// <summary>
        /// This method is used to acquire the shell geometry within a specific space.
        /// </summary>
        /// <param name="aimSpaceId">Element Id of the space.</param>
        /// <returns>Returns the shell geometry element in the space.</returns>
        public AimShellGeometry GetShellGeometryBySpaceID(int aimSpaceId)
        {
            return GetSpaceById(aimSpaceId).AimShellGeometry;
        }

        /// <summary>
        /// This method returns the shell geometry element based on shell geometry Id.
        /// </summary>
        /// <param name="aimShellGeometryID">Element Id of the shell geometry.</param>
        /// <returns>Returns the shell geometry element with the specified element id.</returns>
        public AimShellGeometry GetShellGeometryByID(int aimShellGeometryID)
        {
            // Same two-step check as the space boundary lookup. An Id that resolves to an element
            // of another kind raises AimInvalidTypeException, not AimInvalidValueException, and
            // subclasses of AimShellGeometry are rejected because only the exact type name
            // matches.
            AimBaseObject element = GetElementByElementId(aimShellGeometryID);
            if (element == null)
            {
                throw new AimInvalidValueException("Wrong aimShellGeometryID");
            }
            else if (!element.GetType().Name.Equals("AimShellGeometry"))
            {
                throw new AimInvalidTypeException("ElementType is not AimShellGeometry ");
            }
            else
            {
                return (AimShellGeometry)element;
            }
        }

        /// <summary>
        /// This method sets the shell geometry element name.
        /// </summary>
        /// <param name="name">The name to be set to the shell geometry element.</param>
        /// <param name="aimShellGeometryID">Element Id of a shell geometry element.</param>
        public void SetShellGeometryName(string name, int aimShellGeometryID)
        {
            AddAPIJournal("SetShellGeometryName", name, aimShellGeometryID);
            AimShellGeometry aimShellGeometry = GetShellGeometryByID(aimShellGeometryID);
            aimShellGeometry.Name = name;
        }

        /// <summary>
        /// This method sets the description for a shell geometry.
        /// </summary>
        /// <param name="description">The description to be set to the shell geometry element.</param>
        /// <param name="aimShellGeometryID">The Element Id of a shell geometry element</param>
        public void SetShellGeometryDescription(string description, int aimShellGeometryID)
        {
            AddAPIJournal("SetShellGeometryDescription", description, aimShellGeometryID);
            AimShellGeometry aimShellGeometry = GetShellGeometryByID(aimShellGeometryID);
            aimShellGeometry.Description = description;
        }

        /// <summary>
        /// This method adds a planar geometry to specific space.
        /// </summary>
        /// <param name="aimSpaceId">The Element Id of the space in which a planar geometry is to be added.</param>
        /// <returns>Returns the Element Id of the planar geometry created.</returns>
        public int AddPlanarGeometryToSpace(int aimSpaceId)
        {
            AimPlanarGeometry aimPlanarGeometry = new AimPlanarGeometry();
            AimSpace aimSpace = GetSpaceById(aimSpaceId);
            // Each call creates a new geometry and assigns it. The new element starts with no
            // polyloop and no unit until they are set.
            aimSpace.AimPlanarGeometry = aimPlanarGeometry;
            JournalMethodWithReturnParameter("AddPlanarGeometryToSpace", aimPlanarGeometry.Id, aimSpaceId);
            return aimPlanarGeometry.Id;
        }

        /// <summary>
        /// This method adds a planar geometry to a surface.
        /// </summary>
        /// <param name="aimSurfaceID">The Element Id of the surface in which a planar geometry is to be added.</param>
        /// <returns>Returns the ElementId of the planar geometry created.</returns>
        public int AddPlanarGeometryToSurface(int aimSurfaceID)
        {
            AimPlanarGeometry aimPlanarGeometry = new AimPlanarGeometry();
            AimSurface aimSurface = GetSurfaceById(aimSurfaceID);
            aimSurface.AimPlanarGeometry = aimPlanarGeometry;
            JournalMethodWithReturnParameter("AddPlanarGeometryToSurface", aimPlanarGeometry.Id, aimSurfaceID);
            return aimPlanarGeometry.Id;
        }

        /// <summary>
        /// This method adds a planar geometry to a building storey.
        /// </summary>
        /// <param name="aimBuildingStoryID">The Element Id of the building storey in which a planar geometry is to be added.</param>
        /// <returns>Returns the Element Id of the planar geometry created.</returns>
        public int AddPlanarGeometryToBuildingStory(int aimBuildingStoryID)
        {
            AimPlanarGeometry aimPlanarGeometry = new AimPlanarGeometry();
            AimBuildingStorey aimBuildingStorey = GetBuildingStoreyByStoryID(aimBuildingStoryID);
            aimBuildingStorey.AimPlanarGeometry = aimPlanarGeometry;
            JournalMethodWithReturnParameter("AddPlanarGeometryToBuildingStory", aimPlanarGeometry.Id, aimBuildingStoryID);
            return aimPlanarGeometry.Id;
        }

        /// <summary>
        /// This method adds a planar geometry to a space boundary.
        /// </summary>
        /// <param name="aimSpaceBoundaryID">Element Id of the space boundary in which a planar geometry is to be added.</param>
        /// <returns>Returns the Id of the planar geometry created.</returns>
        public int AddPlanarGeometryToSpaceBoundary(int aimSpaceBoundaryID)
        {
            AimPlanarGeometry aimPlanarGeometry = new AimPlanarGeometry();
            AimSpaceBoundary aimSpaceBoundary = GetSpaceBoundaryByID(aimSpaceBoundaryID);
            aimSpaceBoundary.AimPlanarGeometry = aimPlanarGeometry;
            JournalMethodWithReturnParameter("AddPlanarGeometryToSpaceBoundary", aimPlanarGeometry.Id, aimSpaceBoundaryID);
            return aimPlanarGeometry.Id;
        }

        /// <summary>
        /// This method adds a planar geometry to openings.
        /// </summary>
        /// <param name="aimOpeningID">Element Id of the opening.</param>
        /// <returns>Returns the Element Id of the planar geometry created.</returns>
        public int AddPlanarGeometryToOpening(int aimOpeningID)
        {
            AddAPIJournal("AddPlanarGeometryToOpening",aimOpeningID);
            // Creation is handed to AddOpeningPlanarGeometry. Only the opening Id is journaled
            // here, and the new geometry's Id is returned without being recorded.
            return AddOpeningPlanarGeometry(aimOpeningID);
        }

        /// <summary>
        /// This method is to directly refer a planar geometry to space.
        /// </summary>
        /// <param name="aimPlanarGeometryId">Element Id of the planar geometry which is to be referred to.</param>
        /// <param name="aimSpaceId">Element Id of the space which needs to be referred to by an planar geometry.</param>
        public void AddPlanarGeometryToSpace(int aimPlanarGeometryId, int aimSpaceId)
        {
            AddAPIJournal("AddPlanarGeometryToSpace", aimPlanarGeometryId, aimSpaceId);
            AimSpace aimSpace = GetSpaceById(aimSpaceId);
            // The geometry is found by Id and assigned to the space. The same element can
            // therefore be assigned to several spaces, surfaces, storeys, boundaries or openings
            // through these reference methods.
            aimSpace.AimPlanarGeometry = GetPlanarGeometryById(aimPlanarGeometryId);
        }

        /// <summary>
        /// This method is to directly refer a planar geometry to surface.
        /// </summary>
        /// <param name="aimPlanarGeometryId">Element Id of the planar geometry which is to be referred to.</param>
        /// <param name="aimSurfaceID">Element Id of the surface which needs to be referred to by an planar geometry.</param>
        public void AddPlanarGeometryToSurface(int aimPlanarGeometryId, int aimSurfaceID)
        {
            AddAPIJournal("AddPlanarGeometryToSurface", aimPlanarGeometryId, aimSurfaceID);
            AimSurface aimSurface = GetSurfaceById(aimSurfaceID);
            aimSurface.AimPlanarGeometry = GetPlanarGeometryById(aimPlanarGeometryId);
        }

        /// <summary>
        /// This method is to directly refer a planar geometry to building story.
        /// </summary>
        /// <param name="aimPlanarGeometryId">Element Id of the planar geometry which is to be referred to.</param>
        /// <param name="aimBuildingStoryID">Element Id of the building storey which needs to be referred to by an planar geometry.</param>
        public void AddPlanarGeometryToBuildingStory(int aimPlanarGeometryId, int aimBuildingStoryID)
        {
            AddAPIJournal("AddPlanarGeometryToBuildingStory", aimPlanarGeometryId, aimBuildingStoryID);
            AimBuildingStorey aimBuildingStorey = GetBuildingStoreyByStoryID(aimBuildingStoryID);
            aimBuildingStorey.AimPlanarGeometry = GetPlanarGeometryById(aimPlanarGeometryId);
        }

        /// <summary>
        /// This method is to directly refer a planar geometry to space boundry.
        /// </summary>
        /// <param name="aimPlanarGeometryId">Element Id of the planar geometry which is to be referred to.</param>
        /// <param name="aimSpaceBoundaryID">Element Id of the space boundry which needs to be referred to by an planar geometry.</param>
        public void AddPlanarGeometryToSpaceBoundary(int aimPlanarGeometryId, int aimSpaceBoundaryID)
        {
            AddAPIJournal("AddPlanarGeometryToSpaceBoundary", aimPlanarGeometryId, aimSpaceBoundaryID);
            AimSpaceBoundary aimSpaceBoundary = GetSpaceBoundaryByID(aimSpaceBoundaryID);
            aimSpaceBoundary.AimPlanarGeometry = GetPlanarGeometryById(aimPlanarGeometryId);
        }

        /// <summary>
        /// This method is to directly refer a planar geometry to opening.
        /// </summary>
        /// <param name="aimPlanarGeometryId">Element Id of the planar geometry which is to be referred to.</param>
        /// <param name="aimOpeningID">Element Id of the opening which needs to be referred to by an planar geometry.</param>
        public void AddPlanarGeometryToOpening(int aimPlanarGeometryId, int aimOpeningID)
        {
            AddAPIJournal("AddPlanarGeometryToOpening", aimPlanarGeometryId, aimOpeningID);
            AimOpening aimOpening = GetOpeningById(aimOpeningID);
            aimOpening.AimPlanarGeometry = GetPlanarGeometryById(aimPlanarGeometryId);
        }

        /// <summary>
        /// This method is to acquire the planar geometry element of a space.
        /// </summary>
        /// <param name="aimSpaceId">Element Id of the space.</param>
        /// <returns>Returns the planar geometry element of the space.</returns>
        public AimPlanarGeometry GetPlanarGeometryBySpaceId(int aimSpaceId)
        {
            return GetSpaceById(aimSpaceId).AimPlanarGeometry;
        }

        /// <summary>
        /// This method is to acquire the planar geometry element of a surface.
        /// </summary>
        /// <param name="aimSurfaceID">Element Id of a surface</param>
        /// <returns>Returns the plannar geometry of the surface</returns>
        public AimPlanarGeometry GetPlanarGeometryBySurfaceId(int aimSurfaceID)
        {
            return GetSurfaceById(aimSurfaceID).AimPlanarGeometry;
        }

        /// <summary>
        /// This method is to acquire the planar geometry element of a building story.
        /// </summary>
        /// <param name="aimBuildingStoryID">Element Id of a building story geometry element.</param>
        /// <returns>Returns the plannar geometry of the building story.</returns>
        public AimPlanarGeometry GetPlanarGeometryByBuildingStoryID(int aimBuildingStoryID)
        {
            return GetBuildingStoreyByStoryID(aimBuildingStoryID).AimPlanarGeometry;
        }
        
        /// <summary>
        /// This method is to acquire the planar geometry element of a space boundary.
        /// </summary>
        /// <param name="aimSpaceBoundaryID">Element Id of a space boundary geometry element.</param>
        /// <returns>Returns the plannar geometry of the space boundary.</returns>
        public AimPlanarGeometry GetPlanarGeometryBySpaceBoundaryID(int aimSpaceBoundaryID)
        {
            return GetSpaceBoundaryByID(aimSpaceBoundaryID).AimPlanarGeometry;
        }

        /// <summary>
        /// This method is to acquire the planar geometry element with the ID as input.
        /// </summary>
        /// <param name="aimPlanarGeometryId">Element ID of required object </param>
        /// <returns>Returns the planar geometry object </returns>
        public AimPlanarGeometry GetPlanarGeometryById(int aimPlanarGeometryId)
        {
            // Exact type-name match, so only an element whose runtime type is AimPlanarGeometry
            // itself passes. Every planar geometry setter and reference method relies on this
            // lookup, and none of them does any work before it fails.
            AimBaseObject element = GetElementByElementId(aimPlanarGeometryId);
            if (element == null)
            {
                throw new AimInvalidValueException("Wrong aimPlanarGeometryId");
            }
            else if (!element.GetType().Name.Equals("AimPlanarGeometry"))
            {
                throw new AimInvalidTypeException("ElementType is not AimPlanarGeometry ");
            }
            else
            {
                return (AimPlanarGeometry)element;
            }
        }

        /// <summary>
        /// This method returns the ElementId of the Planar geometry in a space. 
        /// </summary>
        /// <param name="aimSpaceId">The ElementId of the space. </param>
        /// <returns>Returns an int input of the ElementId of the planar geometry element in the space specified.</returns>
        public int GetPlanarGeometryIDBySpaceId(int aimSpaceId)
        {
            // Throws NullReferenceException when no planar geometry is assigned. The object getter
            // GetPlanarGeometryBySpaceId returns null instead.
            int result = GetSpaceById(aimSpaceId).AimPlanarGeometry.Id;
            AddAPIComments("GetPlanarGeometryIDBySpaceId", result);
            return result;
        }

        /// <summary>
        /// This method returns the ElementId of the Planar geometry in a surface.        
        /// </summary>
        /// <param name="aimSurfaceID">The ElementId of the surface. </param>
        /// <returns>Returns an int input of the ElementId of the planar geometry element in the surface specified.</returns>
        public int GetPlanarGeometryIDBySurfaceId(int aimSurfaceID)
        {
            // Throws NullReferenceException when the surface has no planar geometry.
            int result = GetSurfaceById(aimSurfaceID).AimPlanarGeometry.Id;
            AddAPIComments("GetPlanarGeometryIDBySurfaceId", result);
            return result;
        }
        
        /// <summary>
        /// This method returns the ElementId of the Planar geometry in a building story.        
        /// </summary>
        /// <param name="aimBuildingStoryID">The ElementId of the building storey. </param>
        /// <returns>Returns an int input of the ElementId of the planar geometry element in the building storey specified.</returns>
        public int GetPlanarGeometryIDByBuildingStoryID(int aimBuildingStoryID)
        {
            // Throws NullReferenceException when the storey has no planar geometry.
            int result = GetBuildingStoreyByStoryID(aimBuildingStoryID).AimPlanarGeometry.Id;
            AddAPIComments("GetPlanarGeometryIDByBuildingStoryID", result);
            return result;
        }
        
        /// <summary>
        /// This method returns the ElementId of the Planar geometry in a space boundary.        
        /// </summary>
        /// <param name="aimSpaceBoundaryID">The ElementId of the space boundary. </param>
        /// <returns>Returns an int input of the ElementId of the planar geometry element in the space boundary specified.</returns>
        public int GetPlanarGeometryIDBySpaceBoundaryID(int aimSpaceBoundaryID)
        {
            // Throws NullReferenceException when the boundary has no planar geometry.
            int result = GetSpaceBoundaryByID(aimSpaceBoundaryID).AimPlanarGeometry.Id;
            AddAPIComments("GetPlanarGeometryIDBySpaceBoundaryID", result);
            return result;
        }

        /// <summary>
        /// This method sets the unit of the planar geometry element.
        /// </summary>
        /// <param name="lengthUnit">The unit to be set to the planar geometry element.</param>
        /// <param name="aimPlanarGeometryId">Element Id of the planar geometry.</param>
        public void SetPlanarGeometryUnit(AimEnumerations.LengthUnitEnum lengthUnit, int aimPlanarGeometryId)
        {
            AddAPIJournal("SetPlanarGeometryUnit",lengthUnit,aimPlanarGeometryId);
            AimPlanarGeometry aimPlanarGeometry = GetPlanarGeometryById(aimPlanarGeometryId);
            aimPlanarGeometry.Unit = lengthUnit;
        }

        /// <summary>
        /// This method is used to add a new polyloop to a planar geometry.
        /// </summary>
        /// <param name="aimPlanarGeometryID">Element Id of the planar geometry to which the polyloop is to be added.</param>
        /// <returns>Returns the Element Id of the polyloop is created.</returns>
        public int AddPolyloopToPlanarGeometry(int aimPlanarGeometryID)
        {
            AimPolyLoop aimPolyloop = new AimPolyLoop();
            AimPlanarGeometry aimPlanarGeometry = GetPlanarGeometryById(aimPlanarGeometryID);
            // Planar geometry holds one polyloop. Calling this again assigns a new loop, and the
            // points added to the earlier one are no longer reachable from this geometry.
            aimPlanarGeometry.AimPolyLoop = aimPolyloop;
            JournalMethodWithReturnParameter("AddPolyloopToPlanarGeometry", aimPolyloop.Id, aimPlanarGeometryID);
            return aimPolyloop.Id;
        }

        /// <summary>
        /// This method is used to add a new polyloop to a rectangular geometry.
        /// </summary>
        /// <param name="aimRectangularGeometryID">Element Id of the rectangular geometry to which the polyloop is to be added.</param>
        /// <returns>Returns the Element Id of the polyloop is created.</returns>
        public int AddPolyloopToRectangularGeometry(int aimRectangularGeometryID)
        {
            AimPolyLoop aimPolyloop = new AimPolyLoop();
            AimRectangularGeometry aimRectangularGeometry = GetRectangularGeometryById(aimRectangularGeometryID);
            // Rectangular geometry holds one polyloop. A second call assigns a new, empty loop in
            // place of the first.
            aimRectangularGeometry.PolyLoop = aimPolyloop;
            JournalMethodWithReturnParameter("AddPolyloopToRectangularGeometry", aimPolyloop.Id, aimRectangularGeometryID);
            return aimPolyloop.Id;
        }

        /// <summary>
        /// This method adds a polyloop to a shell geometry.
        /// </summary>
        /// <param name="aimShellGeometryID">Element Id of the shell geometry to which the polyloop is to be added.</param>
        /// <returns>Returns the Element Id of the polyloop created.</returns>
        public int AddPolyloopToShellGeometry(int aimShellGeometryID)
        {
            AimPolyLoop aimPolyloop = new AimPolyLoop();
            AimShellGeometry aimShellGeometry = GetShellGeometryByID(aimShellGeometryID);
            if (aimShellGeometry.AimClosedShell == null)
            {
                aimShellGeometry.AimClosedShell = new AimClosedShell();
            }
            // The closed shell is created on first use, so the first loop added to a fresh shell
            // geometry needs no separate setup. Later calls append more loops to the same list.
            // This differs from the planar and rectangular variants, which hold a single loop that
            // each call replaces.
            aimShellGeometry.AimClosedShell.PolyLoopList.Add(aimPolyloop);
            JournalMethodWithReturnParameter("AddPolyloopToShellGeometry", aimPolyloop.Id, aimShellGeometryID);
            return aimPolyloop.Id;
        }

        /// <summary>
        /// This method acquires the Element Id of the Polyloop element based on the planar geometry it is in.
        /// </summary>
        /// <param name="aimPlanarGeometryID">Element Id of the planar geometry.</param>
        /// <returns>Returns the Element Id of the polyloop in the planar geometry.</returns>
        public int GetPolyloopIdByPlanarGeometryId(int aimPlanarGeometryID)
        {
            // Throws NullReferenceException when the planar geometry has no polyloop yet.
            // AddPolyloopToPlanarGeometry must have run first.
            int result = GetPlanarGeometryById(aimPlanarGeometryID).AimPolyLoop.Id;
            AddAPIComments("GetPolyloopIdByPlanarGeometryId", result);
            return result;
        }

        /// <summary>
        /// This method is to acquire the polyloop of the specified planar geometry.
        /// </summary>
        /// <param name="aimPlanarGeometryID">Element Id of the planar geometry.</param>
        /// <returns>Returns the polyloop element in the planar geometry.</returns>
        public AimPolyLoop GetPolyloopByPlanarGeometryId(int aimPlanarGeometryID)
        {
            return GetPlanarGeometryById(aimPlanarGeometryID).AimPolyLoop;
        }

        /// <summary>
        /// This method is to acquire the polyloop according to the specific Element Id.
        /// </summary>
        /// <param name="aimPolyloopID">The polyloop Id.</param>
        /// <returns>Returns the polyloop element with the specified Id.</returns>
        public AimPolyLoop GetPolyloopById(int aimPolyloopID)
        {
            // Exact type-name match on AimPolyLoop. A point can only be added through an Id that
            // passes this check.
            AimBaseObject element = GetElementByElementId(aimPolyloopID);
            if (element == null)
            {
                throw new AimInvalidValueException("Wrong aimPolyloopID");
            }
            else if (!element.GetType().Name.Equals("AimPolyLoop"))
            {
                throw new AimInvalidTypeException("ElementType is not AimPolyLoop ");
            }
            else
            {
                return (AimPolyLoop)element;
            }
        }

        /// <summary>
        /// This method is to add a new point to the polyloop.
        /// </summary>
        /// <param name="x">The double input of the X coordinate of the coordinate system in which the coordinates values of the points are be expressed.</param>
        /// <param name="y">The double input of the Y coordinate of the coordinate system in which the coordinates values of the points are be expressed.</param>
        /// <param name="z">The double input of the Z coordinate of the coordinate system in which the coordinates values of the points are be expressed.</param>
        /// <param name="aimPolyloopID">Element Id of the polyloop in which a new point is to be added.</param>
        public void AddPointToPolyLoop(double x, double y, double z, int aimPolyloopID)
        {
            AddAPIJournal("AddPointToPolyLoop",x,y,z,aimPolyloopID);
            AimCartesianPoint aimCartesianPoint = new AimCartesianPoint();
            aimCartesianPoint.X = x;
            aimCartesianPoint.Y = y;
            aimCartesianPoint.Z = z;
            AimPolyLoop aimPolyLoop = GetPolyloopById(aimPolyloopID);
            // Points are appended in call order. Nothing here removes duplicates or repeats the
            // first point to close the loop, so the caller must supply vertices in the intended
            // order. The point is built before the loop lookup, so an invalid loop Id fails before
            // the list changes.
            aimPolyLoop.AimCartesianPointList.Add(aimCartesianPoint);
        }

        /// <summary>
        /// This method is to add a rectangularGeometry to a surface.
        /// </summary>
        /// <param name="aimSurfaceID">Element Id of the surface to which the rectangular geometry is to be added.</param>
        /// <returns>Returns the Element Id of the rectangular geometry created.</returns>
        public int AddSurfaceRectangularGeometry(int aimSurfaceID)
        {
            AimRectangularGeometry aimRectangularGeometry = new AimRectangularGeometry();
            AimSurface aimSurface = GetSurfaceById(aimSurfaceID);
            aimSurface.AimRectangularGeometry = aimRectangularGeometry;
            JournalMethodWithReturnParameter("AddSurfaceRectangularGeometry", aimRectangularGeometry.Id, aimSurfaceID);
            return aimRectangularGeometry.Id;
        }

        /// <summary>
        /// This method is used to set the unit of a rectangular geometry element.
        /// </summary>
        /// <param name="lengthUnit">The unit to be set to the rectangular geometry element.</param>
        /// <param name="aimRectangularGeometryID">Element Id of the rectangular geometry element.</param>
        public void SetRectangularGeometryUnit(AimEnumerations.LengthUnitEnum lengthUnit, int aimRectangularGeometryID)
        {
            AddAPIJournal("SetRectangularGeometryUnit", lengthUnit, aimRectangularGeometryID);
            AimRectangularGeometry aimRectangularGeometry = GetRectangularGeometryById(aimRectangularGeometryID);
            aimRectangularGeometry.Unit = lengthUnit;
        }

        /// <summary>
        /// This method is used to set the azimuth value of a rectangular geometry element.
        /// </summary>
        /// <param name="azimuth">The double input of the azimuth value to be set to the rectangular geometry element.</param>
        /// <param name="aimRectangularGeometryID">Element Id of the rectangular geometry element.</param>
        public void SetRectangularGeometryAzimuth(double azimuth, int aimRectangularGeometryID)
        {
            AddAPIJournal("SetRectangularGeometryAzimuth", azimuth, aimRectangularGeometryID);
            AimRectangularGeometry aimRectangularGeometry = GetRectangularGeometryById(aimRectangularGeometryID);
            aimRectangularGeometry.Azimuth = azimuth;
        }

        /// <summary>
        /// This method is used to set the tilt value of a rectangular geometry element.
        /// </summary>
        /// <param name="tilt">The double input of the tilt value to be set to the rectangular geometry element.</param>
        /// <param name="aimRectangularGeometryID">Element Id of the rectangular geometry element.</param>
        public void SetRectangularGeometryTilt(double tilt, int aimRectangularGeometryID)
        {
            AddAPIJournal("SetRectangularGeometryTilt", tilt, aimRectangularGeometryID);
            AimRectangularGeometry aimRectangularGeometry = GetRectangularGeometryById(aimRectangularGeometryID);
            aimRectangularGeometry.Tilt = tilt;
        }

        /// <summary>
        /// This method is used to set the height of the rectangular geometry.
        /// </summary>
        public void SetRectangularGeometryHeight(double height, int aimRectangularGeometryID)
        {
            AddAPIJournal("SetRectangularGeometryHeight", height, aimRectangularGeometryID);
            AimRectangularGeometry aimRectangularGeometry = GetRectangularGeometryById(aimRectangularGeometryID);
            aimRectangularGeometry.Height = height;
        }

        /// <summary>
        /// This method is to set the width of the rectangular geometry.
        /// </summary>
        /// <param name="width">The width of the rectangular geometry.</param>
        /// <param name="aimRectangularGeometryID">Element Id of the rectangular geometry element.</param>
        public void SetRectangularGeometryWidth(double width, int aimRectangularGeometryID)
        {
            AddAPIJournal("SetRectangularGeometryWidth", width, aimRectangularGeometryID);
            AimRectangularGeometry aimRectangularGeometry = GetRectangularGeometryById(aimRectangularGeometryID);
            aimRectangularGeometry.Width = width;
        }

        /// <summary>
        /// This method is to set the cartesian point of the rectangular geometry.
        /// </summary>
        /// <param name="x">The double input of the X coordinate of the coordinate system in which the coordinates values of the points are be expressed.</param>
        /// <param name="y">The double input of the Y coordinate of the coordinate system in which the coordinates values of the points are be expressed.</param>
        /// <param name="z">The double input of the Z coordinate of the coordinate system in which the coordinates values of the points are be expressed.</param>
        /// <param name="aimRectangularGeometryID">Element Id of the rectangular geometry element.</param>
        public void SetRectangularGeometryCartesianPoint(double x, double y, double z, int aimRectangularGeometryID)
        {
            AddAPIJournal("SetRectangularGeometryCartesianPoint", x, y, z, aimRectangularGeometryID);
            // The geometry is looked up once here and again when the point is written back. An
            // existing point is updated in place. The write-back only changes what the geometry
            // holds when a new point had to be created because none existed.
            AimCartesianPoint aimCartesianPoint = GetRectangularGeometryById(aimRectangularGeometryID).CartesianPoint;
            if (aimCartesianPoint == null)
            {
                aimCartesianPoint = new AimCartesianPoint();
            }
            aimCartesianPoint.X = x;
            aimCartesianPoint.Y = y;
            aimCartesianPoint.Z = z;
            GetRectangularGeometryById(aimRectangularGeometryID).CartesianPoint = aimCartesianPoint;
        }

        /// <summary>
        /// This method is to get the rectangular geometry element by its Id.
        /// </summary>
        /// <param name="aimRectangularGeometryID">Element Id of the rectangular geometry element.</param>
        /// <returns>Returns the rectangular geometry element.</returns>
        public AimRectangularGeometry GetRectangularGeometryById(int aimRectangularGeometryID)
        {
            // Exact type-name match on AimRectangularGeometry. The unit, azimuth, tilt, size and
            // point setters all go through this lookup.
            AimBaseObject element = GetElementByElementId(aimRectangularGeometryID);
            if (element == null)
            {
                throw new AimInvalidValueException("Wrong aimRectangularGeometryID");
            }
            else if (!element.GetType().Name.Equals("AimRectangularGeometry"))
            {
                throw new AimInvalidTypeException("ElementType is not AimRectangularGeometry ");
            }
            else
            {
                return (AimRectangularGeometry)element;
            }
        }

        /// <summary>
        /// This method is to acquire the rectangular geometry element of the surface.
        /// </summary>
        /// <param name="aimSurfaceID">Element Id of the surface</param>
        /// <returns>Returns the rectangular geometry element of the surface.</returns>
        public AimRectangularGeometry GetSurfaceRectangularGeometry(int aimSurfaceID)
        {
            return GetSurfaceById(aimSurfaceID).AimRectangularGeometry;
        }

        /// <summary>
        /// This method is to acquire the Element Id of the rectangular geometry element of the surface.
        /// </summary>
        /// <param name="aimSurfaceID">Element Id of the surface.</param>
        /// <returns>Returns the Element Id of the rectangular geometry element of the surface.</returns>
        public int GetSurfaceRectangularGeometryID(int aimSurfaceID)
        {
            // Throws NullReferenceException when the surface has no rectangular geometry. Create
            // one with AddSurfaceRectangularGeometry or GenerateSurfaceRectangularGeometry first.
            int result = GetSurfaceById(aimSurfaceID).AimRectangularGeometry.Id;
            AddAPIComments("GetSurfaceRectangularGeometryID", result);
            return result;
        }

        /// <summary>
        /// This method generates a rectangular geometry for the surface.
        /// </summary>
        /// <param name="aimSurfaceID">Element Id of the surface.</param>
        /// <returns>Returns the Element Id of the rectangular geometry within the surface.</returns>
        public int GenerateSurfaceRectangularGeometry(int aimSurfaceID)
        {
            // The surface builds the geometry itself. Only the returned Id is recorded, as an API
            // comment, not as a journal entry.
            int result = GetSurfaceById(aimSurfaceID).GenerateRectangularGeometry();
            AddAPIComments("GenerateSurfaceRectangularGeometry", result);
            return result;
        }

        #region Add methods

        /// <summary>
        /// This method adds a new surface and sets its ElementId.
        /// </summary>
        /// <returns>Returns the Id of the surface created.</returns>
        public int AddSurface()
        {
            AimSurface aimSurface = new AimSurface();
            // The surface goes into the campus-wide list, not into any space. A space boundary
            // links to it later by storing its Id through SetSpaceBoundarySurfaceID. The Id comes
            // from the new object itself; this method does not assign one.
            AimCampus.AimSurfaceList.Add(aimSurface);
            JournalMethodWithReturnParameter("AddSurface", aimSurface.Id);
            return aimSurface.Id;
        }
        #endregion
    }
}
