/*
 * Holds one material record: a library id reference and schematic id, a name and description, and
 * optional single children for quantities such as R-value, thickness, conductivity, density,
 * specific heat, permeance, porosity, recycled content and cost. It also holds a list of CAD
 * material id entries and a list of plain string references. Property attributes bind each member
 * to an XML attribute or element. Init runs from both constructors and sets strings empty, single
 * children null and both lists empty. Clone builds a new instance for the same CAD object, copies
 * the scalar fields directly, clones each present child and list item, and copies the reference
 * strings.
 */
using System;
using System.Xml.XPath;
using Autodesk.AnalyticalInformationModel.Attribute;
using Autodesk.AnalyticalInformationModel.Utilities;

//  AimMaterial - Data structure for AIM Material

namespace Autodesk.AnalyticalInformationModel.Model
{
    public class AimMaterial : AimBaseObject
    {
        /// <summary>
        /// True when DOELibIdRef is non-empty after its setter runs, unless forced through
        /// IsValidDOELibIdRef.
        /// </summary>
        protected bool m_IsValidDOELibIdRef;

        protected string m_DOELibIdRef;

        /// <summary>
        /// An empty string means no schematic id; IsValidSchematicId is derived from its length.
        /// </summary>
        protected string m_schematicId;

        /// <summary>
        /// Each single child is optional, and null means its element is absent.
        /// </summary>
        protected AimR_value m_AimR_value;

        protected AimThickness m_AimThickness;

        protected AimConductivity m_AimConductivity;

        protected AimDensity m_AimDensity;

        protected AimSpecificHeat m_AimSpecificHeat;

        protected AimPermeance m_AimPermeance;

        protected AimPorosity m_AimPorosity;

        protected AimRecycleContent m_AimRecycleContent;

        /// <summary>
        /// A material holds at most one cost child, unlike the construction and layer types, which
        /// hold cost lists.
        /// </summary>
        protected AimCost m_AimCost;

        protected AimObjectCollection<AimCADMaterialId> m_AimCADMaterialId;

        /// <summary>
        /// These are plain strings rather than model objects, so Clone copies them without calling
        /// Clone.
        /// </summary>
        protected AimSimpleTypeCollection<string> m_Reference;

        private string m_name = "";
        private string m_description = "";

        /// <summary>
        /// Construct AimMaterial.
        /// </summary>
        public AimMaterial() : base()
        {
            this.Init();
        }

        /// <summary>
        /// Construct AimMaterial for a CAD object.
        /// </summary>
        /// <param name="cadObjectID">CAD object identifier.</param>
        public AimMaterial(string cadObjectID)
            : base(cadObjectID)
        {
            this.Init();
        }

        /// <summary>
        /// Initialize private data.
        /// </summary>
        protected override void Init()
        {
            // Both id strings start empty with the flag false, the same state the DOELibIdRef
            // setter gives for an empty value.
            m_DOELibIdRef = "";
            m_schematicId = "";
            m_IsValidDOELibIdRef = false;
            m_AimR_value = null;
            m_AimThickness = null;
            m_AimConductivity = null;
            m_AimDensity = null;
            m_AimSpecificHeat = null;
            m_AimPermeance = null;
            m_AimPorosity = null;
            m_AimRecycleContent = null;
            m_AimCost = null;
            // The lists are created once here, and the getters never replace them, so Clone can
            // fill the new object's lists in place.
            m_AimCADMaterialId = new AimObjectCollection<AimCADMaterialId>();
            m_Reference = new AimSimpleTypeCollection<string>();
        }

