using System;

namespace Autodesk.AnalyticalInformationModel.Attribute
{
    /// <summary>
    /// XML attribute referring to another element by id; optional by default.
    /// </summary>
    public class AimXMLIdReferenceAttribute : AimXMLAttributeAttribute
    {
        public AimXMLIdReferenceAttribute(string attributeName) : base(attributeName)
        {
        }

        public AimXMLIdReferenceAttribute(string attributeName, bool isOptional) : base(attributeName, isOptional)
        {
        }
    }
}
