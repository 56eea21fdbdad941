using Autodesk.AnalyticalInformationModel.Exception;
using Autodesk.AnalyticalInformationModel.Model;
using Autodesk.AnalyticalInformationModel.Warning;
using System;
using System.Collections.Generic;

namespace Autodesk.AnalyticalInformationModel
{
	public partial class AnalyticalInformationModel : AimBaseObject
	{
		/// <summary>
		/// This function adds a new Building to the AimCampus
		/// Allowed from: Any
		/// </summary>
		/// <param name="CADObjectId">Revit Room Id</param>
		/// <returns>AimBuilding id</returns>
		/// <exception cref="AimInvalidValueException">Will be thrown,if input value is not valid</exception>
		public int AddBuilding(string CADObjectId)
		{
			AimBuilding aimBuilding = new AimBuilding(CADObjectId);
			AimCampus.AimBuildingList.Add(aimBuilding);

			JournalMethodWithReturnParameter("AddBuilding", aimBuilding.Id, CADObjectId);

			return aimBuilding.Id;
		}
		/// <summary>
		/// This function adds an existing AimBuilding to the AimCampus
		/// Allowed from: Any
		/// </summary>
		/// <param name="aimBuildingId">AimBuilding id</param>
		/// <returns>status</returns>
		/// <exception cref="AimInvalidTypeException">Will be thrown,if element is not an "AimBuilding" type</exception>
		public bool AddBuilding(int aimBuildingId)
		{
			AddAPIJournal("AddBuilding", aimBuildingId);

			var aimBuilding = this.GetBuildingByID(aimBuildingId);
			if (aimBuilding == null)
			{
				return false;
			}

			if (!AimCampus.AimBuildingList.Contains(aimBuilding))
			{
				AimCampus.AimBuildingList.Add(aimBuilding);
				return true;
			}

			return false;
		}

		/// <summary>
		/// This function adds an existing AimBuilding to the AimCampus
		/// Allowed from: Any
		/// </summary>
		/// <param name="aimBuilding">AimBuilding Object</param>
		/// <returns>AimWarning</returns>
		public AimWarning AddBuilding(AimBuilding aimBuilding)
		{
			AddAPIJournal("AddBuilding", "GetBuildingByID(" + aimBuilding?.Id.ToString() + ")");


			if (aimBuilding == null)
			{
				return new AimWarning(AimWarning.WarningLevel.projectError, "AimBuilding should not be null");
			}

			m_aimCampus.AimBuildingList.Add(aimBuilding);
			return null;
		}

		/// <summary>
		/// This function gets an AimBuilding object from the AimCampus.
		/// Allowed from: Any
		/// </summary>
		/// <param name="aimBuildingID">AimBuilding element id</param>
		/// <returns>AimBuilding Object</returns>
		/// <exception cref="AimInvalidValueException">Will be thrown,if input value is not valid</exception>
		/// <exception cref="AimInvalidTypeException">Will be thrown,if input value is not an "AimBuilding" type</exception>
		public AimBuilding GetBuildingByID(int aimBuildingID)
		{
			AimBaseObject elementFromId = GetElementByElementId(aimBuildingID);
			if (elementFromId == null)
			{
				throw new AimInvalidValueException("Wrong aimBuildingID");
			}

			if (!elementFromId.GetType().Name.Equals(typeof(AimBuilding).Name))
			{
				throw new AimInvalidTypeException("ElementType is not AimBuilding ");
			}

			AddAPIComments("GetBuildingByID", "AimBuilding[id:" + elementFromId.Id.ToString() + "]");
			return (AimBuilding)elementFromId;
		}

		/// <summary>
		/// This function return all AimBuilding as Collection.
		/// Allowed from: Any
		/// </summary>
		/// <returns>AimObjectCollection of AimBuilding</returns>
		public AimObjectCollection<AimBuilding> GetAllAimBuildings()
		{
			return this.m_aimCampus.AimBuildingList;
		}

		/// <summary>
		/// This function return all AimBuilding IDs as list.
		/// Allowed from: Any
		/// </summary>
		/// <returns>List of AimBuilding IDs</returns>
		public List<int> GetAllAimBuildingID()
		{
			List<int> listIDs = new List<int>();
			foreach (AimBuilding aimBuilding in m_aimCampus.AimBuildingList)
			{
				listIDs.Add(aimBuilding.Id);
			}
			AddAPIComments("GetAllAimBuildingID", listIDs);
			return listIDs;
		}

		/// <summary>
		/// Sets the name of the building.
		/// Aviable from:
		/// Building-infoset
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="aimBuildingID">AimBuildingID.</param>
		public void SetBuildingName(string name, int aimBuildingID)
		{
			AddAPIJournal("SetBuildingName", name, aimBuildingID);

			this.GetBuildingByID(aimBuildingID).Name = name;
		}

		/// <summary>
		/// Sets the building description.
		/// Aviable from:
		/// Building-infoset
		/// </summary>
		/// <param name="description">The description.</param>
		/// <param name="aimBuildingID">AimBuildingID.</param>
		public void SetBuildingDescription(string description, int aimBuildingID)
		{
			AddAPIJournal("SetBuildingDescription", description, aimBuildingID);

			GetBuildingByID(aimBuildingID).Description = description;
		}

		/// <summary>
		/// Sets the building street address.
		/// Aviable from:
		/// Building-infoset
		/// </summary>
		/// <param name="streetAddress">The street address.</param>
		/// <param name="aimBuildingID">AimBuildingID.</param>
		public void SetBuildingStreetAddress(string streetAddress, int aimBuildingID)
		{
			AddAPIJournal("SetBuildingStreetAddress", streetAddress, aimBuildingID);

			this.GetBuildingByID(aimBuildingID).StreetAddress = streetAddress;
		}

