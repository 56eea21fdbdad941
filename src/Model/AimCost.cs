using System;
using Autodesk.AnalyticalInformationModel.Attribute;
using Autodesk.AnalyticalInformationModel.Utilities;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// This element represents the cost of a wall, building material, etc. This is a way to record the cost of a given system / specified component, so that later, costing analysis can be carried out on entire systems of materials, and the quantities that use them. (tag #89).
    /// </summary>
    public class AimCost : AimBaseObject
    {
        #region Member Declarations
        /// <summary>
        /// Never null after construction: Init creates an empty collection and Reference has no
        /// setter, so callers add items to it directly.
        /// </summary>
        protected AimSimpleTypeCollection<string> m_Reference = null;        //(optional) /* local simple type*/
        protected AimEnumerations.AimCostTypeEnum m_CostType;  //(optional) /* enumeration for AimCost*/
        protected AimCostValue m_CostValue = null;        //(required) 
        #endregion

        #region Constructors
        public AimCost() : base()
        {
            Init();
        }

        public AimCost(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }
        #endregion

        #region Other construction related functions
        protected override void Init()
        {
            // init data member here
            m_CostValue = new AimCostValue();
            // CostType defaults to CO2, the first AimCostTypeEnum member.
            m_CostType = AimEnumerations.AimCostTypeEnum.CO2;
            m_Reference = new AimSimpleTypeCollection<string>();
        }

        public override object Clone()
        {
            AimCost clone = new AimCost(CADObjectId);

            // CostValue is copied by reference. The clone and this object share one AimCostValue,
            // so editing its currency or value shows in both.
            clone.m_CostValue = m_CostValue;
            clone.m_CostType = m_CostType;
            // References are copied into the clone's own collection, so adding to one object's
            // list leaves the other's unchanged.
            foreach (string item in m_Reference)
            {
                clone.Reference.Add(item);
            }
            clone.IsValidElement = IsValidElement;
            return clone;
        }
        #endregion

        #region Attribute Properties

        [AimXMLSimpleElementList("Reference")]
        public AimSimpleTypeCollection<string> Reference
        {
            get { return m_Reference; }
        }

        private void Reference_OnChange(object o, EventArgs args)
        {

        }

        [AimXMLAttribute("costType", "")]
        public AimEnumerations.AimCostTypeEnum CostType
        {
                get { return m_CostType; }
                set { m_CostType = value; }
        }

        #endregion 

        #region Element Properties

        [AimXMLIdReference("CostValue", false)]
        public AimCostValue CostValue    // (required)
        {
                get {  return m_CostValue; }
                set {  m_CostValue = value; }
        }

        #endregion

    }
}
