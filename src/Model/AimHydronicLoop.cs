using System;
using Autodesk.AnalyticalInformationModel.Attribute;

#nullable disable

namespace Autodesk.AnalyticalInformationModel.Model;

/// <summary>
/// An id reference for a Hydronic Loop applied to an AIM element
/// </summary>
public class AimHydronicLoopId : AimBaseObject
{
    public AimHydronicLoopId()
        : base()
    {
        Init();
    }

    public AimHydronicLoopId(string cadObjectID)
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
        m_HydronicLoopIdRef = "";
        m_loopType = AimEnumerations.LoopTypeEnum.HotWater;
        m_coilType = AimEnumerations.CoilTypeEnum.EmptyValue;
    }
    #endregion

    /// <summary>
    /// Deep clone
    /// </summary>
    public override object Clone()
    {
        // The reference goes straight into the field, skipping the setter, so the source's already
        // collapsed text is taken as is.
        return new AimHydronicLoopId(this.CADObjectId)
        {
            m_HydronicLoopIdRef = this.m_HydronicLoopIdRef,
            LoopType = this.LoopType,
            CoilType = this.CoilType,
        };
    }

    /// <summary>
    /// Hydronic loop to be associated
    /// </summary>
    [AimXMLIdReference("hydronicLoopIdRef", false)]
    public string HydronicLoopIdRef
    {
        get { return m_HydronicLoopIdRef; }
        set {
            // Whitespace is collapsed before storing, so the value read back is always the
            // collapsed form of what was assigned.
            value = Autodesk.AnalyticalInformationModel.Utilities.WhitespaceUtils.Collapse(value);
            m_HydronicLoopIdRef = value; 
        }
    }

    /// <summary>
    /// Hydronic loop type
    /// </summary>
    [AimXMLAttribute("hydronicLoopType")]
    public AimEnumerations.LoopTypeEnum LoopType
    {
        get { return m_loopType; }
        set { m_loopType = value; }
    }

    /// <summary>
    /// Coil type of the hydronic loop
    /// </summary>
    [AimXMLAttribute("coilType")]
    public AimEnumerations.CoilTypeEnum CoilType
    {
        get { return m_coilType; }
        set { m_coilType = value; }
    }
    #region Private Data
    protected string m_HydronicLoopIdRef;
    protected AimEnumerations.LoopTypeEnum m_loopType;
    protected AimEnumerations.CoilTypeEnum m_coilType;

    #endregion
}

/// <summary>
/// An id reference for a Hydronic Loop applied to an AIM element
/// </summary>
public class AimHydronicLoop : AimBaseObject
{
    public AimHydronicLoop()
        : base()
    {
        Init();
    }

    public AimHydronicLoop(string cadObjectID)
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
        // The loop and fluid types start at HotWater and Water with both validity flags false. A
        // new loop reports neither as valid until it is set.
        m_WaterLoopType = AimEnumerations.LoopTypeEnum.HotWater;
        m_FluidType = AimEnumerations.FluidTypeEnum.Water;
        // Both collections are created here, so their read-only getters never return null and
        // Clone can add straight into them.
        m_HydronicLoopId = new AimObjectCollection<AimHydronicLoopId>();
        m_chillerType = AimEnumerations.ChillerTypeEnum.EmptyValue;
        m_analysisParameters = new AimObjectCollection<AimAnalysisParameter>();
    }
    #endregion

    /// <summary>
    /// Deep clone
    /// </summary>
    public override object Clone()
    {
        AimHydronicLoop res = new AimHydronicLoop(this.CADObjectId);
        // These setters force their validity flags to true. The flags are copied afterwards to
        // restore the source's state; moving those two lines above would leave both flags true.
        res.WaterLoopType =this.WaterLoopType;
        res.FluidType = this.FluidType;
        res.Name = this.Name;
        res.Description = this.Description;
        res.ChillerType = this.ChillerType;
        res.IsValidWaterLoopType = this.IsValidWaterLoopType;
        res.IsValidFluidType = this.IsValidFluidType;
        // Each child is cloned, so the copy shares no child objects with the source.
        foreach (AimHydronicLoopId h in m_HydronicLoopId)
        {
            res.m_HydronicLoopId.Add((AimHydronicLoopId)h.Clone());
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
        // This read-only property exposes the inherited CADObjectId under the CADObjectId element
        // name and cannot be set through it.
        get
        {
            return this.CADObjectId;
        }
    }


    [AimXMLAttribute("loopType")]
    public AimEnumerations.LoopTypeEnum WaterLoopType
    {
        get { return m_WaterLoopType; }
        set { 
            // Any assignment marks the loop type valid, even one that keeps the HotWater default.
            m_WaterLoopType = value;
            m_isValidWaterLoopType = true;
        }
    }

    public bool IsValidWaterLoopType
    {
        get
        {
            return m_isValidWaterLoopType;
        }
        set
        {
            // Clearing the flag leaves the stored loop type unchanged.
            m_isValidWaterLoopType = value;
        }
    }

    [AimXMLAttribute("fluidType")]
    public AimEnumerations.FluidTypeEnum FluidType
    {
        get { return m_FluidType; }
        set { 
            m_FluidType = value;
            // Any assignment marks the fluid type valid, even one that keeps the Water default.
            m_isValidFluidType = true;
        }
    }

    public bool IsValidFluidType
    {
        get
        {
            return m_isValidFluidType;
        }
        set
        {
            m_isValidFluidType = value;
        }
    }

    [AimXMLAttribute("chillerType")]
    public AimEnumerations.ChillerTypeEnum ChillerType
    {
        get { return m_chillerType; }
        set { m_chillerType = value; }
    }

    /// <summary>
    /// Node provides a reference to cooling/heating coil types to help distinguish between for example, a Cooling Coil used in the space, a 
    /// cooling coil used in the primary air system, heating coil used in the space and heating coil used in the primary air system
    /// </summary>
    [AimXMLComplexElementList("HydronicLoopId", 0, -1)]
    public AimObjectCollection<AimHydronicLoopId> HydronicLoopId
    {
        get { return m_HydronicLoopId; }
    }

    /// <summary>
    /// DesignBuilder Hvac Template - Node defines parameters that are assigned to the Abstract Water Loop Type in DesignBuilder.
    /// </summary>
    [AimXMLComplexElementList("AnalysisParameter")]
    public AimObjectCollection<AimAnalysisParameter> AnalysisParameters
    {
        get { return m_analysisParameters; }
    }
    #endregion

    #region Private Data
    protected AimEnumerations.LoopTypeEnum m_WaterLoopType;
    protected bool m_isValidWaterLoopType;
    protected AimEnumerations.FluidTypeEnum m_FluidType;
    protected bool m_isValidFluidType;
    protected AimEnumerations.ChillerTypeEnum m_chillerType;
    protected AimObjectCollection<AimHydronicLoopId> m_HydronicLoopId;
    private AimObjectCollection<AimAnalysisParameter> m_analysisParameters;
    #endregion
}