		/// <summary>
		/// Sets the building area.
		/// Aviable from:
		/// Building-infoset
		/// </summary>
		/// <param name="area">The area.</param>
		/// <param name="aimBuildingID">AimBuildingID.</param>
		public void SetBuildingArea(double area, int aimBuildingID)
		{
			AddAPIJournal("SetBuildingArea", area, aimBuildingID);

			AimArea aimArea = this.GetBuildingByID(aimBuildingID).AimArea;
			if (aimArea == null)
			{
				aimArea = new AimArea();
			}
			aimArea.ElementValue = area;
			this.GetBuildingByID(aimBuildingID).AimArea = aimArea;
		}

		/// <summary>
		/// Sets the average number of floors.
		/// Aviable from:
		/// Building-infoset
		/// </summary>
		/// <param name="averageNumberOfFloors">The average number of floors.</param>
		/// <param name="aimBuildingID">AimBuildingID.</param>
		public void SetBuildingAverageNumberOfFloors(double averageNumberOfFloors, int aimBuildingID)
		{
			AddAPIJournal("SetBuildingAverageNumberOfFloors", averageNumberOfFloors, aimBuildingID);

			this.GetBuildingByID(aimBuildingID).AverageNumberOfFloors = averageNumberOfFloors;
		}

		/// <summary>
		/// Set the building typology.
		/// Aviable from:
		/// Building-infoset
		/// </summary>
		/// <param name="buildingType">The aim building type.</param>
		/// <param name="aimBuildingID">AimBuildingID.</param>
		public void SetBuildingType(AimEnumerations.AimBuildingTypeEnum buildingType, int aimBuildingID)
		{
			AddAPIJournal("SetBuildingType", buildingType, aimBuildingID);

			this.GetBuildingByID(aimBuildingID).AimBuildingType = buildingType;
		}

		/// <summary>
		/// Get building typology.
		/// Avaible from:
		/// Building-infoset
		/// </summary>
		/// <param name="aimBuildingID">AimBuildingID.</param>
		public AimEnumerations.AimBuildingTypeEnum GetBuildingType(int aimBuildingID)
		{
			var aimBuildingType = this.GetBuildingByID(aimBuildingID).AimBuildingType;
			AddAPIComments("GetBuildingType", aimBuildingType);
			return aimBuildingType;
		}


		/// <summary>
		/// Sets the peak domestic hot water flow.
		/// Aviable from:
		/// Model-infoset-building
		/// </summary>
		/// <param name="flowValue">The flow value.</param>
		/// <param name="hydronicLoopId">The hydronic loop identifier.</param>
		/// <param name="waterUseScheduleId">The water use schedule identifier.</param>
		/// <param name="aimBuildingID">AimBuildingID.</param>
		public void SetBuildingPeakDomesticHotWaterFlow(double flowValue, int hydronicLoopId, int waterUseScheduleId, int aimBuildingID)
		{
			AddAPIJournal("SetBuildingPeakDomesticHotWaterFlow", flowValue, hydronicLoopId, waterUseScheduleId, aimBuildingID);

			AimPeakDomesticHotWaterFlow aimPeakDomesticHotWaterFlow = this.GetBuildingByID(aimBuildingID).AimPeakDomesticHotWaterFlow;
			if (aimPeakDomesticHotWaterFlow == null)
			{
				aimPeakDomesticHotWaterFlow = new AimPeakDomesticHotWaterFlow();
			}
			aimPeakDomesticHotWaterFlow.ElementValue = flowValue;
			aimPeakDomesticHotWaterFlow.HydronicLoopIdRef = hydronicLoopId.ToString();
			aimPeakDomesticHotWaterFlow.WaterUseScheduleIdRef = waterUseScheduleId.ToString();

			this.GetBuildingByID(aimBuildingID).AimPeakDomesticHotWaterFlow = aimPeakDomesticHotWaterFlow;
		}

		/// <summary>
		/// Sets the building peak domestic hot water flow.
		/// Aviable from:
		/// Model-infoset-building
		/// </summary>
		/// <param name="flowValue">The flow value.</param>
		/// <param name="flowUnit">The flow unit.</param>
		/// <param name="hydronicLoopId">The hydronic loop identifier.</param>
		/// <param name="waterUseScheduleId">The water use schedule identifier.</param>
		/// <param name="aimBuildingID">AimBuildingID.</param>
		public void SetBuildingPeakDomesticHotWaterFlow(double flowValue, AimEnumerations.FlowUnitEnum flowUnit, int hydronicLoopId, int waterUseScheduleId, int aimBuildingID)
		{
			AddAPIJournal("SetBuildingPeakDomesticHotWaterFlow", flowValue, flowUnit, hydronicLoopId, waterUseScheduleId, aimBuildingID);

			AimPeakDomesticHotWaterFlow aimPeakDomesticHotWaterFlow = this.GetBuildingByID(aimBuildingID).AimPeakDomesticHotWaterFlow;
			if (aimPeakDomesticHotWaterFlow == null)
			{
				aimPeakDomesticHotWaterFlow = new AimPeakDomesticHotWaterFlow();
			}
			aimPeakDomesticHotWaterFlow.ElementValue = flowValue;
			aimPeakDomesticHotWaterFlow.Unit = flowUnit;
			aimPeakDomesticHotWaterFlow.HydronicLoopIdRef = hydronicLoopId.ToString();
			aimPeakDomesticHotWaterFlow.WaterUseScheduleIdRef = waterUseScheduleId.ToString();

			this.GetBuildingByID(aimBuildingID).AimPeakDomesticHotWaterFlow = aimPeakDomesticHotWaterFlow;
		}


