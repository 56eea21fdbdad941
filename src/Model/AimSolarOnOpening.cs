/*
 * Holds a solar-on-opening reading as a power-per-area unit, defaulting to WattPerSquareMeter, and
 * a string value that starts empty. The value is kept as text, so no numeric parsing or range
 * check happens here. Clone builds a new instance with the same CADObjectId and copies unit and
 * text after the constructor's Init has set the defaults.
 */
using System;
using Autodesk.AnalyticalInformationModel.Utilities;
using Autodesk.AnalyticalInformationModel.Attribute;

namespace Autodesk.AnalyticalInformationModel.Model
{
    public class AimSolarOnOpening : AimBaseObject
    {
        protected AimEnumerations.PowerPerAreaUnitEnum m_Unit;
        protected string m_ElementValue;

        #region Construction
        public AimSolarOnOpening()
        {
            Init();
        }
        public AimSolarOnOpening(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }
        #endregion

        protected override void Init()
        {
            m_Unit = AimEnumerations.PowerPerAreaUnitEnum.WattPerSquareMeter;
            m_ElementValue = "";
        }
        public override Object Clone()
        {
            return new AimSolarOnOpening(this.CADObjectId)
            {
                m_Unit = m_Unit,
                m_ElementValue = m_ElementValue
            };
        }

        [AimXMLUnits("unit", false)]
        public AimEnumerations.PowerPerAreaUnitEnum Unit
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
        /// Any string, including null or empty, is stored unchanged and written as the element's
        /// inner text.
        /// </summary>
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
