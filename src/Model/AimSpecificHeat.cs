/*
 * Holds a specific heat as a double with its unit, defaulting to 0 with the JPerKgK unit. Clone
 * creates a new instance with the same CADObjectId; the object initializer overwrites the defaults
 * set by Init with this object's unit and value. No conversion between units happens in this
 * class, so changing Unit does not rescale ElementValue.
 */
using System;
using Autodesk.AnalyticalInformationModel.Utilities;
using Autodesk.AnalyticalInformationModel.Attribute;

namespace Autodesk.AnalyticalInformationModel.Model
{
    public class AimSpecificHeat : AimBaseObject
    {
        protected AimEnumerations.AimSpecificHeatUnitEnum m_Unit;
        protected double m_ElementValue;

        #region Construction
        public AimSpecificHeat()
        {
            Init();
        }
        public AimSpecificHeat(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }
        #endregion

        protected override void Init()
        {   
            m_Unit = AimEnumerations.AimSpecificHeatUnitEnum.JPerKgK;
            m_ElementValue = 0;
        }
        public override Object Clone()
        {
            return new AimSpecificHeat(this.CADObjectId)
            {
                m_Unit = m_Unit,
                m_ElementValue = m_ElementValue
            };
        }

        [AimXMLUnits("unit", false)]
        public AimEnumerations.AimSpecificHeatUnitEnum Unit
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
        /// No range check: zero, negative or NaN values are kept as given.
        /// </summary>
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
