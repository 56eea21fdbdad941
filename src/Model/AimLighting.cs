using System;
using System.Linq;
using Autodesk.AnalyticalInformationModel.Attribute;
using Autodesk.AnalyticalInformationModel.Utilities;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// This is a lumped collection of bulbs that are in a fixture (like a Contractor's light), or that are mounted on a wall (like a sconce). The lights have a characteristic electric consumption and a characteristic heat gain (radiant vs. convective). This element functions somewhat differently to the DOE-2 model, that sought to disaggregate the physical characteristics of lights.  For the purposes of an 'Analytical Model' environments, the lights are typically mounted on the walls or ceilings and act more as sources of heat gain into the space than they do as physical bodies that take up space (like a lighting fixture suspended from a ceiling might do). (tag #544).
    /// </summary>
    public class AimLighting : AimBaseObject
    {
        #region Member Declarations
        protected bool m_IsValidLightingSystemIdRef;    
        /// <summary>
        /// The null initializers on these reference fields are replaced with empty strings by Init.
        /// The getters therefore return "" before any assignment.
        /// </summary>
        protected string m_LightingSystemIdRef = null;         //(optional) /* A reference (IDREF) to a LightingSystem element*/
        protected bool m_IsValidLightingControlIdRef;    
        protected string m_LightingControlIdRef = null;          //(optional) /* A reference (IDREF) to a LightingControl element*/
        protected bool m_IsValidMeterIdRef;   
        protected string m_MeterIdRef = null;                   //(optional) /* A reference (IDREF) to a Meter element used to monitor this system */
        /// <summary>
        /// CoefficientOfUtilization and PhotometryOrientation stay null until set. Init resets only
        /// ShellGeometry.
        /// </summary>
        protected AimShellGeometry m_ShellGeometry = null;
        protected AimCoefficientOfUtilization m_CoefficientOfUtilization = null;
        protected AimPhotometryOrientation m_PhotometryOrientation = null;
        #endregion

        #region Constructors
        public AimLighting()
            : base()
        {
            Init();
        }

        public AimLighting(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }
        #endregion

        #region Other construction related functions
        protected override void Init()
        {
            // init data member here
            m_LightingSystemIdRef = "";
            m_IsValidLightingSystemIdRef = false;

            m_LightingControlIdRef = "";
            m_IsValidLightingControlIdRef = false;

            m_MeterIdRef = "";
            m_IsValidMeterIdRef = false;

            m_ShellGeometry = null;
        }

        public override object Clone()
        {
            AimLighting clone = new AimLighting(CADObjectId);

            // Reference strings and flags are copied directly, so a flag set independently of its
            // text survives. The setter would re-derive it from the text.
            clone.m_LightingSystemIdRef = m_LightingSystemIdRef;
            clone.m_IsValidLightingSystemIdRef = m_IsValidLightingSystemIdRef;

            clone.m_LightingControlIdRef = m_LightingControlIdRef;
            clone.m_IsValidLightingControlIdRef = m_IsValidLightingControlIdRef;

            clone.m_MeterIdRef = m_MeterIdRef;
            clone.m_IsValidMeterIdRef = m_IsValidMeterIdRef;

            // Child elements are deep-cloned, so the clone does not share them with the source. A
            // null child stays null.
            clone.m_ShellGeometry = null;
            if (m_ShellGeometry != null)
                clone.m_ShellGeometry = (AimShellGeometry)m_ShellGeometry.Clone();

            clone.m_CoefficientOfUtilization = (AimCoefficientOfUtilization)m_CoefficientOfUtilization?.Clone();
            clone.m_PhotometryOrientation = (AimPhotometryOrientation)m_PhotometryOrientation?.Clone();

            // The base validity flag is carried over as well.
            clone.IsValidElement = IsValidElement;

            return clone;
        }
        #endregion

        #region Attribute Properties

        [AimXMLIdReference("lightingSystemIdRef")]
        public string LightingSystemIdRef							// (optional)
        {
            get { return m_LightingSystemIdRef; }
            set
            {
                value = WhitespaceUtils.Collapse(value);
                // Whitespace is collapsed before the check. A value that collapses to "" is marked
                // absent. No id prefix is applied here, unlike ScheduleIdRef in AimLightControlId.
                m_IsValidLightingSystemIdRef = !value.Equals("");
                m_LightingSystemIdRef = value;
            }
        }

        public bool IsValidLightingSystemIdRef
        {
            get
            {
                return m_IsValidLightingSystemIdRef;
            }
            set
            {
                if (value != m_IsValidLightingSystemIdRef)
                {
                    // Clearing through the property sets the flag to false. The next line then
                    // stores the requested flag. Setting the current flag value again is a no-op.
                    LightingSystemIdRef = "";
                    m_IsValidLightingSystemIdRef = value;
                }
            }
        }


        [AimXMLIdReference("lightingControlIdRef")]
        public string LightingControlIdRef							// (optional)
        {
            get { return m_LightingControlIdRef; }
            set
            {
                value = WhitespaceUtils.Collapse(value);
                m_IsValidLightingControlIdRef = !value.Equals("");
                m_LightingControlIdRef = value;
            }
        }

        public bool IsValidLightingControlIdRef
        {
            get
            {
                return m_IsValidLightingControlIdRef;
            }
            set
            {
                if (value != m_IsValidLightingControlIdRef)
                {
                    // Same order as for the lighting system reference: clear first, then store the
                    // requested flag.
                    LightingControlIdRef = "";
                    m_IsValidLightingControlIdRef = value;
                }
            }
        }

        [AimXMLIdReference("meterIdRef")]
        public string MeterIdRef							// (optional)
        {
            get { return m_MeterIdRef; }
            set
            {
                value = WhitespaceUtils.Collapse(value);
                m_IsValidMeterIdRef = !value.Equals("");
                m_MeterIdRef = value;
            }
        }

        public bool IsValidMeterIdRef
        {
            get
            {
                return m_IsValidMeterIdRef;
            }
            set
            {
                if (value != m_IsValidMeterIdRef)
                {
                    // Same order as for the other references: clear first, then store the
                    // requested flag.
                    MeterIdRef = "";
                    m_IsValidMeterIdRef = value;
                }
            }
        }
        #endregion 

        #region Element Properties

        /// <summary>
        /// This element defines how the system is mounted relative to the floor, walls and ceiling. (tag #548).
        /// </summary>
        [AimXMLComplexElement("ShellGeometry")]
        public AimShellGeometry ShellGeometry		// (optional)
        {
            get { return m_ShellGeometry; }
            set
            {
                if (value == null)
                {
                    this.m_ShellGeometry = null;
                    return;
                }
                // The given instance is stored, not a copy, so later changes by the caller show
                // through. Null removes the element.
                this.m_ShellGeometry = value;
            }
        }

        [AimXMLComplexElement("CoefficientOfUtilization")]
        public AimCoefficientOfUtilization CoefficientOfUtilization			// (optional)
        {
            get { return m_CoefficientOfUtilization; }
            // Stores the caller's instance as it is. Null removes the element.
            set { m_CoefficientOfUtilization = value; }
        }

        [AimXMLComplexElement("PhotometryOrientation")]
        public AimPhotometryOrientation PhotometryOrientation			// (optional)
        {
            get { return m_PhotometryOrientation; }
            set { m_PhotometryOrientation = value; }
        }


        #endregion

    }
}
