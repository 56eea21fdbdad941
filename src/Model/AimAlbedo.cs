/*
 * Holds one albedo value: a number written as the element's inner text, with a unitless unit
 * attribute. Both constructors run Init, so a new object starts as Percent and 0.0. Clone makes a
 * new object with the same CADObjectId and copies both fields.
 */
using Autodesk.AnalyticalInformationModel.Attribute;
using static Autodesk.AnalyticalInformationModel.Model.AimEnumerations;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /**
    * Implementation of AimAlbedo interface
    */

    public class AimAlbedo : AimBaseObject
    {
        protected UnitlessUnitEnum m_Unit;
        protected double m_ElementValue;

        // constructors

        public AimAlbedo()
        {
            Init();
        }

        public AimAlbedo(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }

        protected override void Init()
        {
            m_Unit = UnitlessUnitEnum.Percent;
            m_ElementValue = 0.0;
        }

        /// <summary>
        /// The constructor's Init runs first and the initializer then overwrites its defaults. The
        /// clone therefore matches the source in CADObjectId, unit and value.
        /// </summary>
        override public object Clone()
        {
            return new AimAlbedo(CADObjectId)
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
        public UnitlessUnitEnum Unit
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
