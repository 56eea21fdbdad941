/*
 * Tests that build point loops and check the geometry worked out from them. A loop flat in z gives
 * tilt 0 when its points turn counter-clockwise seen from above and 180 when they turn the other
 * way. A vertical wall gives an azimuth from the direction its face points. Loop matching ignores
 * the starting point and the direction.
 */
using Autodesk.AnalyticalInformationModel.Model;
using Xunit;

namespace Autodesk.AnalyticalInformationModel.Tests
{
    public class GeometryTests
    {
        /// <summary>
        /// Reads the numbers three at a time as x, y, z. A count that is not a multiple of three
        /// would index past the end of the array.
        /// </summary>
        private static AimPolyLoop Loop(params double[] xyz)
        {
            AimPolyLoop loop = new AimPolyLoop();
            for (int i = 0; i < xyz.Length; i += 3)
            {
                loop.AimCartesianPointList.Add(new AimCartesianPoint(xyz[i], xyz[i + 1], xyz[i + 2]));
            }
            return loop;
        }

        [Fact]
        public void HorizontalLoopsGiveTiltZeroOrUpsideDown()
        {
            AimRectangularGeometry roof = new AimRectangularGeometry();
            // The points go (0,0)→(8,0)→(8,6)→(0,6) at z=3, counter-clockwise seen from above, so
            // the face points up. Tilt is 0, width is the 8 along x and height is the 6 along y.
            Loop(0, 0, 3, 8, 0, 3, 8, 6, 3, 0, 6, 3).CalculateRectangularGeometry(roof);
            Assert.Equal(0, roof.Tilt.Value, 6);
            Assert.Equal(8, roof.Width, 6);
            Assert.Equal(6, roof.Height, 6);

            AimRectangularGeometry floor = new AimRectangularGeometry();
            // The same rectangle listed the other way round faces down, which gives tilt 180.
            Loop(0, 0, 0, 0, 6, 0, 8, 6, 0, 8, 0, 0).CalculateRectangularGeometry(floor);
            Assert.Equal(180, floor.Tilt.Value, 6);
        }

        [Fact]
        public void EastWallFacesNinetyDegrees()
        {
            AimRectangularGeometry rect = new AimRectangularGeometry();
            // The edge (0,6,0) crossed with the next edge (0,0,3) gives (18,0,0), pointing along
            // +x, so the azimuth is 90. The width is the 6 along y.
            Loop(4, 0, 0, 4, 6, 0, 4, 6, 3, 4, 0, 3).CalculateRectangularGeometry(rect);
            Assert.Equal(90, rect.Azimuth.Value, 6);
            Assert.Equal(6, rect.Width, 6);
        }

        [Fact]
        public void LoopMatchesItsCopyFromAnyStartInEitherDirection()
        {
            AimPolyLoop loop = Loop(0, 0, 0, 4, 0, 0, 4, 0, 3, 0, 0, 3);
            // The same corners, started at (4,0,3) and run backwards.
            Assert.True(loop.Matches(Loop(4, 0, 3, 4, 0, 0, 0, 0, 0, 0, 0, 3)));
            Assert.True(loop.Matches(Loop(4, 0, 0, 4, 0, 3, 0, 0, 3, 0, 0, 0)));
            // Shifting every point by one in y is enough to fail the match. With only three
            // points, below, the counts differ.
            Assert.False(loop.Matches(Loop(0, 1, 0, 4, 1, 0, 4, 1, 3, 0, 1, 3)));
            Assert.False(loop.Matches(Loop(0, 0, 0, 4, 0, 0, 4, 0, 3)));
        }
    }
}
