using System;
using Autodesk.AnalyticalInformationModel.Attribute;
using Autodesk.AnalyticalInformationModel.Utilities;

namespace Autodesk.AnalyticalInformationModel.Model
{
    using UnitNameType  = System.String;

    /// <summary>
    /// A specific heat value with its unit.
    /// </summary>
    public class AimSpecificHeat : AimBaseObject
    {
        protected AimEnumerations.AimSpecificHeatUnitEnum m_Unit;

        protected double m_ElementValue;

        /// <summary>
        /// Construct AimSpecificHeat.
        /// </summary>
        public AimSpecificHeat() : base()
        {
            this.Init();
        }

        /// <summary>
        /// Construct AimSpecificHeat for a CAD object.
        /// </summary>
        /// <param name="cadObjectID">CAD object identifier.</param>
        public AimSpecificHeat(string cadObjectID)
            : base(cadObjectID)
        {
            this.Init();
        }

        /// <summary>
        /// Initialize private data.
        /// </summary>
        protected override void Init()
        {
            // Defaults to zero in JoulesPerGramC, so the unit attribute always has a value.
            m_Unit = AimEnumerations.AimSpecificHeatUnitEnum.JoulesPerGramC;
            m_ElementValue = 0;
        }

        /// <summary>
        /// Returns a copy of the current object.
        /// </summary>
        /// <returns>Copy of the current object.</returns>
        public override object Clone()
        {
            // Copies unit and value into a new object with the same CAD object id.
            var newObj = new AimSpecificHeat(CADObjectId);

            newObj.m_Unit = this.m_Unit;
            newObj.m_ElementValue = this.m_ElementValue;

            return newObj;
        }

        [AimXMLUnits("unit", false)]
        public AimEnumerations.AimSpecificHeatUnitEnum Unit { get { return m_Unit; } set { m_Unit = value; } }

        [AimXMLInnerTextElement()]
        public double ElementValue
        {
            get
            {
                return m_ElementValue;
            }
            set
            {
                m_ElementValue = value;
            }
        }
    }

    /// <summary>
    /// A roughness class stored as an enumeration and written as the element's inner text.
    /// </summary>
    public class AimRoughness : AimBaseObject
    {
        protected AimEnumerations.AimRoughnessEnumListSimpleType m_ElementValue;

        /// <summary>
        /// Construct AimRoughness.
        /// </summary>
        public AimRoughness() : base()
        {
            this.Init();
        }

        /// <summary>
        /// Construct AimRoughness for a CAD object.
        /// </summary>
        /// <param name="cadObjectID">CAD object identifier.</param>
        public AimRoughness(string cadObjectID)
            : base(cadObjectID)
        {
            this.Init();
        }

        /// <summary>
        /// Initialize private data.
        /// </summary>
        protected override void Init()
        {
            // Defaults to Rough, so an element created without a value still writes a valid
            // enumeration entry.
            m_ElementValue = AimEnumerations.AimRoughnessEnumListSimpleType.Rough;
        }

        /// <summary>
        /// Returns a copy of the current object.
        /// </summary>
        /// <returns>Copy of the current object.</returns>
        public override object Clone()
        {
            var newObj = new AimRoughness(CADObjectId);

            // The copy goes through the property, which stores the value unchanged.
            newObj.ElementValue = this.m_ElementValue;

            return newObj;
        }

        [AimXMLInnerTextElement()]
        public AimEnumerations.AimRoughnessEnumListSimpleType ElementValue
        {
            get { return m_ElementValue; }
            set { m_ElementValue = value; }
        }
    }

    /// <summary>
    /// An albedo class stored as an enumeration and written as the element's inner text.
    /// </summary>
    public class AimAlbedo : AimBaseObject
    {
        protected AimEnumerations.AimAlbedoEnumListSimpleType m_ElementValue;

        /// <summary>
        /// Construct AimAlbedo.
        /// </summary>
        public AimAlbedo() : base()
        {
            this.Init();
        }

        /// <summary>
        /// Construct AimAlbedo for a CAD object.
        /// </summary>
        /// <param name="cadObjectID">CAD object identifier.</param>
        public AimAlbedo(string cadObjectID)
            : base(cadObjectID)
        {
            this.Init();
        }

        /// <summary>
        /// Initialize private data.
        /// </summary>
        protected override void Init()
        {
            // Defaults to VeryLight, so an element created without a value still writes a valid
            // enumeration entry.
            m_ElementValue = AimEnumerations.AimAlbedoEnumListSimpleType.VeryLight;
        }

        /// <summary>
        /// Returns a copy of the current object.
        /// </summary>
        /// <returns>Copy of the current object.</returns>
        public override object Clone()
        {
            var newObj = new AimAlbedo(CADObjectId);

            // The copy goes through the property, which stores the value unchanged.
            newObj.ElementValue = this.m_ElementValue;

            return newObj;
        }

        [AimXMLInnerTextElement()]
        public AimEnumerations.AimAlbedoEnumListSimpleType ElementValue
        {
            get { return m_ElementValue; }
            set { m_ElementValue = value; }
        }
    }

    /// <summary>
    /// A reflectance value with its unit and its type. A construction holds a list of these, one
    /// per type it describes.
    /// </summary>
    public class AimReflectance : AimBaseObject
    {
        protected AimEnumerations.UnitlessUnitEnum m_Unit;

        protected AimEnumerations.AimReflectanceTypeEnum m_Type;

        protected double m_ElementValue;

        /// <summary>
        /// Construct AimReflectance.
        /// </summary>
        public AimReflectance() : base()
        {
            this.Init();
        }

        /// <summary>
        /// Construct AimReflectance for a CAD object.
        /// </summary>
        /// <param name="cadObjectID">CAD object identifier.</param>
        public AimReflectance(string cadObjectID)
            : base(cadObjectID)
        {
            this.Init();
        }

        /// <summary>
        /// Initialize private data.
        /// </summary>
        protected override void Init()
        {
            // Defaults are zero percent of type ExtVis, so unit and type always have a value.
            m_Unit = AimEnumerations.UnitlessUnitEnum.Percent;
            m_Type = AimEnumerations.AimReflectanceTypeEnum.ExtVis;
            m_ElementValue = 0;
        }

        /// <summary>
        /// Returns a copy of the current object.
        /// </summary>
        /// <returns>Copy of the current object.</returns>
        public override object Clone()
        {
            // Copies unit, type and value into a new object with the same CAD object id. Fields
            // are assigned directly.
            var newObj = new AimReflectance(CADObjectId);

            newObj.m_Unit = this.m_Unit;
            newObj.m_Type = this.m_Type;
            newObj.m_ElementValue = this.m_ElementValue;

            return newObj;
        }

        [AimXMLUnits("unit", false)]
        public AimEnumerations.UnitlessUnitEnum Unit { get { return m_Unit; } set { m_Unit = value; } }

        /// <summary>
        /// Required attribute. Together with Unit it says how ElementValue is read.
        /// </summary>
        [AimXMLAttribute("type", false)]
        public AimEnumerations.AimReflectanceTypeEnum Type { get { return m_Type; } set { m_Type = value; } }

        [AimXMLInnerTextElement()]
        public double ElementValue
        {
            get
            {
                return m_ElementValue;
            }
            set
            {
                m_ElementValue = value;
            }
        }
    }
}
