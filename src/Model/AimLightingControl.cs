/*
 * Describes a lighting control: its control type, an ID reference to a lighting system, optional
 * shell geometry and point, and two decimal fractions. Each optional text or decimal value is
 * paired with an IsValid flag that the value's setter keeps in step. Each flag setter resets its
 * value through that setter before storing the flag. Both constructors run Init, which sets the
 * type to Continuous and marks every optional item empty and invalid.
 */
using Autodesk.AnalyticalInformationModel.Attribute;

namespace Autodesk.AnalyticalInformationModel.Model
{
    public class AimLightingControl : AimBaseObject
    {
        protected AimEnumerations.LightControlTypeEnum
            m_Type; // Default value AimEnumerations.LightControlTypeEnum.Continuous

        /// <summary>
        /// True only while the reference is non-empty after whitespace collapsing, as derived in
        /// the LightingSystemIdRef setter.
        /// </summary>
        protected bool m_IsValidLightingSystemIdRef;
        protected string m_LightingSystemIdRef;
        protected AimShellGeometry m_ShellGeometry;
        protected AimCartesianPoint m_AimCartesianPoint;
        protected bool m_IsValidMinPowerFrac;
        protected decimal m_MinPowerFrac;
        protected bool m_IsValidMinLightFrac;
        protected decimal m_MinLightFrac;

        public AimLightingControl()
        {
            Init();
        }

        public AimLightingControl(string cadObjectID) : base(cadObjectID)
        {
            Init();
        }


        protected sealed override void Init()
        {
            m_Type = AimEnumerations.LightControlTypeEnum.Continuous;
            m_LightingSystemIdRef = "";
            m_IsValidLightingSystemIdRef = false;
            m_ShellGeometry = null;
            m_AimCartesianPoint = null;
            m_MinPowerFrac = 0m;
            m_IsValidMinPowerFrac = false;
            m_MinLightFrac = 0m;
            m_IsValidMinLightFrac = false;
        }

        /// <summary>
        /// Scalars and flags are copied as they are. Each non-null child object is replaced by the
        /// result of its own Clone, while a null child stays null.
        /// </summary>
        public override object Clone()
        {
            var clone = new AimLightingControl(CADObjectId);
            clone.m_Type = m_Type;
            clone.m_LightingSystemIdRef = m_LightingSystemIdRef;
            clone.m_IsValidLightingSystemIdRef = m_IsValidLightingSystemIdRef;
            clone.m_ShellGeometry = null;
            if (m_ShellGeometry != null)
                clone.m_ShellGeometry = (AimShellGeometry) m_ShellGeometry.Clone();
            clone.m_AimCartesianPoint = null;
            if (m_AimCartesianPoint != null)
                clone.m_AimCartesianPoint = (AimCartesianPoint) m_AimCartesianPoint.Clone();
            clone.m_MinPowerFrac = m_MinPowerFrac;
            clone.m_IsValidMinPowerFrac = m_IsValidMinPowerFrac;
            clone.m_MinLightFrac = m_MinLightFrac;
            clone.m_IsValidMinLightFrac = m_IsValidMinLightFrac;
            clone.IsValidElement = IsValidElement;
            return clone;
        }

        [AimXMLAttribute("type", false)] public AimEnumerations.LightControlTypeEnum Type
        {
            get => m_Type;
            set => m_Type = value;
        }

        [AimXMLIdReference("lightingSystemIdRef")]
        public string LightingSystemIdRef
        {
            get => m_LightingSystemIdRef;
            set
            {
                // Single xml IdREF, no need for intermediate string splitting
                value = Utilities.WhitespaceUtils.Collapse(value);

                // The flag is derived here, so a reference that is empty after collapsing is still
                // stored but marked invalid.
                m_IsValidLightingSystemIdRef = !value.Equals("");

                m_LightingSystemIdRef = value;
            }
        }

        public bool IsValidLightingSystemIdRef
        {
            get => m_IsValidLightingSystemIdRef;
            set
            {
                // Only a change of state does anything. Clearing the reference through its setter
                // recomputes the flag from the cleared text, so the requested flag is stored
                // afterwards and wins. Switching to true therefore leaves an empty reference
                // marked valid.
                if (value != m_IsValidLightingSystemIdRef)
                {
                    // The value has changed from false to true or visa versa.
                    // Set the value property to a value appropriate to the new
                    // boolean value
                    LightingSystemIdRef = "";
                    // Set the new boolean value
                    m_IsValidLightingSystemIdRef = value;
                }
            }
        }

        [AimXMLComplexElement("ShellGeometry")]
        public AimShellGeometry ShellGeometry
        {
            get => m_ShellGeometry;
            set
            {
                // Both branches store the value as given, so assigning null simply removes the
                // geometry.
                if (value == null)
                {
                    m_ShellGeometry = null;
                }
                else
                {
                    m_ShellGeometry = value;
                }
            }
        }

        [AimXMLComplexElement("CartesianPoint")]
        public AimCartesianPoint AimCartesianPoint
        {
            get => m_AimCartesianPoint;
            set
            {
                if (value == null)
                {
                    m_AimCartesianPoint = null;
                }
                else
                {
                    m_AimCartesianPoint = value;
                }
            }
        }

        [AimXMLSimpleElement("MinPowerFrac")]
        public decimal MinPowerFrac
        {
            get => m_MinPowerFrac;
            set
            {
                // Validity follows the sign: 0.3 marks the fraction valid, while 0 or any negative
                // value marks it invalid, though the value is still stored.
                m_IsValidMinPowerFrac = value > 0 ? true : false;
                m_MinPowerFrac = value;
            }
        }

        public bool IsValidMinPowerFrac
        {
            get => m_IsValidMinPowerFrac;
            set
            {
                // On a change of state the fraction is reset to zero, which clears the flag
                // through the setter. The requested flag is then written last, so it is the one
                // kept.
                if (value != m_IsValidMinPowerFrac)
                {
                    // The value has changed from false to true or visa versa.
                    // Set the value property to a value appropriate to the new
                    // boolean value
                    MinPowerFrac = 0m;
                    // Set the new boolean value
                    m_IsValidMinPowerFrac = value;
                }
            }
        }

        [AimXMLSimpleElement("MinLightFrac")]
        public decimal MinLightFrac
        {
            get => m_MinLightFrac;
            set
            {
                // Same rule as MinPowerFrac: only values above zero are valid, so 0.5 is valid and
                // 0.0 is not.
                m_IsValidMinLightFrac = value > 0 ? true : false;
                m_MinLightFrac = value;
            }
        }

        public bool IsValidMinLightFrac
        {
            get => m_IsValidMinLightFrac;
            set
            {
                // Resets the fraction to zero before storing the flag. The order matters because
                // the MinLightFrac setter would otherwise leave the flag at false.
                if (value != m_IsValidMinLightFrac)
                {
                    // The value has changed from false to true or visa versa.
                    // Set the value property to a value appropriate to the new
                    // boolean value
                    MinLightFrac = 0.0m;
                    // Set the new boolean value
                    m_IsValidMinLightFrac = value;
                }
            }
        }
    }
}
