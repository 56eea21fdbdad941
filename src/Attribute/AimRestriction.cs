/*
 * Holds a fixed set of value restrictions: a pattern, a length range, an exact length and
 * inclusive and exclusive bounds. One of three constructors sets them, and getters read them back,
 * since no member changes them afterwards. The bounds are kept as strings and are not parsed or
 * compared here.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Autodesk.AnalyticalInformationModel.Attribute
{
    public class AimRestriction
    {
        private string m_pattern;
        private int m_minLen;
        private int m_maxLen;
        private int m_len;
        private string m_minInclusive;
        private string m_maxInclusive;
        private string m_minExclusive;
        private string m_maxExclusive;

        /// <summary>
        /// With no restriction given, every text value is an empty string and every length is 0.
        /// </summary>
        public AimRestriction()
        {
            m_pattern = "";
            m_minLen = 0;
            m_maxLen = 0;
            m_len = 0;
            m_minInclusive = "";
            m_maxInclusive = "";
            m_minExclusive = "";
            m_maxExclusive = "";
        }//constructor

        /// <summary>
        /// Only the pattern and length range are set, so Len stays 0 and all four bounds stay
        /// empty.
        /// </summary>
        public AimRestriction(String pattern, int minLen, int maxLen)
        {
            m_pattern = pattern;
            m_minLen = minLen;
            m_maxLen = maxLen;
            m_len = 0;
            m_minInclusive = "";
            m_maxInclusive = "";
            m_minExclusive = "";
            m_maxExclusive = "";
        }//constructor

        /// <summary>
        /// The exact length len comes last, after the four bounds, so argument order matters when
        /// calling this overload.
        /// </summary>
        public AimRestriction(String pattern, int minLen, int maxLen, String minInclusive,
                                String maxInclusive, String minExclusive, String maxExclusive, int len)
        {
            m_pattern = pattern;
            m_minLen = minLen;
            m_maxLen = maxLen;
            m_len = len;
            m_minInclusive = minInclusive;
            m_maxInclusive = maxInclusive;
            m_minExclusive = minExclusive;
            m_maxExclusive = maxExclusive;
        }//constructor

        public string Pattern
        { 
            get { return m_pattern; } 
        }

        public int MinLen
        { 
            get { return m_minLen; } 
        }

        public int MaxLen
        { 
            get { return m_maxLen; }
        }

        public int Len
        { 
            get { return m_len; }
        }

        public string MinInclusive
        { 
            get { return m_minInclusive; }
        }

        public string MaxInclusive
        {
            get { return m_maxInclusive; }
        }

        public string MinExclusive
        { 
            get { return m_minExclusive; }
        }

        public string MaxExclusive
        { 
            get { return m_maxExclusive; } 
        }
    }
}