		/// <summary>
		/// Sets the building infiltration flow.
		/// Aviable from:
		/// Model-infoset-building
		/// </summary>
		/// <param name="blowerDoorValue">The blower door value.</param>
		/// <param name="aimBuildingID">AimBuildingID.</param>
		public void SetBuildingInfiltrationFlow(double blowerDoorValue, int aimBuildingID)
		{
			AddAPIJournal("SetBuildingInfiltrationFlow", blowerDoorValue, aimBuildingID);

			AimInfiltrationFlow aimInfiltrationFlow = this.GetBuildingByID(aimBuildingID).AimInfiltrationFlow;
			if (aimInfiltrationFlow == null)
			{
				aimInfiltrationFlow = new AimInfiltrationFlow();
			}
			aimInfiltrationFlow.BlowerDoorValue = blowerDoorValue;

			this.GetBuildingByID(aimBuildingID).AimInfiltrationFlow = aimInfiltrationFlow;
		}

		/// <summary>
		/// Sets the building infiltration flow.
		/// Aviable from:
		/// Model-infoset-building
		/// </summary>
		/// <param name="infiltrationType">The infiltration type.</param>
		/// <param name="aimBuildingID">AimBuildingID.</param>
		public void SetBuildingInfiltrationFlowType(AimEnumerations.InfiltrationTypeEnum infiltrationType, int aimBuildingID)
		{
			AddAPIJournal("SetBuildingInfiltrationFlowType", infiltrationType, aimBuildingID);

			AimInfiltrationFlow aimInfiltrationFlow = this.GetBuildingByID(aimBuildingID).AimInfiltrationFlow;
			if (aimInfiltrationFlow == null)
			{
				aimInfiltrationFlow = new AimInfiltrationFlow();
			}
			aimInfiltrationFlow.Type = infiltrationType;
			this.GetBuildingByID(aimBuildingID).AimInfiltrationFlow = aimInfiltrationFlow;
		}

		/// <summary>
		/// Adds the analysis parameter(boolean value).
		/// Available from:
		/// Model-building
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="description">The description.</param>
		/// <param name="value">if set to <c>true</c> [value].</param>
		/// <param name="BuildingId">The building identifier.</param>
		public void AddAnalysisParameterToBuilding(string name, string description, bool value, int BuildingId)
		{
			AddAPIJournal("AddAnalysisParameterToBuilding", name, description, value, BuildingId);

			AimAnalysisParameter parameter = new AimAnalysisParameter();
			parameter.Name = name;
			parameter.Description = description;
			parameter.Value = Utilities.Conversions.booleanToString(value);
			parameter.Type = "xs:boolean";
			this.GetBuildingByID(BuildingId).AnalysisParameters.Add(parameter);
		}

		/// <summary>
		/// Adds the analysis parameter(int value).
		/// Available from:
		/// Model-building
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="description">The description.</param>
		/// <param name="value">The value.</param>
		/// <param name="BuildingId">The building identifier.</param>
		public void AddAnalysisParameterToBuilding(string name, string description, int value, int BuildingId)
		{
			AddAPIJournal("AddAnalysisParameterToBuilding", name, description, value, BuildingId);

			AimAnalysisParameter parameter = new AimAnalysisParameter();
			parameter.Name = name;
			parameter.Description = description;
			parameter.Value = value.ToString(System.Globalization.CultureInfo.InvariantCulture);
			parameter.Type = "xs:integer";
			this.GetBuildingByID(BuildingId).AnalysisParameters.Add(parameter);
		}

		/// <summary>
		/// Adds the analysis parameter(string value).
		/// Available from:
		/// Model-building
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="description">The description.</param>
		/// <param name="value">The value.</param>
		/// <param name="BuildingId">The building identifier.</param>
		public void AddAnalysisParameterToBuilding(string name, string description, string value, int BuildingId)
		{
			AddAPIJournal("AddAnalysisParameterToBuilding", name, description, value, BuildingId);

			AimAnalysisParameter parameter = new AimAnalysisParameter();
			parameter.Name = name;
			parameter.Description = description;
			parameter.Value = value;
			parameter.Type = "xs:string";
			this.GetBuildingByID(BuildingId).AnalysisParameters.Add(parameter);
		}

		/// <summary>
		/// Adds the analysis parameter (decimal value).
		/// Available from:
		/// Model-building
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="description">The description.</param>
		/// <param name="value">The value.</param>
		/// <param name="unit">The unit.</param>
		/// <param name="BuildingId">The building identifier.</param>
		public void AddAnalysisParameterToBuilding(string name, string description, double value, string unit, int BuildingId)
		{
			AddAPIJournal("AddAnalysisParameterToBuilding", name, description, value, unit, BuildingId);

			AimAnalysisParameter parameter = new AimAnalysisParameter();
			parameter.Name = name;
			parameter.Description = description;
			parameter.Value = value.ToString(System.Globalization.CultureInfo.InvariantCulture);
			parameter.Type = "xs:decimal";
			parameter.Unit = unit;
			this.GetBuildingByID(BuildingId).AnalysisParameters.Add(parameter);
		}

		/// <summary>
		/// Adds the building storey.
		/// Available from:
		/// Building
		/// </summary>
		/// <param name="aimBuildingID">The aim building identifier.</param>
		public int AddBuildingStorey(int aimBuildingID)
		{
			AimBuildingStorey storey = new AimBuildingStorey();
			GetBuildingByID(aimBuildingID).AimBuildingStoreyList.Add(storey);


			JournalMethodWithReturnParameter("AddBuildingStorey", storey.Id, aimBuildingID);

			return storey.Id;
		}

