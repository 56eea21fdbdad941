using System;
using Autodesk.AnalyticalInformationModel.Attribute;
using Autodesk.AnalyticalInformationModel.Utilities;

namespace Autodesk.AnalyticalInformationModel.Model
{
    using UnitNameType  = System.String;

    /// <summary>
    /// A density value with its unit.
    /// </summary>
    public class AimDensity : AimBaseObject
    {
        protected AimEnumerations.AimDensityUnitEnum m_Unit;

        protected double m_ElementValue;

        /// <summary>
        /// Construct AimDensity.
        /// </summary>
        public AimDensity() : base()
        {
            this.Init();
        }

        /// <summary>
        /// Construct AimDensity for a CAD object.
        /// </summary>
        /// <param name="cadObjectID">CAD object identifier.</param>
        public AimDensity(string cadObjectID)
            : base(cadObjectID)
        {
            this.Init();
        }

        /// <summary>
        /// Initialize private data.
        /// </summary>
        protected override void Init()
        {
            // Defaults to zero in grams per cubic cm, so the unit attribute always has a value.
            m_Unit = AimEnumerations.AimDensityUnitEnum.GramsPerCubicCm;
            m_ElementValue = 0;
        }

        /// <summary>
        /// Returns a copy of the current object.
        /// </summary>
        /// <returns>Copy of the current object.</returns>
        public override object Clone()
        {
            // Copies unit and value into a new object with the same CAD object id.
            var newObj = new AimDensity(CADObjectId);

            newObj.m_Unit = this.m_Unit;
            newObj.m_ElementValue = this.m_ElementValue;

            return newObj;
        }

        [AimXMLUnits("unit", false)]
        public AimEnumerations.AimDensityUnitEnum Unit { get { return m_Unit; } set { m_Unit = value; } }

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
