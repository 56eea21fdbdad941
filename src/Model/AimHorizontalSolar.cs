/*
 * Represents total horizontal solar radiation as a double with a power-per-area unit, defaulting
 * to watts per square meter and 0.0. Construction runs Init. Clone produces a fresh instance with
 * the same CAD object id and copies the unit and value over the defaults.
 */
using System;
using Autodesk.AnalyticalInformationModel.Attribute;
using Autodesk.AnalyticalInformationModel.Utilities;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// Total horizontal solar radiation . (tag #522).
    /// </summary>
    public class AimHorizontalSolar : AimBaseObject
    {
        #region Member Declarations
        /// <summary>
        /// Non-nullable, so the unit always has a value: watts per square meter unless the caller
        /// changes it.
        /// </summary>
        protected AimEnumerations.PowerPerAreaUnitEnum m_Unit;     //{default=Watt_squareMeter}     //(optional) /* enumeration for AimHorizontalSolar*/
        protected double m_ElementValue; //(required)  /* attribute AimHorizontalSolar::<xs:simpleType>'s base is xs:double*/        
        #endregion

        #region Constructors
        public AimHorizontalSolar() : base()
        {
            Init();
        }

        public AimHorizontalSolar(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }
        #endregion

        #region Other construction related functions
        protected override void Init()
        {
	    m_Unit = AimEnumerations.PowerPerAreaUnitEnum.WattPerSquareMeter;
            m_ElementValue = 0.0;
        }

        public override object Clone()
        {
            // Only the unit and value are copied; any other base-object state on the clone is
            // whatever the CAD-id constructor produced.
            AimHorizontalSolar clone = new AimHorizontalSolar(CADObjectId);

	    clone.m_Unit = m_Unit;
	    clone.m_ElementValue = m_ElementValue;

            return clone;
        }
        #endregion

        #region Attribute Properties

        [AimXMLUnits("unit", false)]
        public AimEnumerations.PowerPerAreaUnitEnum Unit  // (optional)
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
