/*
 * Marks a member as an element's inner text: empty name, not optional, null default.
 */
using System;

namespace Autodesk.AnalyticalInformationModel.Attribute
{
    public class AimXMLInnerTextElementAttribute : AimXMLElementTypeAttribute
    {
        public AimXMLInnerTextElementAttribute() : base("", false)
        { }
    }
}
