/*
 * Keeps a flow quantity, its unit and an independent flag recording whether the unit is valid.
 * Init, called from both constructors, assigns only the CFM unit, leaving the value at zero and
 * the flag at false.
 */
using Autodesk.AnalyticalInformationModel.Attribute;

namespace Autodesk.AnalyticalInformationModel.Model
{
    public class AimOAFlowPerZone : AimBaseObject
    {
        protected bool m_IsValidUnit;

        protected AimEnumerations.FlowUnitEnum
            m_Unit; // Default value AimEnumerations.FlowUnitEnum.CFM

        protected double m_ElementValue;

        public AimOAFlowPerZone()
        {
            Init();
        }

        public AimOAFlowPerZone(string cadObjectID) : base(cadObjectID)
        {
            Init();
        }


        protected sealed override void Init()
        {
            m_Unit = AimEnumerations.FlowUnitEnum.CFM;
        }

        /// <summary>
        /// Gives a copy with the same ID, unit, flag and value. The unit is written after
        /// construction, replacing the CFM default that Init set.
        /// </summary>
        public override object Clone()
        {
            var clone = new AimOAFlowPerZone(CADObjectId);
            clone.m_Unit = m_Unit;
            clone.m_IsValidUnit = m_IsValidUnit;
            clone.m_ElementValue = m_ElementValue;
            return clone;
        }

        [AimXMLUnits("unit", false)] public AimEnumerations.FlowUnitEnum Unit
        {
            get => m_Unit;
            set => m_Unit = value;
        }

        /// <summary>
        /// Plain storage: changing this flag leaves Unit untouched.
        /// </summary>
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
