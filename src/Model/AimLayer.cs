/*
 * Holds one layer of the analytical model: a library id reference with its validity flag, a name
 * and description, cost entries, and the material id entries that make up the layer. Property
 * attributes bind these to XML attributes and elements. Init creates the two lists, which are
 * exposed through getters only. Clone copies the scalar fields directly and deep-copies each list
 * item into a new instance for the same CAD object.
 */
using System;
using System.Xml.XPath;
using Autodesk.AnalyticalInformationModel.Attribute;
using Autodesk.AnalyticalInformationModel.Utilities;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// Data structure for AIM Layer
    /// </summary>
    public class AimLayer : AimBaseObject
    {
        /// <summary>
        /// Mirrors whether DOELibIdRef is non-empty after its setter runs, unless forced through
        /// IsValidDOELibIdRef.
        /// </summary>
        protected bool m_IsValidDOELibIdRef;

        protected string m_DOELibIdRef;

        protected AimObjectCollection<AimCost> m_AimCost;

        protected AimObjectCollection<AimMaterialId> m_AimMaterialId;

        private string m_name = "";
        private string m_description = "";

        /// <summary>
        /// Construct AimLayer.
        /// </summary>
        public AimLayer() : base()
        {
            this.Init();
        }

        /// <summary>
        /// Construct AimLayer for a CAD object.
        /// </summary>
        /// <param name="cadObjectID">CAD object identifier.</param>
        public AimLayer(string cadObjectID)
            : base(cadObjectID)
        {
            this.Init();
        }

        /// <summary>
        /// Initialize private data.
        /// </summary>
        protected override void Init()
        {
            // Only the lists are set here; the name and description get empty strings at
            // declaration.
            m_AimCost = new AimObjectCollection<AimCost>();
            m_AimMaterialId = new AimObjectCollection<AimMaterialId>();
        }

        /// <summary>
        /// Returns a copy of the current object.
        /// </summary>
        /// <returns>Copy of the current object.</returns>
        public override object Clone()
        {
            AimLayer clone = new AimLayer(CADObjectId);

            clone.Name = this.Name;
            clone.Description = this.Description;
            // The fields are copied directly, so the clone keeps the source's flag exactly as it
            // is, even where it disagrees with the string.
            clone.m_DOELibIdRef = this.m_DOELibIdRef;
            clone.m_IsValidDOELibIdRef = this.m_IsValidDOELibIdRef;
            // Each cost and material entry is cloned and appended in order to the lists that Init
            // created for the clone.
            foreach (AimCost member in this.m_AimCost)
            {
                clone.m_AimCost.Add((AimCost)member.Clone());
            }

            foreach (AimMaterialId member in this.m_AimMaterialId)
            {
                clone.m_AimMaterialId.Add((AimMaterialId)member.Clone());
            }

            return clone;
        }

        [AimXMLAttribute("DOELibIdRef", "")]
        public string DOELibIdRef
        {
            get
            {
                return m_DOELibIdRef;
            }
            // Validity comes from the result of WhitespaceUtils.Preserve: a non-empty result sets
            // the flag true and an empty one false.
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
            // Only a change acts: the reference is cleared, which drops the flag to false, and
            // then the requested flag is stored.
            set
            {
                if (value != m_IsValidDOELibIdRef)
                {
                    this.DOELibIdRef = "";
                    m_IsValidDOELibIdRef = value;
                }
            }
        }


        [AimXMLComplexElementList("Cost")]
        public AimObjectCollection<AimCost> AimCost
        {
            get
            {
                return m_AimCost;
            }
        }

        /// <summary>
        /// The material entries hold material ids whose ids are whitespace-collapsed, plus an
        /// optional share of the layer.
        /// </summary>
        [AimXMLComplexElementList("MaterialId", 1)]
        public AimObjectCollection<AimMaterialId> AimMaterialId
        {
            get
            {
                return m_AimMaterialId;
            }
        }

        [AimXMLSimpleElement("Name")]
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        [AimXMLSimpleElement("Description")]
        public string Description
        {
            get { return m_description; }
            set { m_description = value; }
        }

    }
}
