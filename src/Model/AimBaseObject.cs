using System;
using System.Collections.Generic;
using System.Reflection;
using Autodesk.AnalyticalInformationModel.Attribute;
using Autodesk.AnalyticalInformationModel.Utilities;

namespace Autodesk.AnalyticalInformationModel.Model
{
	/// <summary>
	/// Every constructor registers the new object with AimElementManagementCenter, which supplies
	/// its Id. Registration runs before the derived constructor's Init.
	/// </summary>
	public abstract class AimBaseObject : ICloneable
	{
		private int m_id;					// a default ID created by the system 
		private String m_CADObjectId = "";	// optional meaning1: object identifier in raw cad data
		// optional meaning2: non-AIM-spec 'Id' of element, used in converting from gbXML
		private AimBaseObject m_parent;		// parent object, Child can always visit its parent
		private List<AimBaseObject> m_referredList;	// the list whose items may refer to this object
		/// <summary>
		/// Every constructor starts with this flag false.
		/// </summary>
		private bool m_isValidElement;		// if an element in returned aim is valid (unused element or default element created for connecting layer->material->construction is invalid)

		// MetaData allows users to customize their own fields to be saved with the element
		private AimMetaData<Object> m_metadata;
		private int m_IsTempObject;

		protected abstract void Init();
		public abstract Object Clone();

		public AimBaseObject() {
			m_parent = null;
			m_isValidElement = false;
			m_metadata = new AimMetaData<Object>();

			ReferredList = new List<AimBaseObject>();
			m_CADObjectId = "";
			// This call comes last, so the base fields are already set when the object is
			// registered.
			m_id = AimElementManagementCenter.AddElement(this);
		}

		public AimBaseObject(String CADObjectId) {
			m_parent = null;
			m_isValidElement = false;
			m_metadata = new AimMetaData<Object>();

			ReferredList = new List<AimBaseObject>();
			m_CADObjectId = CADObjectId;
			m_id = AimElementManagementCenter.AddElement(this, CADObjectId);
		}

		public AimBaseObject(AimBaseObject parent) {
			m_parent = parent;
			m_isValidElement = false;
			m_metadata = new AimMetaData<Object>();
			ReferredList = new List<AimBaseObject>();
			// The parent becomes the first entry of the referred list.
			ReferredList.Add(parent);
			m_CADObjectId = "";
			m_id = AimElementManagementCenter.AddElement(this);
		}

		public AimBaseObject(AimBaseObject parent, String CADObjectId) {
			m_metadata = new AimMetaData<Object>();
			m_parent = parent;
			m_isValidElement = false;
			ReferredList = new List<AimBaseObject>();
			ReferredList.Add(parent);
			m_CADObjectId = CADObjectId;
			m_id = AimElementManagementCenter.AddElement(this, CADObjectId);
		}

		/// <summary>
		/// Get element ID
		/// </summary>
		[AimXMLIdentifierAttribute("id", false)]
		public int Id {
			get {
				return m_id;
			}
		}

		/// <summary>
		/// Set or get CADObjectId
		/// If call the set method to change the CADObjectId, this function
		/// will also NOTICE the management center to synchronize the relevant data
		/// </summary>
		public String CADObjectId {
			get {
				return m_CADObjectId;
			}
			set {
				// Keeps the management center's record for this Id in step with the new
				// CADObjectId. The constructors pass the id straight to AddElement instead.
				m_CADObjectId = value;
				AimElementManagementCenter.UpdateCADObjectIdByElementId(m_id, m_CADObjectId);
			}
		}

		/// <summary>
		/// Set or get parent object
		/// </summary>
		public AimBaseObject Parent {
			get {
				return m_parent;
			}
			set {
				m_parent = value;
			}
		}

		/// <summary>
		/// Set or get referred object list
		/// </summary>
		public List<AimBaseObject> ReferredList {
			get {
				return m_referredList;
			}
			set {
				m_referredList = value;
			}
		}

		/// <summary>
		/// Set or get extra information of an element 
		/// </summary>
		public bool IsValidElement {
			get {
				return m_isValidElement;
			}
			set {
				m_isValidElement = value;
			}
		}

		/// <summary>
		/// Set or get additional components
		/// </summary>
		public AimMetaData<Object> Metadata {
			get {
				return m_metadata;
			}
			set {
				m_metadata = value;
			}
		}

		public int IsTempObject {
			get {
				return m_IsTempObject;
			}
			set {
				m_IsTempObject = value;
			}
		}

