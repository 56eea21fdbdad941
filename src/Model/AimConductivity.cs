/*
 * Holds one conductivity value: a number written as the element's inner text, with a unit
 * attribute. Both constructors run Init, so a new object starts as WPerCmC and 0.0. Clone makes a
 * new object with the same CADObjectId and copies both fields.
 */
using Autodesk.AnalyticalInformationModel.Attribute;
using static Autodesk.AnalyticalInformationModel.Model.AimEnumerations;

namespace Autodesk.AnalyticalInformationModel.Model
{
    public class AimConductivity : AimBaseObject
    {
        protected AimConductivityUnitEnum m_Unit;
        protected double m_ElementValue;

        // constructors

        public AimConductivity()
        {
            Init();
        }

        public AimConductivity(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }

        protected override void Init()
        {
            m_Unit = AimConductivityUnitEnum.WPerCmC;
            m_ElementValue = 0.0;
        }

        /// <summary>
        /// The initializer runs after the constructor's Init, so the copied unit and value replace
        /// the WPerCmC and 0.0 defaults.
        /// </summary>
        override public object Clone()
        {
            return new AimConductivity(CADObjectId)
            {
                m_Unit = this.m_Unit,
                m_ElementValue = this.m_ElementValue
            };
        }
        // attributes

        /**
        * Get/Set Unit.
        */
        [AimXMLUnits("unit", false)]
        public AimConductivityUnitEnum Unit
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