        /// <summary>
        /// Returns a copy of the current object.
        /// </summary>
        /// <returns>Copy of the current object.</returns>
        public override object Clone()
        {
            // The constructor runs Init, so the clone starts with null children and empty lists.
            AimMaterial clone = new AimMaterial(CADObjectId);

            clone.Name = this.m_name;
            clone.Description = this.m_description;
            // The fields are copied directly rather than through the setters, so the validity flag
            // carries over as is and no whitespace processing runs again.
            clone.m_DOELibIdRef = this.m_DOELibIdRef;
            clone.m_schematicId = this.m_schematicId;
            clone.m_IsValidDOELibIdRef = this.m_IsValidDOELibIdRef;
            
            // Each optional child is cloned only when present; a null child stays null in the
            // copy.
            clone.m_AimR_value = null;
            if (this.m_AimR_value != null)
            {
                clone.m_AimR_value = (AimR_value)this.m_AimR_value.Clone();
            }
            
            clone.m_AimThickness = null;
            if (this.m_AimThickness != null)
            {
                clone.m_AimThickness = (AimThickness)this.m_AimThickness.Clone();
            }

            clone.m_AimConductivity = null;
            if (this.m_AimConductivity != null)
            {
                clone.m_AimConductivity = (AimConductivity)this.m_AimConductivity.Clone();
            }

            clone.m_AimDensity = null;
            if (this.m_AimDensity != null)
            {
                clone.m_AimDensity = (AimDensity)this.m_AimDensity.Clone();
            }

            clone.m_AimSpecificHeat = null;
            if (this.m_AimSpecificHeat != null)
            {
                clone.m_AimSpecificHeat = (AimSpecificHeat)this.m_AimSpecificHeat.Clone();
            }

            clone.m_AimPermeance = null;
            if (this.m_AimPermeance != null)
            {
                clone.m_AimPermeance = (AimPermeance)this.m_AimPermeance.Clone();
            }

            clone.m_AimPorosity = null;
            if (this.m_AimPorosity != null)
            {
                clone.m_AimPorosity = (AimPorosity)this.m_AimPorosity.Clone();
            }

            clone.m_AimRecycleContent = null;
            if (this.m_AimRecycleContent != null)
            {
                clone.m_AimRecycleContent = (AimRecycleContent)this.m_AimRecycleContent.Clone();
            }

            clone.m_AimCost = null;
            if (this.m_AimCost != null)
            {
                clone.m_AimCost = (AimCost)this.m_AimCost.Clone();
            }

            // Each CAD material id entry is cloned and appended in order.
            foreach (AimCADMaterialId member in this.m_AimCADMaterialId)
            {
                clone.m_AimCADMaterialId.Add((AimCADMaterialId)member.Clone());
            }

            // Strings are immutable, so adding the same instances to the clone's separate list is
            // enough.
            foreach (string member in this.m_Reference)
            {
                clone.Reference.Add(member);
            }
            // The base object's flag is copied last.
            clone.IsValidElement = this.IsValidElement;
            return clone;
        }

        [AimXMLSimpleElement("Name", true)]
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        [AimXMLSimpleElement("Description", true)]
        public string Description
        {
            get { return m_description; }
            set { m_description = value; }
        }

        [AimXMLAttribute("DOELibIdRef")]
        public string DOELibIdRef
        {
            get
            {
                return m_DOELibIdRef;
            }
            // WhitespaceUtils.Preserve runs first, and the flag then records whether the result is
            // non-empty: "M1" gives true and "" gives false.
            set
            {
                value = WhitespaceUtils.Preserve(value);
                m_IsValidDOELibIdRef = !value.Equals("");
                m_DOELibIdRef = value;
            }
        }

        public bool IsValidDOELibIdRef
        {
            get
            {
                return m_IsValidDOELibIdRef;
            }
            // Only a change of state acts. Clearing the reference drops the flag to false, then
            // the requested value is stored, so forcing true leaves an empty reference marked
            // valid.
            set
            {
                if (value != m_IsValidDOELibIdRef)
                {
                    this.DOELibIdRef = "";
                    m_IsValidDOELibIdRef = value;
                }
            }
        }

