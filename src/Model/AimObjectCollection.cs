using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Autodesk.AnalyticalInformationModel.Attribute;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// Base collection for Model API elements.
    /// </summary>
    public class AimObjectBaseCollection : AimBaseCollection<AimBaseObject>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public AimObjectBaseCollection() : 
            base()
        { }
    }

    /// <summary>
    /// Base collection for Simple Type elements.
    /// </summary>
    public class AimSimpleTypeBaseCollection : AimBaseCollection<object>
    {
        /// <summary>
        /// Elements are typed as object, so value types such as double are boxed when stored.
        /// </summary>
        public AimSimpleTypeBaseCollection() : base()
        { }
    }

    /// <summary>
    /// Base collection for Simple Type elements with prefixed id list behavior.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class AimSimpleTypeCollection<T> : AimSimpleTypeBaseCollection
    {
        /// <summary>
        /// T does not change the inherited element type, which stays object.
        /// </summary>
        public AimSimpleTypeCollection() : base()
        { }
    }

    /// <summary>
    /// Base collection for Model API elements with prefixed id list behavior.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class AimObjectCollection<T> : AimObjectBaseCollection where T : AimBaseObject
    {
        /// <summary>
        /// The inherited element type stays AimBaseObject. The constraint on T does not narrow it.
        /// </summary>
        public AimObjectCollection() : base()
        { }
    }

    /// <summary>
    /// Enumeration List
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class EnumTypeCollection<T> : AimBaseCollection<T> where T : AimBaseObject, new()
    {
        /// <summary>
        /// Enumeration List.
        /// </summary>
        public EnumTypeCollection() : base()
        {
        }
    }

}
