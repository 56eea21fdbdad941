/*
 * Holds one numeric value together with the unit it is expressed in, with the unit written as an
 * XML unit attribute and the number as inner text. Both constructors run Init, so a new object
 * starts at WattPerSquareMeter and zero.
 */
using Autodesk.AnalyticalInformationModel.Attribute;

namespace Autodesk.AnalyticalInformationModel.Model
{
    public class AimLightPowerPerArea : AimBaseObject
    {
        protected AimEnumerations.PowerPerAreaUnitEnum
            m_Unit; // Default value AimEnumerations.PowerPerAreaUnitEnum.WattPerSquareMeter

        protected double m_ElementValue;

        public AimLightPowerPerArea()
        {
            Init();
        }

        public AimLightPowerPerArea(string cadObjectID) : base(cadObjectID)
        {
            Init();
        }


        protected sealed override void Init()
        {
            m_Unit = AimEnumerations.PowerPerAreaUnitEnum.WattPerSquareMeter;
            m_ElementValue = 0;
        }

        /// <summary>
        /// Builds the copy through the ID constructor, then overwrites the defaults that Init set
        /// with this object's unit, value and validity flag.
        /// </summary>
        public override object Clone()
        {
            var clone = new AimLightPowerPerArea(CADObjectId);
            clone.m_Unit = m_Unit;
            clone.IsValidElement = IsValidElement;
            clone.m_ElementValue = m_ElementValue;
            return clone;
        }

        [AimXMLUnits("unit", false)] public AimEnumerations.PowerPerAreaUnitEnum Unit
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
