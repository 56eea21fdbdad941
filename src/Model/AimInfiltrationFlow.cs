using System;
using Autodesk.AnalyticalInformationModel.Attribute;
using Autodesk.AnalyticalInformationModel.Utilities;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// This element is the rate of absent conditioned air due to infiltration (tag #347).
    /// </summary>
    public class AimInfiltrationFlow : AimBaseObject
    {
        #region Member Declarations
        /// <summary>
        /// Starts as Loose, but the attribute counts as absent until m_IsValidType is set through
        /// the Type property.
        /// </summary>
        protected AimEnumerations.InfiltrationTypeEnum m_Type;    // {default=loose}       //(optional) /* enumeration for AimInfiltrationFlow*/
        /// <summary>
        /// False until Type is assigned through its property, so a value left at the Loose default
        /// can be told apart from an explicit one.
        /// </summary>
        protected bool m_IsValidType;    /* To check valid type existance*/
        protected double? m_BlowerDoorValue;                //(optional) /* A simple type restriction*/
        /// <summary>
        /// Init replaces this with an empty collection, so Reference is never null after
        /// construction.
        /// </summary>
        protected AimSimpleTypeCollection<string> m_Reference = null;    // requires <xs:sequence minOccurs="0" maxOccurs="unbounded">  //(optional) /* local simple type*/
        #endregion

        #region Constructors
        public AimInfiltrationFlow() : base()
        {
            Init();
        }

        public AimInfiltrationFlow(string cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }
        #endregion

        #region Other construction related functions
        protected override void Init()
        {
	    m_Type = AimEnumerations.InfiltrationTypeEnum.Loose;
            m_IsValidType = false;
            m_BlowerDoorValue = null;
            m_Reference = new AimSimpleTypeCollection<string>();

        }

        public override object Clone()
        {
            // Init in the constructor gives the clone its own empty Reference list, which is
            // filled below. Strings are immutable, so sharing the items is enough.
            AimInfiltrationFlow clone = new AimInfiltrationFlow(CADObjectId);

	    clone.m_Type = m_Type;
            clone.m_IsValidType = m_IsValidType;
            clone.m_BlowerDoorValue = m_BlowerDoorValue;
            foreach (string item in m_Reference)
            {
                clone.m_Reference.Add(item);
            }
            // The base validity flag is carried over as well, so the clone reports the same
            // element state as the source.
            clone.IsValidElement = IsValidElement;
            return clone;
        }
        #endregion

        #region Attribute Properties

        [AimXMLAttribute("type")]
        public AimEnumerations.InfiltrationTypeEnum Type   // default value="loose"
        {
                get { return m_Type; }
                // Any assignment, even of Loose, marks the attribute as present.
                set { m_Type = value; m_IsValidType = true;}
        }

        // Whether or not the "type" attribute has been set
        // This is used so that we can easily support a case
        // when we resued existing XML objects and don't want
        // them to artificially get the default value.
        public bool IsValidType
        {
            get { return m_IsValidType; }
            set 
            {
                if (value != m_IsValidType)
                { 
                    // Assigning Type through the property sets the flag to true. The next line
                    // then has to overwrite it, so that passing false leaves Type at Loose and
                    // marked absent. Passing the flag's current value changes nothing.
                    Type = AimEnumerations.InfiltrationTypeEnum.Loose;
                    m_IsValidType = value;
                }
            }
        }

        #endregion 

        #region Element Properties

        [AimXMLSimpleElement("BlowerDoorValue",true)]
        public double? BlowerDoorValue      // (optional)
        {
                get {  return m_BlowerDoorValue; }
                set {  m_BlowerDoorValue = value; }
        }

        [AimXMLSimpleElementList("Reference")]
        public AimSimpleTypeCollection<string> Reference
        {
            get 
	    {
                return m_Reference;
            }
        }

        #endregion

    }
}
