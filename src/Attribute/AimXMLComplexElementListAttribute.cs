/*
 * Marks a list of complex XML child elements. It adds minimum and maximum counts and a settable
 * allowed-occurrences value to the base element attribute, and inherits an optional flag and an
 * empty default value from the base.
 */
using System;

namespace Autodesk.AnalyticalInformationModel.Attribute
{
    public class AimXMLComplexElementListAttribute : AimXMLElementTypeAttribute
    {
        private int m_minLen = 0;
        /// <summary>
        /// Stays -1 unless the three-argument constructor supplies a maximum.
        /// </summary>
        private int m_maxLen = -1;
        /// <summary>
        /// No constructor sets this, so it is 0 until assigned through the setter.
        /// </summary>
        private int m_allowedOccurrences;

        /// <summary>
        /// MinLen stays 0 and MaxLen stays -1 for this overload.
        /// </summary>
        public AimXMLComplexElementListAttribute(string attributeName) : base(attributeName)
        {
        }

        public AimXMLComplexElementListAttribute(string attributeName, int minLength) : base(attributeName)
        {
            m_minLen = minLength;
        }

        public AimXMLComplexElementListAttribute(string attributeName, int minLength, int maxLength) : base(attributeName)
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

        public int AllowedOccurrences
        {
            get { return m_allowedOccurrences; }
            set { m_allowedOccurrences = value; }
        }
    }
}
