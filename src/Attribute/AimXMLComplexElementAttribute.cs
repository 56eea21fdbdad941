using System;

namespace Autodesk.AnalyticalInformationModel.Attribute
{
    /// <summary>
    /// Marks a member stored as a nested XML element; adds no settings.
    /// </summary>
    public class AimXMLComplexElementAttribute : AimXMLElementTypeAttribute
    {
        public AimXMLComplexElementAttribute(string attributeName) : base(attributeName)
        {
        }

        public AimXMLComplexElementAttribute(string attributeName, bool isOptional) : base(attributeName, isOptional)
        {
        }
    }
}
