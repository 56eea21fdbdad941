/*
 * Holds one transmittance value with three descriptors: its unit, the radiation wavelength type
 * and the surface side it applies to. Init sets the defaults that both constructors start from.
 * Clone copies all four fields into a new object with the same CAD object id. Each property is
 * marked for XML output as a required unit or attribute, or as the element's inner text.
 */
using System;
using Autodesk.AnalyticalInformationModel.Attribute;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary> The transmittance of a construction, window type or opening. </summary>
    public class AimTransmittance : AimBaseObject
    {
        //Attribute Declarations
        protected AimEnumerations.UnitlessUnitEnum m_Unit;
        protected AimEnumerations.RadiationWavelengthTypeEnum m_Type;
        protected AimEnumerations.SurfaceDescriptionEnum m_SurfaceType;

       //Element Declarations
        protected double m_ElementValue;


        public AimTransmittance()
        {
            Init();
        }

        public AimTransmittance(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }

        protected override void Init()
        {
            // Defaults are a fraction, solar wavelength, both sides and a value of 0; no flag
            // records whether any of them was set.
            m_Unit = AimEnumerations.UnitlessUnitEnum.Fraction;
            m_Type = AimEnumerations.RadiationWavelengthTypeEnum.Solar;
            m_SurfaceType = AimEnumerations.SurfaceDescriptionEnum.Both;
            m_ElementValue = 0;
        }

        public override object Clone()
        {
            // Every copied field is an enum or a double, so the copy shares no state with the
            // source.
            AimTransmittance result = new AimTransmittance(CADObjectId);
            {
                result.m_Unit = m_Unit;
                result.m_Type = m_Type;
                result.m_SurfaceType = m_SurfaceType;
                result.m_ElementValue = m_ElementValue;
            }

            return result;
        }


        [AimXMLUnits("unit", IsOptional = false)]
        public AimEnumerations.UnitlessUnitEnum Unit
        {
            get { return m_Unit; }

            set { m_Unit = value; }
        }

        [AimXMLAttribute("type", IsOptional = false)]
        public AimEnumerations.RadiationWavelengthTypeEnum Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        [AimXMLAttribute("surfaceType", IsOptional = false)]
        public AimEnumerations.SurfaceDescriptionEnum SurfaceType
        {
            get { return m_SurfaceType; }
            set { m_SurfaceType = value; }
        }

        /// <summary> The transmittance value. </summary>
        [AimXMLInnerTextElement()]public double ElementValue
        {
            get { return m_ElementValue; }

            set { m_ElementValue = value; }
        }

    }
}
