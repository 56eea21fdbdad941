/*
 * Holds one zone's data for the analytical model's XML mapping. It keeps schedule references, an
 * IFC identifier and a type code, each paired with a validity flag, plus nested airflow and
 * design-condition objects, two nullable humidity values and a collection of HVAC equipment ids.
 * Both constructors run Init, which empties the reference strings, clears their flags and creates
 * a fresh equipment collection, so a new zone starts with nothing marked valid. Each string setter
 * and its IsValid setter keep their pair in step. Clone builds a new zone with the same CAD object
 * id and copies each nested object through its own Clone.
 */
using System;
using System.Diagnostics.Contracts;
using Autodesk.AnalyticalInformationModel.Utilities;
using Autodesk.AnalyticalInformationModel.Attribute;
using Attribute = Autodesk.AnalyticalInformationModel.Attribute;


namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// class that represents AIM zone
    /// </summary>
    public class AimZone : AimBaseObject
    {
        #region Class Fields
        /// <summary>
        /// Each string below is paired with the flag just before it. The flag is true when the
        /// string setter received something that came out non-empty, or when the IsValid property
        /// was set directly. Setting the IsValid property also clears the string.
        /// </summary>
        protected Boolean m_IsValidHeatSchedIdRef;
        protected string m_HeatSchedIdRef;
        protected Boolean m_IsValidCoolSchedIdRef;
        protected string m_CoolSchedIdRef;
        protected Boolean m_IsValidOutAirSchedIdRef;
        protected string m_OutAirSchedIdRef;
        protected Boolean m_IsValidAirChangesSchedIdRef;
        protected string m_AirChangesSchedIdRef;
        protected Boolean m_IsValidFanSchedIdRef;
        protected string m_FanSchedIdRef;
        protected Boolean m_IsValidIfcGUID;
        protected string m_IfcGUID;
        /// <summary>
        /// Nested element objects where null means the element is absent; Clone copies each one
        /// through its own Clone instead of sharing the instance with the copy.
        /// </summary>
        protected AimAirChangesPerHour m_AirChangesPerHour;
        protected AimOAFlowPerArea m_OAFlowPerArea;
        protected AimOAFlowPerPerson m_OAFlowPerPerson;
        protected AimOAFlowPerZone m_OAFlowPerZone;
        protected AimDesignHeatT m_DesignHeatT;
        protected AimDesignCoolT m_DesignCoolT;
        /// <summary>
        /// Nullable, so an unset humidity (null) stays distinct from a stored 0.
        /// </summary>
        private double? m_designHeatRH;
        private double? m_designCoolRH;
        /// <summary>
        /// Created in Init and exposed only through a get-only property, so callers change it by
        /// adding to or removing from this instance.
        /// </summary>
        protected AimObjectCollection<AimZoneHVACEquipmentId> m_ZoneHVACEquipmentId;
        protected Boolean m_IsValidTypeCode;
        protected string m_TypeCode;
        #endregion Class Fields

        #region Data members
        /// <summary>
        /// Init does not reset this field; it starts as the empty string from this initializer.
        /// </summary>
        private string m_name = "";
        private string m_description = "";
        #endregion Data members

        #region constructor
        /// <summary>
        /// Public Class Constructor
        /// </summary>
        public AimZone()
        {
            // Init sets every reference string to "" with its flag false and builds the equipment
            // collection, so the getters return empty strings and an empty collection rather than
            // null.
            Init();
        }

        /// <summary>
        /// Public Class Constructor
        /// </summary>
        public AimZone(string cadObjectID)
            : base(cadObjectID)
        {
            // The CAD object id goes to the base class; the initial state set by Init is the same
            // as for the parameterless constructor.
            Init();
        }

        /// <summary>
        /// Class Initialization
        /// </summary>
        protected override void Init()
        {
            m_HeatSchedIdRef = "";
            m_IsValidHeatSchedIdRef = false;
            m_CoolSchedIdRef = "";
            m_IsValidCoolSchedIdRef = false;
            m_OutAirSchedIdRef = "";
            m_IsValidOutAirSchedIdRef = false;
            m_AirChangesSchedIdRef = "";
            m_IsValidAirChangesSchedIdRef = false;
            m_FanSchedIdRef = "";
            m_IsValidFanSchedIdRef = false;
            m_IfcGUID = "";
            m_IsValidIfcGUID = false;
            m_description = "";
            // Only these two nested objects are set to null here; on a fresh instance the other
            // nested objects and both humidity values are already null by field default.
            m_AirChangesPerHour = null;
            m_OAFlowPerZone = null;
            // A new collection on each call, so if Init runs again it drops every equipment id
            // added before.
            m_ZoneHVACEquipmentId = new AimObjectCollection<AimZoneHVACEquipmentId>();
            m_TypeCode = "";
            m_IsValidTypeCode = false;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public override Object Clone()
        {
            // The constructor runs Init, so newObj starts with an empty equipment collection that
            // the loop below fills with copies.
            AimZone newObj = new AimZone(CADObjectId);
            newObj.Name = Name;
            newObj.Description = Description;
            // Strings and flags are copied together, so each copied reference keeps its valid or
            // not-valid state even where the two disagree.
            newObj.m_HeatSchedIdRef = this.m_HeatSchedIdRef;
            newObj.m_IsValidHeatSchedIdRef = this.m_IsValidHeatSchedIdRef;
            newObj.m_CoolSchedIdRef = this.m_CoolSchedIdRef;
            newObj.m_IsValidCoolSchedIdRef = this.m_IsValidCoolSchedIdRef;
            newObj.m_OutAirSchedIdRef = this.m_OutAirSchedIdRef;
            newObj.m_IsValidOutAirSchedIdRef = this.m_IsValidOutAirSchedIdRef;
            newObj.m_AirChangesSchedIdRef = this.m_AirChangesSchedIdRef;
            newObj.m_IsValidAirChangesSchedIdRef = this.m_IsValidAirChangesSchedIdRef;
            newObj.m_FanSchedIdRef = this.m_FanSchedIdRef;
            newObj.m_IsValidFanSchedIdRef = this.m_IsValidFanSchedIdRef;
            newObj.m_IfcGUID = this.m_IfcGUID;
            newObj.m_IsValidIfcGUID = this.m_IsValidIfcGUID;
            // Each nested object is cloned when present and left null when absent, so later edits
            // to the copy's elements do not reach this zone.
            newObj.m_AirChangesPerHour = null;
            if (this.m_AirChangesPerHour != null)
            {
                newObj.m_AirChangesPerHour = (AimAirChangesPerHour)this.m_AirChangesPerHour.Clone();
            }
            newObj.m_OAFlowPerArea = null;
            if (this.m_OAFlowPerArea != null)
            {
                newObj.m_OAFlowPerArea = (AimOAFlowPerArea)this.m_OAFlowPerArea.Clone();
            }
            newObj.m_OAFlowPerPerson = null;
            if (this.m_OAFlowPerPerson != null)
            {
                newObj.m_OAFlowPerPerson = (AimOAFlowPerPerson)this.m_OAFlowPerPerson.Clone();
            }
            newObj.m_OAFlowPerZone = null;
            if (this.m_OAFlowPerZone != null)
            {
                newObj.m_OAFlowPerZone = (AimOAFlowPerZone)this.m_OAFlowPerZone.Clone();
            }
            // The null-conditional form does the same check in one step: a null source gives a
            // null copy, and a present one is cloned and cast back to its type.
            newObj.m_DesignHeatT = (AimDesignHeatT)this.m_DesignHeatT?.Clone();
            newObj.m_DesignCoolT = (AimDesignCoolT)this.m_DesignCoolT?.Clone();
            // Nullable doubles are value types, so assigning them copies the value, including
            // null.
            newObj.DesignHeatRH = DesignHeatRH;
            newObj.DesignCoolRH = DesignCoolRH;
            // Each equipment id is cloned in turn into the copy's own collection, keeping the
            // source order, so the two zones never share collection entries.
            foreach (AimZoneHVACEquipmentId element in this.m_ZoneHVACEquipmentId)
            {
                newObj.m_ZoneHVACEquipmentId.Add((AimZoneHVACEquipmentId)element.Clone());
            }
            newObj.m_TypeCode = this.m_TypeCode;
            newObj.m_IsValidTypeCode = this.m_IsValidTypeCode;
            // IsValidElement comes from the base class; copying it gives the clone the same
            // overall validity as the source.
            newObj.IsValidElement = this.IsValidElement;
            return newObj;
        }
        #endregion constructor

        #region Accessors
        /// <summary>
        /// Attribute Handler
        /// </summary>
        [AimXMLIdReference("heatSchedIdRef")]
        public string HeatSchedIdRef
        {
            get
            {
                return m_HeatSchedIdRef;
            }
            set
            {
                // The stored value is whatever WhitespaceUtils.Collapse returns. The flag is true
                // exactly when that result is not the empty string, so an input that collapses to
                // "" is stored and marked not valid.
                value = WhitespaceUtils.Collapse(value);
                this.m_IsValidHeatSchedIdRef = !value.Equals("");
                if (value != null)
                {
                    this.m_HeatSchedIdRef = value;
                }

            }
        }
        /// <summary>
        /// Attribute Handler
        /// </summary>
        public Boolean IsValidHeatSchedIdRef
        {
            get
            {
                return m_IsValidHeatSchedIdRef;
            }
            set
            {
                // This only acts on a real change. The string is cleared through the
                // HeatSchedIdRef setter, which also sets the flag to false, and then the flag is
                // set to the requested value. For example, after HeatSchedIdRef = "S1", setting
                // this to false leaves "" and false. Setting it back to true leaves "" and true.
                if (value != m_IsValidHeatSchedIdRef)
                {
                    HeatSchedIdRef = "";
                    m_IsValidHeatSchedIdRef = value;
                }
            }
        }

        /// <summary>
        /// Attribute Handler
        /// </summary>
        [AimXMLIdReference("coolSchedIdRef")]
        public string CoolSchedIdRef
        {
            get
            {
                return m_CoolSchedIdRef;
            }
            set
            {
                // Same rule as HeatSchedIdRef: the collapsed value is stored, and whether it is
                // empty decides the flag.
                value = WhitespaceUtils.Collapse(value);
                this.m_IsValidCoolSchedIdRef = !value.Equals("");
                if (value != null)
                {
                    this.m_CoolSchedIdRef = value;
                }

            }
        }
        /// <summary>
        /// Attribute Handler
        /// </summary>
        public Boolean IsValidCoolSchedIdRef
        {
            get
            {
                return m_IsValidCoolSchedIdRef;
            }
            set
            {
                // Same clear-then-set order as IsValidHeatSchedIdRef, so toggling the flag either
                // way leaves CoolSchedIdRef empty.
                if (value != m_IsValidCoolSchedIdRef)
                {
                    CoolSchedIdRef = "";
                    m_IsValidCoolSchedIdRef = value;
                }
            }
        }

        /// <summary>
        /// Attribute Handler
        /// </summary>
        [AimXMLIdReference("outAirSchedIdRef")]
        public string OutAirSchedIdRef
        {
            get
            {
                return m_OutAirSchedIdRef;
            }
            set
            {
                // Collapsed like the other schedule references; an empty result leaves the
                // reference marked not valid.
                value = WhitespaceUtils.Collapse(value);
                this.m_IsValidOutAirSchedIdRef = !value.Equals("");
                if (value != null)
                {
                    this.m_OutAirSchedIdRef = value;
                }

            }
        }
        /// <summary>
        /// Attribute Handler
        /// </summary>
        public Boolean IsValidOutAirSchedIdRef
        {
            get
            {
                return m_IsValidOutAirSchedIdRef;
            }
            set
            {
                // A change of flag always empties OutAirSchedIdRef first, so a reference cannot
                // stay set while its flag is toggled.
                if (value != m_IsValidOutAirSchedIdRef)
                {
                    OutAirSchedIdRef = "";
                    m_IsValidOutAirSchedIdRef = value;
                }
            }
        }

        /// <summary>
        /// Attribute Handler
        /// </summary>
        [AimXMLIdReference("airChangesSchedIdRef")]
        public string AirChangesSchedIdRef
        {
            get
            {
                return m_AirChangesSchedIdRef;
            }
            set
            {
                // The flag tracks whether the collapsed reference is non-empty.
                value = WhitespaceUtils.Collapse(value);
                this.m_IsValidAirChangesSchedIdRef = !value.Equals("");
                if (value != null)
                {
                    this.m_AirChangesSchedIdRef = value;
                }

            }
        }
        /// <summary>
        /// Attribute Handler
        /// </summary>
        public Boolean IsValidAirChangesSchedIdRef
        {
            get
            {
                return m_IsValidAirChangesSchedIdRef;
            }
            set
            {
                // Clear-then-set: for example, going from true to false leaves "" and false, and
                // going from false to true leaves "" and true.
                if (value != m_IsValidAirChangesSchedIdRef)
                {
                    AirChangesSchedIdRef = "";
                    m_IsValidAirChangesSchedIdRef = value;
                }
            }
        }

        /// <summary>
        /// Attribute Handler
        /// </summary>
        [AimXMLIdReference("fanSchedIdRef")]
        public string FanSchedIdRef
        {
            get
            {
                return m_FanSchedIdRef;
            }
            set
            {
                // Collapsed, then the flag is set from whether the result is empty, as for the
                // other schedule references.
                value = WhitespaceUtils.Collapse(value);
                this.m_IsValidFanSchedIdRef = !value.Equals("");
                if (value != null)
                {
                    this.m_FanSchedIdRef = value;
                }

            }
        }
        /// <summary>
        /// Attribute Handler
        /// </summary>
        public Boolean IsValidFanSchedIdRef
        {
            get
            {
                return m_IsValidFanSchedIdRef;
            }
            set
            {
                // Toggling the flag always clears FanSchedIdRef through its setter before the
                // requested flag is stored.
                if (value != m_IsValidFanSchedIdRef)
                {
                    FanSchedIdRef = "";
                    m_IsValidFanSchedIdRef = value;
                }
            }
        }

        /// <summary>
        /// Attribute Handler
        /// </summary>
        [AimXMLAttribute("ifcGUID")]
        public string IfcGUID
        {
            get
            {
                return m_IfcGUID;
            }
            set
            {
                // Uses WhitespaceUtils.Preserve rather than Collapse, unlike the schedule
                // references; the flag still reflects whether the stored result is empty.
                value = WhitespaceUtils.Preserve(value);
                m_IsValidIfcGUID = !value.Equals("");
                if (value != null)
                {
                    this.m_IfcGUID = value;
                }

            }
        }
        /// <summary>
        /// Attribute Handler
        /// </summary>
        public Boolean IsValidIfcGUID
        {
            get
            {
                return m_IsValidIfcGUID;
            }
            set
            {
                // Clears IfcGUID through its setter before storing the requested flag, so toggling
                // always leaves the identifier empty.
                if (value != m_IsValidIfcGUID)
                {
                    IfcGUID = "";
                    m_IsValidIfcGUID = value;
                }
            }
        }

        /// <summary>
        /// Element Handler
        /// </summary>
        [AimXMLSimpleElement("Name")]
        public string Name
        {
            // A plain pass-through with no flag; whatever is assigned, including null, is stored
            // as given.
            get { return m_name; }
            set { m_name = value; }
        }

        /// <summary>
        /// Element Handler
        /// </summary>
        [AimXMLSimpleElement("Description")]
        public string Description
        {
            get { return m_description; }
            set { m_description = value; }
        }

        /// <summary>
        /// Element Handler
        /// </summary>
        [AimXMLComplexElement("AirChangesPerHour", true)]
        public AimAirChangesPerHour AirChangesPerHour
        {
            get
            {
                return m_AirChangesPerHour;
            }
            set
            {
                // Both branches just assign, so passing null removes the element and any other
                // value replaces it; nothing else changes.
                if (value == null)
                {
                    m_AirChangesPerHour = null;
                    return;
                }
                m_AirChangesPerHour = value;
            }
        }

        /// <summary>
        /// Element Handler
        /// </summary>
        [AimXMLComplexElement("OAFlowPerArea")]
        public AimOAFlowPerArea OAFlowPerArea
        {
            get
            {
                return m_OAFlowPerArea;
            }
            set
            {
                // As with AirChangesPerHour, null clears the element and a value replaces it.
                if (value == null)
                {
                    m_OAFlowPerArea = null;
                    return;
                }
                m_OAFlowPerArea = value;
            }
        }

        /// <summary>
        /// Element Handler
        /// </summary>
        [AimXMLComplexElement("OAFlowPerPerson")]
        public AimOAFlowPerPerson OAFlowPerPerson
        {
            get
            {
                return m_OAFlowPerPerson;
            }
            set
            {
                if (value == null)
                {
                    m_OAFlowPerPerson = null;
                    return;
                }
                m_OAFlowPerPerson = value;
            }
        }

        /// <summary>
        /// Element Handler
        /// </summary>
        [AimXMLComplexElement("OAFlowPerZone")]
        public AimOAFlowPerZone OAFlowPerZone
        {
            get
            {
                return m_OAFlowPerZone;
            }
            set
            {
                if (value == null)
                {
                    m_OAFlowPerZone = null;
                    return;
                }
                m_OAFlowPerZone = value;
            }
        }

        /// <summary>
        /// Element Handler
        /// </summary>
        [AimXMLComplexElement("DesignHeatT")]
        public AimDesignHeatT DesignHeatT
        {
            get
            {
                return m_DesignHeatT;
            }
            set
            {
                // There is no null branch here; assigning null likewise leaves the element unset.
                m_DesignHeatT = value;
            }
        }

        /// <summary>
        /// Element Handler
        /// </summary>
        [AimXMLComplexElement("DesignCoolT")]
        public AimDesignCoolT DesignCoolT
        {
            get
            {
                return m_DesignCoolT;
            }
            set
            {
                m_DesignCoolT = value;
            }
        }

        /// <summary>
        /// Accessor for the DesignHeatRH element
        /// </summary>
        [AimXMLSimpleElement("DesignHeatRH")]
        public double? DesignHeatRH
        {
            get { return m_designHeatRH; }
            // Stored as given; null marks the value unset.
            set { m_designHeatRH = value; }
        }

        /// <summary>
        /// Accessor for the DesignCoolRH element
        /// </summary>
        [AimXMLSimpleElement("DesignCoolRH")]
        public double? DesignCoolRH
        {
            get { return m_designCoolRH; }
            set { m_designCoolRH = value; }
        }

        /// <summary>
        /// Element Handler
        /// </summary>
        [AimXMLComplexElementList("ZoneHVACEquipmentId", 0, -1)]
        public AimObjectCollection<AimZoneHVACEquipmentId> ZoneHVACEquipmentId
        {
            get
            {
                // Returns the live instance, so additions made through this property are what
                // Clone copies.
                return m_ZoneHVACEquipmentId;
            }
        }

        /// <summary>
        /// A string containing the zone CADObjectId
        /// </summary>
        [AimXMLSimpleElement("CADObjectId")]
        public string m_cadObjId { get { return CADObjectId; } }

        /// <summary>
        /// Element Handler
        /// </summary>
        [AimXMLSimpleElement("TypeCode", true)]
        public string TypeCode
        {
            get
            {
                return m_TypeCode;
            }
            set
            {
                // Preserve is used here, as for IfcGUID; an empty result marks TypeCode not valid.
                value = WhitespaceUtils.Preserve(value);
                this.m_IsValidTypeCode = !value.Equals("");
                if (value != null)
                {
                    this.m_TypeCode = value;
                }

            }
        }
        /// <summary>
        /// Element Handler
        /// </summary>
        public Boolean IsValidTypeCode
        {
            get
            {
                return m_IsValidTypeCode;
            }
            set
            {
                // Same clear-then-set order as the reference flags, so toggling this always leaves
                // TypeCode empty.
                if (value != m_IsValidTypeCode)
                {
                    TypeCode = "";
                    m_IsValidTypeCode = value;
                }
            }
        }

        #endregion Accessors
    }
}
