using System;

namespace Autodesk.AnalyticalInformationModel.Model;

/// <summary>
/// Calculates orientations of a 3d surface represented with planeNormal vectors
/// </summary>
public class AimUtility_PlaneAngleComputer
{
    /// <summary>
    /// 0.01 meter, which is 0.0328084 feet
    /// </summary>
    private const double GBXML_VERYCLOSE = 0.0328084;

    /// <summary>
    /// The public constructor replaces this with 1e-05, so almostEqual compares normal components
    /// against 1e-05 rather than the 0.01 m value.
    /// </summary>
    private double m_veryClose = GBXML_VERYCLOSE;
    
    /// <summary>
    /// Constructor
    /// </summary>
    public AimUtility_PlaneAngleComputer()
    {
        m_veryClose = 1e-05;
    }

    /// <summary>
    /// Clone
    /// </summary>
    public AimUtility_PlaneAngleComputer Clone()
    {
        // Only the tolerance is state, so copying it is enough.
        return new AimUtility_PlaneAngleComputer
        {
            m_veryClose = m_veryClose
        };
    }

    /// <summary>
    /// The test is inclusive: a difference exactly equal to tol counts as equal.
    /// </summary>
    private bool almostEqual(double v1, double v2, double tol)
    {
        if (Math.Abs(v1 - v2) <= tol) return true;
        return false;
    }

    /// <summary>
    /// This computes the azimuth angle from the north or y axis that a surface is facing. That is, If the plane
    /// normal was the vector <1,2,3>, this function calculates where that vector is facing. A value of 0.0 radians
    /// indicates that the plane is facing true North. A value of PI/2 (90 degrees) would indicate that the plane
    /// is facing East.
    /// </summary>
    /// <returns>Azimuth angle in radians as measured from north, going clockwise</returns>
    public double azimuthAngle(AimCartesianPoint planeNormal)
    {
        // A normal with X near zero points north or south. If Y is also near zero, the surface
        // faces straight up or down, and that case reports 0.
        if (almostEqual(planeNormal.X, 0.0, m_veryClose))
        {
            if (!almostEqual(planeNormal.Y, 0.0, m_veryClose))
            {
                if (planeNormal.Y < 0)
                {
                    // straight south
                    return Math.PI;
                }
            }

            // straight north or degenerate
            return 0.0;
        }

        // rotate clockwise 90 degrees, so that north is zero.
        var angle = Math.PI / 2.0 - Math.Atan2(planeNormal.Y, planeNormal.X);
        // Z plays no part here. Atan2 lies in (-PI, PI], so the raw angle lies in [-PI/2, 3PI/2),
        // and wrapping negatives keeps the result in [0, 2PI). For example, a normal (-1, 0, z)
        // gives PI/2 - PI = -PI/2, which wraps to 3PI/2 (west).
        if (angle < 0) angle += 2.0 * Math.PI;
        return angle;
    }

    /// <summary>
    /// This computes the tilt angle from the z axis that a surface is facing. That is, If the plane
    /// normal was the vector <1,2,3>, this function calculates how tilted that vector is. A value of 0.0 radians
    /// indicates that the plane is facing directly to the sky. A value of PI/2 (90 degrees) would indicate that the plane
    /// is vertical
    /// </summary>
    /// <returns>Tilt Angle in radians measured from the z axis</returns>
    public double tiltAngle(AimCartesianPoint planeNormal)
    {
        // Tilt is measured against straight up, so a vertical wall with a normal of (1, 0, 0)
        // gives PI/2.
        var skyNormal = new AimCartesianPoint(0, 0, 1.0);
        var vector = new AimCartesianPoint(planeNormal.X, planeNormal.Y, planeNormal.Z);

        return skyNormal.AngleTo(vector);
    }
}
