/*
 * Holds a flow-per-area value with its unit and a unit validity flag. Both constructors run Init,
 * which only sets the unit to CFMPerSquareFoot. The value and flag keep their field defaults of
 * zero and false.
 */
using Autodesk.AnalyticalInformationModel.Attribute;

namespace Autodesk.AnalyticalInformationModel.Model
{
    public class AimOAFlowPerArea : AimBaseObject
    {
        protected bool m_IsValidUnit;

        protected AimEnumerations.FlowPerAreaUnitEnum
            m_Unit; // Default value AimEnumerations.FlowPerAreaUnitEnum.CFMPerSquareFoot

        protected double m_ElementValue;

        public AimOAFlowPerArea()
        {
            Init();
        }

        public AimOAFlowPerArea(string cadObjectID) : base(cadObjectID)
        {
            Init();
        }


        protected sealed override void Init()
        {
            m_Unit = AimEnumerations.FlowPerAreaUnitEnum.CFMPerSquareFoot;
        }

        /// <summary>
        /// Copies the unit, its flag and the value onto a fresh object built from the same ID. The
        /// flag here is a plain stored value that no other member changes.
        /// </summary>
        public override object Clone()
        {
            var clone = new AimOAFlowPerArea(CADObjectId);
            clone.m_Unit = m_Unit;
            clone.m_IsValidUnit = m_IsValidUnit;
            clone.m_ElementValue = m_ElementValue;
            return clone;
        }

        [AimXMLUnits("unit", false)] public AimEnumerations.FlowPerAreaUnitEnum Unit
        {
            get => m_Unit;
            set => m_Unit = value;
        }

        public bool IsValidUnit
        {
            get => m_IsValidUnit;
            set => m_IsValidUnit = value;
        }

        [AimXMLInnerTextElement] public double ElementValue
        {
            get => m_ElementValue;
            set => m_ElementValue = value;
        }
    }
}