		/// <summary>
		/// Gets the building storey by identifier.
		/// Available from:
		/// Any time during model creation.
		/// </summary>
		/// <param name="aimBuildingStoryID">The aim building story identifier.</param>
		/// <exception cref="AimInvalidValueException">Wrong aimBuildingStoryID</exception>
		/// <exception cref="AimInvalidTypeException">ElementType is not AimBuildingStorey</exception>
		public AimBuildingStorey GetBuildingStoreyByStoryID(int aimBuildingStoryID)
		{
			AimBaseObject elementFromId = GetElementByElementId(aimBuildingStoryID);

			if (elementFromId == null)
			{
				throw new AimInvalidValueException("Wrong aimBuildingStoryID");
			}

			if (!elementFromId.GetType().Name.Equals(typeof(AimBuildingStorey).Name))
			{
				throw new AimInvalidTypeException("ElementType is not AimBuildingStorey");
			}
			AddAPIComments("GetBuildingStoreyByStoryID", "AimBuildingStorey[id:" + elementFromId.Id.ToString() + "]");
			return (AimBuildingStorey)elementFromId;
		}

		/// <summary>
		/// Gets the building storey identifier by space identifier. 
		/// Avaible from: Any
		/// </summary>
		/// <param name="aimSpaceId">The aim space identifier.</param>
		public int GetBuildingStoreyIdBySpaceId(int aimSpaceId)
		{
			int buildingStoreyId = System.Convert.ToInt32(GetSpaceById(aimSpaceId).AimBuildingStoreyIdRef);
			AddAPIComments("GetBuildingStoreyIdBySpaceId", buildingStoreyId);
			return buildingStoreyId;
		}


		/// <summary>
		/// Sets the building storey name.
		/// Avaible from: Buildingstorey - infoset.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="aimBuildingStoryID">The aim building story identifier.</param>
		public void SetBuildingStoreyName(string name, int aimBuildingStoryID)
		{
			AddAPIJournal("SetBuildingStoreyName", name, aimBuildingStoryID);

			GetBuildingStoreyByStoryID(aimBuildingStoryID).Name = name;
		}

		/// <summary>
		/// Sets the building storey ground level.
		/// Avaible from: Building-Storey - infoset
		/// </summary>
		/// <param name="groundLevel">The ground level.</param>
		/// <param name="aimBuildingStoryID">The aim building story identifier.</param>
		public void SetBuildingStoreyGroundLevel(double groundLevel, int aimBuildingStoryID)
		{
			AddAPIJournal("SetBuildingStoreyGroundLevel", groundLevel, aimBuildingStoryID);

			AimGroundLevel aimGroundLevel = GetBuildingStoreyByStoryID(aimBuildingStoryID).AimGroundLevel;
			if (aimGroundLevel == null)
			{
				aimGroundLevel = new AimGroundLevel();
			}
			aimGroundLevel.ElementValue = groundLevel;
			GetBuildingStoreyByStoryID(aimBuildingStoryID).AimGroundLevel = aimGroundLevel;
		}

		/// <summary>
		/// Sets the building storey ground level.
		/// Avaible from: Building-Storey - infoset
		/// </summary>
		/// <param name="groundLevel">The ground level.</param>
		/// <param name="lengthUnit">The length unit.</param>
		/// <param name="aimBuildingStoryID">The aim building story identifier.</param>
		public void SetBuildingStoreyGroundLevel(double groundLevel, AimEnumerations.LengthUnitEnum lengthUnit, int aimBuildingStoryID)
		{
			AddAPIJournal("SetBuildingStoreyGroundLevel", groundLevel, lengthUnit, aimBuildingStoryID);

			AimGroundLevel aimGroundLevel = GetBuildingStoreyByStoryID(aimBuildingStoryID).AimGroundLevel;
			if (aimGroundLevel == null)
			{
				aimGroundLevel = new AimGroundLevel();
			}
			aimGroundLevel.ElementValue = groundLevel;
			aimGroundLevel.Unit = lengthUnit;
			GetBuildingStoreyByStoryID(aimBuildingStoryID).AimGroundLevel = aimGroundLevel;
		}
		/// <summary>
		/// This function creates a new LightingSystem object.
		/// Allowed from: Any
		/// </summary>
		/// <returns>AimLightingSystem id</returns>
		/// <exception cref="AimInvalidValueException">Will be thrown, if input value is not valid</exception>
		public int AddLightingSystem()
		{
			AimLightingSystem aimLightingSystem = new AimLightingSystem();
			this.m_aimLightingSystemList.Add(aimLightingSystem);

			JournalMethodWithReturnParameter("AddLightingSystem", aimLightingSystem.Id);

			return aimLightingSystem.Id;
		}

		/// <summary>
		/// This function gets an AimLightingSystem object from model.
		/// Allowed from: Any
		/// </summary>
		/// <param name="aimLightingSystemId">AimLightingSystem element id</param>
		/// <exception cref="AimInvalidValueException">Will be thrown, if input value is not valid</exception>
		/// <exception cref="AimInvalidTypeException">Will be thrown, if input element is not a lighting system</exception>
		/// <returns>AimLightingSystem Object</returns>
		public AimLightingSystem GetLightingSystemByID(int aimLightingSystemId)
		{
			AimBaseObject aimObject = GetElementByElementId(aimLightingSystemId);

			if (aimObject == null)
			{
				throw new AimInvalidValueException("Wrong aimLightingSystemId");
			}

			if (!aimObject.GetType().Name.Equals(typeof(AimLightingSystem).Name))
			{
				throw new AimInvalidTypeException("ElementType is not AimLightingSystem ");
			}
			AddAPIComments("GetLightingSystemByID", "AimLightingSystem[id:" + aimObject.Id.ToString() + "]");
			return (AimLightingSystem)aimObject;
		}

