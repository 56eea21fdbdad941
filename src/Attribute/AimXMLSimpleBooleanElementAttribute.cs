using System;

namespace Autodesk.AnalyticalInformationModel.Attribute
{
    /// <summary>
    /// Boolean simple element; the default-value overload still marks it optional, like every
    /// overload without a bool.
    /// </summary>
    public class AimXMLSimpleBooleanElementAttribute : AimXMLSimpleElementAttribute
    {
        public AimXMLSimpleBooleanElementAttribute(string attributeName) : base(attributeName)
        {
        }

        public AimXMLSimpleBooleanElementAttribute(string attributeName, bool isOptional) : base(attributeName, isOptional)
        {
        }

        public AimXMLSimpleBooleanElementAttribute(string attributeName, object defaultValue) : base(attributeName, defaultValue)
        {
        }
    }
}
