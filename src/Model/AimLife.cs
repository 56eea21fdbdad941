using System;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// The life of a campus.
    /// </summary>
    public class AimLife : AimBaseObject
    {
        /// <summary>
        /// Relies on the implicit base() call.
        /// </summary>
        public AimLife()
        {
            Init();
        }

        public AimLife(string cadObjectID) : base(cadObjectID)
        {
            Init();
        }

        protected override void Init()
        {
        }

        /// <summary>
        /// The class has no fields of its own, so a clone carries over only the CAD object id.
        /// </summary>
        public override object Clone()
        {
            return new AimLife(CADObjectId);
        }
    }
}
