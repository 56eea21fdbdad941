/*
 * Holds a flow value with its unit and two ID references, one to a hydronic loop and one to a
 * water-use schedule. Each reference setter passes its input through WhitespaceUtils.Collapse
 * before storing it, and neither reference has a validity flag. Both constructors run Init, which
 * sets the unit to CFM, both references to empty strings and the value to zero.
 */
using Autodesk.AnalyticalInformationModel.Attribute;

namespace Autodesk.AnalyticalInformationModel.Model
{
    public class AimPeakDomesticHotWaterFlow : AimBaseObject
    {
        protected AimEnumerations.FlowUnitEnum
            m_Unit; // Default value AimEnumerations.FlowUnitEnum.CFM

        protected string m_HydronicLoopIdRef;
        protected string m_WaterUseScheduleIdRef;
        protected double m_ElementValue;

        public AimPeakDomesticHotWaterFlow()
        {
            Init();
        }

        public AimPeakDomesticHotWaterFlow(string cadObjectID) : base(cadObjectID)
        {
            Init();
        }


        protected sealed override void Init()
        {
            m_Unit = AimEnumerations.FlowUnitEnum.CFM;
            m_HydronicLoopIdRef = "";
            m_WaterUseScheduleIdRef = "";
            m_ElementValue = 0;
        }

        /// <summary>
        /// The references are copied as stored, already collapsed, so the clone does not pass them
        /// through the setters again.
        /// </summary>
        public override object Clone()
        {
            var clone = new AimPeakDomesticHotWaterFlow(CADObjectId);
            clone.m_Unit = m_Unit;
            clone.m_HydronicLoopIdRef = m_HydronicLoopIdRef;
            clone.m_WaterUseScheduleIdRef = m_WaterUseScheduleIdRef;
            clone.m_ElementValue = m_ElementValue;
            return clone;
        }

        [AimXMLUnits("unit", false)] public AimEnumerations.FlowUnitEnum Unit
        {
            get => m_Unit;
            set => m_Unit = value;
        }

        [AimXMLIdReference("hydronicLoopIdRef", false)]
        public string HydronicLoopIdRef
        {
            get => m_HydronicLoopIdRef;
            set
            {
                // Because the input is collapsed before it is stored, the getter returns the
                // collapsed form rather than the text that was assigned.
                value = Utilities.WhitespaceUtils.Collapse(value);
                m_HydronicLoopIdRef = value;
            }
        }

        [AimXMLIdReference("waterUseScheduleIdRef", false)]
        public string WaterUseScheduleIdRef
        {
            get => m_WaterUseScheduleIdRef;
            set
            {
                value = Utilities.WhitespaceUtils.Collapse(value);
                m_WaterUseScheduleIdRef = value;
            }
        }

        [AimXMLInnerTextElement] public double ElementValue
        {
            get => m_ElementValue;
            set => m_ElementValue = value;
        }
    }
}
