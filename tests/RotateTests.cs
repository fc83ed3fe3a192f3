/*
 * Tests that Rotate turns its object one degree about y on each Update sent.
 */
using RenveLor.Effects;
using UnityEngine;
using Xunit;

// The stand-in's scene is static, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RenveLor.Tests
{
    public class RotateTests
    {
        [Fact]
        public void EachFrameTurnsOneDegreeAboutY()
        {
            GameObject go = new GameObject("spinner");
            go.SetActive(false);
            go.AddComponent<Rotate>();
            go.SetActive(true);

            for (int frame = 0; frame < 90; frame++)
                go.SendMessage("Update");

            UnityEngine.Quaternion q = go.transform.rotation;
            Assert.Equal(0, q.x, 4);
            // 90 degrees about y is a half-angle of 45, so y and w are sin 45° and cos 45°, about
            // 0.7071.
            Assert.Equal(0.7071, q.y, 4);
            Assert.Equal(0, q.z, 4);
            Assert.Equal(0.7071, q.w, 4);
        }
    }
}
