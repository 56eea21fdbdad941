using System;

namespace Autodesk.AnalyticalInformationModel.Attribute
{
    /// <summary>
    /// Element with text content only; the bool overload leaves DefaultValue null rather than
    /// empty.
    /// </summary>
    public class AimXMLSimpleElementAttribute : AimXMLElementTypeAttribute
    {
        public AimXMLSimpleElementAttribute(string attributeName) : base(attributeName)
        {
        }

        public AimXMLSimpleElementAttribute(string attributeName, bool isOptional) : base(attributeName, isOptional)
        {
        }

        public AimXMLSimpleElementAttribute(string attributeName, object defaultValue) : base(attributeName, defaultValue)
        {
        }
    }
}
