/*
 * Records the design entering-air temperature at peak conditions as a required double with an
 * optional temperature unit. The unit is a nullable enumeration that Init leaves null, so a new
 * object has no unit until one is set. Clone copies both fields onto a fresh instance with the
 * same CAD object id.
 */
using System;
using Autodesk.AnalyticalInformationModel.Attribute;
using Autodesk.AnalyticalInformationModel.Utilities;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// This object represents the Air Entering the system's Temperature at Peak Conditions. (#18)
    /// </summary>
    public class AimDesignCoolT : AimBaseObject
    {
        #region Member Declarations
        /// <summary>
        /// Null here means no unit was given; there is no fallback to Fahrenheit as in the air
        /// temperature type.
        /// </summary>
        protected AimEnumerations.AimTemperatureUnitEnum? m_Unit;   //(optional) /* A simple type restriction*/        
        protected double m_ElementValue; //(required)  /* attribute AimDesignCoolT::<xs:simpleType>'s base is xs:double*/        
        #endregion

        #region Constructors
        public AimDesignCoolT() : base()
        {
            Init();
        }

        public AimDesignCoolT(string cadObjectID)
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
            AimDesignCoolT clone = new AimDesignCoolT(CADObjectId);

	    clone.m_Unit = m_Unit;
	    clone.m_ElementValue = m_ElementValue;

            return clone;
        }
        #endregion

        #region Attribute Properties

        /// <summary>
        /// Marked with true because the property is nullable and may be absent.
        /// </summary>
        [AimXMLUnits("unit", true)]
        public AimEnumerations.AimTemperatureUnitEnum? Unit     // (optional)
        {
                get { return m_Unit; }
                set { m_Unit = value; }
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
