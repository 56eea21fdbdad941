using System;
using Autodesk.AnalyticalInformationModel.Attribute;
using Autodesk.AnalyticalInformationModel.Utilities;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// The design heating temperature of a zone.
    /// </summary>
    public class AimDesignHeatT : AimBaseObject
    {
        #region Member Declarations
        /// <summary>
        /// Null until set, meaning no unit was given. Init does not touch it.
        /// </summary>
        protected AimEnumerations.AimTemperatureUnitEnum? m_Unit;   //(optional) /* A simple type restriction*/        
        protected double m_ElementValue; //(required)  /* attribute AimDesignHeatT::<xs:simpleType>'s base is xs:double*/        
        #endregion

        #region Constructors
        public AimDesignHeatT() : base()
        {
            Init();
        }

        public AimDesignHeatT(string cadObjectID)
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
            // Copies the unit, null included, and the value, under the same CAD object id.
            AimDesignHeatT clone = new AimDesignHeatT(CADObjectId);

	    clone.m_Unit = m_Unit;
	    clone.m_ElementValue = m_ElementValue;

            return clone;
        }
        #endregion

        #region Attribute Properties

        [AimXMLUnits("unit", true)]
        public AimEnumerations.AimTemperatureUnitEnum? Unit     // (optional)
        {
                get { return m_Unit; }
                set { m_Unit = value; }
        }

        #endregion 

        #region Element Properties

        /// <summary>
        /// The temperature goes out as inner text. Any double is accepted as is.
        /// </summary>
        [AimXMLInnerTextElement()]
        public double ElementValue      // (required)
        {
                get {  return m_ElementValue; }
                set {  m_ElementValue = value; }
        }

        #endregion

    }
}
