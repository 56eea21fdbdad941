using System;
using Autodesk.AnalyticalInformationModel.Attribute;

#nullable disable

namespace Autodesk.AnalyticalInformationModel.Model;

/// <summary>
/// An id reference for a ZoneHVACEquipment applied to an element
/// </summary>
public class AimZoneHVACEquipmentId : AimBaseObject
{
    public AimZoneHVACEquipmentId()
        : base()
    {
        Init();
    }

    public AimZoneHVACEquipmentId(string cadObjectID)
        : base(cadObjectID)
    {
        Init();
    }

    #region Initialisation
    /// <summary>
    /// Initialiser method, for common internal use, called by all constructors
    /// </summary>
    protected override void Init()
    {
        // Starts as an empty string rather than null, so a new reference reads back as "" until it
        // is assigned.
        m_ZoneHVACEquipmentIdRef = "";
    }
    #endregion

    /// <summary>
    /// Deep clone
    /// </summary>
    public override object Clone()
    {
        // Assigns the field directly, so the stored value is copied as it is and does not pass
        // through the setter's whitespace collapse again.
        return new AimZoneHVACEquipmentId(this.CADObjectId)
        {
            m_ZoneHVACEquipmentIdRef = this.m_ZoneHVACEquipmentIdRef
        };
    }

    /// <summary>
    /// ZoneHVAC Equipment to be associated
    /// </summary>
    [AimXMLIdReference("zoneHVACEquipmentIdRef", false)]
    public string ZoneHVACEquipmentIdRef
    {
        get { return m_ZoneHVACEquipmentIdRef; }
        set { 
            // Whitespace is collapsed before storing, so the value read back can differ from the
            // string that was assigned.
            value = Autodesk.AnalyticalInformationModel.Utilities.WhitespaceUtils.Collapse(value);
            m_ZoneHVACEquipmentIdRef = value; 
        }
    }

    #region Private Data
    protected string m_ZoneHVACEquipmentIdRef;
    #endregion
}

/// <summary>
/// ZoneHVAC Equipment
/// </summary>
public class AimZoneHVACEquipment : AimBaseObject
{
    public AimZoneHVACEquipment()
        : base()
    {
        Init();
    }

    public AimZoneHVACEquipment(string cadObjectID)
        : base(cadObjectID)
    {
        Init();
    }

    #region Initialisation
    /// <summary>
    /// Initialiser method, for common internal use, called by all constructors
    /// </summary>
    protected override void Init()
    {
        // A type is stored by default, but the validity flag stays false until the
        // ZoneHVACEquipmentType setter runs, so a new object reports IsValidZoneHVACEquipmentType
        // as false.
        m_zoneHVACEquipmentType = AimEnumerations.ZoneHVACEquipmentTypeEnum.VAVBox;
        m_heatingCoilType = AimEnumerations.HeatingCoilTypeEnum.EmptyValue;
        m_coolingCoilType = AimEnumerations.CoolingCoilTypeEnum.EmptyValue;
        // Null means the attribute was not given; IsValidDrawVentilation is derived from this
        // field having a value.
        m_drawVentilation = null;
        m_AirSystemId = new AimObjectCollection<AimAirSystemId>();
        m_waterLoopIds = new AimObjectCollection<AimHydronicLoopId>();
        m_analysisParameters = new AimObjectCollection<AimAnalysisParameter>();
    }
    #endregion

    /// <summary>
    /// Deep clone
    /// </summary>
    public override object Clone()
    {
        // Scalars are copied through the property setters, and those setters also raise the
        // validity flags.
        AimZoneHVACEquipment res = new AimZoneHVACEquipment(this.CADObjectId);
        res.Name = this.Name;
        res.Description = this.Description;
        res.ZoneHVACEquipmentType = this.ZoneHVACEquipmentType;
        res.DrawVentilation = this.DrawVentilation;
        res.HeatingCoilType = this.HeatingCoilType;
        res.CoolingCoilType = this.CoolingCoilType;
        res.DrawVentilation = this.DrawVentilation;
        // These copies must follow the ZoneHVACEquipmentType and HeatingCoilType assignments
        // above, because those setters force the flags to true; this restores the source's actual
        // flags.
        res.IsValidZoneHVACEquipmentType = this.IsValidZoneHVACEquipmentType;
        res.IsValidHeatingCoilType = this.IsValidHeatingCoilType;
        // Each element's own Clone is called, so the new collections hold the returned objects
        // rather than the source's elements.
        foreach (AimAirSystemId w in m_AirSystemId)
        {
            res.m_AirSystemId.Add((AimAirSystemId)w.Clone());
        }

        foreach (AimHydronicLoopId w in m_waterLoopIds)
        {
            res.m_waterLoopIds.Add((AimHydronicLoopId)w.Clone());
        }
        
        foreach (AimAnalysisParameter p in m_analysisParameters)
        {
            res.m_analysisParameters.Add((AimAnalysisParameter)p.Clone());
        }

        return res;
    }
    
