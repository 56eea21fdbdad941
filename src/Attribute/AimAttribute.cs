/*
 * Provides the abstract base that the attribute classes here derive from, plus an enum attribute
 * taking a name, enum type, conversion method names and default.
 */
using System;

namespace Autodesk.AnalyticalInformationModel.Attribute
{
    public abstract class AimAttribute : System.Attribute
    {
        /// <summary>
        /// Protected and abstract, so it is only constructed through a subclass.
        /// </summary>
        protected AimAttribute()
        {
        }
    }

    public class AimEnumAttribute : AimAttribute
    {
        public AimEnumAttribute(string attributeName, Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue)
        {
        }
        public AimEnumAttribute(string attributeName, string isValidProperty, Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue)
        {
        }
    }
}
