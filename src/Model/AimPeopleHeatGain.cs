/*
 * Holds a heat gain value with its unit and a heat gain type; the unit and type are written as XML
 * attributes and the value as inner text. Both constructors run Init, which sets the unit to
 * WattPerPerson, the type to Total and the value to zero.
 */
using Autodesk.AnalyticalInformationModel.Attribute;

namespace Autodesk.AnalyticalInformationModel.Model
{
    public class AimPeopleHeatGain : AimBaseObject
    {
        protected AimEnumerations.AimPeopleHeatGainUnitEnum
            m_Unit; // Default value AimEnumerations.AimPeopleHeatGainUnitEnum.WattPerPerson

        protected AimEnumerations.AimPeopleHeatGainTypeEnum
            m_HeatGainType; // Default value AimEnumerations.AimPeopleHeatGainTypeEnum.Total

        protected double m_ElementValue;

        public AimPeopleHeatGain()
        {
            Init();
        }

        public AimPeopleHeatGain(string cadObjectID) : base(cadObjectID)
        {
            Init();
        }


        protected sealed override void Init()
        {
            m_Unit = AimEnumerations.AimPeopleHeatGainUnitEnum.WattPerPerson;
            m_HeatGainType = AimEnumerations.AimPeopleHeatGainTypeEnum.Total;
            m_ElementValue = 0;
        }

        /// <summary>
        /// Builds the copy from the same ID and then replaces Init's defaults with this object's
        /// unit, type and value. None of the three fields has a validity flag to carry over.
        /// </summary>
        public override object Clone()
        {
            var clone = new AimPeopleHeatGain(CADObjectId);
            clone.m_Unit = m_Unit;
            clone.m_HeatGainType = m_HeatGainType;
            clone.m_ElementValue = m_ElementValue;
            return clone;
        }

        [AimXMLUnits("unit", false)] public AimEnumerations.AimPeopleHeatGainUnitEnum Unit
        {
            get => m_Unit;
            set => m_Unit = value;
        }

        /// <summary>
        /// The type is independent of Unit; no setter here checks one against the other.
        /// </summary>
        [AimXMLAttribute("heatGainType", false)] public AimEnumerations.AimPeopleHeatGainTypeEnum HeatGainType
        {
            get => m_HeatGainType;
            set => m_HeatGainType = value;
        }

        [AimXMLInnerTextElement] public double ElementValue
        {
            get => m_ElementValue;
            set => m_ElementValue = value;
        }
    }
}