    #region Private fields
    private string m_name = "";
    private string m_description = "";
    #endregion

    #region Properties
    /// <summary>
    /// Reference to a Simple Name of a ZoneHVAC Equipment.
    /// </summary>
    [AimXMLSimpleElement("Name")]
    public string Name
    {
        get
        {
            return m_name;
        }
        set
        {
            m_name = value;
        }
    }

    /// <summary>
    /// Reference to a Simple Description of a ZoneHVAC Equipment.
    /// </summary>
    [AimXMLSimpleElement("Description")]
    public string Description
    {
        get
        {
            return m_description;
        }
        set
        {
            m_description = value;
        }
    }

    [AimXMLSimpleElement("CADObjectId")]
    public string m_cadObjId
    {
        get
        {
            // A read-only mirror of CADObjectId, so that the id is written as a CADObjectId
            // element.
            return this.CADObjectId;
        }
    }

    [AimXMLComplexElementList("HydronicLoopId", 0, -1)]
    public AimObjectCollection<AimHydronicLoopId> WaterLoopIds
    {
        get { return m_waterLoopIds; }
    }

    [AimXMLComplexElementList("AirSystemId", 0, -1)]
    public AimObjectCollection<AimAirSystemId> AirSystemId
    {
        get { return m_AirSystemId; }
    }
    
    [AimXMLAttribute("zoneHVACEquipmentType")]
    public AimEnumerations.ZoneHVACEquipmentTypeEnum ZoneHVACEquipmentType
    {
        get { return m_zoneHVACEquipmentType; }
        set { 
            m_zoneHVACEquipmentType = value;
            // Any assignment, including the default value, marks the type as valid; only the
            // IsValidZoneHVACEquipmentType setter clears it.
            m_isValidZoneHVACEquipmentType = true;
        }
    }

    public bool IsValidZoneHVACEquipmentType
    {
        get
        {
            return m_isValidZoneHVACEquipmentType;
        }
        set
        {
            m_isValidZoneHVACEquipmentType = value;
        }
    }

    /// <summary>
    /// HeatingCoilType attribute
    /// </summary>
    [AimXMLAttribute("heatingCoilType")]
    public AimEnumerations.HeatingCoilTypeEnum HeatingCoilType
    {
        get { return m_heatingCoilType; }
        set {
            m_heatingCoilType = value;
            // Any assignment marks the heating coil type as valid, in the same way as
            // ZoneHVACEquipmentType.
            m_isValidHeatingCoilType = true;
        }
    }

    public bool IsValidHeatingCoilType
    {
        get
        {
            return m_isValidHeatingCoilType;
        }
        set
        {
            m_isValidHeatingCoilType = value;
        }
    }

    /// <summary>
    /// CoolingCoilType attribute
    /// </summary>
    [AimXMLAttribute("coolingCoilType")]
    public AimEnumerations.CoolingCoilTypeEnum CoolingCoilType
    {
        get { return m_coolingCoilType; }
        // Unlike the other coil and equipment types, this has no validity flag, so the value is
        // always present.
        set { m_coolingCoilType = value; }
    }

    /// <summary>
    /// DrawVentilation attribute. Optional. If not specified, then default value is assumed to be true. 
    /// We cannot use a default attribute value because the XSD uses message only. 
    /// </summary>
    public bool IsValidDrawVentilation { get { return m_drawVentilation.HasValue; } set { } }
    [AimXMLAttribute("drawVentilation")]
    public Nullable<bool> DrawVentilation
    {
        get { return m_drawVentilation; }
        // There is no separate flag here; assigning null makes IsValidDrawVentilation false, and
        // its setter ignores any value.
        set { m_drawVentilation = value; }
    }

    /// <summary>
    /// DesignBuilder Zone Hvac Template - Node defines parameters that are assigned to the Abstract Zone Hvac Type in DesignBuilder.
    /// </summary>
    [AimXMLComplexElementList("AnalysisParameter")]
    public AimObjectCollection<AimAnalysisParameter> AnalysisParameters
    {
        get { return m_analysisParameters; }
    }
    #endregion

    #region Private Data
    protected AimObjectCollection<AimHydronicLoopId> m_waterLoopIds;
    protected AimObjectCollection<AimAirSystemId> m_AirSystemId;
    protected AimEnumerations.ZoneHVACEquipmentTypeEnum m_zoneHVACEquipmentType;
    protected bool m_isValidZoneHVACEquipmentType;
    protected AimEnumerations.HeatingCoilTypeEnum m_heatingCoilType;
    protected bool m_isValidHeatingCoilType;
    protected AimEnumerations.CoolingCoilTypeEnum m_coolingCoilType;
    protected Nullable<bool> m_drawVentilation; //nullable as att has no default in XSD      
    private AimObjectCollection<AimAnalysisParameter> m_analysisParameters;
    #endregion
}