		/// <summary>
		/// This function gets an AimLightingSystem collection object from model.
		/// Allowed from: Any
		/// </summary>
		/// <returns>AimLightingSystem List</returns>
		public AimObjectCollection<AimLightingSystem> GetAllAimLightingSystems()
		{
			return this.m_aimLightingSystemList;
		}

		/// <summary>
		/// This function gets an AimLightingSystem ids as list.
		/// Allowed from: Any
		/// </summary>
		/// <returns>List of AimLightingSystem IDs</returns>
		public List<int> GetAllAimLightingSystemID()
		{
			List<int> listIDs = new List<int>();
			foreach (AimLightingSystem aimLightingSystem in this.m_aimLightingSystemList)
			{
				listIDs.Add(aimLightingSystem.Id);
			}
			AddAPIComments("GetAllAimLightingSystemID", listIDs);
			return listIDs;
		}

		/// <summary>
		/// This function sets the height of the selected AimLightingSystem
		/// Allowed from: Any
		/// </summary>
		/// <param name="value">AimLightingSystem height value</param>
		/// <param name="aimLightingSystemId">AimLightingSystem element id</param>
		public void SetLightingSystemHeight(double value, int aimLightingSystemId)
		{
			AddAPIJournal("SetLightingSystemHeight", value, aimLightingSystemId);

			AimLightingSystem aimLightingSystem = GetLightingSystemByID(aimLightingSystemId);
			if (aimLightingSystem.Dimensions == null)
			{
				aimLightingSystem.Dimensions = new AimDimensions();
			}

			if (aimLightingSystem.Dimensions.Height == null)
			{
				aimLightingSystem.Dimensions.Height = new AimHeight();
			}
			aimLightingSystem.Dimensions.Height.ElementValue = value;
		}

		/// <summary>
		/// This function sets the height of the selected AimLightingSystem
		/// Allowed from: Any
		/// </summary>
		/// <param name="value">AimLightingSystem height value</param>
		/// <param name="unit">AimLightingSystem height unit</param>
		/// <param name="aimLightingSystemId">AimLightingSystem element id</param>
		public void SetLightingSystemHeight(double value, AimEnumerations.LengthUnitEnum unit, int aimLightingSystemId)
		{
			AddAPIJournal("SetLightingSystemHeight", value, unit, aimLightingSystemId);

			AimLightingSystem aimLightingSystem = this.GetLightingSystemByID(aimLightingSystemId);
			if (aimLightingSystem.Dimensions == null)
			{
				aimLightingSystem.Dimensions = new AimDimensions();
			}

			if (aimLightingSystem.Dimensions.Height == null)
			{
				aimLightingSystem.Dimensions.Height = new AimHeight();
			}
			aimLightingSystem.Dimensions.Height.ElementValue = value;
			aimLightingSystem.Dimensions.Height.Unit = unit;
		}

		/// <summary>
		/// This function sets the length of the selected AimLightingSystem
		/// Allowed from: Any
		/// </summary>
		/// <param name="value">AimLightingSystem length value</param>
		/// <param name="aimLightingSystemId">AimLightingSystem element id</param>
		public void SetLightingSystemLength(double value, int aimLightingSystemId)
		{
			AddAPIJournal("SetLightingSystemLength", value, aimLightingSystemId);

			AimLightingSystem aimLightingSystem = this.GetLightingSystemByID(aimLightingSystemId);
			if (aimLightingSystem.Dimensions == null)
			{
				aimLightingSystem.Dimensions = new AimDimensions();
			}

			if (aimLightingSystem.Dimensions.Length == null)
			{
				aimLightingSystem.Dimensions.Length = new AimLength();
			}
			aimLightingSystem.Dimensions.Length.ElementValue = value;
		}

		/// <summary>
		/// This function sets the length of the selected AimLightingSystem
		/// Allowed from: Any
		/// </summary>
		/// <param name="value">AimLightingSystem length value</param>
		/// <param name="unit">AimLightingSystem length unit</param>
		/// <param name="aimLightingSystemId">AimLightingSystem element id</param>
		public void SetLightingSystemLength(double value, AimEnumerations.LengthUnitEnum unit, int aimLightingSystemId)
		{
			AddAPIJournal("SetLightingSystemLength", value, unit, aimLightingSystemId);

			AimLightingSystem aimLightingSystem = this.GetLightingSystemByID(aimLightingSystemId);
			if (aimLightingSystem.Dimensions == null)
			{
				aimLightingSystem.Dimensions = new AimDimensions();
			}

			if (aimLightingSystem.Dimensions.Length == null)
			{
				aimLightingSystem.Dimensions.Length = new AimLength();
			}
			aimLightingSystem.Dimensions.Length.ElementValue = value;
			aimLightingSystem.Dimensions.Length.Unit = unit;
		}

		/// <summary>
		/// This function sets the width of the selected AimLightingSystem
		/// Allowed from: Any
		/// </summary>
		/// <param name="value">AimLightingSystem width value</param>
		/// <param name="aimLightingSystemId">AimLightingSystem element id</param>
		public void SetLightingSystemWidth(double value, int aimLightingSystemId)
		{
			AddAPIJournal("SetLightingSystemWidth", value, aimLightingSystemId);

			AimLightingSystem aimLightingSystem = this.GetLightingSystemByID(aimLightingSystemId);
			if (aimLightingSystem.Dimensions == null)
			{
				aimLightingSystem.Dimensions = new AimDimensions();
			}

			if (aimLightingSystem.Dimensions.Width == null)
			{
				aimLightingSystem.Dimensions.Width = new AimWidth();
			}
			aimLightingSystem.Dimensions.Width.ElementValue = value;
		}

