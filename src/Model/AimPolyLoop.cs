using Autodesk.AnalyticalInformationModel.Attribute;
using Autodesk.AnalyticalInformationModel.GBXML;
using System;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// gbXML's PolyLoop: the points of a planar loop, in order.
    /// </summary>
    public class AimPolyLoop
        : AimBaseObject
    {
        // the distance within which two points are one, unless the export limit "EpsDistance" says otherwise
        private const double VERYCLOSE = 1e-05;

        #region Class Members

        protected AimObjectCollection<AimCartesianPoint> m_AimCartesianPointList;
        #endregion

        #region Constructors
        public AimPolyLoop()
        {
            Init();
        }

        public AimPolyLoop(String cadObjectID)
            : base(cadObjectID)
        {
            Init();
        }
        #endregion

        #region Methods

        protected override void Init()
        {
            this.m_AimCartesianPointList = new AimObjectCollection<AimCartesianPoint>();
        }

        public override Object Clone()
        {
            AimPolyLoop newAimPolyLoop = new AimPolyLoop(this.CADObjectId);
            foreach ( AimCartesianPoint o in this.m_AimCartesianPointList )
            {
                newAimPolyLoop.m_AimCartesianPointList.Add( (AimCartesianPoint) o.Clone() );
            }
            return newAimPolyLoop;
        }

        /// <summary>
        /// Wraps any index, negative or past the end, into range; the list must not be empty. With
        /// 4 points, -1 gives 3 and 5 gives 1.
        /// </summary>
        private AimCartesianPoint PointAt(int index)
        {
            int count = this.m_AimCartesianPointList.Count;
            return (AimCartesianPoint) this.m_AimCartesianPointList[((index % count) + count) % count];
        }

        /// <summary>
        /// Euclidean distance, with the tolerance itself counting as close. The EpsDistance limit
        /// is used when set, otherwise VERYCLOSE.
        /// </summary>
        private static bool IsClose(AimCartesianPoint p1, AimCartesianPoint p2)
        {
            double dx = p1.X - p2.X, dy = p1.Y - p2.Y, dz = p1.Z - p2.Z;
            return Math.Sqrt(dx * dx + dy * dy + dz * dz) <= (LimitsUtil.GetEpsDistance() ?? VERYCLOSE);
        }

        /// <summary>
        /// True when two points of the loop lie within the distance tolerance.
        /// </summary>
        public bool HasDuplicatePoints()
        {
            // Compares every pair once, so the cost grows with the square of the count. Fewer than
            // two points never have duplicates.
            for ( int i = 0; i < this.m_AimCartesianPointList.Count; i++ )
            {
                for ( int j = i + 1; j < this.m_AimCartesianPointList.Count; j++ )
                {
                    if ( IsClose( PointAt(i), PointAt(j) ) )
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// True when both loops hold the same points within the tolerance, from any start point, in either direction.
        /// </summary>
        public bool Matches(AimPolyLoop other)
        {
            int count = this.m_AimCartesianPointList.Count;
            // Empty loops never match, not even each other.
            if ( other == null || count == 0 || count != other.m_AimCartesianPointList.Count )
            {
                return false;
            }

            // Tries every start point in both walking directions. For A,B,C, the loop B,C,A
            // matches at start 1 walking forward, and C,B,A matches at start 2 walking backward.
            for ( int start = 0; start < count; start++ )
            {
                foreach ( int direction in new int[] { 1, -1 } )
                {
                    int i = 0;
                    while ( i < count && IsClose( PointAt(i), other.PointAt(start + direction * i) ) )
                    {
                        i++;
                    }
                    if ( i == count )
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The loop's plane normal by Newell's method, as long as twice the loop's area.
        /// </summary>
        internal double[] NewellVector()
        {
            // The wrap in PointAt closes the loop with the edge from the last point to the first.
            // Example: the square (0,0,0),(1,0,0),(1,1,0),(0,1,0) gives (0,0,2). Its area is 1,
            // and the normal points along +z because the points turn counterclockwise seen from
            // above.
            double[] normal = new double[3];
            for ( int i = 0; i < this.m_AimCartesianPointList.Count; i++ )
            {
                AimCartesianPoint p = PointAt(i);
                AimCartesianPoint q = PointAt(i + 1);
                normal[0] += (p.Y - q.Y) * (p.Z + q.Z);
                normal[1] += (p.Z - q.Z) * (p.X + q.X);
                normal[2] += (p.X - q.X) * (p.Y + q.Y);
            }
            return normal;
        }

        /// <summary>
        /// Fills a rectangular geometry from the loop: azimuth and tilt in degrees from its plane normal, width and
        /// height as its extent in its own plane, and its lowest-left corner.
        /// </summary>
        public void CalculateRectangularGeometry(AimRectangularGeometry rectangularGeometry)
        {
            int count = this.m_AimCartesianPointList.Count;
            // With fewer than three points the geometry is left untouched.
            if ( count < 3 )
            {
                return;
            }

            double[] newell = NewellVector();
            double nx = newell[0], ny = newell[1], nz = newell[2];
            double length = Math.Sqrt(nx * nx + ny * ny + nz * nz);
            // A zero normal, as for collinear points, also leaves the geometry untouched.
            if ( length <= 0 )
            {
                return;
            }
            nx /= length;
            ny /= length;
            nz /= length;

            AimUtility_PlaneAngleComputer angleComputer = new AimUtility_PlaneAngleComputer();
            AimCartesianPoint normal = new AimCartesianPoint( nx, ny, nz );
            // The angle computer's results are converted from radians, so both angles are stored
            // in degrees.
            rectangularGeometry.Azimuth = angleComputer.azimuthAngle(normal) * 180.0 / Math.PI;
            rectangularGeometry.Tilt = angleComputer.tiltAngle(normal) * 180.0 / Math.PI;

            // the loop's own axes: along x and y for a horizontal loop, else along the loop horizontally and up it
            double ux = 1, uy = 0, uz = 0, vx = 0, vy = 1, vz = 0;
            double horizontal = Math.Sqrt(nx * nx + ny * ny);
            // A normal within VERYCLOSE of vertical counts as horizontal; this fixed bound ignores
            // EpsDistance. Otherwise u is the horizontal direction across the normal and v is n
            // cross u, whose z part equals horizontal, so v always points up. A wall facing +y
            // gets u = (-1,0,0) and v = (0,0,1).
            if ( horizontal > VERYCLOSE )
            {
                ux = -ny / horizontal;
                uy = nx / horizontal;
                uz = 0;
                vx = ny * uz - nz * uy;
                vy = nz * ux - nx * uz;
                vz = nx * uy - ny * ux;
            }

            double minU = double.MaxValue, maxU = double.MinValue, minV = double.MaxValue, maxV = double.MinValue;
            // Width and height are the extents of the points along u and v, so a loop that is not
            // a rectangle gets its bounding rectangle within its plane. Example: a wall facing +y
            // through (0,5,0),(4,5,0),(4,5,3),(0,5,3) spans u from -4 to 0 and v from 0 to 3,
            // giving width 4 and height 3.
            foreach ( AimCartesianPoint p in this.m_AimCartesianPointList )
            {
                double u = p.X * ux + p.Y * uy + p.Z * uz;
                double v = p.X * vx + p.Y * vy + p.Z * vz;
                minU = Math.Min(minU, u);
                maxU = Math.Max(maxU, u);
                minV = Math.Min(minV, v);
                maxV = Math.Max(maxV, v);
            }
            rectangularGeometry.Width = maxU - minU;
            rectangularGeometry.Height = maxV - minV;

            AimCartesianPoint first = PointAt(0);
            // w is the plane's offset along the normal, taken from the first point. Since u, v and
            // n are at right angles, the corner lies on the plane at the lowest u and v. For the
            // wall above, w = 5 and the corner is (4,5,0).
            double w = first.X * nx + first.Y * ny + first.Z * nz;
            rectangularGeometry.CartesianPoint = new AimCartesianPoint( ux * minU + vx * minV + nx * w,
                                                                        uy * minU + vy * minV + ny * w,
                                                                        uz * minU + vz * minV + nz * w );
        }
        #endregion

        #region Accessors

        [AimXMLComplexElementList( "CartesianPoint", 3, -1 )]
        public AimObjectCollection<AimCartesianPoint> AimCartesianPointList
        {
            get { return this.m_AimCartesianPointList; }
        }
        #endregion
    }
}
