/*
 * Marks a list of simple XML child elements, adding minimum and maximum counts to the base element
 * attribute. Unlike the complex-list attribute, it has no allowed-occurrences value.
 */
using System;

namespace Autodesk.AnalyticalInformationModel.Attribute
{
    public class AimXMLSimpleElementListAttribute : AimXMLElementTypeAttribute
    {
        private int m_minLen = 0;
        /// <summary>
        /// Stays -1 unless the three-argument constructor supplies a maximum.
        /// </summary>
        private int m_maxLen = -1;

        /// <summary>
        /// The base leaves the element optional with an empty default, and MinLen stays 0.
        /// </summary>
        public AimXMLSimpleElementListAttribute(string attributeName) : base(attributeName)
        {
        }

        public AimXMLSimpleElementListAttribute(string attributeName, int minLength) : base(attributeName)
        {
            m_minLen = minLength;
        }

        public AimXMLSimpleElementListAttribute(string attributeName, int minLength, int maxLength) : base(attributeName)
        {
            m_minLen = minLength;
            m_maxLen = maxLength;
        }

        public int MinLen
        { 
            get { return m_minLen; } 
        }

        public int MaxLen
        { 
            get { return m_maxLen; }
        }
    }
}
