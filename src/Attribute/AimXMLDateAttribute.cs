using System;

namespace Autodesk.AnalyticalInformationModel.Attribute
{
    /// <summary>
    /// Date-valued XML attribute; the only constructor takes just the name.
    /// </summary>
    public class AimXMLDateAttribute : AimXMLAttributeAttribute
    {
        public AimXMLDateAttribute(string attributeName) : base(attributeName)
        {
        }
    }
}
