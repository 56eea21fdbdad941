/*
 * Holds a count of people, stored as a double, together with its unit. On construction Init sets
 * the unit to NumberOfPeople and the value to zero. The unit goes to an XML unit attribute and the
 * count to inner text.
 */
using Autodesk.AnalyticalInformationModel.Attribute;

namespace Autodesk.AnalyticalInformationModel.Model
{
    public class AimPeopleNumber : AimBaseObject
    {
        protected AimEnumerations.AimPeopleNumberUnitEnum
            m_Unit; // Default value AimEnumerations.AimPeopleNumberUnitEnum.NumberOfPeople

        protected double m_ElementValue;

        public AimPeopleNumber()
        {
            Init();
        }

        public AimPeopleNumber(string cadObjectID) : base(cadObjectID)
        {
            Init();
        }


        protected sealed override void Init()
        {
            m_Unit = AimEnumerations.AimPeopleNumberUnitEnum.NumberOfPeople;
            m_ElementValue = 0;
        }

        /// <summary>
        /// The copy is made through the ID constructor, after which the unit and count are
        /// overwritten with this object's values.
        /// </summary>
        public override object Clone()
        {
            var clone = new AimPeopleNumber(CADObjectId);
            clone.m_Unit = m_Unit;
            clone.m_ElementValue = m_ElementValue;
            return clone;
        }

        [AimXMLUnits("unit", false)] public AimEnumerations.AimPeopleNumberUnitEnum Unit
        {
            get => m_Unit;
            set => m_Unit = value;
        }

        [AimXMLInnerTextElement] public double ElementValue
        {
            get => m_ElementValue;
            set => m_ElementValue = value;
        }
    }
}
