using Autodesk.AnalyticalInformationModel.Attribute;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// gbXML's LightingSystem: the luminaire, its lamps and power, that a Lighting element refers to.
    /// </summary>
    public class AimLightingSystem : AimBaseObject
    {
        /// <summary>
        /// All optional elements start as null, meaning absent. Only the Lamp list is allocated.
        /// </summary>
        protected string m_Manufacturer;
        protected string m_Luminaire;
        protected AimSimpleTypeCollection<string> m_Lamp;
        /// <summary>
        /// Nullable so that "not given" stays distinct from zero lamps.
        /// </summary>
        protected int? m_NumberOfLamps;
        protected double? m_LumensPerLamp;
        protected AimInputWatts m_InputWatts;
        protected string m_Photometry;
        protected AimDimensions m_Dimensions;

        public AimLightingSystem()
        {
            Init();
        }

        public AimLightingSystem(string cadObjectID) : base(cadObjectID)
        {
            Init();
        }

        /// <summary>
        /// Sealed because the constructors call Init. A subclass override would run before that
        /// subclass's own constructor body.
        /// </summary>
        protected sealed override void Init()
        {
            m_Manufacturer = null;
            m_Luminaire = null;
            m_Lamp = new AimSimpleTypeCollection<string>();
            m_NumberOfLamps = null;
            m_LumensPerLamp = null;
            m_InputWatts = null;
            m_Photometry = null;
            m_Dimensions = null;
        }

        public override object Clone()
        {
            var clone = new AimLightingSystem(CADObjectId);
            clone.m_Manufacturer = m_Manufacturer;
            clone.m_Luminaire = m_Luminaire;
            // The clone's list was allocated by Init, and its strings are immutable, so adding the
            // items is a full copy.
            clone.m_Lamp.AddRange(m_Lamp);
            clone.m_NumberOfLamps = m_NumberOfLamps;
            clone.m_LumensPerLamp = m_LumensPerLamp;
            // InputWatts and Dimensions are deep-cloned when present. A null element stays null.
            if (m_InputWatts != null)
                clone.m_InputWatts = (AimInputWatts) m_InputWatts.Clone();
            clone.m_Photometry = m_Photometry;
            if (m_Dimensions != null)
                clone.m_Dimensions = (AimDimensions) m_Dimensions.Clone();
            return clone;
        }

        [AimXMLSimpleElement("Manufacturer")]
        public string Manufacturer
        {
            get => m_Manufacturer;
            set => m_Manufacturer = value;
        }

        [AimXMLSimpleElement("Luminaire")]
        public string Luminaire
        {
            get => m_Luminaire;
            set => m_Luminaire = value;
        }

        [AimXMLSimpleElementList("Lamp")]
        public AimSimpleTypeCollection<string> Lamp
        {
            // Get-only: callers edit this list in place.
            get => m_Lamp;
        }

        [AimXMLSimpleElement("NumberOfLamps")]
        public int? NumberOfLamps
        {
            get => m_NumberOfLamps;
            set => m_NumberOfLamps = value;
        }

        [AimXMLSimpleElement("LumensPerLamp")]
        public double? LumensPerLamp
        {
            get => m_LumensPerLamp;
            set => m_LumensPerLamp = value;
        }

        [AimXMLComplexElement("InputWatts")]
        public AimInputWatts InputWatts
        {
            get => m_InputWatts;
            set => m_InputWatts = value;
        }

        [AimXMLSimpleElement("Photometry")]
        public string Photometry
        {
            get => m_Photometry;
            set => m_Photometry = value;
        }

        [AimXMLComplexElement("Dimensions")]
        public AimDimensions Dimensions
        {
            get => m_Dimensions;
            set => m_Dimensions = value;
        }
    }
}
