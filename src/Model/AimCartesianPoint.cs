using Autodesk.AnalyticalInformationModel.Attribute;
using System;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// gbXML's CartesianPoint: three Coordinate elements, x, y and z.
    /// </summary>
    public class AimCartesianPoint
        : AimBaseObject
    {
        #region Class Members

        /// <summary>
        /// Stored as doubles. The Coordinates view below copies them out in x, y, z order.
        /// </summary>
        protected double m_X;
        protected double m_Y;
        protected double m_Z;
        #endregion

        #region Constructors
        public AimCartesianPoint()
        {
            Init();
        }

        public AimCartesianPoint(String cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }

        /// <summary>
        /// Init runs first so its zeroing can't overwrite the given coordinates. This overload
        /// takes no CAD object id.
        /// </summary>
        public AimCartesianPoint(double x, double y, double z)
        {
            Init();
            this.m_X = x;
            this.m_Y = y;
            this.m_Z = z;
        }
        #endregion

        #region Methods

        protected override void Init()
        {
            this.m_X = 0;
            this.m_Y = 0;
            this.m_Z = 0;
        }

        public override Object Clone()
        {
            // The new point keeps the same CAD object id. The three doubles are copied by value,
            // so later edits to either point don't reach the other.
            AimCartesianPoint newAimCartesianPoint = new AimCartesianPoint(this.CADObjectId);
            newAimCartesianPoint.m_X = this.m_X;
            newAimCartesianPoint.m_Y = this.m_Y;
            newAimCartesianPoint.m_Z = this.m_Z;
            return newAimCartesianPoint;
        }

        /// <summary>
        /// The angle in radians between this vector and another.
        /// </summary>
        public double AngleTo(AimCartesianPoint other)
        {
            // The angle is atan2(|a × b|, a · b), which always lands in [0, π]. Example: (1,0,0)
            // to (0,1,0) gives cross (0,0,1) and dot 0, so atan2(1, 0) = π/2.
            double crossX = this.m_Y * other.m_Z - this.m_Z * other.m_Y;
            double crossY = this.m_Z * other.m_X - this.m_X * other.m_Z;
            double crossZ = this.m_X * other.m_Y - this.m_Y * other.m_X;
            double dot = this.m_X * other.m_X + this.m_Y * other.m_Y + this.m_Z * other.m_Z;
            // A zero vector on either side gives atan2(0, 0) = 0 rather than an error.
            return Math.Atan2(Math.Sqrt(crossX * crossX + crossY * crossY + crossZ * crossZ), dot);
        }
        #endregion

        #region Accessors

        public double X
        {
            get { return this.m_X; }
            set { this.m_X = value; }
        }

        public double Y
        {
            get { return this.m_Y; }
            set { this.m_Y = value; }
        }

        public double Z
        {
            get { return this.m_Z; }
            set { this.m_Z = value; }
        }

        [AimXMLSimpleElementList( "Coordinate", 3, 3 )]
        public AimSimpleTypeCollection<double> Coordinates
        {
            // Built fresh on every read, so adding to or editing the returned collection leaves
            // the point unchanged. It always holds exactly three entries.
            get { return new AimSimpleTypeCollection<double> { this.m_X, this.m_Y, this.m_Z }; }
        }
        #endregion
    }
}
