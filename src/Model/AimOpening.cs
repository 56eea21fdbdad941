/*
 * Models a window, door or other opening. It holds shade types, window-type and construction id
 * references, the opening type, optional thermal and optical child objects, four lists of repeated
 * property objects, a natural-ventilation flag, and rectangular and planar geometry. Paired
 * IsValid flags track which optional scalars hold a usable value: the value setters recompute the
 * flags, and the IsValid setters reset or force them. Clone deep-copies every child object and
 * list item. GenerateRectangularGeometry derives the rectangular geometry from the planar
 * geometry's poly loop, but only when that loop has more than two points, and creates the
 * rectangular object if it is missing.
 */
using System;
using System.Linq;
using Autodesk.AnalyticalInformationModel.Attribute;
using static Autodesk.AnalyticalInformationModel.Model.AimEnumerations;
using Autodesk.AnalyticalInformationModel.Utilities;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// <p>
    /// This class represents the Autodesk AimOpening object.
    /// </p>
    /// <p>
    /// &lt;xs:complexContent&gt;
    ///   &lt;xs:extension base="aim:aimBaseObjectType"&gt;
    ///     &lt;xs:sequence&gt;
    ///       &lt;xs:element name="ShadeControl" type="aim:shadeControlType" minOccurs="0"/&gt;
    ///       &lt;xs:element name="U-value" type="aim:uValueType" minOccurs="0"/&gt;
    ///       &lt;xs:element name="ShadingCoeff" type="aim:shadingCoefficientType" minOccurs="0"/&gt;
    ///       &lt;xs:element name="SolarHeatGainCoeff" type="aim:solarHeatGainType" minOccurs="0" maxOccurs="unbounded"/&gt;
    ///       &lt;xs:element name="Transmittance" type="aim:transmittanceType" minOccurs="0" maxOccurs="unbounded"/&gt;
    ///       &lt;xs:element name="Reflectance" type="aim:reflectanceType" minOccurs="0" maxOccurs="unbounded"/&gt;
    ///       &lt;xs:element name="GlazeAimConductivity" type="aim:glazeConductivityType" minOccurs="0"/&gt;
    ///       &lt;xs:element name="Emittance" type="aim:emmitanceType" minOccurs="0" maxOccurs="unbounded"/&gt;
    ///       &lt;xs:element name="Setback" type="aim:setbackType" minOccurs="0"/&gt;
    ///       &lt;xs:element name="NaturalVentHiTemp" type="aim:naturalVentHiTempType" minOccurs="0"/&gt;
    ///       &lt;xs:element name="NaturalVentLoTemp" type="aim:naturalVentLoTempType" minOccurs="0"/&gt;
    ///       &lt;xs:element name="NaturalVentOccDep" type="xs:boolean" minOccurs="0"/&gt;
    ///       &lt;xs:element name="RectangularGeometry" type="aim:rectangularGeometryType"/&gt;
    ///       &lt;xs:element name="PlanarGeometry" type="aim:planarGeometryType"/&gt;
    ///     &lt;/xs:sequence&gt;
    ///     &lt;xs:attribute name="interiorShadeType" type="aim:shadeOperationEnum"/&gt;
    ///     &lt;xs:attribute name="exteriorShadeType" type="aim:shadeOperationEnum"/&gt;
    ///     &lt;xs:attribute name="windowTypeIdRef" type="aim:aimIdReferenceType" use="required"/&gt;
    ///     &lt;xs:attribute name="constructionIdRef" type="aim:aimIdReferenceType" use="required"/&gt;
    ///     &lt;xs:attribute name="openingType" type="aim:aimOpeningTypeEnum" use="required"/&gt;
    ///   &lt;/xs:extension&gt;
    /// &lt;/xs:complexContent&gt;
    /// </p>
    /// </summary>
    public class AimOpening : AimBaseObject
    {
        #region Member Variables

        /// <summary>
        /// Null means no interior shade type; the setter below keeps the flag in step with
        /// HasValue.
        /// </summary>
        protected Nullable<ShadeOperationEnum> m_InteriorShadeType;

        /// <summary>
        /// Starts false and becomes true only when a non-null shade type is assigned.
        /// </summary>
        protected Boolean m_IsValidInteriorShadeType;

        protected Nullable<ShadeOperationEnum> m_ExteriorShadeType;

        protected Boolean m_IsValidExteriorShadeType;

        /// <summary>
        /// Both id-reference pairs follow one rule: the flag is true exactly when the collapsed
        /// string is non-empty, unless an IsValid setter has forced it.
        /// </summary>
        protected Boolean m_IsValidWindowTypeIdRef;
        protected string m_WindowTypeIdRef;

        protected Boolean m_IsValidAimConstructionIdRef;
        protected string m_AimConstructionIdRef;

        /// <summary>
        /// The enum is not nullable, so an opening always has a type; Init sets FixedWindow as the
        /// default.
        /// </summary>
        protected AimOpeningTypeEnum m_AimOpeningType;

        protected AimShadeControl m_AimShadeControl;

        protected AimU_value m_AimU_value;

        protected AimShadingCoeff m_AimShadingCoeff;

        /// <summary>
        /// The four list fields are created empty in Init and exposed through get-only properties,
        /// so callers can add or remove items but cannot replace a list.
        /// </summary>
        protected AimObjectCollection<AimSolarHeatGainCoeff> m_AimSolarHeatGainCoeffList;

        protected AimObjectCollection<AimTransmittance> m_AimTransmittanceList;

        protected AimObjectCollection<AimReflectance> m_AimReflectanceList;

        protected AimGlazeConductivity m_AimGlazeConductivity;

        protected AimObjectCollection<AimEmittance> m_AimEmittanceList;

        protected AimSetback m_AimSetback;

        protected AimNaturalVentHiTemp m_AimNaturalVentHiTemp;

        protected AimNaturalVentLoTemp m_AimNaturalVentLoTemp;

        /// <summary>
        /// The nullable value is paired with a flag that records whether any value was assigned,
        /// null included, rather than whether the value is non-null.
        /// </summary>
        protected Boolean m_IsValidNaturalVentOccDep;
        protected Nullable<Boolean> m_NaturalVentOccDep;

        protected AimRectangularGeometry m_AimRectangularGeometry;

        protected AimPlanarGeometry m_AimPlanarGeometry;


        private string m_name = ""; //the name of this opening's instance
        private string m_description = ""; //the description of this opening's instance
        #endregion Member Variables

        #region Constructors

        public AimOpening()
            : base()
        {
            Init();
        }

        public AimOpening(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }

        protected override void Init()
        {
            // Init runs from both constructors after the base constructor, so every field below
            // has a known default before any setter or Clone touches it.
            m_InteriorShadeType = null;
            m_IsValidInteriorShadeType = false;
            m_ExteriorShadeType = null;
            m_IsValidExteriorShadeType = false;
            m_WindowTypeIdRef = "";
            m_IsValidWindowTypeIdRef = false;
            m_AimConstructionIdRef = "";
            m_IsValidAimConstructionIdRef = false;
            m_AimOpeningType = AimOpeningTypeEnum.FixedWindow;
            m_AimShadeControl = null;
            m_AimU_value = null;
            m_AimShadingCoeff = null;
            // The lists must exist before Clone runs its foreach loops and Add calls, so they are
            // built here and never left null.
            m_AimSolarHeatGainCoeffList = new AimObjectCollection<AimSolarHeatGainCoeff>();
            m_AimTransmittanceList = new AimObjectCollection<AimTransmittance>();
            m_AimReflectanceList = new AimObjectCollection<AimReflectance>();
            m_AimGlazeConductivity = null;
            m_AimEmittanceList = new AimObjectCollection<AimEmittance>();
            m_AimSetback = null;
            m_AimNaturalVentHiTemp = null;
            m_AimNaturalVentLoTemp = null;
            m_NaturalVentOccDep = null;
            m_IsValidNaturalVentOccDep = false;
            m_AimRectangularGeometry = null;
            m_AimPlanarGeometry = null;
        }

        #endregion Constructors

        public override Object Clone()
        {
            // The id constructor runs Init, so the copy's lists start empty, and the loops below
            // fill them with clones instead of sharing the source's lists.
            AimOpening rc = new AimOpening(this.CADObjectId);

            rc.Name = Name;
            rc.Description = Description;
            rc.m_InteriorShadeType = m_InteriorShadeType;
            rc.m_IsValidInteriorShadeType = m_IsValidInteriorShadeType;
            rc.m_ExteriorShadeType = m_ExteriorShadeType;
            rc.m_IsValidExteriorShadeType = m_IsValidExteriorShadeType;
            rc.m_WindowTypeIdRef = m_WindowTypeIdRef;
            rc.m_IsValidWindowTypeIdRef = m_IsValidWindowTypeIdRef;
            rc.m_AimConstructionIdRef = m_AimConstructionIdRef;
            rc.m_IsValidAimConstructionIdRef = m_IsValidAimConstructionIdRef;
            rc.m_AimOpeningType = m_AimOpeningType;
            // Each optional child is first set to null and cloned only when present, so the copy
            // never holds the same child object as the source.
            rc.m_AimShadeControl = null;
            if (m_AimShadeControl != null)
                rc.m_AimShadeControl = (AimShadeControl)m_AimShadeControl.Clone();
            rc.m_AimU_value = null;
            if (m_AimU_value != null)
                rc.m_AimU_value = (AimU_value)m_AimU_value.Clone();
            rc.m_AimShadingCoeff = null;
            if (m_AimShadingCoeff != null)
                rc.m_AimShadingCoeff = (AimShadingCoeff)m_AimShadingCoeff.Clone();
            // Items are cloned one at a time and added in source order, so the copy keeps the same
            // list order.
            foreach (AimSolarHeatGainCoeff it in m_AimSolarHeatGainCoeffList)
                rc.m_AimSolarHeatGainCoeffList.Add((AimSolarHeatGainCoeff)it.Clone());
            foreach (AimTransmittance it in m_AimTransmittanceList)
                rc.m_AimTransmittanceList.Add((AimTransmittance)it.Clone());
            foreach (AimReflectance it in m_AimReflectanceList)
                rc.m_AimReflectanceList.Add((AimReflectance)it.Clone());
            rc.m_AimGlazeConductivity = null;
            if (m_AimGlazeConductivity != null)
                rc.m_AimGlazeConductivity = (AimGlazeConductivity)m_AimGlazeConductivity.Clone();
            foreach (AimEmittance it in m_AimEmittanceList)
                rc.m_AimEmittanceList.Add((AimEmittance)it.Clone());
            rc.m_AimSetback = null;
            if (m_AimSetback != null)
                rc.m_AimSetback = (AimSetback)m_AimSetback.Clone();
            rc.m_AimNaturalVentHiTemp = null;
            if (m_AimNaturalVentHiTemp != null)
                rc.m_AimNaturalVentHiTemp = (AimNaturalVentHiTemp)m_AimNaturalVentHiTemp.Clone();
            rc.m_AimNaturalVentLoTemp = null;
            if (m_AimNaturalVentLoTemp != null)
                rc.m_AimNaturalVentLoTemp = (AimNaturalVentLoTemp)m_AimNaturalVentLoTemp.Clone();
            // The nullable bool and its flag are value types and are copied directly.
            rc.m_NaturalVentOccDep = m_NaturalVentOccDep;
            rc.m_IsValidNaturalVentOccDep = m_IsValidNaturalVentOccDep;
            rc.m_AimRectangularGeometry = null;
            if (m_AimRectangularGeometry != null)
                rc.m_AimRectangularGeometry = (AimRectangularGeometry)m_AimRectangularGeometry.Clone();
            rc.m_AimPlanarGeometry = null;
            if (m_AimPlanarGeometry != null)
                rc.m_AimPlanarGeometry = (AimPlanarGeometry)m_AimPlanarGeometry.Clone();
            // The base-class validity flag is copied last; the CAD object id already came in
            // through the constructor.
            rc.IsValidElement = IsValidElement;

            return rc;
        }

        [AimXMLAttribute("interiorShadeType")]
        public Nullable<ShadeOperationEnum> InteriorShadeType
        {
            get
            {
                return (m_InteriorShadeType);
            }
            set
            {
                m_InteriorShadeType = value;
                // The flag follows the value: a shade type makes it true, and null makes it false.
                m_IsValidInteriorShadeType = m_InteriorShadeType.HasValue;
            }
        }
        public Boolean IsValidInteriorShadeType
        {
            get
            {
                return (m_IsValidInteriorShadeType);
            }
            set
            {
                // Nothing changes unless the requested flag differs. Asking for true works only
                // when a shade type is stored. Asking for false clears the flag but keeps the
                // stored value, whereas the id-reference pairs clear their value.
                if (value != m_IsValidInteriorShadeType)
                {
                    m_IsValidInteriorShadeType = m_InteriorShadeType.HasValue && value;
                }
            }
        }
        [AimXMLAttribute("exteriorShadeType")]
        public Nullable<ShadeOperationEnum> ExteriorShadeType
        {
            get
            {
                return (m_ExteriorShadeType);
            }
            set
            {
                m_ExteriorShadeType = value;
                m_IsValidExteriorShadeType = m_ExteriorShadeType.HasValue;
            }
        }
        public Boolean IsValidExteriorShadeType
        {
            get
            {
                return (m_IsValidExteriorShadeType);
            }
            set
            {
                if (value != m_IsValidExteriorShadeType)
                {
                    // Same rule as IsValidInteriorShadeType, read through the property instead of
                    // the field, with the same result.
                    m_IsValidExteriorShadeType = ExteriorShadeType.HasValue && value;
                }
            }
        }
        [AimXMLIdReference("windowTypeIdRef")]
        public string AimWindowTypeIdRef
        {
            get
            {
                return (m_WindowTypeIdRef);
            }
            set
            {
                // Whitespace is collapsed before the emptiness check, so validity is judged on the
                // processed text, and that text is what gets stored.
                value = WhitespaceUtils.Collapse(value);
                m_IsValidWindowTypeIdRef = !value.Equals("");
                m_WindowTypeIdRef = value;
            }
        }
        public Boolean IsValidWindowTypeIdRef
        {
            get
            {
                return (m_IsValidWindowTypeIdRef);
            }
            set
            {
                if (value != m_IsValidWindowTypeIdRef)
                {
                    // Clearing through the property empties the reference and sets the flag false;
                    // the next line then forces the requested value. Turning validity on from
                    // false therefore leaves "" flagged valid, and turning it off empties a
                    // reference that had been set.
                    AimWindowTypeIdRef = "";
                    m_IsValidWindowTypeIdRef = value;
                }
            }
        }
        [AimXMLIdReference("constructionIdRef")]
        public string AimConstructionIdRef
        {
            get
            {
                return (m_AimConstructionIdRef);
            }
            set
            {
                value = WhitespaceUtils.Collapse(value);
                // Same normalization and emptiness rule as the window-type reference.
                m_IsValidAimConstructionIdRef = !value.Equals("");
                m_AimConstructionIdRef = value;
            }
        }
        public Boolean IsValidAimConstructionIdRef
        {
            get
            {
                return (m_IsValidAimConstructionIdRef);
            }
            set
            {
                if (value != m_IsValidAimConstructionIdRef)
                {
                    // Same reset-then-force pattern as IsValidWindowTypeIdRef.
                    AimConstructionIdRef = "";
                    m_IsValidAimConstructionIdRef = value;
                }
            }
        }
        [AimXMLAttribute("openingType", false)]
        public AimOpeningTypeEnum AimOpeningType
        {
            get
            {
                return (m_AimOpeningType);
            }
            set
            {
                // No flag goes with the opening type, because the enum cannot be null.
                m_AimOpeningType = value;
            }
        }
        [AimXMLComplexElement("ShadeControl")]
        public AimShadeControl AimShadeControl
        {
            get { return (m_AimShadeControl); }
            set
            {
                // Both branches store the value as given, so null removes the shade control, and
                // Clone then leaves it null in the copy.
                if (value == null)
                {
                    m_AimShadeControl = null;
                }
                else
                {
                    m_AimShadeControl = value;
                }
            }
        }
        [AimXMLComplexElement("U-value")]
        public AimU_value AimU_value
        {
            get { return (m_AimU_value); }
            set
            {
                if (value == null)
                {
                    m_AimU_value = null;
                }
                else
                {
                    m_AimU_value = value;
                }
            }
        }
        [AimXMLComplexElement("ShadingCoeff")]
        public AimShadingCoeff AimShadingCoeff
        {
            get { return (m_AimShadingCoeff); }
            set
            {
                if (value == null)
                {
                    m_AimShadingCoeff = null;
                }
                else
                {
                    m_AimShadingCoeff = value;
                }
            }
        }
        [AimXMLComplexElementList("SolarHeatGainCoeff")]
        public AimObjectCollection<AimSolarHeatGainCoeff> AimSolarHeatGainCoeffList
        {
            // There is no setter; the list object is fixed from Init, and callers work only on its
            // items.
            get
            {
                return (m_AimSolarHeatGainCoeffList);
            }
        }
        [AimXMLComplexElementList("Transmittance")]
        public AimObjectCollection<AimTransmittance> AimTransmittanceList
        {
            get
            {
                return (m_AimTransmittanceList);
            }
        }
        [AimXMLComplexElementList("Reflectance")]
        public AimObjectCollection<AimReflectance> AimReflectanceList
        {
            get
            {
                return (m_AimReflectanceList);
            }
        }
        [AimXMLComplexElement("GlazeConductivity")]
        public AimGlazeConductivity AimGlazeConductivity
        {
            get { return (m_AimGlazeConductivity); }
            set
            {
                if (value == null)
                {
                    m_AimGlazeConductivity = null;
                }
                else
                {
                    m_AimGlazeConductivity = value;
                }
            }
        }
        [AimXMLComplexElementList("Emittance")]
        public AimObjectCollection<AimEmittance> AimEmittanceList
        {
            get
            {
                return (m_AimEmittanceList);
            }
        }
        [AimXMLComplexElement("Setback")]
        public AimSetback AimSetback
        {
            get { return (m_AimSetback); }
            set
            {
                if (value == null)
                {
                    m_AimSetback = null;
                }
                else
                {
                    m_AimSetback = value;
                }
            }
        }
        [AimXMLComplexElement("NaturalVentHiTemp")]
        public AimNaturalVentHiTemp AimNaturalVentHiTemp
        {
            get { return (m_AimNaturalVentHiTemp); }
            set
            {
                if (value == null)
                {
                    m_AimNaturalVentHiTemp = null;
                }
                else
                {
                    m_AimNaturalVentHiTemp = value;
                }
            }
        }
        [AimXMLComplexElement("NaturalVentLoTemp")]
        public AimNaturalVentLoTemp AimNaturalVentLoTemp
        {
            get { return (m_AimNaturalVentLoTemp); }
            set
            {
                if (value == null)
                {
                    m_AimNaturalVentLoTemp = null;
                }
                else
                {
                    m_AimNaturalVentLoTemp = value;
                }
            }
        }
        [AimXMLSimpleBooleanElement("NaturalVentOccDep", true)]
        public Nullable<Boolean> NaturalVentOccDep
        {
            get
            {
                return m_NaturalVentOccDep;
            }
            set
            {
                // Any assignment, null included, marks the flag valid; only
                // IsValidNaturalVentOccDep can clear it.
                m_IsValidNaturalVentOccDep = true;
                m_NaturalVentOccDep = value;
            }
        }
        public Boolean IsValidNaturalVentOccDep
        {
            get
            {
                return m_IsValidNaturalVentOccDep;
            }
            set
            {
                if (value != m_IsValidNaturalVentOccDep)
                {
                    // The property is first set to false, which marks the flag valid, and the flag
                    // is then forced to the requested value; turning validity off therefore leaves
                    // the value false, not null.
                    NaturalVentOccDep = false;
                    m_IsValidNaturalVentOccDep = value;
                }
            }
        }
        [AimXMLComplexElement("RectangularGeometry", false)]
        public AimRectangularGeometry AimRectangularGeometry
        {
            get { return (m_AimRectangularGeometry); }
            set
            {
                // Both geometries start null after Init. GenerateRectangularGeometry creates this
                // object only when it is still null and the planar loop has more than two points;
                // otherwise it reuses the object already stored here.
                if (value == null)
                {
                    m_AimRectangularGeometry = null;
                }
                else
                {
                    m_AimRectangularGeometry = value;
                }
            }
        }
        /// <summary>
        /// This is the input GenerateRectangularGeometry reads; replacing it does not update an
        /// existing rectangular geometry until that method is called again.
        /// </summary>
        [AimXMLComplexElement("PlanarGeometry", false)]
        public AimPlanarGeometry AimPlanarGeometry
        {
            get { return (m_AimPlanarGeometry); }
            set
            {
                if (value == null)
                {
                    m_AimPlanarGeometry = null;
                }
                else
                {
                    m_AimPlanarGeometry = value;
                }
            }
        }


        /// <summary>
        /// Read-only view of the base-class CAD object id, mapped to a CADObjectId element; there
        /// is no setter.
        /// </summary>
        [AimXMLSimpleElement("CADObjectId")]
        public string m_cadObjId
        {
            get
            {
                return CADObjectId;
            }
        }

        /// <summary>
        /// Name and Description start as empty strings, have no validity flag and store whatever is
        /// assigned, including null.
        /// </summary>
        [AimXMLSimpleElement("Name")]
        public string Name
        {
            get { return this.m_name; }
            set { this.m_name = value; }
        }

        [AimXMLSimpleElement("Description")]
        public string Description
        {
            get { return this.m_description; }
            set { this.m_description = value; }
        }


        /// <summary>
        /// Method to generate the rectangualar geometry from the given points in the plannar geometry
        /// if both plannar geometry and points in the poly loop exits. 
        /// if the rectangular geometry is null, create one, and use the plannar points to generate the rectanguler geometry
        /// </summary>
        public void GenerateRectangularGeometry()
        {
            //check if plannar geometry and poly loop are exist
            if (AimPlanarGeometry != null && AimPlanarGeometry.AimPolyLoop != null)
            {
                //check if the points in the poly loop are more than 2
                if (AimPlanarGeometry.AimPolyLoop.AimCartesianPointList.Count > 2)
                {
                    //check if the rectangular geometry is null, if yes create new one
                    if (AimRectangularGeometry == null)
                        AimRectangularGeometry = new AimRectangularGeometry();

                    //call the function to do the computations to find the hegith, widht, 
                    //tileAngle and azimuth and the first point and then assign the results to the rectangular
                    AimPlanarGeometry.AimPolyLoop.CalculateRectangularGeometry(AimRectangularGeometry);
                }
            }
        }

    }
}
