/*
 * Keeps the input power of a piece of equipment as a double with a power unit that defaults to
 * watts. Both constructors run Init, which resets the unit and value to watt and 0.0. Clone makes
 * a new instance with the same CAD object id and copies the two fields.
 */
using System;
using Autodesk.AnalyticalInformationModel.Attribute;
using Autodesk.AnalyticalInformationModel.Utilities;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// input watts for equipment. (tag #901).
    /// </summary>
    public class AimInputWatts : AimBaseObject
    {
        #region Member Declarations
        /// <summary>
        /// Non-nullable, so an instance always has a unit and there is no way to mark it absent.
        /// </summary>
        protected AimEnumerations.PowerUnitEnum m_Unit;       //{default=Watt}       //(optional) /* enumeration for AimInputWatts*/
        protected double m_ElementValue; //(required)  /* attribute AimInputWatts::<xs:simpleType>'s base is xs:double*/        
        #endregion

        #region Constructors
        public AimInputWatts() : base()
        {
            Init();
        }

        public AimInputWatts(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }
        #endregion

        #region Other construction related functions
        protected override void Init()
        {
	    m_Unit = AimEnumerations.PowerUnitEnum.Watt;
            m_ElementValue = 0.0;
        }

        public override object Clone()
        {
            AimInputWatts clone = new AimInputWatts(CADObjectId);

	    clone.m_Unit = m_Unit;
	    clone.m_ElementValue = m_ElementValue;

            return clone;
        }
        #endregion

        #region Attribute Properties

        [AimXMLUnits("unit", false)]
        public AimEnumerations.PowerUnitEnum Unit  // (optional)
        {
                get { return m_Unit; }
                set { m_Unit = value; }
        }

        #endregion 

        #region Element Properties

        /// <summary>
        /// Required value; with no assignment it stays at the 0.0 from Init.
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
