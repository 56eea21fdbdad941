/*
 * Holds one construction record of the analytical model: a library id reference with its validity
 * flag, a nullable schematic flag, a schematic id, a name and description, optional single child
 * elements and repeatable child element lists. Attributes on each property bind it to an XML
 * attribute, simple element or complex element. Init runs from both constructors and puts the
 * reference, schematic fields and children into their empty state, with lists created empty and
 * single children null. Clone builds a new instance for the same CAD object and deep-copies every
 * present child, so the copy shares no child objects with the source.
 */
using System;
using System.Xml.XPath;
using Autodesk.AnalyticalInformationModel.Attribute;
using Autodesk.AnalyticalInformationModel.Utilities;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// Data structure for AIM Construction
    /// </summary>
    public class AimConstruction : AimBaseObject
    {
        /// <summary>
        /// True when DOELibIdRef holds a non-empty value after its setter runs, unless it was
        /// forced through the IsValidDOELibIdRef setter.
        /// </summary>
        protected bool m_IsValidDOELibIdRef;

        protected string m_DOELibIdRef;

        /// <summary>
        /// Null means the schematic flag is absent; IsValidConstructionIsSchematic reports whether
        /// it has a value.
        /// </summary>
        protected bool? m_ConstructionIsSchematic;

        /// <summary>
        /// An empty string means no schematic id; IsValidSchematicId tests its length.
        /// </summary>
        protected string m_schematicId;

        /// <summary>
        /// Optional single child; null means the element is absent, and the same holds for
        /// roughness, albedo and percent existing.
        /// </summary>
        protected AimU_value m_AimU_value;

        /// <summary>
        /// Repeatable children sit in collections that Init creates once; their properties have
        /// only getters, so callers add and remove items rather than replace the list.
        /// </summary>
        protected AimObjectCollection<AimAbsorptance> m_AimAbsorptance;

        protected AimRoughness m_AimRoughness;

        protected AimAlbedo m_AimAlbedo;

        protected AimObjectCollection<AimReflectance> m_AimReflectance;

        protected AimObjectCollection<AimTransmittance> m_AimTransmittance;

        protected AimObjectCollection<AimEmittance> m_AimEmittance;

        protected AimObjectCollection<AimCost> m_AimCost;

        protected AimPercentExisting m_AimPercentExisting;

        protected AimObjectCollection<AimLayerId> m_AimLayerId;

        /// <summary>
        /// Set at declaration rather than in Init, so they hold an empty string from construction
        /// onward.
        /// </summary>
        private string m_name = "";
        private string m_description = "";

        /// <summary>
        /// Construct AimConstruction.
        /// </summary>
        public AimConstruction() : base()
        {
            this.Init();
        }

        /// <summary>
        /// Construct AimConstruction for a CAD object.
        /// </summary>
        /// <param name="cadObjectID">CAD object identifier.</param>
        public AimConstruction(string cadObjectID)
            : base(cadObjectID)
        {
            this.Init();
        }

        /// <summary>
        /// Initialize private data.
        /// </summary>
        protected override void Init()
        {
            m_DOELibIdRef = "";
            m_schematicId = "";
            // False matches the empty reference above, the same state the DOELibIdRef setter gives
            // for an empty value.
            m_IsValidDOELibIdRef = false;
            m_ConstructionIsSchematic = null;
            m_AimU_value = null;
            // The lists are created here and never replaced by any setter, so Clone can add copies
            // straight into the new object's lists.
            m_AimAbsorptance = new AimObjectCollection<AimAbsorptance>();
            m_AimRoughness = null;
            m_AimAlbedo = null;
            m_AimReflectance = new AimObjectCollection<AimReflectance>();
            m_AimTransmittance = new AimObjectCollection<AimTransmittance>();
            m_AimEmittance = new AimObjectCollection<AimEmittance>();
            m_AimCost = new AimObjectCollection<AimCost>();
            m_AimPercentExisting = null;
            m_AimLayerId = new AimObjectCollection<AimLayerId>();
        }

        /// <summary>
        /// Returns a copy of the current object.
        /// </summary>
        /// <returns>Copy of the current object.</returns>
        public override object Clone()
        {
            // The CAD-object constructor runs Init, so the clone starts with empty lists and null
            // children before anything is copied in.
            AimConstruction clone = new AimConstruction(CADObjectId);

            clone.Name = this.m_name;
            clone.SchematicId = m_schematicId;
            clone.Description = this.m_description;
            
            // Going through the property means the clone's validity flag is recomputed from the
            // copied string rather than copied: a non-empty id gives true and an empty one false,
            // even if the source flag had been forced true.
            clone.DOELibIdRef = m_DOELibIdRef;
            clone.ConstructionIsSchematic = this.m_ConstructionIsSchematic;
            
            // A single child is cloned only when present; otherwise the clone keeps null, so an
            // absent element stays absent.
            clone.m_AimU_value = null;
            if (this.m_AimU_value != null)
            {
                clone.m_AimU_value = (AimU_value)this.m_AimU_value.Clone();
            }

            // Each list item is cloned and appended in source order, so edits to the copy's
            // children never reach the source.
            foreach (AimAbsorptance member in this.m_AimAbsorptance)
            {
                clone.m_AimAbsorptance.Add((AimAbsorptance)member.Clone());
            }

            clone.m_AimRoughness = null;
            if (this.m_AimRoughness != null)
            {
                clone.m_AimRoughness = (AimRoughness)this.m_AimRoughness.Clone();
            }

            clone.m_AimAlbedo = null;
            if (this.m_AimAlbedo != null)
            {
                clone.m_AimAlbedo = (AimAlbedo)this.m_AimAlbedo.Clone();
            }

            foreach (AimReflectance member in this.m_AimReflectance)
            {
                clone.m_AimReflectance.Add((AimReflectance)member.Clone());
            }

            foreach (AimTransmittance member in this.m_AimTransmittance)
            {
                clone.m_AimTransmittance.Add((AimTransmittance)member.Clone());
            }

            foreach (AimEmittance member in this.m_AimEmittance)
            {
                clone.m_AimEmittance.Add((AimEmittance)member.Clone());
            }

            foreach (AimCost member in this.m_AimCost)
            {
                clone.m_AimCost.Add((AimCost)member.Clone());
            }

            clone.m_AimPercentExisting = null;
            if (this.m_AimPercentExisting != null)
            {
                clone.m_AimPercentExisting = (AimPercentExisting)this.m_AimPercentExisting.Clone();
            }

            foreach (AimLayerId member in this.m_AimLayerId)
            {
                clone.m_AimLayerId.Add((AimLayerId)member.Clone());
            }

            // Copied last, once all children are in place; the flag belongs to the base object.
            clone.IsValidElement = this.IsValidElement;
            

            return clone;
        }

        [AimXMLAttribute("DOELibIdRef", "")]
        public string DOELibIdRef
        {
            get
            {
                return m_DOELibIdRef;
            }
            // The value first passes through WhitespaceUtils.Preserve, and validity follows from
            // whether the result is empty. Example: "ABC" stores "ABC" with the flag true, while
            // "" stores "" with the flag false.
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
            // Only a change of state acts. The reference is cleared, which drops the flag to
            // false, and then the requested flag is written. Setting true on an unset object
            // therefore leaves an empty reference marked valid, and setting false clears the id.
            set
            {
                if (value != m_IsValidDOELibIdRef)
                {
                    this.DOELibIdRef = "";
                    m_IsValidDOELibIdRef = value;
                }
            }
        }

        [AimXMLAttribute("constructionIsSchematic")]
        public Nullable<bool> ConstructionIsSchematic
        {
            get { return m_ConstructionIsSchematic; }
            set { m_ConstructionIsSchematic = value; }
        }

        /// <summary>
        /// Derived from whether the nullable flag has a value; assignments are ignored.
        /// </summary>
        public bool IsValidConstructionIsSchematic
        {
            get { return m_ConstructionIsSchematic.HasValue; }
            set { }
        }

        [AimXMLAttribute("schematicId")]
        public string SchematicId
        {
            get { return m_schematicId; }
            set { m_schematicId = value; }
        }

        /// <summary>
        /// Derived from the id length: "" gives false and "S1" gives true. Assignments are ignored.
        /// </summary>
        public bool IsValidSchematicId
        {
            get { return m_schematicId.Length > 0; }
            set { }
        }

        [AimXMLComplexElement("U-value")]
        public AimU_value AimU_value
        {
            get
            {
                return m_AimU_value;
            }
            // Null clears the element. Any other instance is stored by reference without cloning,
            // so later edits to it show through this object.
            set
            {
                if (value == null)
                {
                    m_AimU_value = null;
                    return;
                }
                m_AimU_value = value;
            }
        }
        

        /// <summary>
        /// A get-only list that callers fill in place; Clone copies each item.
        /// </summary>
        [AimXMLComplexElementList("Absorptance", 0, -1)]
        public AimObjectCollection<AimAbsorptance> AimAbsorptance
        {
            get
            {
                return m_AimAbsorptance;
            }
        }

        [AimXMLComplexElement("Roughness")]
        public AimRoughness AimRoughness
        {
            get
            {
                return m_AimRoughness;
            }
            set
            {
                if (value == null)
                {
                    m_AimRoughness = null;
                    return;
                }
                m_AimRoughness = value;
            }
        }

        [AimXMLComplexElement("Albedo")]
        public AimAlbedo AimAlbedo
        {
            get
            {
                return m_AimAlbedo;
            }
            set
            {
                if (value == null)
                {
                    m_AimAlbedo = null;
                    return;
                }
                m_AimAlbedo = value;
            }
        }

        [AimXMLComplexElementList("Reflectance", 0, -1)]
        public AimObjectCollection<AimReflectance> AimReflectance
        {
            get
            {
                return m_AimReflectance;
            }
        }

        [AimXMLComplexElementList("Transmittance", 0, -1)]
        public AimObjectCollection<AimTransmittance> AimTransmittance
        {
            get
            {
                return m_AimTransmittance;
            }
        }

        [AimXMLComplexElementList("Emittance", 0, -1)]
        public AimObjectCollection<AimEmittance> AimEmittance
        {
            get
            {
                return m_AimEmittance;
            }
        }

        [AimXMLComplexElementList("Cost", 0, -1)]
        public AimObjectCollection<AimCost> AimCost
        {
            get
            {
                return m_AimCost;
            }
        }

        [AimXMLComplexElement("PercentExisting")]
        public AimPercentExisting AimPercentExisting
        {
            get
            {
                return m_AimPercentExisting;
            }
            set
            {
                if (value == null)
                {
                    m_AimPercentExisting = null;
                    return;
                }
                m_AimPercentExisting = value;
            }
        }


        [AimXMLComplexElementList("LayerId", 0, -1)]
        public AimObjectCollection<AimLayerId> AimLayerId
        {
            get
            {
                return m_AimLayerId;
            }
        }

        /// <summary>
        /// Name and Description are stored exactly as given, with none of the whitespace processing
        /// that DOELibIdRef applies.
        /// </summary>
        [AimXMLSimpleElement("Name", "")]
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
    }
}
