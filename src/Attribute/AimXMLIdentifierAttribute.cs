using System;

namespace Autodesk.AnalyticalInformationModel.Attribute
{
    /// <summary>
    /// Callers must state optionality; there is no name-only constructor.
    /// </summary>
    public class AimXMLIdentifierAttribute : AimXMLAttributeAttribute
    {
        public AimXMLIdentifierAttribute(string attributeName, bool isOptional) : base(attributeName, isOptional)
        {
        }
    }
}