		/*
         * Get display prefix based on class name 
         */
		public String getIdPrefix(String sClassName) {

			// Unknown class names fall through and return an empty prefix.
			String sIdPrefix = "";

			switch (sClassName) {

				case "AimBuilding":
					sIdPrefix = "bldg";
					break;

				case "AimBuildingStorey":
					sIdPrefix = "stry";
					break;

				case "AimCampus":
					sIdPrefix = "cmps";
					break;

				case "AimConstruction":
					sIdPrefix = "cnst";
					break;

				case "AimDaySchedule":
					sIdPrefix = "dsch";
					break;

				case "gbXML":
					sIdPrefix = "gbxml";
					break;

				case "AimLayer":
					sIdPrefix = "lyr";
					break;

				case "AimMaterial":
					sIdPrefix = "mtl";
					break;

				case "AimOpening":
					sIdPrefix = "opng";
					break;

				case "AimPersonInfo":
					sIdPrefix = "pers";
					break;

				case "AimProgramInfo":
					sIdPrefix = "prog";
					break;

				case "AimRectangularGeometry":
					sIdPrefix = "rgeo";
					break;

				case "AimSchedule":
					sIdPrefix = "schd";
					break;

				case "AimShellGeometry":
					sIdPrefix = "sgeo";
					break;

				case "AimSpace":
					sIdPrefix = "spac";
					break;

				case "AimSurface":
					sIdPrefix = "surf";
					break;

				case "AimWeather":
					sIdPrefix = "wea";
					break;

				case "AimWeekSchedule":
					sIdPrefix = "wshc";
					break;

				case "AimWindowType":
					sIdPrefix = "wndt";
					break;

				case "AimYearSchedule":
					sIdPrefix = "ysch";
					break;

				case "AimZone":
					sIdPrefix = "zone";
					break;

				case "AimAirLoopEquipment":
					sIdPrefix = "aloop";
					break;

				case "AimAltEnergySource":
					sIdPrefix = "asrc";
					break;

				case "AimBlind":
					sIdPrefix = "blnd";
					break;

				case "AimExtEquip":
					sIdPrefix = "eeqp";
					break;

				case "AimFrame":
					sIdPrefix = "frme";
					break;

				case "AimGap":
					sIdPrefix = "gap";
					break;

				case "AimGlaze":
					sIdPrefix = "glze";
					break;

				case "AimHydronicLoop":
					sIdPrefix = "hloop";
					break;

				case "AimHydronicLoopEquipment":
					sIdPrefix = "hequip";
					break;

				case "AimIndoorAirQuality":
					sIdPrefix = "iaq";
					break;

				case "AimIntEquip":
					sIdPrefix = "iequip";
					break;

				case "AimLighting":
					sIdPrefix = "lgt";
					break;

				case "AimLightingControl":
					sIdPrefix = "lgtctl";
					break;

				case "AimLightingSystem":
					sIdPrefix = "lgtsys";
					break;

				case "AimMeter":
					sIdPrefix = "mtr";
					break;

				case "AimPerformance":
					sIdPrefix = "perf";
					break;

				case "AimResult":
					sIdPrefix = "rslt";
					break;

				case "AimTransportation":
					sIdPrefix = "tpt";
					break;

				case "AimVegetation":
					sIdPrefix = "veg";
					break;

				case "AimZoneHVACEquipment":
					sIdPrefix = "zoneeq";
					break;

				case "AimAirSystem":
					sIdPrefix = "asys";
					break;

				case "AimHeatExchanger":
					sIdPrefix = "hexch";
					break;

				case "AimFan":
					sIdPrefix = "fan";
					break;

			}
			return sIdPrefix;
		}

		public String formatIdPrefix(String sClassName, Int32 nId) {

			// An Id of zero or below, or a class with no known prefix, yields "". For example,
			// ("AimSpace", 7) gives "spac_007" and 1234 gives "spac_1234", because the format pads
			// to at least three digits.
			if (nId > 0) {
				String sIdPrefix = getIdPrefix(sClassName);
				if (sIdPrefix.Length > 1)
					return String.Format("{0}_{1:000}", sIdPrefix, nId);
			}
			return "";
		}

		public String formatIdPrefix(String sClassName, String sId) {
			Int32 nId = Conversions.stringToInt(sId);
			return formatIdPrefix(sClassName, nId);
		}

		public void dispose() {

			// Walks every public property of this object through reflection. Values whose Parent
			// is this object are disposed recursively. This object is also removed from any
			// ReferredList it appears in.
			PropertyInfo[] propInfo = this.GetType().GetProperties();
			try {
				for (int i = 0; i < propInfo.Length; i++) {

					Object obj = propInfo[i].GetValue(this, null);
					if (obj != null) {

						PropertyInfo[] prop = obj.GetType().GetProperties();
						for (int j = 0; j < prop.Length; j++) {

							if (prop[j].Name == "Parent" && this.Equals(prop[j].GetValue(obj, null))) {
								// The child is disposed by invoking its public instance method
								// "dispose" by name.
								obj.GetType()
									   .InvokeMember("dispose", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,
													 null, obj, null);
							} else if (prop[j].Name == "ReferredList") {
								List<AimBaseObject> referredList = (List<AimBaseObject>)prop[j].GetValue(obj, null);
								if (referredList.Contains(this))
									referredList.Remove(this);
								// The same list instance is written back after the removal.
								prop[j].SetValue(obj, referredList, null);
							}
						}
					}
				}
			} catch (System.Exception e) {
				// Any exception ends the walk, and the properties that remain are left untouched.
				// The error is written only to the console.
				Console.Write("Error happens in disposing");
				Console.Write(e.Message);
			}
		}
	}
}
