/*
 * Unit tests for the Utils helpers, checking turn direction and angle sums on a unit square and
 * fixed points, and the layout produced by the 2D-to-3D conversion.
 */
using RenveLor.Vectors;
using UnityEngine;
using Xunit;

namespace RenveLor.Tests
{
    public class UtilsTests
    {
        static readonly Vector2[] square = { new Vector2(0, 0), new Vector2(1, 0), new Vector2(1, 1), new Vector2(0, 1) };
        /// <summary>
        /// The same four corners in the opposite order, so each polygon test expects the sign of
        /// its square result flipped.
        /// </summary>
        static readonly Vector2[] squareReversed = { new Vector2(0, 1), new Vector2(1, 1), new Vector2(1, 0), new Vector2(0, 0) };

        [Fact]
        public void ThreePointsGiveTheSignOfTheirTurn()
        {
            Vector2 origin = Vector2.zero;
            Assert.Equal(-1, Utils.IsClockWise(new Vector2(1, 0), new Vector2(0, 1), origin));
            Assert.Equal(1, Utils.IsClockWise(new Vector2(0, 1), new Vector2(1, 0), origin));
            // Collinear points make no turn, so the expected sign is 0.
            Assert.Equal(0, Utils.IsClockWise(new Vector2(1, 0), new Vector2(2, 0), origin));
        }

        [Fact]
        public void PolygonSumsItsCornerAngles()
        {
            Assert.Equal(360, Utils.IsClockWise(square));
            Assert.Equal(-360, Utils.IsClockWise(squareReversed));
            // An empty polygon has no corners to sum, so 0 is expected.
            Assert.Equal(0, Utils.IsClockWise(new Vector2[0]));
        }

        [Fact]
        public void PolygonAboutAnOriginSumsTheAnglesSeenFromIt()
        {
            Vector2 centre = new Vector2(0.5f, 0.5f);
            // Measured about its centre, the square gives -360, the opposite sign to the corner
            // sum without an origin.
            Assert.Equal(-360, Utils.IsClockWise(square, centre));
            Assert.Equal(360, Utils.IsClockWise(squareReversed, centre));
        }

        [Fact]
        public void Vector2toVector3PutsYValueInY()
        {
            UnityEngine.Vector3[] v3 = Utils.Vector2toVector3(new[] { new Vector2(1, 2), new Vector2(3, 4) }, 5);

            // Comparing the text form checks each axis: x stays x, the given 5 fills y, and the 2D
            // y moves to z.
            Assert.Equal("(1, 5, 2)", v3[0].ToString());
            Assert.Equal("(3, 5, 4)", v3[1].ToString());
        }
    }
}
