/*
 * Carries equipment power per unit area as a double, plus a power-per-area unit that defaults to
 * watts per square meter. Init sets both defaults. Clone builds a new instance with the same CAD
 * object id and copies the unit, the base-class IsValidElement flag and the value, so the copy
 * keeps the source's validity state.
 */
using System;
using Autodesk.AnalyticalInformationModel.Attribute;
using Autodesk.AnalyticalInformationModel.Utilities;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// Total power used for intended use-specific equipment per unit area (watts). (#649).
    /// </summary>
    public class AimEquipPowerPerArea : AimBaseObject
    {
        #region Member Declarations
        /// <summary>
        /// The schema treats the unit as optional, but the field is non-nullable, so an instance
        /// always has a unit and reports watts per square meter unless it is changed.
        /// </summary>
        protected AimEnumerations.PowerPerAreaUnitEnum m_Unit;          // {default=Watt_squareMeter }      //(optional) /* enumeration for AimEquipPowerPerArea*/
        protected double m_ElementValue; //(required)  /* attribute AimEquipPowerPerArea::<xs:simpleType>'s base is xs:double*/        
        #endregion

        #region Constructors
        public AimEquipPowerPerArea() : base()
        {
            Init();
        }

        public AimEquipPowerPerArea(string cadObjectID)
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
            AimEquipPowerPerArea clone = new AimEquipPowerPerArea(CADObjectId);

	    clone.m_Unit = m_Unit;
            // Init here does not set this base-class flag, so it is carried over explicitly for
            // the clone to match the source.
            clone.IsValidElement = IsValidElement;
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
