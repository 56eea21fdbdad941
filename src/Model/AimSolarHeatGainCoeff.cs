/*
 * Holds a solar heat gain coefficient value and unit, plus an optional solar incidence angle whose
 * usability is tracked by a separate flag. Setting the angle recomputes the flag. Setting the flag
 * can only turn it on when the stored angle is non-null and not negative. Clone copies all four
 * fields directly, bypassing the setters, after Init has set the defaults in the new instance.
 */
using System;
using Autodesk.AnalyticalInformationModel.Utilities;
using Autodesk.AnalyticalInformationModel.Attribute;

namespace Autodesk.AnalyticalInformationModel.Model
{
    public class AimSolarHeatGainCoeff : AimBaseObject
    {
        protected AimEnumerations.UnitlessUnitEnum m_Unit;
        protected bool m_IsValidSolarIncidentAngle;
        protected Nullable<double> m_SolarIncidentAngle;
        protected double m_ElementValue;

        #region Construction
        public AimSolarHeatGainCoeff()
        {
            Init();
        }
        public AimSolarHeatGainCoeff(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }
        #endregion

        protected override void Init()
        {
            m_Unit = AimEnumerations.UnitlessUnitEnum.Percent;
            // Starts at -1, which the angle rule treats as invalid, matching the false flag set
            // next.
            m_SolarIncidentAngle = -1;
            m_IsValidSolarIncidentAngle = false;
            m_ElementValue = 0;
        }
        public override Object Clone()
        {
            return new AimSolarHeatGainCoeff(this.CADObjectId)
            {
                m_Unit = m_Unit,
                m_SolarIncidentAngle = m_SolarIncidentAngle,
                m_IsValidSolarIncidentAngle = m_IsValidSolarIncidentAngle,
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

        [AimXMLAttribute("solarIncidentAngle", true)]
        public Nullable<double> SolarIncidentAngle
        {
            get
            {
                return m_SolarIncidentAngle;
            }
            set
            {
                m_SolarIncidentAngle = value;
                // Reads the property back, which returns the value just stored. Example: 30 gives
                // true; -1 or null gives false.
                m_IsValidSolarIncidentAngle = SolarIncidentAngle != null && SolarIncidentAngle >= 0;
            }

        }
        public bool IsValidSolarIncidentAngle
        {
            get
            {
                return m_IsValidSolarIncidentAngle;
            }
            set
            {
                if (value != m_IsValidSolarIncidentAngle)
                {
                    // Only a change is applied. Setting false always clears the flag, because of
                    // the trailing && value. Setting true sticks only if the angle is non-null and
                    // at least 0; with the initial -1 it stays false.
                    m_IsValidSolarIncidentAngle = (SolarIncidentAngle != null && SolarIncidentAngle >= 0) && value;
                }
            }
        }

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