		/// <summary>
		/// This function sets the width of the selected AimLightingSystem
		/// Allowed from: Any
		/// </summary>
		/// <param name="value">AimLightingSystem width value</param>
		/// <param name="unit">AimLightingSystem width unit</param>
		/// <param name="aimLightingSystemId">AimLightingSystem element id</param>
		public void SetLightingSystemWidth(double value, AimEnumerations.LengthUnitEnum unit, int aimLightingSystemId)
		{
			AddAPIJournal("SetLightingSystemWidth", value, unit, aimLightingSystemId);

			AimLightingSystem aimLightingSystem = this.GetLightingSystemByID(aimLightingSystemId);
			if (aimLightingSystem.Dimensions == null)
			{
				aimLightingSystem.Dimensions = new AimDimensions();
			}

			if (aimLightingSystem.Dimensions.Width == null)
			{
				aimLightingSystem.Dimensions.Width = new AimWidth();
			}
			aimLightingSystem.Dimensions.Width.ElementValue = value;
			aimLightingSystem.Dimensions.Width.Unit = unit;
		}

		/// <summary>
		/// This function sets the manufacturer for the selected AimLightingSystem
		/// Allowed from: Any
		/// </summary>
		/// <param name="value">AimLightingSystem manufacturer</param>
		/// <param name="aimLightingSystemId">AimLightingSystem element id</param>
		public void SetLightingSystemManufacturer(string value, int aimLightingSystemId)
		{
			AddAPIJournal("SetLightingSystemManufacturer", value, aimLightingSystemId);

			this.GetLightingSystemByID(aimLightingSystemId).Manufacturer = value;
		}

		/// <summary>
		/// This function sets the number of lamps for the selected AimLightingSystem
		/// Allowed from: Any
		/// </summary>
		/// <param name="value">AimLightingSystem number of lamps</param>
		/// <param name="aimLightingSystemId">AimLightingSystem element id</param>
		public void SetLightingSystemNumberOfLamps(int value, int aimLightingSystemId)
		{
			AddAPIJournal("SetLightingSystemNumberOfLamps", value, aimLightingSystemId);

			this.GetLightingSystemByID(aimLightingSystemId).NumberOfLamps = value;
		}

		/// <summary>
		/// This function sets the lumens per lamp for the selected AimLightingSystem
		/// Allowed from: Any
		/// </summary>
		/// <param name="value">AimLightingSystem lumens per lamp</param>
		/// <param name="aimLightingSystemId">AimLightingSystem element id</param>
		public void SetLightingSystemLumensPerLamp(double value, int aimLightingSystemId)
		{
			AddAPIJournal("SetLightingSystemLumensPerLamp", value, aimLightingSystemId);

			this.GetLightingSystemByID(aimLightingSystemId).LumensPerLamp = value;
		}

		/// <summary>
		/// This function sets the input watts for the selected AimLightingSystem
		/// Allowed from: Any
		/// </summary>
		/// <param name="value">AimLightingSystem input watts</param>
		/// <param name="unit">AimLightingSystem input watts unit</param>
		/// <param name="aimLightingSystemId">AimLightingSystem element id</param>
		public void SetLightingSystemInputWatts(double value, AimEnumerations.PowerUnitEnum unit, int aimLightingSystemId)
		{
			AddAPIJournal("SetLightingSystemInputWatts", value, unit, aimLightingSystemId);

			AimLightingSystem aimLightingSystem = this.GetLightingSystemByID(aimLightingSystemId);
			if (aimLightingSystem.InputWatts == null)
			{
				aimLightingSystem.InputWatts = new AimInputWatts();
			}
			aimLightingSystem.InputWatts.ElementValue = value;
			aimLightingSystem.InputWatts.Unit = unit;
		}

		/// <summary>
		/// This function sets the luminare name for the selected AimLightingSystem
		/// Allowed from: Any
		/// </summary>
		/// <param name="value">AimLightingSystem luminare</param>
		/// <param name="aimLightingSystemId">AimLightingSystem element id</param>
		public void SetLightingSystemLuminare(string value, int aimLightingSystemId)
		{
			AddAPIJournal("SetLightingSystemLuminare", value, aimLightingSystemId);

			this.GetLightingSystemByID(aimLightingSystemId).Luminaire = value;
		}

		/// <summary>
		/// This function sets photometry name for the selected AimLightingSystem
		/// Allowed from: Any
		/// </summary>
		/// <param name="value">AimLightingSystem photometry name</param>
		/// <param name="aimLightingSystemId">AimLightingSystem element id</param>
		public void SetLightingSystemPhotometry(string value, int aimLightingSystemId)
		{
			AddAPIJournal("SetLightingSystemPhotometry", value, aimLightingSystemId);

			this.GetLightingSystemByID(aimLightingSystemId).Photometry = value;
		}

		/// <summary>
		/// This function adds lamp for the selected AimLightingSystem
		/// Allowed from: Any
		/// </summary>
		/// <param name="value">AimLightingSystem AimLamp element</param>
		/// <param name="aimLightingSystemId">AimLightingSystem element id</param>
		public void AddLightingSystemLamp(string value, int aimLightingSystemId)
		{
			AddAPIJournal("AddLightingSystemLamp", value, aimLightingSystemId);

			this.GetLightingSystemByID(aimLightingSystemId).Lamp.Add(value);
		}

