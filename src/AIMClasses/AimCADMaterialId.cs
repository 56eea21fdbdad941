using Autodesk.AnalyticalInformationModel.Attribute;
using Autodesk.AnalyticalInformationModel.Utilities;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// Data structure for AIM CADMaterialId: the material's id in a CAD program.
    /// </summary>
    public class AimCADMaterialId : AimBaseObject
    {
        protected string m_ProgramIdRef;

        protected string m_ElementValue;

        /// <summary>
        /// Construct AimCADMaterialId.
        /// </summary>
        public AimCADMaterialId() : base()
        {
            this.Init();
        }

        /// <summary>
        /// Construct AimCADMaterialId for a CAD object.
        /// </summary>
        /// <param name="cadObjectID">CAD object identifier.</param>
        public AimCADMaterialId(string cadObjectID)
            : base(cadObjectID)
        {
            this.Init();
        }

        /// <summary>
        /// Initialize private data.
        /// </summary>
        protected override void Init()
        {
            m_ProgramIdRef = null;
            m_ElementValue = "";
        }

        /// <summary>
        /// Returns a copy of the current object.
        /// </summary>
        /// <returns>Copy of the current object.</returns>
        public override object Clone()
        {

                return new AimCADMaterialId(CADObjectId) {
                    m_ProgramIdRef = m_ProgramIdRef,
                    m_ElementValue = m_ElementValue
                };
        }

        [AimXMLIdReference("programIdRef", true)]
        public string ProgramIdRef
        {
            get
            {
                return m_ProgramIdRef;
            }
            set
            {
                value = WhitespaceUtils.Collapse(value);
                m_ProgramIdRef = value;
            }
        }

        [AimXMLInnerTextElement()]
        public string ElementValue
        {
            get { return m_ElementValue; }
            set { m_ElementValue = value; }
        }
    }
}
