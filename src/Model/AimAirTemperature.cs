/*
 * Models an indoor design air temperature as a number plus a unit and a type tag. Init gives every
 * instance Fahrenheit, the outside type and 0.0. Clone builds an instance with the same CAD object
 * id and then copies all three fields over those defaults, so the copy matches the source field
 * for field.
 */
using System;
using Autodesk.AnalyticalInformationModel.Attribute;
using Autodesk.AnalyticalInformationModel.Utilities;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// The optimum temperature of indoor occupied space. (tag #115).
    /// </summary>
    public class AimAirTemperature : AimBaseObject
    {
        #region Member Declarations
        /// <summary>
        /// Non-nullable, so the unit always has a value; a caller that wants another unit must set
        /// Unit after construction, because Init leaves F.
        /// </summary>
        protected AimEnumerations.AimTemperatureUnitEnum m_Unit;      //(default = "F")
        protected AimEnumerations.AimAirTemperatureTypeEnum m_Type;   //(default = "outside")
        protected double m_ElementValue; //(required)
        #endregion

        #region Constructors
        public AimAirTemperature() : base()
        {
            Init();
        }

        public AimAirTemperature(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }
        #endregion

        #region Other construction related functions
        protected override void Init()
        {
	    m_Unit = AimEnumerations.AimTemperatureUnitEnum.F;
	    m_Type = AimEnumerations.AimAirTemperatureTypeEnum.Outside;
	    m_ElementValue = 0.0;
        }

        public override object Clone()
        {
            AimAirTemperature clone = new AimAirTemperature(CADObjectId);

	    clone.m_Unit = m_Unit;
	    clone.m_Type = m_Type;
	    clone.m_ElementValue = m_ElementValue;
	    return clone;
        }
        #endregion

        #region Attribute Properties

        /// <summary>
        /// The second argument is false here, as on the other non-nullable unit properties in these
        /// model files, while the nullable ones pass true.
        /// </summary>
        [AimXMLUnits("unit", false)]
        public AimEnumerations.AimTemperatureUnitEnum Unit    //(default = "F")
        {
                get { return m_Unit; }
                set { m_Unit = value; }
        }

        [AimXMLAttribute("type", false)]
        public AimEnumerations.AimAirTemperatureTypeEnum Type    //(default = "outside")
        {
                get { return m_Type; }
                set { m_Type = value; }
        }

        #endregion 

        #region Element Properties

        [AimXMLInnerTextElement()]
        public double ElementValue    // (required)
        {
                get {  return m_ElementValue; }
                set {  m_ElementValue = value; }
        }

        #endregion

    }
}
