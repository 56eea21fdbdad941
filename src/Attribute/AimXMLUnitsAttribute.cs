using System;

namespace Autodesk.AnalyticalInformationModel.Attribute
{
    /// <summary>
    /// Marks a units element; optional unless constructed with isOptional false.
    /// </summary>
    public class AimXMLUnitsAttribute : AimXMLElementTypeAttribute
    {
        public AimXMLUnitsAttribute(string attributeName) : base(attributeName)
        {
        }

        public AimXMLUnitsAttribute(string attributeName, bool isOptional) : base(attributeName, isOptional)
        {
        }
    }
}
