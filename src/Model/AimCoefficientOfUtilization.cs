/*
 * Stores a dimensionless coefficient of utilization together with four optional figures: wall,
 * ceiling cavity and floor reflectance, and the room cavity ratio. The four optional figures are
 * nullable doubles, so null means the value was never given. Only the required inner-text value
 * gets an explicit default. Clone copies all five fields onto a fresh instance built with the same
 * CAD object id; nullable doubles are value types, so the copy shares no state with the source.
 */
using System;
using Autodesk.AnalyticalInformationModel.Attribute;
using Autodesk.AnalyticalInformationModel.Utilities;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// Coefficient of Utilization, dimensionless. (#675).
    /// Especially, since they are optional, we use Nullable<> types for those attributes:
    /// WallReflectance,CeilingCavityReflectance,FloorReflectance,RoomCavityRatio
    /// </summary>
    public class AimCoefficientOfUtilization : AimBaseObject
    {
        #region Member Declarations
        /// <summary>
        /// No range check is made on any of the four optional values; whatever double a caller
        /// assigns is kept as is.
        /// </summary>
        protected double? m_WallReflectance;             //(optional) /* A simple type restriction*/
        protected double? m_CeilingCavityReflectance;    //(optional) /* A simple type restriction*/
        protected double? m_FloorReflectance;           //(optional) /* A simple type restriction*/
        protected double? m_RoomCavityRatio;            //(optional) /* A simple type restriction*/
        protected double m_ElementValue; //(required)  /* attribute AimCoefficientOfUtilization::<xs:simpleType>'s base is xs:double*/        
        #endregion

        #region Constructors
        public AimCoefficientOfUtilization() : base()
        {
            Init();
        }

        public AimCoefficientOfUtilization(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }
        #endregion

        #region Other construction related functions
        /// <summary>
        /// Only the required value is reset here. The four nullable fields keep their language
        /// default of null, so a new object reports every optional figure as absent.
        /// </summary>
        protected override void Init()
        {
            // init data member here
            m_ElementValue = 0.0;
        }

        public override object Clone()
        {
            AimCoefficientOfUtilization clone = new AimCoefficientOfUtilization(CADObjectId);

            clone.m_WallReflectance = m_WallReflectance;
            clone.m_RoomCavityRatio = m_RoomCavityRatio;
            clone.m_FloorReflectance = m_FloorReflectance;
            clone.m_CeilingCavityReflectance = m_CeilingCavityReflectance;
            clone.m_ElementValue = m_ElementValue;

            return clone;
        }
        #endregion

        #region Attribute Properties

        /// <summary>
        /// Each optional property passes true as the second argument, matching its nullable type,
        /// whereas the non-nullable unit properties in the other files pass false.
        /// </summary>
        [AimXMLUnits("wallReflectance", true)]
        public double? WallReflectance      // (optional)
        {
            get { return m_WallReflectance; }
            set { m_WallReflectance = value; }
        }

        [AimXMLUnits("ceilingCavityReflectance", true)]
        public double? CeilingCavityReflectance      // (optional)
        {
            get { return m_CeilingCavityReflectance; }
            set { m_CeilingCavityReflectance = value; }
        }

        [AimXMLUnits("floorReflectance", true)]
        public double? FloorReflectance      // (optional)
        {
            get { return m_FloorReflectance; }
            set { m_FloorReflectance = value; }
        }

        [AimXMLUnits("roomCavityRatio", true)]
        public double? RoomCavityRatio      // (optional)
        {
            get { return m_RoomCavityRatio; }
            set { m_RoomCavityRatio = value; }
        }

        #endregion

        #region Element Properties

        [AimXMLInnerTextElement()]
        public double ElementValue      // (required)
        {
            get { return m_ElementValue; }
            set { m_ElementValue = value; }
        }

        #endregion

    }
}
