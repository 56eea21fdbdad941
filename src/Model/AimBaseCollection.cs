using System;
using System.Collections.Generic;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// Base list of the model's collections.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class AimBaseCollection<T> : List<T>
    {
        /// <summary>
        /// Adds no members, so it behaves exactly like List&lt;T&gt;.
        /// </summary>
        public AimBaseCollection() : base()
        { }
    }
}
