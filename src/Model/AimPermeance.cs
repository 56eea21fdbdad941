using System;
using Autodesk.AnalyticalInformationModel.Attribute;
using Autodesk.AnalyticalInformationModel.Utilities;

namespace Autodesk.AnalyticalInformationModel.Model
{
    using UnitNameType  = System.String;

    /// <summary>
    /// A permeance value with its unit.
    /// </summary>
    public class AimPermeance : AimBaseObject
    {
        protected AimEnumerations.PermUnitEnum m_Unit;

        protected double m_ElementValue;

        /// <summary>
        /// Construct AimPermeance.
        /// </summary>
        public AimPermeance() : base()
        {
            this.Init();
        }

        /// <summary>
        /// Construct AimPermeance for a CAD object.
        /// </summary>
        /// <param name="cadObjectID">CAD object identifier.</param>
        public AimPermeance(string cadObjectID)
            : base(cadObjectID)
        {
            this.Init();
        }

        /// <summary>
        /// Initialize private data.
        /// </summary>
        protected override void Init()
        {
            // Defaults to zero in PermSI, so the unit attribute always has a value.
            m_Unit = AimEnumerations.PermUnitEnum.PermSI;
            m_ElementValue = 0;
        }

        /// <summary>
        /// Returns a copy of the current object.
        /// </summary>
        /// <returns>Copy of the current object.</returns>
        public override object Clone()
        {

            // Copies unit and value into a new object with the same CAD object id.
            return new AimPermeance(CADObjectId) {
                m_Unit = m_Unit,
                m_ElementValue = m_ElementValue
            };
        }

        [AimXMLUnits("unit", false)]
        public AimEnumerations.PermUnitEnum Unit { get { return m_Unit; } set { m_Unit = value; } }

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
