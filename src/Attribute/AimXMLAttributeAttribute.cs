using System;

namespace Autodesk.AnalyticalInformationModel.Attribute
{
    /// <summary>
    /// Marks a member mapped to an XML attribute; all settings come from the base class.
    /// </summary>
    public class AimXMLAttributeAttribute : AimXMLElementTypeAttribute
    {
        public AimXMLAttributeAttribute(string attributeName) : base(attributeName)
        {
        }

        public AimXMLAttributeAttribute(string attributeName, bool isOptional) : base(attributeName, isOptional)
        {
        }

        public AimXMLAttributeAttribute(string attributeName, object defaultValue) : base(attributeName, defaultValue)
        {
        }
    }
}
