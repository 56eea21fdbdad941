using Autodesk.AnalyticalInformationModel.Attribute;
using Autodesk.AnalyticalInformationModel.Utilities;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// Data structure for AIM LayerId
    /// </summary>
    public class AimLayerId : AimBaseObject
    {
        /// <summary>
        /// The reference is stored whitespace-collapsed by the LayerIdRef setter.
        /// </summary>
        protected string m_LayerIdRef;

        /// <summary>
        /// Construct AimLayerId.
        /// </summary>
        public AimLayerId() : base()
        {
            this.Init();
        }

        /// <summary>
        /// Construct AimLayerId for a CAD object.
        /// </summary>
        /// <param name="cadObjectID">CAD object identifier.</param>
        public AimLayerId(string cadObjectID)
            : base(cadObjectID)
        {
            this.Init();
        }

        /// <summary>
        /// Initialize private data.
        /// </summary>
        protected override void Init()
        {
            // Starts empty, so the reference is never null on a new object.
            m_LayerIdRef = "";
        }

        /// <summary>
        /// Returns a copy of the current object.
        /// </summary>
        /// <returns>Copy of the current object.</returns>
        public override object Clone()
        {
            // Copies the field directly. The stored value was already collapsed when it was first
            // set.
            return new AimLayerId(CADObjectId) {
                m_LayerIdRef = m_LayerIdRef
            };
        }

        [AimXMLIdReference("layerIdRef", false)]
        public string LayerIdRef
        {
            get
            {
                return m_LayerIdRef;
            }
            set
            {
                // Collapsed before storing, so references that differ only in whitespace are
                // stored alike.
                value = WhitespaceUtils.Collapse(value);
                m_LayerIdRef = value;
            }
        }
    }
}
