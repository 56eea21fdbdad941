using System.Linq;
using Autodesk.AnalyticalInformationModel.Attribute;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// A temperature value with an optional unit and a flag saying whether the unit is set.
    /// </summary>
    public class AimNaturalVentLoTemp : AimBaseObject
    {
        protected AimEnumerations.AimTemperatureUnitEnum? m_Unit;
        protected bool m_IsValidUnit;
        protected double m_ElementValue;

        public AimNaturalVentLoTemp()
        {
            Init();
        }

        public AimNaturalVentLoTemp(string cadObjectID) : base(cadObjectID)
        {
            Init();
        }

        /// <summary>
        /// Starts with no unit, marked invalid, and a value of 0.
        /// </summary>
        protected sealed override void Init()
        {
            m_Unit = null;
            m_IsValidUnit = false;
            m_ElementValue = 0;
        }

        public override object Clone()
        {
            var clone = new AimNaturalVentLoTemp(CADObjectId);
            clone.m_Unit = m_Unit;
            clone.m_IsValidUnit = m_IsValidUnit;
            clone.m_ElementValue = m_ElementValue;
            clone.IsValidElement = IsValidElement;
            return clone;
        }

        [AimXMLUnits("unit", true)] public AimEnumerations.AimTemperatureUnitEnum? Unit
        {
            get => m_Unit;
            set
            {
                m_Unit = value;
                // Any assignment, null included, marks the unit valid.
                m_IsValidUnit = true;
            }
        }

        public bool IsValidUnit
        {
            get => m_IsValidUnit;
            set
            {
                // Unit's setter always sets the flag to true, so the flag is assigned after it for
                // false to stick. Going invalid sets Unit to null, which briefly marks it valid,
                // and then stores false.
                if (value != m_IsValidUnit)
                {
                    // The value has changed from false to true or visa versa.
                    // Set the value property to a value appropriate to the new
                    // boolean value
                    Unit = value ? AimEnumerations.AimTemperatureUnitEnum.F : null;
                    // Set the new boolean value
                    m_IsValidUnit = value;
                }
            }
        }

        [AimXMLInnerTextElement] public double ElementValue
        {
            get => m_ElementValue;
            set => m_ElementValue = value;
        }
    }
}
