using System;
using System.Linq;

namespace Autodesk.AnalyticalInformationModel.Model
{
    /// <summary>
    /// Holds an ordered list of points. Edge and area queries treat the list as a closed loop, with
    /// the last point joining back to the first.
    /// </summary>
    public class AimFace : AimBaseObject
    {
        private PointCollection pointCol;//this represents the collection of points

        #region Constructors
        //default constructor  
        public AimFace()
            : base()
        {
            Init();
        }

        //parameters constructor, with parent and cad id
        public AimFace(AimBaseObject parent, string CADObjectId)
            : base(parent, CADObjectId)
        {
            Init();
        }


        /// <summary>
        /// this is used to initialize the member variables
        /// to default values
        /// it is a virtual method, each derived class overrides
        /// it to initialize its add member variables AND
        /// calls its parent 'Init' method
        /// </summary>
        protected override void Init()
        {
            pointCol = new PointCollection();

        }

        #endregion Constructors

        /// <summary>
        /// this method returns a deep copy of the element,
        /// so it duplicates the entire tree, because all
        /// the AimBaseObject derived classes override this
        /// method
        /// 
        /// NOTE:
        ///     When the return is saved as their base type,
        ///     the C# code will call the method of the class
        ///     matching the actual type of the instance, 
        ///     NOT its class type.
        /// </summary>
        public override object Clone()//we clone a face
        {
            // Only the points are carried over, each rebuilt from its coordinates. Later edits to
            // the clone's points leave this face's points unchanged.
            AimFace newClone = new AimFace();//create the new instance
            foreach (Point p in this.pointCol)//go throw the point collection
            {
                newClone.addPoint(p.X, p.Y, p.Z);//copy the points
            }

            return newClone;
        }

        /// <summary>
        /// Method used to add a new face point, if the index is -1 then
        /// the point is added at the end of the points list, otherwise it is 
        /// added at the paremeter index
        /// </summary>
        /// <param name="index">The index the point will be added to. Passing -1 will add this point to the end of the list</param>
        /// <param name="x">The x coordinate of the point</param>
        /// <param name="y">The y coordinate of the point</param>
        /// <param name="z">The z coordinate of the point</param>
        /// <returns>A true value if the point was added and false if it was not</returns>
        public bool addPoint(int index, double x, double y, double z)//add a new point for face at specific position in list(-1 is for using the last position)
        {
            if (index == -1) //if -1 then add it at the end
            {
                Point p = new Point(x, y, z);//create the new point
                this.pointCol.Add(p);//add it to the points list
                return true;
            }
            else
                if (pointCol.Count >= index)//if there is any points in the list then proceed
                {
                    Point p = new Point(x, y, z);//create the new point
                    this.pointCol.Insert(index, p);//insert the point at desired position
                    return true;
                }
                else//return false in this case  
                    return false;

        }

        //overloading

        /// <summary>
        /// Method to add a new point to the points list
        /// </summary>
        /// <param name="x">The point x coordinate</param>
        /// <param name="y">The point y coordinate</param>
        /// <param name="z">The point z coordinate</param>
        public void addPoint(double x, double y, double z)//just add this point at the end of points list
        {
            Point p = new Point(x, y, z);//create the new point
            this.pointCol.Add(p);//add it to the list end
        }


        /// <summary>
        /// Method to set the point at the paremeter index
        /// </summary>
        /// <param name="index">The index of the point</param>
        /// <param name="x">The point x coordinate</param>
        /// <param name="y">The point y coordinate</param>
        /// <param name="z">The point z coordinate</param>
        /// <returns>True if the point is set and false if it was not</returns>
        public bool setPoint(int index, double x, double y, double z)//sets a point at a paremeter position
        {
            if (this.pointCol.Count > index)//if the collection contain the index then proceed
            {
                // The stored point is changed in place rather than replaced.
                this.pointCol[index].reset(x, y, z);//set the point
                return true;
            }
            else//return false
                return false;
        }

        /// <summary>
        /// Method to remove a point
        /// </summary>
        /// <param name="index">The index of the point</param>
        /// <returns>True if the point is removed and false if it was not</returns>
        public bool removePoint(int index)//remove the point at the paremeter position
        {
            if (this.pointCol.Count > index)//if the collection point contains the index then proceed
            {
                this.pointCol.RemoveAt(index);//remove the point
                return true;//return true
            }
            else//otherwise return false
                return false;
        }


        /// <summary>
        /// Method to return a point at a paremeter position
        /// </summary>
        /// <param name="index">The index of the point in points list</param>
        /// <returns>Return the point at the paremeter index if exists, null otherwise</returns>
        public Point getPoint(int index)//return the point at paremeter position
        {
            if (this.pointCol.Count > index)//if that point position exists return it
                return this.pointCol[index];
            else//otherwise return null
                return null;
        }


        /// <summary>
        /// Method to get the points count of this face
        /// </summary>
        public int getPointCount()//return the points count
        {
            return this.pointCol.Count;
        }

