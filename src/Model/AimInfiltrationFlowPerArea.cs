/*
 * Stores an infiltration flow rate per area as a double with a flow-per-area unit that defaults to
 * CFM per square foot, plus a separate flag recording whether the unit counts as valid. Clone
 * copies the unit, the flag and the value onto a new instance with the same CAD object id.
 */
using System;
using System.Linq;
using Autodesk.AnalyticalInformationModel.Attribute;
using Autodesk.AnalyticalInformationModel.Utilities;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// This is the rate of conditioned air that is not available in a space from Infiltration, expressed per area (tag #361).
    /// </summary>
    public class AimInfiltrationFlowPerArea : AimBaseObject
    {
        #region Member Declarations
        protected AimEnumerations.FlowPerAreaUnitEnum m_Unit;   //{default=CFM_squareFoot}      //(optional) /* enumeration for AimInfiltrationFlowPerArea*/
        /// <summary>
        /// Changed only through IsValidUnit or Clone. Assigning Unit does not touch it, so callers
        /// that set a unit must also set this flag if it should read true.
        /// </summary>
        protected bool m_IsValidUnit;    /* To check valid unit existance*/
        protected double m_ElementValue; //(required)  /* attribute AimInfiltrationFlowPerArea::<xs:simpleType>'s base is xs:double*/        
        #endregion

        #region Constructors
        public AimInfiltrationFlowPerArea() : base()
        {
            Init();
        }

        public AimInfiltrationFlowPerArea(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }
        #endregion

        #region Other construction related functions
        protected override void Init()
        {
	    // Only the unit is set. m_IsValidUnit starts at the language default false and
	    // m_ElementValue at 0.0, so a new object has a unit but reports it as not valid.
	    m_Unit = AimEnumerations.FlowPerAreaUnitEnum.CFMPerSquareFoot;
        }

        public override object Clone()
        {
            AimInfiltrationFlowPerArea clone = new AimInfiltrationFlowPerArea(CADObjectId);

	    clone.m_Unit = m_Unit;
	    clone.m_IsValidUnit = m_IsValidUnit;
	    clone.m_ElementValue = m_ElementValue;
            return clone;
        }
        #endregion

        #region Attribute Properties

        [AimXMLUnits("unit", false)]
        public AimEnumerations.FlowPerAreaUnitEnum Unit      // (optional)
        {
                get { return m_Unit; }
                set { m_Unit = value;}
        }

        public bool IsValidUnit
        {
            get { return m_IsValidUnit; }
            set { m_IsValidUnit = value; }
        }

        #endregion 

        #region Element Properties

        [AimXMLInnerTextElement()]
        public double ElementValue      // (required)
        {
                get {  return m_ElementValue; }
                set {  m_ElementValue = value; }
        }

        #endregion

    }
}
