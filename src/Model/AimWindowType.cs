/*
 * Models a window type: an optional library reference, a schematic flag and id, a name and
 * description, a U-value and shading coefficient, and five lists (solar heat gain coefficients,
 * transmittance, reflectance, emittance and cost). The three string fields passed through
 * WhitespaceUtils.Preserve each carry a validity flag that their setters recompute from emptiness.
 * The schematic flag and id derive validity from their own values. Init sets all strings empty,
 * all flags false and both single sub-objects null, and creates fresh empty collections. Clone
 * deep-copies everything, cloning each sub-object and each list element into the new instance's
 * own collections.
 */
using System;
using Autodesk.AnalyticalInformationModel.Utilities;
using Autodesk.AnalyticalInformationModel.Attribute;

namespace Autodesk.AnalyticalInformationModel.Model
{
    public class AimWindowType : AimBaseObject
    {
        protected bool m_IsValidDOELibIdRef;
        protected string m_DOELibIdRef;

        /// <summary>
        /// Null means the attribute is unset; IsValidWindowTypeIsSchematic is derived from this
        /// rather than stored.
        /// </summary>
        protected Nullable<bool> m_WindowTypeIsSchematic = null;

        /// <summary>
        /// Unlike Name and Description, this id has no stored flag; its validity is its length.
        /// </summary>
        protected string m_schematicId;
        protected bool m_IsValidName;
        protected string m_Name;
        protected bool m_IsValidDescription;
        protected string m_Description;
        protected AimU_value m_U_value;
        protected AimShadingCoeff m_ShadingCoeff;
        protected AimObjectCollection<AimSolarHeatGainCoeff> m_AimSolarHeatGainCoeff;
        protected AimObjectCollection<AimTransmittance> m_Transmittance;
        protected AimObjectCollection<AimReflectance> m_Reflectance;
        protected AimObjectCollection<AimEmittance> m_AimEmittance;
        protected AimObjectCollection<AimCost> m_Cost;

        #region Construction
        public AimWindowType()
        {
            Init();
        }
        public AimWindowType(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }
        #endregion

        protected override void Init()
        {
            m_DOELibIdRef = "";
            m_schematicId = "";
            m_IsValidDOELibIdRef = false;
            m_WindowTypeIsSchematic = null;
            m_Name = "";
            m_IsValidName = false;
            m_Description = "";
            m_IsValidDescription = false;
            m_U_value = null;
            m_ShadingCoeff = null;
            //Collections
            m_AimSolarHeatGainCoeff = new AimObjectCollection<AimSolarHeatGainCoeff>();
            m_Transmittance = new AimObjectCollection<AimTransmittance>();
            m_Reflectance = new AimObjectCollection<AimReflectance>();
            m_AimEmittance = new AimObjectCollection<AimEmittance>();
            m_Cost = new AimObjectCollection<AimCost>();
        }
        public override Object Clone()
        {
            // The constructor runs Init, so the new object already owns fresh empty collections;
            // the loops below add clones to those, never sharing lists or elements with this
            // object.
            AimWindowType newobj = new AimWindowType(this.CADObjectId);
            newobj.m_DOELibIdRef = m_DOELibIdRef;
            newobj.m_schematicId = m_schematicId;
            newobj.m_IsValidDOELibIdRef = m_IsValidDOELibIdRef;
            // Copied through the property, which stores the nullable value as is, null included.
            newobj.WindowTypeIsSchematic = this.m_WindowTypeIsSchematic;
            newobj.m_Name = m_Name;
            newobj.m_IsValidName = m_IsValidName;
            newobj.m_Description = m_Description;
            newobj.m_IsValidDescription = m_IsValidDescription;
            // Each single sub-object is nulled first and replaced by a clone only when present
            // here.
            newobj.m_U_value = null;
            if (m_U_value != null)
                newobj.m_U_value = (AimU_value)m_U_value.Clone();
            newobj.m_ShadingCoeff = null;
            if (m_ShadingCoeff != null)
                newobj.m_ShadingCoeff = (AimShadingCoeff)m_ShadingCoeff.Clone();

            // Each element is cloned and cast back to its own type before being added to the
            // copy's collection.
            foreach (AimSolarHeatGainCoeff obj in this.m_AimSolarHeatGainCoeff)
                newobj.m_AimSolarHeatGainCoeff.Add((AimSolarHeatGainCoeff)obj.Clone());
            foreach (AimTransmittance obj in this.m_Transmittance)
                newobj.m_Transmittance.Add((AimTransmittance)obj.Clone());
            foreach (AimReflectance obj in this.m_Reflectance)
                newobj.m_Reflectance.Add((AimReflectance)obj.Clone());
            foreach (AimEmittance obj in this.m_AimEmittance)
                newobj.m_AimEmittance.Add((AimEmittance)obj.Clone());
            foreach (AimCost obj in this.m_Cost)
                newobj.m_Cost.Add((AimCost)obj.Clone());
            // The base-class validity flag is copied last.
            newobj.IsValidElement = this.IsValidElement;
            return newobj;
        }

