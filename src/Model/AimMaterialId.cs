/*
 * Holds a reference to a material by id, used as an entry in a layer's material list, with an
 * optional percentage of the layer. The id is whitespace-collapsed on assignment. The percentage
 * setter records in a separate flag whether the value lies within 0 to 100. Clone copies the id,
 * percentage and flag into a new instance for the same CAD object.
 */
using Autodesk.AnalyticalInformationModel.Attribute;
using Autodesk.AnalyticalInformationModel.Utilities;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// Data structure for AIM MaterialId
    /// </summary>
    public class AimMaterialId : AimBaseObject
    {
        protected string m_MaterialIdRef;

        protected bool m_IsValidPercentOfLayer;

        /// <summary>
        /// Null when no percentage has been given; Init leaves it null.
        /// </summary>
        protected double? m_PercentOfLayer;

        /// <summary>
        /// Construct AimMaterialId.
        /// </summary>
        public AimMaterialId() : base()
        {
            this.Init();
        }

        /// <summary>
        /// Construct AimMaterialId for a CAD object.
        /// </summary>
        /// <param name="cadObjectID">CAD object identifier.</param>
        public AimMaterialId(string cadObjectID)
            : base(cadObjectID)
        {
            this.Init();
        }

        /// <summary>
        /// Initialize private data.
        /// </summary>
        protected override void Init()
        {
            m_MaterialIdRef = "";
            m_IsValidPercentOfLayer = false;
        }

        /// <summary>
        /// Returns a copy of the current object.
        /// </summary>
        /// <returns>Copy of the current object.</returns>
        public override object Clone()
        {

                return new AimMaterialId(CADObjectId) {
                    m_MaterialIdRef = m_MaterialIdRef,
                    m_PercentOfLayer = m_PercentOfLayer,
                    m_IsValidPercentOfLayer = m_IsValidPercentOfLayer
                };
        }

        [AimXMLIdReference("materialIdRef", false)]
        public string MaterialIdRef
        {
            get
            {
                return m_MaterialIdRef;
            }
            set
            {
                // WhitespaceUtils.Collapse runs before storing, so the stored id is the collapsed
                // form of what was assigned.
                value = WhitespaceUtils.Collapse(value);
                m_MaterialIdRef = value;
            }
        }

        [AimXMLAttribute("percentOfLayer", true)]
        public double? PercentOfLayer
        {
            get { return m_PercentOfLayer; }
            // The flag uses lifted comparisons, so null gives false. Values of 50 and 100 give
            // true, while 150 and -1 give false. The value is stored even when it is out of range.
            set
            {
                this.m_IsValidPercentOfLayer =
                    value >= 0 && value <= 100;
                m_PercentOfLayer = value;
            }
        }

        public bool IsValidPercentOfLayer
        {
            get
            {
                return m_IsValidPercentOfLayer;
            }
            // Only a change acts. The percentage is reset to 0, which sets the flag true, and then
            // the requested flag is stored. Turning validity off therefore leaves 0 stored but
            // marked invalid.
            set
            {
                if (value != m_IsValidPercentOfLayer)
                {
                    this.PercentOfLayer = 0;
                    m_IsValidPercentOfLayer = value;
                }
            }
        }
    }
}
