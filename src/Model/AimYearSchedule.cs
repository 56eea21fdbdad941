using System;
using Autodesk.AnalyticalInformationModel.Attribute;

#nullable disable

namespace Autodesk.AnalyticalInformationModel.Model;
/// <summary>
/// A schedule defines the behaviour of some object over time.Schedules reference Day Schedules to get the value of the schedule for a period of time.
/// </summary>
public class AimYearSchedule : AimBaseObject
{
    // Constructors
    /// <summary>
    /// Default constructor
    /// </summary>
    public AimYearSchedule()
        : base()
    {
        Init();
    }

    /// <summary>
    /// Creates a new CAD Object with the given CADObjectId
    /// </summary>
    /// <param name="cadObjectID">the CAD object ID</param>
    public AimYearSchedule(string cadObjectID)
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
        // These are default(DateTime) placeholders. The IsValid flags stay false, so the dates
        // count as unspecified until assigned.
        m_BeginDate = new DateTime();
        m_EndDate = new DateTime();
        // Init always creates a reference, but the setter accepts null, and Clone carries a null
        // over.
        m_weekScheduleId = new AimWeekScheduleId();
    }
    #endregion

    /// <summary>
    /// Deep clone
    /// </summary>
    public override object Clone()
    {
        // The object initializer runs after the constructor's Init, so the copied values replace
        // the defaults. Dates are copied through the fields rather than the properties, because
        // the property setters would mark them valid. The flags are then copied exactly as they
        // are.
        return new AimYearSchedule(CADObjectId)
        {
            Name = this.Name,
            Description = this.Description,
            m_BeginDate = this.m_BeginDate,
            m_EndDate = this.m_EndDate,
            m_IsValidBeginDate = this.m_IsValidBeginDate,
            m_IsValidEndDate = this.m_IsValidEndDate,
            m_weekScheduleId = (AimWeekScheduleId)this.m_weekScheduleId?.Clone(),
            IsValidElement = this.IsValidElement
        };
    }

    #region Private fields
    /// <summary>
    /// These are set here rather than in Init, so Init alone does not reset them.
    /// </summary>
    private string m_name = "";
    private string m_description = "";
    #endregion

    #region Properties
    /// <summary>
    /// Reference to a BeginDate of the Year Schedule.
    /// </summary>
    [AimXMLSimpleDateElement("BeginDate",false)]
    public DateTime BeginDate
    {
        get
        {
            return m_BeginDate;
        }
        set
        {
            // Assigning any date, including default(DateTime), marks it as specified.
            m_IsValidBeginDate = true;
            m_BeginDate = value;
        }
    }


    /// <summary>
    /// Flag that determines whether a start date is valid (i.e. specified)
    /// </summary>
    public bool IsValidBeginDate
    {
        get { return m_IsValidBeginDate; }
        // Clearing the flag leaves the stored date in place.
        set { m_IsValidBeginDate = value; }
    }

    /// <summary>
    /// Reference to a EndDate of the Year Schedule.
    /// </summary>
    [AimXMLSimpleDateElement("EndDate",false)]
    public DateTime EndDate
    {
        get
        {
            return m_EndDate;
        }
        set
        {
            // Same rule as BeginDate.
            m_IsValidEndDate = true;
            m_EndDate = value;
        }
    }

    /// <summary>
    /// Flag that determines whether an end date is valid (i.e. specified)
    /// </summary>
    public bool IsValidEndDate
    {
        get { return m_IsValidEndDate; }
        set { m_IsValidEndDate = value; }
    }

    [AimXMLComplexElement("WeekScheduleId", false)]
    public AimWeekScheduleId WeekScheduleId
    {
        get
        {
            return m_weekScheduleId;
        }
        set
        {
            m_weekScheduleId = value;
        }
    }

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
    #endregion

    #region Private Data
    protected bool m_IsValidBeginDate;
    protected DateTime m_BeginDate;
    protected bool m_IsValidEndDate;
    protected DateTime m_EndDate;
    protected AimWeekScheduleId m_weekScheduleId;
    #endregion
}
