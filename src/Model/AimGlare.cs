/*
 * Holds a glare value as text with an optional unitless unit. A separate flag records whether the
 * unit has been set, and the Unit and IsValidUnit setters keep the flag and the unit in step.
 * Clone copies the unit, flag and text into a new instance for the same CAD object.
 */
using Autodesk.AnalyticalInformationModel.Attribute;
using Autodesk.AnalyticalInformationModel.Utilities;

namespace Autodesk.AnalyticalInformationModel.Model
{
    public class AimGlare : AimBaseObject
    {
        /// <summary>
        /// Null until a unit is assigned or IsValidUnit is changed.
        /// </summary>
        protected AimEnumerations.UnitlessUnitEnum? m_Unit;

        protected bool m_IsValidUnit;

        protected string m_ElementValue;

        /// <summary>
        /// Construct AimGlare.
        /// </summary>
        public AimGlare() : base()
        {
            this.Init();
        }

        /// <summary>
        /// Construct AimGlare for a CAD object.
        /// </summary>
        /// <param name="cadObjectID">CAD object identifier.</param>
        public AimGlare(string cadObjectID)
            : base(cadObjectID)
        {
            this.Init();
        }

        /// <summary>
        /// Initialize private data.
        /// </summary>
        protected override void Init()
        {
            m_Unit = null;
            m_IsValidUnit = false;
            m_ElementValue = "";
        }

        /// <summary>
        /// Returns a copy of the current object.
        /// </summary>
        /// <returns>Copy of the current object.</returns>
        public override object Clone()
        {
            return new AimGlare(CADObjectId) {
                m_Unit = m_Unit,
                m_IsValidUnit = m_IsValidUnit,
                m_ElementValue = m_ElementValue
            };
        }

        [AimXMLUnits("unit", true)]
        public AimEnumerations.UnitlessUnitEnum? Unit
        {
            get { return m_Unit; }
            // Any assignment marks the unit valid, null included; setting null gives Unit null
            // with IsValidUnit true.
            set
            {
                m_Unit = value;
                m_IsValidUnit = true;
            }
        }

        public bool IsValidUnit
        {
            get { return m_IsValidUnit; }
            // Only a change acts. The unit is reset to Percent, which sets the flag true, and then
            // the requested flag is written. Turning validity off therefore leaves Percent stored
            // but marked invalid.
            set
            {
                if (value != m_IsValidUnit)
                {
                    this.Unit = AimEnumerations.UnitlessUnitEnum.Percent;
                    m_IsValidUnit = value;
                }
            }
        }

        [AimXMLInnerTextElement()]
        public string ElementValue
        {
            get
            {
                return m_ElementValue;
            }
            set
            {
                m_ElementValue = value;
            }
        }
    }
}
