/*
 * Holds one absorptance value: a number written as the element's inner text, with a unitless unit
 * and an absorptance type as attributes. Both constructors run Init, so a new object starts as
 * Percent, IntIR and 0.0. Clone builds a new object with the same CADObjectId and copies the three
 * fields over those defaults.
 */
using Autodesk.AnalyticalInformationModel.Attribute;
using static Autodesk.AnalyticalInformationModel.Model.AimEnumerations;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /**
    * Implementation of Absorptance interface
    */

    public class AimAbsorptance : AimBaseObject
    {
        protected UnitlessUnitEnum m_Unit;
        protected AimAbsorptanceUnitEnum m_Type;
        protected double m_ElementValue;

        // constructors

        public AimAbsorptance()
        {
            Init();
        }

        public AimAbsorptance(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }

        protected override void Init()
        {
            m_Unit = UnitlessUnitEnum.Percent;
            m_Type = AimAbsorptanceUnitEnum.IntIR;
            m_ElementValue = 0.0;
        }

        /// <summary>
        /// The object initializer runs after the constructor has called Init, so the copied unit,
        /// type and value replace the defaults. CADObjectId is passed through the constructor
        /// rather than copied as a field.
        /// </summary>
        override public object Clone()
        {
            return new AimAbsorptance(CADObjectId)
            {
                m_Unit = this.m_Unit,
                m_Type = this.m_Type,
                m_ElementValue = this.m_ElementValue
            };
        }
        // attributes

        /**
         * Get/Set Unit.
         */
        [AimXMLUnits("unit", false)]
        public UnitlessUnitEnum Unit
        {
            get { return m_Unit; }

            set
            {
                m_Unit = value;
            }
        }

        /**
         * Get/Set type.
         */
        [AimXMLAttribute("type", false)]
        public AimAbsorptanceUnitEnum Type
        {
            get { return m_Type; }

            set
            {
                m_Type = value;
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