		/// <summary>
		/// This function gets an AimLighting object from model.
		/// Allowed from: Any
		/// </summary>
		/// <param name="aimLightingId">AimLighting element id</param>
		/// <exception cref="AimInvalidValueException">Will be thrown, if input value is not valid</exception>
		/// <exception cref="AimInvalidTypeException">Will be thrown, if input element is not an AimLighting type</exception>
		/// <returns>AimLighting Object</returns>
		public AimLighting GetLightingByID(int aimLightingId)
		{
			AimBaseObject elementFromId = GetElementByElementId(aimLightingId);
			if (elementFromId == null)
			{
				throw new AimInvalidValueException("Wrong aimLightingId");
			}

			if (!elementFromId.GetType().Name.Equals(typeof(AimLighting).Name))
			{
				throw new AimInvalidTypeException("ElementType is not AimLighting ");
			}
			AddAPIComments("GetLightingByID", "AimLighting[id:" + elementFromId.Id.ToString() + "]");
			return (AimLighting)elementFromId;
		}

		/// <summary>
		/// This function sets a lighting system to an AimLighting object
		/// Allowed from: Any
		/// </summary>
		/// <param name="aimLightingSystemId">AimLightingSystem element id</param>
		/// <param name="aimLightingId">AimLighting element id</param>
		public void SetLighting_LightingSystemIdRef(int aimLightingSystemId, int aimLightingId)
		{
			AddAPIJournal("SetLighting_LightingSystemIdRef", aimLightingSystemId, aimLightingId);

			AimLightingSystem aimLightingSystem = GetLightingSystemByID(aimLightingSystemId);
			if (aimLightingSystem == null)
			{
				throw new AimInvalidValueException("Wrong lightingSystem");
			}

			AimLighting aimLighting = GetLightingByID(aimLightingId);
			if (aimLighting == null)
			{
				throw new AimInvalidValueException("Wrong lighting");
			}

			aimLighting.LightingSystemIdRef = aimLightingSystem.Id.ToString();
		}

		/// <summary>
		/// This function sets the coefficient of utilization for an AimLighting object
		/// Allowed from: Any
		/// </summary>
		/// <param name="value">Coefficient of utilization</param>
		/// <param name="aimLightingId">AimLighting element id</param>
		public void SetLightingCoefficientOfUtilization(double value, int aimLightingId)
		{
			AddAPIJournal("SetLightingCoefficientOfUtilization", value, aimLightingId);

			AimLighting aimLighting = GetLightingByID(aimLightingId);
			if (aimLighting == null)
			{
				throw new AimInvalidValueException("Wrong lighting");
			}

			if (aimLighting.CoefficientOfUtilization == null)
			{
				aimLighting.CoefficientOfUtilization = new AimCoefficientOfUtilization();
			}

			aimLighting.CoefficientOfUtilization.ElementValue = value;
		}

		/// <summary>
		/// This function sets the wall reflectance for an AimLighting object's coefficient of utilization
		/// Allowed from: Any
		/// </summary>
		/// <param name="value">Wall reflectance</param>
		/// <param name="aimLightingId">AimLighting id</param>
		public void SetLightingCoefficientOfUtilizationWallReflectance(double value, int aimLightingId)
		{
			AddAPIJournal("SetLightingCoefficientOfUtilizationWallReflectance", value, aimLightingId);

			AimLighting aimLighting = GetLightingByID(aimLightingId);
			if (aimLighting == null)
			{
				throw new AimInvalidValueException("Wrong lighting");
			}

			if (aimLighting.CoefficientOfUtilization == null)
			{
				aimLighting.CoefficientOfUtilization = new AimCoefficientOfUtilization();
			}

			aimLighting.CoefficientOfUtilization.WallReflectance = value;
		}

		/// <summary>
		/// This function sets the ceiling cavity reflectance for an AimLighting object's coefficient of utilization
		/// Allowed from: Any
		/// </summary>
		/// <param name="value">Ceiling cavity reflectance</param>
		/// <param name="aimLightingId">AimLighting element id</param>
		public void SetLightingCoefficientOfUtilizationCeilingCavityReflectance(double value, int aimLightingId)
		{
			AddAPIJournal("SetLightingCoefficientOfUtilizationCeilingCavityReflectance", value, aimLightingId);

			AimLighting aimLighting = GetLightingByID(aimLightingId);
			if (aimLighting == null)
			{
				throw new AimInvalidValueException("Wrong lighting");
			}

			if (aimLighting.CoefficientOfUtilization == null)
			{
				aimLighting.CoefficientOfUtilization = new AimCoefficientOfUtilization();
			}

			aimLighting.CoefficientOfUtilization.CeilingCavityReflectance = value;
		}

		/// <summary>
		/// This function sets the floor reflectance for an AimLighting object's coefficient of utilization
		/// Allowed from: Any
		/// </summary>
		/// <param name="value">Floor reflectance</param>
		/// <param name="aimLightingId">AimLighting element id</param>
		public void SetLightingCoefficientOfUtilizationFloorReflectance(double value, int aimLightingId)
		{
			AddAPIJournal("SetLightingCoefficientOfUtilizationFloorReflectance", value, aimLightingId);

			AimLighting aimLighting = GetLightingByID(aimLightingId);
			if (aimLighting == null)
			{
				throw new AimInvalidValueException("Wrong lighting");
			}

			if (aimLighting.CoefficientOfUtilization == null)
			{
				aimLighting.CoefficientOfUtilization = new AimCoefficientOfUtilization();
			}

			aimLighting.CoefficientOfUtilization.FloorReflectance = value;
		}

