/*
 * Carries no data beyond its base object: Init sets nothing, and Clone makes a new instance
 * holding only the same CAD object id.
 */
using System;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// The schedule of a shade control.
    /// </summary>
    public class AimShadeSchedule : AimBaseObject
    {
        public AimShadeSchedule()
        {
            Init();
        }

        public AimShadeSchedule(string cadObjectID) : base(cadObjectID)
        {
            Init();
        }

        protected override void Init()
        {
        }

        public override object Clone()
        {
            return new AimShadeSchedule(CADObjectId);
        }
    }
}
