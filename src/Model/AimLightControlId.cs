/*
 * Represents a reference to another zone's lighting control as a required string value, with an
 * optional schedule reference and a flag tracking whether that reference is set. The ScheduleIdRef
 * setter normalises the input and recomputes the flag. The IsValidScheduleIdRef setter goes back
 * through that setter, so the two stay tied. Clone copies the reference, the flag and the value to
 * a new instance with the same CAD object id.
 */
using System;
using Autodesk.AnalyticalInformationModel.Attribute;
using Autodesk.AnalyticalInformationModel.Utilities;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// This element provides the ability to reference the ID of a lighting control element of a different zone. (tag #546).
    /// </summary>
    public class AimLightControlId : AimBaseObject
    {
        #region Member Declarations
        protected bool m_IsValidScheduleIdRef;    
        protected string m_ScheduleIdRef;                     //(optional) /* A reference (IDREF) to a Schedule element*/
        protected string m_ElementValue; //(required)  /* attribute AimLightControlId::<xs:simpleType>'s base is xs:IDREF*/        
        #endregion

        #region Constructors
        public AimLightControlId() : base()
        {
            Init();
        }

        public AimLightControlId(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }
        #endregion

        #region Other construction related functions
        protected override void Init()
        {
            // init data member here
            m_ScheduleIdRef = "";
            // Init assigns the field directly rather than through ScheduleIdRef, so the empty
            // start value skips the collapse and prefix formatting.
            m_IsValidScheduleIdRef = false;

        }

        public override object Clone()
        {
            AimLightControlId clone = new AimLightControlId(CADObjectId);

            clone.m_ScheduleIdRef = m_ScheduleIdRef;
            clone.m_IsValidScheduleIdRef = m_IsValidScheduleIdRef;
            clone.m_ElementValue = m_ElementValue;

            return clone;
        }
        #endregion

        #region Attribute Properties

        [AimXMLIdReference("scheduleIdRef")]
        public string ScheduleIdRef								// (optional)
        {
            get { return m_ScheduleIdRef; }
            set 
            {
                value = WhitespaceUtils.Collapse( value );
                m_ScheduleIdRef = formatIdPrefix("AimSchedule",value);
                // The flag follows the formatted result, not the raw input: it is true only if
                // formatIdPrefix returned a non-empty string.
                m_IsValidScheduleIdRef = !m_ScheduleIdRef.Equals(""); 
            }
        }

        public bool IsValidScheduleIdRef
        {
            get { return m_IsValidScheduleIdRef; }
            set
            {
                if (value != m_IsValidScheduleIdRef)
                {
                    // Clearing through the property reruns the collapse and formatting; the next
                    // line then overwrites whatever flag that produced, so the flag ends at the
                    // requested value.
                    ScheduleIdRef = "";
                    m_IsValidScheduleIdRef = value;
                }
            }
        }
        #endregion 

        #region Element Properties

        [AimXMLInnerTextElement()]
        public string ElementValue      // (required)
        {
                get {  return m_ElementValue; }
                set {  m_ElementValue = value; }
        }

        #endregion

    }
}