		/// <summary>
		/// This function sets the room cavity ratio for an AimLighting object's coefficient of utilization
		/// Allowed from: Any
		/// </summary>
		/// <param name="value">Room cavity ratio</param>
		/// <param name="aimLightingId">AimLighting element id</param>
		public void SetLightingCoefficientOfUtilizationRoomCavityRatio(double value, int aimLightingId)
		{
			AddAPIJournal("SetLightingCoefficientOfUtilizationRoomCavityRatio", value, aimLightingId);

			AimLighting aimLighting = GetLightingByID(aimLightingId);
			if (aimLighting == null)
			{
				throw new AimInvalidValueException("Wrong lighting");
			}

			if (aimLighting.CoefficientOfUtilization == null)
			{
				aimLighting.CoefficientOfUtilization = new AimCoefficientOfUtilization();
			}

			aimLighting.CoefficientOfUtilization.RoomCavityRatio = value;
		}

		/// <summary>
		/// This function sets the position of the orientation for an AimLighting object's photometry orientation
		/// Allowed from: Any
		/// </summary>
		/// <param name="x">Orientation position X coordinate</param>
		/// <param name="y">Orientation position Y coordinate</param>
		/// <param name="z">Orientation position Z coordinate</param>
		/// <param name="aimLightingId">AimLighting element id</param>
		public void SetLightingPhotometryOrientationPosition(double x, double y, double z, int aimLightingId)
		{
			AddAPIJournal("SetLightingPhotometryOrientationPosition", x, y, z, aimLightingId);

			AimLighting aimLighting = this.GetLightingByID(aimLightingId);
			if (aimLighting.PhotometryOrientation == null)
			{
				aimLighting.PhotometryOrientation = new AimPhotometryOrientation();
			}

			if (aimLighting.PhotometryOrientation.Position == null)
			{
				aimLighting.PhotometryOrientation.Position = new AimCartesianPoint();
			}

			aimLighting.PhotometryOrientation.Position.X = x;
			aimLighting.PhotometryOrientation.Position.Y = y;
			aimLighting.PhotometryOrientation.Position.Z = z;
		}

		/// <summary>
		/// This function sets the position of the X axis for an AimLighting object's photometry orientation
		/// Allowed from: Any
		/// </summary>
		/// <param name="x">Orientation position X axis X coordinate</param>
		/// <param name="y">Orientation position X axis Y coordinate</param>
		/// <param name="z">Orientation position X axis Z coordinate</param>
		/// <param name="aimLightingId">AimLighting element id</param>
		public void SetLightingPhotometryOrientationXAxis(double x, double y, double z, int aimLightingId)
		{
			AddAPIJournal("SetLightingPhotometryOrientationXAxis", x, y, z, aimLightingId);

			AimLighting aimLighting = this.GetLightingByID(aimLightingId);
			if (aimLighting.PhotometryOrientation == null)
			{
				aimLighting.PhotometryOrientation = new AimPhotometryOrientation();
			}

			if (aimLighting.PhotometryOrientation.X_axis == null)
			{
				aimLighting.PhotometryOrientation.X_axis = new AimCartesianPoint();
			}

			aimLighting.PhotometryOrientation.X_axis.X = x;
			aimLighting.PhotometryOrientation.X_axis.Y = y;
			aimLighting.PhotometryOrientation.X_axis.Z = z;
		}

		/// <summary>
		/// This function sets the position of the Y axis for an AimLighting object's photometry orientation
		/// Allowed from: Any
		/// </summary>
		/// <param name="x">Orientation position Y axis X coordinate</param>
		/// <param name="y">Orientation position Y axis Y coordinate</param>
		/// <param name="z">Orientation position Y axis Z coordinate</param>
		/// <param name="aimLightingId">AimLighting element id</param>
		public void SetLightingPhotometryOrientationYAxis(double x, double y, double z, int aimLightingId)
		{
			AddAPIJournal("SetLightingPhotometryOrientationYAxis", x, y, z, aimLightingId);

			AimLighting aimLighting = this.GetLightingByID(aimLightingId);
			if (aimLighting.PhotometryOrientation == null)
			{
				aimLighting.PhotometryOrientation = new AimPhotometryOrientation();
			}

			if (aimLighting.PhotometryOrientation.Y_axis == null)
			{
				aimLighting.PhotometryOrientation.Y_axis = new AimCartesianPoint();
			}

			aimLighting.PhotometryOrientation.Y_axis.X = x;
			aimLighting.PhotometryOrientation.Y_axis.Y = y;
			aimLighting.PhotometryOrientation.Y_axis.Z = z;
		}

		/// <summary>
		/// This function sets the position of the Z axis for an AimLighting object's photometry orientation
		/// Allowed from: Any
		/// </summary>
		/// <param name="x">Orientation position Z axis X coordinate</param>
		/// <param name="y">Orientation position Z axis Y coordinate</param>
		/// <param name="z">Orientation position Z axis Z coordinate</param>
		/// <param name="aimLightingId">AimLighting element id</param>
		public void SetLightingPhotometryOrientationZAxis(double x, double y, double z, int aimLightingId)
		{
			AddAPIJournal("SetLightingPhotometryOrientationZAxis", x, y, z, aimLightingId);

			AimLighting aimLighting = this.GetLightingByID(aimLightingId);
			if (aimLighting.PhotometryOrientation == null)
			{
				aimLighting.PhotometryOrientation = new AimPhotometryOrientation();
			}

			if (aimLighting.PhotometryOrientation.Z_axis == null)
			{
				aimLighting.PhotometryOrientation.Z_axis = new AimCartesianPoint();
			}

			aimLighting.PhotometryOrientation.Z_axis.X = x;
			aimLighting.PhotometryOrientation.Z_axis.Y = y;
			aimLighting.PhotometryOrientation.Z_axis.Z = z;
		}
	}
}
