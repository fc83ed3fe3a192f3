using UnityEngine;

namespace RenveLor.Vectors
{
    public class Utils
    {
        /// <summary>
        /// Determine if three vectors are in a clock wise order
        /// </summary>
        /// <param name="first">First vector</param>
        /// <param name="second">Second vector</param>
        /// <param name="origin">The origin vector</param>
        static public int IsClockWise(Vector2 first, Vector2 second, Vector2 origin)
        {
            float angle = Vector2.SignedAngle(origin - second, origin - first);

            if (angle > 0)
            {
                return 1;
            }
            else if (angle < 0)
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Determine if a polygon is in a clockwise order 
        /// </summary>
        /// <param name="list">List of vectors</param>
        static public int IsClockWise(Vector2[] list)
        {
            float sum = 0;
            for (int i = 0; i < list.Length; i++)
            {
                Vector2 point1 = list[i];
                // The modulo wraps the last two corners back to the start, so each corner is
                // visited once; an empty array returns 0.
                Vector2 point2 = list[(i + 1) % list.Length];
                Vector2 point3 = list[(i + 2) % list.Length];

                // Vector2.SignedAngle returns degrees in [-180, 180], positive when the turn from
                // the first argument to the second runs counter-clockwise, so the sum's sign
                // reflects the winding direction.
                sum += Vector2.SignedAngle(point3 - point2, point1 - point2);
            }
            // The cast truncates toward zero, so a total between -1 and 1 degree comes back as 0;
            // callers should rely on the sign, not the magnitude.
            return (int)sum;
        }

        /// <summary>
        /// Determine if a polygon is in a clockwise order from an origin vector
        /// </summary>
        /// <param name="list">List of vectors</param>
        /// <param name="origin">The origin</param>
        static public int IsClockWise(Vector2[] list, Vector2 origin)
        {
            float sum = 0;
            for (int i = 0; i < list.Length; i++)
            {
                Vector2 point1 = list[i];
                Vector2 point2 = origin;
                Vector2 point3 = list[(i + 1) % list.Length];

                sum += Vector2.SignedAngle(point3 - point2, point1 - point2);
            }

            return (int)sum;
        }

        /// <summary>
        /// Convert an array of Vector2 to an array of Vector3 with a defined y value
        /// </summary>
        /// <param name="v2Array">An array of vector2</param>
        /// <param name="yValue">The value of y for all vector3.y values</param>
        static public Vector3[] Vector2toVector3(Vector2[] v2Array, float yValue)
        {
            Vector3[] v3Array = new Vector3[v2Array.Length];
            for (int i = 0; i < v2Array.Length; i++)
                v3Array[i] = new Vector3(v2Array[i].x, yValue, v2Array[i].y);

            return v3Array;
        }
    }
}
