/*
 * Holds a temperature as a double with an optional unit, tracked by a validity flag. The unit
 * starts null and invalid, and assigning Unit, even to null, marks it valid. Clone copies unit,
 * flag and value directly into a new instance with the same CADObjectId, bypassing the setters.
 */
using System;
using Autodesk.AnalyticalInformationModel.Utilities;
using Autodesk.AnalyticalInformationModel.Attribute;

namespace Autodesk.AnalyticalInformationModel.Model
{
    public class AimTemperature : AimBaseObject
    {
        protected AimEnumerations.AimTemperatureUnitEnum? m_Unit;
        protected bool m_IsValidUnit;
        protected double m_ElementValue;

        #region Construction
        public AimTemperature()
        {
            Init();
        }
        public AimTemperature(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }
       
        #endregion

        protected override void Init()
        {
            m_Unit = null;
            m_IsValidUnit = false;
            m_ElementValue = 0;
        }
        public override Object Clone()
        {
            return new AimTemperature(this.CADObjectId)
            {
                m_Unit = m_Unit,
                m_IsValidUnit = m_IsValidUnit,
                m_ElementValue = m_ElementValue
            };
        }

        [AimXMLUnits("unit", true)]
        public AimEnumerations.AimTemperatureUnitEnum? Unit
        {
            get
            {
                return m_Unit;
            }
            set
            {
                m_Unit = value;
                m_IsValidUnit = true;
            }
        }
        public bool IsValidUnit
        {
            get
            {
                return m_IsValidUnit;
            }

            set
            {
                // Only a change is acted on. Unit is first reset to F through the property, which
                // sets the flag true, and then the requested flag is stored. Turning validity off
                // therefore leaves Unit at F rather than null.
                if (value != m_IsValidUnit)
                {
                    Unit = AimEnumerations.AimTemperatureUnitEnum.F;
                    m_IsValidUnit = value;
                }
            }
        }

        /// <summary>
        /// No unit conversion: the number is kept as given whatever Unit holds.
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
