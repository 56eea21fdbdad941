/*
 * Holds one air-change rate, in changes per hour, as a single double carried as the element's
 * inner text; both constructors reset it through Init, and Clone copies it into a new instance
 * with the same CAD object id.
 */
using System;
using Autodesk.AnalyticalInformationModel.Attribute;
using Autodesk.AnalyticalInformationModel.Utilities;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// Air Changes, measured in Changes Per Hour. (tag #385).
    /// </summary>
    public class AimAirChangesPerHour : AimBaseObject
    {
        #region Member Declarations
        /// <summary>
        /// Required value. Init starts it at 0.0, so an object that is never assigned still carries
        /// zero rather than no value.
        /// </summary>
        protected double m_ElementValue;       //(required) /* attribute AimAirChangesPerHour::<xs:simpleType>'s base is xs:double*/        
        #endregion

        #region Constructors
        public AimAirChangesPerHour() : base()
        {
            Init();
        }

        public AimAirChangesPerHour(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }
        #endregion

        #region Other construction related functions
        protected override void Init()
        {
            // init data member here
	    m_ElementValue = 0.0;
        }

        public override object Clone()
        {
            // The constructor already runs Init, so only fields that may differ from the defaults
            // need copying afterwards.
            AimAirChangesPerHour clone = new AimAirChangesPerHour(CADObjectId);

            clone.m_ElementValue = m_ElementValue;

            return clone;
        }
        #endregion

        #region Attribute Properties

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