        [AimXMLAttribute("DOELibIdRef")]
        public string DOELibIdRef
        {
            get
            {
                return m_DOELibIdRef;
            }
            set
            {
                // The value goes through WhitespaceUtils.Preserve before the emptiness check, so
                // the flag reflects the processed text; an empty result gives false.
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

            set
            {
                // Only a change is acted on. Clearing through the property also sets the flag
                // false, so the requested value is written after it. Turning validity on this way
                // leaves an empty reference flagged valid.
                if (value != m_IsValidDOELibIdRef)
                {
                    DOELibIdRef = "";
                    m_IsValidDOELibIdRef = value;
                }
            }
        }

        [AimXMLAttribute("windowTypeIsSchematic")]
        public bool? WindowTypeIsSchematic
        {
            get
            {
                return m_WindowTypeIsSchematic;
            }
            set
            {
                m_WindowTypeIsSchematic = value;
            }
        }

        public bool IsValidWindowTypeIsSchematic
        {
            get
            {
                // Derived: true whenever the nullable holds either true or false.
                return m_WindowTypeIsSchematic != null;
            }
            // The setter ignores its value; validity follows WindowTypeIsSchematic alone.
            set
            {
            }
        }

        [AimXMLAttribute("schematicId")]
        public string SchematicId
        {
            get
            {
                return m_schematicId;
            }
            set
            {
                m_schematicId = value;
            }
        }

        public bool IsValidSchematicId
        {
            get
            {
                // Derived from the stored text: any non-empty id counts as valid, and the setter
                // below ignores its value.
                return m_schematicId.Length > 0;
            }
            set
            {
            }
        }

        [AimXMLSimpleElement("Name")]
        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                value = WhitespaceUtils.Preserve(value);
                // Same rule as DOELibIdRef: the flag follows whether the processed name is
                // non-empty.
                m_IsValidName = !value.Equals("");
                m_Name = value;
            }
        }
        public bool IsValidName
        {
            get
            {
                return m_IsValidName;
            }
            set
            {
                // Mirrors IsValidDOELibIdRef: clearing the name sets the flag false, then the
                // requested flag is stored, so true yields an empty name flagged valid.
                if (value != m_IsValidName)
                {
                    Name = "";
                    m_IsValidName = value;
                }
            }
        }

        [AimXMLSimpleElement("Description")]
        public string Description
        {
            get
            {
                return m_Description;
            }
            set
            {
                // Description follows the same emptiness rule and flag reset as Name.
                value = WhitespaceUtils.Preserve(value);
                m_IsValidDescription = !value.Equals("");
                m_Description = value;
            }
        }
        public bool IsValidDescription
        {
            get
            {
                return m_IsValidDescription;
            }
            set
            {
                if (value != m_IsValidDescription)
                {
                    Description = "";
                    m_IsValidDescription = value;
                }
            }
        }

        [AimXMLComplexElement("U-value")]
        public AimU_value U_value
        {
            get
            {
                return m_U_value;
            }
            set
            {
                // Null clears the U-value; any other object is stored by reference, not cloned.
                if (value == null)
                {
                    m_U_value = null;
                    return;
                }
                m_U_value = value;
            }
        }

        [AimXMLComplexElement("ShadingCoeff")]
        public AimShadingCoeff ShadingCoeff
        {
            get
            {
                return m_ShadingCoeff;
            }
            set
            {
                // Same null handling as U_value.
                if (value == null)
                {
                    m_ShadingCoeff = null;
                    return;
                }
                m_ShadingCoeff = value;
            }
        }

        /// <summary>
        /// Exposes the collection built in Init. With no setter, the list instance stays the same
        /// for the object's lifetime and its contents are changed in place; the four lists below
        /// work the same way.
        /// </summary>
        [AimXMLComplexElementList("SolarHeatGainCoeff", 0, -1)]
        public AimObjectCollection<AimSolarHeatGainCoeff> SolarHeatGainCoeff
        {
            get
            {
                return m_AimSolarHeatGainCoeff;
            }
        }

        [AimXMLComplexElementList("Transmittance", 0, -1)]
        public AimObjectCollection<AimTransmittance> Transmittance
        {
            get
            {
                return m_Transmittance;
            }
        }

        [AimXMLComplexElementList("Reflectance", 0, -1)]
        public AimObjectCollection<AimReflectance> Reflectance
        {
            get
            {
                return m_Reflectance;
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
        public AimObjectCollection<AimCost> Cost
        {
            get
            {
                return m_Cost;
            }
        }
    }
}
