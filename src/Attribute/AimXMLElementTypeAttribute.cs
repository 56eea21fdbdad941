/*
 * Base attribute for XML elements, carrying an element name, a default value and an optional flag
 * that the list and inner-text attributes extend. Constructors fill in what they are not given:
 * the name and default become empty strings and the element is optional. The name-and-flag
 * overload is the exception, since it leaves the default value null.
 */
using System;

namespace Autodesk.AnalyticalInformationModel.Attribute
{
    public class AimXMLElementTypeAttribute : AimAttribute
    {
        private string m_attributeName;
        private object m_defaultValue;
        private bool m_isOptional;

        public AimXMLElementTypeAttribute()
        {
            m_attributeName = "";
            m_defaultValue = "";
            m_isOptional = true;
        }

        public AimXMLElementTypeAttribute(string attributeName)
        {
            m_attributeName = attributeName;
            m_defaultValue = "";
            m_isOptional = true;
        }

        /// <summary>
        /// A default value is supplied here, yet the element still stays optional.
        /// </summary>
        public AimXMLElementTypeAttribute(string attributeName, object defaultValue)
        {
            m_attributeName = attributeName;
            m_defaultValue = defaultValue;
            m_isOptional = true;
        }//Constructor

        /// <summary>
        /// Unlike the other constructors, this leaves m_defaultValue null, so DefaultValue returns
        /// null rather than an empty string.
        /// </summary>
        public AimXMLElementTypeAttribute(string attributeName, bool isOptional)
        {
            m_attributeName = attributeName;
            m_isOptional = isOptional;
        }//Constructor

        public AimXMLElementTypeAttribute(string attributeName, object defaultValue, bool isOptional)
        {
            m_attributeName = attributeName;
            m_defaultValue = defaultValue;
            m_isOptional = isOptional;
        }//Constructor

        public string AttributeName
        { 
            get { return m_attributeName; }
        }

        public object DefaultValue
        { 
            get { return m_defaultValue; }
        }

        public bool IsOptional
        { 
            get { return m_isOptional; }
            // The only member in this class that can change after construction.
            set { m_isOptional = value; }
        }
    }
}
