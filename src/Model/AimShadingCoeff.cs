/*
 * Stores a unitless shading coefficient as a double with its unit, defaulting to 0 in Percent.
 * Clone builds a new instance with the same CADObjectId and copies unit and value. The object
 * initializer runs after the constructor's Init, so the copied values replace the defaults.
 */
using System;
using Autodesk.AnalyticalInformationModel.Utilities;
using Autodesk.AnalyticalInformationModel.Attribute;

namespace Autodesk.AnalyticalInformationModel.Model
{
    public class AimShadingCoeff : AimBaseObject
    {
        protected AimEnumerations.UnitlessUnitEnum m_Unit;
        protected double m_ElementValue;

        #region Construction
        public AimShadingCoeff()
        {
            Init();
        }
        public AimShadingCoeff(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }
        #endregion

        protected override void Init()
        {
            m_Unit = AimEnumerations.UnitlessUnitEnum.Percent;
            m_ElementValue = 0;
        }
        public override Object Clone()
        {
            return new AimShadingCoeff(this.CADObjectId)
            {
                m_Unit = m_Unit,
                m_ElementValue = m_ElementValue
            };
        }

        [AimXMLUnits("unit", false)]
        public AimEnumerations.UnitlessUnitEnum Unit
        {
            get
            {
                return m_Unit;
            }
            set
            {
                m_Unit = value;
            }
        }

        /// <summary>
        /// Marked as the element's inner text; no range check is made, so any double, including a
        /// negative one or NaN, is stored.
        /// </summary>
        [AimXMLInnerTextElement()]
        public Double ElementValue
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