        [AimXMLAttribute("schematicId")]
        public string SchematicId
        {
            get { return m_schematicId; }
            set { m_schematicId = value; }
        }

        /// <summary>
        /// The getter tests the id length, and the setter ignores its argument.
        /// </summary>
        public bool IsValidSchematicId
        {
            get { return m_schematicId.Length > 0; }
            set { }
        }

        [AimXMLComplexElement("R-value")]
        public AimR_value AimR_value
        {
            get
            {
                return m_AimR_value;
            }
            // Null clears the child. Any other instance is stored by reference without cloning,
            // and each child setter below behaves the same way.
            set
            {
                if (value == null)
                {
                    m_AimR_value = null;
                    return;
                }
                m_AimR_value = value;
            }
        }
        

        [AimXMLComplexElement("Thickness")]
        public AimThickness AimThickness
        {
            get
            {
                return m_AimThickness;
            }
            set
            {
                if (value == null)
                {
                    m_AimThickness = null;
                    return;
                }
                m_AimThickness = value;
            }
        }

        [AimXMLComplexElement("Conductivity")]
        public AimConductivity AimConductivity
        {
            get
            {
                return m_AimConductivity;
            }
            set
            {
                if (value == null)
                {
                    m_AimConductivity = null;
                    return;
                }
                m_AimConductivity = value;
            }
        }

        [AimXMLComplexElement("Density")]
        public AimDensity AimDensity
        {
            get
            {
                return m_AimDensity;
            }
            set
            {
                if (value == null)
                {
                    m_AimDensity = null;
                    return;
                }
                m_AimDensity = value;
            }
        }

        [AimXMLComplexElement("SpecificHeat")]
        public AimSpecificHeat AimSpecificHeat
        {
            get
            {
                return m_AimSpecificHeat;
            }
            set
            {
                if (value == null)
                {
                    m_AimSpecificHeat = null;
                    return;
                }
                m_AimSpecificHeat = value;
            }
        }

        [AimXMLComplexElement("Permeance")]
        public AimPermeance AimPermeance
        {
            get
            {
                return m_AimPermeance;
            }
            set
            {
                if (value == null)
                {
                    m_AimPermeance = null;
                    return;
                }
                m_AimPermeance = value;
            }
        }
        

        [AimXMLComplexElement("Porosity")]
        public AimPorosity AimPorosity
        {
            get
            {
                return m_AimPorosity;
            }
            set
            {
                if (value == null)
                {
                    m_AimPorosity = null;
                    return;
                }
                m_AimPorosity = value;
            }
        }

        [AimXMLComplexElement("RecycleContent")]
        public AimRecycleContent AimRecycleContent
        {
            get
            {
                return m_AimRecycleContent;
            }
            set
            {
                if (value == null)
                {
                    m_AimRecycleContent = null;
                    return;
                }
                m_AimRecycleContent = value;
            }
        }

        [AimXMLComplexElement("Cost")]
        public AimCost AimCost
        {
            get
            {
                return m_AimCost;
            }
            set
            {
                if (value == null)
                {
                    m_AimCost = null;
                    return;
                }
                m_AimCost = value;
            }
        }

        /// <summary>
        /// A get-only list; callers add or remove entries in place.
        /// </summary>
        [AimXMLComplexElementList("CADMaterialId")]
        public AimObjectCollection<AimCADMaterialId> AimCADMaterialId
        {
            get
            {
                return m_AimCADMaterialId;
            }
        }

        private void AimCADMaterialId_OnChange(object o, EventArgs args)
        {
        }

        /// <summary>
        /// A get-only list of strings bound to Reference elements through its attribute; callers
        /// edit it in place.
        /// </summary>
        [AimXMLSimpleElementList("Reference")]
        public AimSimpleTypeCollection<string> Reference
        {
            get
            {
                return m_Reference;
            }
        }

        private void Reference_OnChange(object o, EventArgs args)
        {
        }
    }
}
