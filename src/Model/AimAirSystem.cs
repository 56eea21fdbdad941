using System;
using Autodesk.AnalyticalInformationModel.Attribute;

#nullable disable

namespace Autodesk.AnalyticalInformationModel.Model;

/// <summary>
/// An AbstractAirSystem
/// </summary>
public class AimAirSystemId : AimBaseObject
{
    public AimAirSystemId()
        : base()
    {
        Init();
    }

    public AimAirSystemId(string cadObjectID) : base(cadObjectID)
    {
        Init();
    }

    #region Initialisation
    /// <summary>
    /// Initialiser method, for common internal use, called by all constructors
    /// </summary>
    protected override void Init()
    {
        m_AirSystemIdRef = "";
    }
    #endregion

    /// <summary>
    /// Deep clone
    /// </summary>
    public override object Clone()
    {
        // Only the id reference is copied. The initializer overwrites the empty string set by
        // Init.
        return new AimAirSystemId(this.CADObjectId)
        {
            m_AirSystemIdRef = this.m_AirSystemIdRef
        };
    }
    /// <summary>
    /// Air system to be associated
    /// </summary>
    [AimXMLIdReference("airSystemIdRef", false)]
    public string AirSystemIdRef
    {
        get { return m_AirSystemIdRef; }
        set { 
            // Whitespace is collapsed before storing, the same as the other id references.
            value = Autodesk.AnalyticalInformationModel.Utilities.WhitespaceUtils.Collapse(value);
            m_AirSystemIdRef = value; 
        }
    }

    #region Private Data
    protected string m_AirSystemIdRef;
    #endregion
}

/// <summary>
/// An AbstractAirSystem
/// </summary>
public class AimAirSystem : AimBaseObject
{
    public AimAirSystem()
        : base()
    {
        Init();
    }

    public AimAirSystem(string cadObjectID)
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
        // Coil types start as EmptyValue, and their validity flags start false. A flag becomes
        // true only through the matching type setter or an explicit assignment.
        m_preheatCoilType = AimEnumerations.HeatingCoilTypeEnum.EmptyValue;
        m_heatingCoilType = AimEnumerations.HeatingCoilTypeEnum.EmptyValue;
        m_coolingCoilType = AimEnumerations.CoolingCoilTypeEnum.EmptyValue;
        // Both collections are created here and have no setters, so Clone fills the ones the new
        // instance already owns.
        m_waterLoopIds = new AimObjectCollection<AimHydronicLoopId>();
        m_analysisParameters = new AimObjectCollection<AimAnalysisParameter>();
    }
    #endregion

    /// <summary>
    /// Deep clone
    /// </summary>
    public override object Clone()
    {
        // The clone is registered as a new element with the same CADObjectId.
        AimAirSystem res = new AimAirSystem(this.CADObjectId);
        res.Name = this.Name;
        res.Description = this.Description;
        // The null-conditional call keeps a missing heat exchanger or fan as null instead of
        // throwing.
        res.HeatExchanger = (AimHeatExchanger)this.HeatExchanger?.Clone();
        res.Fan = (AimFan)this.Fan?.Clone();
        res.PreheatCoilType = this.PreheatCoilType;
        res.HeatingCoilType = this.HeatingCoilType;
        // These two assignments must follow the coil type assignments above. Those setters force
        // the flags to true, so copying the flags afterwards restores the source's state.
        res.IsValidPreheatCoilType = this.IsValidPreheatCoilType;
        res.IsValidHeatingCoilType = this.IsValidHeatingCoilType;
        // The cooling coil type has no validity flag, so its setter has no side effect.
        res.CoolingCoilType = this.CoolingCoilType;

        // Each loop id and analysis parameter is cloned, so the copy shares no items with the
        // source.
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
    /// An External Identifier that distinguishes an object from a similar object of the same type.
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
    /// An External Identifier that distinguishes an object from a similar object of the same type.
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

    /// <summary>
    /// Internal Identifier that allows all AIM data to be related to the originating CAD objects.
    /// </summary>
    [AimXMLSimpleElement("CADObjectId")]
    public string m_cadObjId
    {
        // Read-only. It exposes the base CADObjectId so it is written as a CADObjectId element.
        get
        {
            return this.CADObjectId;
        }
    }

    [AimXMLAttribute("preheatCoilType")]
    public AimEnumerations.HeatingCoilTypeEnum PreheatCoilType
    {
        get { return m_preheatCoilType; }
        set { 
            // Assigning any value, including EmptyValue, marks the type as valid.
            m_preheatCoilType = value;
            m_isValidPreheatCoilType = true;
        }
    }

    public bool IsValidPreheatCoilType
    {
        get
        {
            return m_isValidPreheatCoilType;
        }
        set
        {
            // Clearing the flag leaves the stored coil type unchanged.
            m_isValidPreheatCoilType = value;
        }
    }

    [AimXMLAttribute("heatingCoilType")]
    public AimEnumerations.HeatingCoilTypeEnum HeatingCoilType
    {
        get { return m_heatingCoilType; }
        set {
            // Assigning any value, including EmptyValue, marks the type as valid.
            m_heatingCoilType = value;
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

    [AimXMLAttribute("coolingCoilType")]
    public AimEnumerations.CoolingCoilTypeEnum CoolingCoilType
    {
        get { return m_coolingCoilType; }
        set { m_coolingCoilType = value; }
    }

    /// <summary>
    /// HEAT EXCHANGER Element - Node defines information needed when heat exchangers are present in the model.
    /// </summary>
    [AimXMLComplexElement("HeatExchanger")]
    public AimHeatExchanger HeatExchanger
    {
        get { return m_heatExchanger; }
        set { m_heatExchanger = value; }
    }

    /// <summary>
    /// FAN Element - Node defines information needed when fans are present in the model.
    /// </summary>
    [AimXMLComplexElement("Fan")]
    public AimFan Fan
    {
        get { return m_Fan; }
        set { m_Fan = value; }
    }

    /// <summary>
    /// Node can be referenced by Analysis Parameters in order to associate appropriate parameters to the correct Water Loop.
    /// </summary>
    [AimXMLComplexElementList("HydronicLoopId", 0, -1)]
    public AimObjectCollection<AimHydronicLoopId> WaterLoopIds
    {
        // Has no setter. Callers add to or remove from this instance, which is created only in
        // Init.
        get { return m_waterLoopIds; }
    }

    /// <summary>
    /// DesignBuilder Air System - Node defines parameters that are assigned to the Abstract Air System Type in DesignBuilder.
    /// </summary>
    [AimXMLComplexElementList("AnalysisParameter")]
    public AimObjectCollection<AimAnalysisParameter> AnalysisParameters
    {
        get { return m_analysisParameters; }
    }
    #endregion

    #region Private Data
    protected AimEnumerations.HeatingCoilTypeEnum m_preheatCoilType;
    protected bool m_isValidPreheatCoilType;
    protected AimEnumerations.HeatingCoilTypeEnum m_heatingCoilType;
    protected bool m_isValidHeatingCoilType;
    protected AimEnumerations.CoolingCoilTypeEnum m_coolingCoilType;
    protected AimHeatExchanger m_heatExchanger;
    protected AimFan m_Fan;
    protected AimObjectCollection<AimHydronicLoopId> m_waterLoopIds;
    private AimObjectCollection<AimAnalysisParameter> m_analysisParameters;
    #endregion
}
