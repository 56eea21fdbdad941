/*
 * Holds one width value: a number written as inner text, with a nullable length unit attribute.
 * Both constructors run Init, and Clone copies the unit and the value into a new object with the
 * same CADObjectId.
 */
using Autodesk.AnalyticalInformationModel.Attribute;
using static Autodesk.AnalyticalInformationModel.Model.AimEnumerations;

namespace Autodesk.AnalyticalInformationModel.Model
{
    public class AimWidth : AimBaseObject
    {
        protected LengthUnitEnum? m_Unit;
        protected double m_ElementValue;

        // constructors

        public AimWidth()
        {
            Init();
        }

        public AimWidth(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }

        protected override void Init()
        {
            // Only the value is reset here. m_Unit is not assigned, so it keeps the null default
            // of a nullable field and Unit reads null until it is set.
            m_ElementValue = 0.0;
        }

        override public object Clone()
        {
            // The initializer runs after Init, so the copy takes the source's unit (which may be
            // null) and its value.
            return new AimWidth(CADObjectId)
            {
                m_Unit = this.m_Unit,
                m_ElementValue = this.m_ElementValue
            };
        }
        /**
         * Get/Set Unit.
         */
        [AimXMLUnits("unit", true)]
        public LengthUnitEnum? Unit
        {
            get { return m_Unit; }

            set
            {
                m_Unit = value;
            }
        }
        [AimXMLInnerTextElement()]
        public double ElementValue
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
