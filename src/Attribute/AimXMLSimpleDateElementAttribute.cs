using System;

namespace Autodesk.AnalyticalInformationModel.Attribute
{
    /// <summary>
    /// Date simple element; name-only construction makes it optional with an empty default.
    /// </summary>
    public class AimXMLSimpleDateElementAttribute : AimXMLSimpleElementAttribute
    {
        public AimXMLSimpleDateElementAttribute(string attributeName) : base(attributeName)
        {
        }

        public AimXMLSimpleDateElementAttribute(string attributeName, bool isOptional) : base(attributeName, isOptional)
        {
        }
    }
}
