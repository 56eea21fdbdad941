using System;
using Autodesk.AnalyticalInformationModel.Attribute;
using Autodesk.AnalyticalInformationModel.Utilities;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// Data structure for AIM Emittance
    /// </summary>
    public class AimEmittance : AimBaseObject
    {
        /// <summary>
        /// An emittance value with its unit and its type.
        /// </summary>
        protected AimEnumerations.UnitlessUnitEnum m_Unit;

        protected AimEnumerations.AimEmittanceTypeEnum m_Type;

        protected double m_ElementValue;

        /// <summary>
        /// Construct AimEmittance.
        /// </summary>
        public AimEmittance() : base()
        {
            this.Init();
        }

        /// <summary>
        /// Construct AimEmittance for a CAD object.
        /// </summary>
        /// <param name="cadObjectID">CAD object identifier.</param>
        public AimEmittance(string cadObjectID)
            : base(cadObjectID)
        {
            this.Init();
        }

        /// <summary>
        /// Initialize private data.
        /// </summary>
        protected override void Init()
        {
            // Defaults are zero percent of type IntIR, so unit and type always have a value.
            m_Unit = AimEnumerations.UnitlessUnitEnum.Percent;
            m_Type = AimEnumerations.AimEmittanceTypeEnum.IntIR;
            m_ElementValue = 0;
        }

        /// <summary>
        /// Returns a copy of the current object.
        /// </summary>
        /// <returns>Copy of the current object.</returns>
        public override object Clone()
        {
            // Copies unit, type and value into a new object with the same CAD object id. Fields
            // are assigned directly.
            var newObj = new AimEmittance(CADObjectId);

            newObj.m_Unit = this.m_Unit;
            newObj.m_Type = this.m_Type;
            newObj.m_ElementValue = this.m_ElementValue;
            
            return newObj;
        }

        [AimXMLUnits("unit", false)]
        public AimEnumerations.UnitlessUnitEnum Unit { get { return m_Unit; } set { m_Unit = value; } }

        [AimXMLAttribute("type", false)]
        public AimEnumerations.AimEmittanceTypeEnum Type { get { return m_Type; } set { m_Type = value; } }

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