        /// <summary>
        /// Method is used to get the closest point to the paremteres
        /// </summary>
        /// <param name="x">The x coordinate of the point</param>
        /// <param name="y">The y coordinate of the point</param>
        /// <param name="z">The z coordinate of the point</param>
        /// <returns>The closest point to the parameters</returns>
        public Point getClosestPoint(double x, double y, double z)//this will calculate the closest point from face to a given point
        {
            if (pointCol.Count == 0) //if there is no point in the collection return null
                return null;

            if (pointCol.Count == 1)//if there is only 1 point then this point is the closest one
                return pointCol[0];

            // Squared distances are compared, because dropping the square root keeps the same
            // ordering. The loop visits the first point again, and the strict less-than keeps the
            // earliest point on a tie.
            Point closestPoint = this.pointCol[0];//initialize the closest point with the 1st point in the collection
            double closestDistance = (Math.Pow((x - closestPoint.X), 2) + Math.Pow((y - closestPoint.Y), 2) + Math.Pow((z - closestPoint.Z), 2));//intialize the distance

            //go throw the collection
            foreach (Point current in this.pointCol)
            {
                double currentDist = (Math.Pow((x - current.X), 2) + Math.Pow((y - current.Y), 2) + Math.Pow((z - current.Z), 2));//calculate the distance
                if (currentDist < closestDistance)//if the calculated distance is less the the closest one then update closest point and distance
                {
                    closestDistance = currentDist;
                    closestPoint = current;
                }
            }
            return closestPoint;//return the closest point
        }

        /// <summary>
        /// Method is used to get the edge length
        /// </summary>
        /// <param name="index">The edge index in the points list. The method will get the edge with the index and the next point in the points list</param>
        /// <returns>If the index is valid it returns the edge length otherwise it returns 0</returns>
        public double getEdgeLength(int index)//return the edge length between point at index and the next one(the neighbour)
        {
            // With two points, index 1 would measure the same segment as index 0 in reverse, so it
            // returns 0 instead of counting the single edge twice.
            if (pointCol.Count <= index || pointCol.Count <= 1 || (pointCol.Count == 2 && index == 1))//face must contain at least 2 points
                return 0;

            Point pFirst = pointCol[index];
            // The modulo closes the loop. For 4 points, index 3 measures from point 3 back to
            // point 0.
            Point pSecond = pointCol[(index + 1) % pointCol.Count];


            return Math.Sqrt(Math.Pow((pFirst.X - pSecond.X), 2) + Math.Pow((pFirst.Y - pSecond.Y), 2) + Math.Pow((pFirst.Z - pSecond.Z), 2));

        }

        /// <summary>
        /// Method is used to get the surface area of the face
        /// </summary>
        /// <returns>Returns the surface area</returns>
        public double getSurfaceArea()
        {
            if (pointCol.Count <= 2) // a face needs at least 3 points to have an area
                return 0;

            int n = pointCol.Count;

            double total = 0.0; // initialize total
            //determine the normal axis from all the points (Newell's method), so that collinear first points still give one
            double qX = 0, qY = 0, qZ = 0; // vector 3
            // Newell sums. For the unit square (0,0,0),(1,0,0),(1,1,0),(0,1,0) only the z term is
            // non-zero: 2. The normal is then (0,0,1).
            for (int m = 0; m < n; m++)
            {
                Point p = pointCol[m], q = pointCol[(m + 1) % n];
                qX += (p.Y - q.Y) * (p.Z + q.Z);
                qY += (p.Z - q.Z) * (p.X + q.X);
                qZ += (p.X - q.X) * (p.Y + q.Y);
            }

            double l = Math.Sqrt(Math.Pow(qX, 2) + Math.Pow(qY, 2) + Math.Pow(qZ, 2)); // length of vector 3

            Point N = new Point(qX / l, qY / l, qZ / l); // normal
            //get the absolute value of each normal vector component
            double sx = N.X > 0 ? N.X : -N.X;
            double sy = N.Y > 0 ? N.Y : -N.Y;
            double sz = N.Z > 0 ? N.Z : -N.Z;

            // find value of nmax axis
            int nmax = 3;
            // Picks the axis where the normal is largest, so the face is projected onto the
            // coordinate plane it is least tilted from. On a tie the later axis wins: equal x and
            // y gives y.
            if (sx > sy)
            {
                if (sx > sz)
                {
                    nmax = 1;
                }
            }
            else
            {
                if (sy > sz)
                {
                    nmax = 2;
                }
            }

            // compute area using nmax axis projections
            int j = 1; int k = 2; int i = 0; // initial cyclic indices for Cartesian X Y Z axes
            // i, a and k walk the previous, current and next point. Each step adds x(current) *
            // (y(next) - y(previous)) in the projected plane, and the loop sums to twice the
            // signed projected area. For the square that is 1 + 1 + 0 + 0 = 2.
            for (int a = 1; a <= n; j++, k++, i++, a++)
            {
                switch (nmax)
                {
                    // Case 1 drops x and keeps y and z, case 2 drops y, and case 3 drops z.
                    case 1:
                        total += pointCol[a % n].Y * (pointCol[k % n].Z - pointCol[i % n].Z);
                        break;
                    case 2:
                        total += pointCol[a % n].X * (pointCol[k % n].Z - pointCol[i % n].Z);
                        break;
                    case 3:
                        total += pointCol[a % n].X * (pointCol[k % n].Y - pointCol[i % n].Y);
                        break;
                    default:
                        break;
                }
            }

            // scale by nmax component of normal
            double length = Math.Sqrt(sx * sx + sy * sy + sz * sz); // length is magnitude of normal vector

            switch (nmax)
            {
                case 1:
                    total *= length / (2 * sx);
                    break;
                case 2:
                    total *= length / (2 * sy);
                    break;
                case 3:
                    total *= length / (2 * sz);
                    break;
            }

            // The sign follows the winding direction of the points, so only the magnitude is
            // returned.
            return Math.Abs(total);
        }



    }
}
