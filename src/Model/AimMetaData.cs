using System;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// Base collection for Simple Type elements with prefixed id list behavior. 
    /// instance type of 'string' or 'double' or ..
    /// Could be used for MetaData
    /// It is created and used as a metadata.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class AimMetaData<T> : AimBaseCollection<T>
    {
        /// <summary>
        /// T has no constraint, so any element type such as string or double can be stored. The
        /// constructor adds nothing beyond the base.
        /// </summary>
        public AimMetaData() : base()
        {

        }
    }
}
