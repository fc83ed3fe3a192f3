/*
 * Tests Logos.Manager.Add. Logo builds template children under a logos object, each at scale 0.2
 * and sharing one plain material. Add is expected to return a new copy under the given parent,
 * with identity rotation, scale 1, a Rotate component and the manager's material, and to leave the
 * template untouched. It should fall back to unknown.svg for a name with no logo and place a copy
 * at a given position.
 */
using RenveLor.Effects;
using RenveLor.Logos;
using UnityEngine;
using Xunit;

namespace RenveLor.Tests
{
    public class ManagerTests
    {
        static GameObject Logo(string name, GameObject logos, Material material)
        {
            GameObject logo = new GameObject(name);
            logo.transform.parent = logos.transform;
            logo.transform.localScale = new UnityEngine.Vector3(0.2f, 0.2f, 0.2f);
            logo.AddComponent<MeshRenderer>().material = material;
            return logo;
        }

        [Fact]
        public void AddCopiesTheNamedLogoUnderTheParent()
        {
            Material plain = new Material();
            GameObject logos = new GameObject("logos");
            GameObject template = Logo("github.svg", logos, plain);
            Logo("unknown.svg", logos, plain);

            GameObject managerGo = new GameObject("manager");
            managerGo.SetActive(false);
            Manager manager = managerGo.AddComponent<Manager>();
            manager.logos = logos;
            manager.material = new Material();
            managerGo.SetActive(true);

            GameObject parent = new GameObject("parent");
            // The parent is turned 45 degrees about y, yet the copy is expected to keep the
            // identity rotation.
            parent.transform.rotation = UnityEngine.Quaternion.Euler(new UnityEngine.Vector3(0, 45, 0));

            GameObject logo = manager.Add("github", parent);

            Assert.NotSame(template, logo);
            Assert.Equal("github.svg", logo.name);
            Assert.Same(parent.transform, logo.transform.parent);
            Assert.Equal(UnityEngine.Quaternion.identity, logo.transform.rotation);
            // The template is at 0.2; the copy is expected at 1, to five decimal places.
            Assert.Equal(1, logo.transform.localScale.x, 5);
            Assert.NotNull(logo.GetComponent<Rotate>());
            Assert.Same(manager.material, logo.GetComponent<MeshRenderer>().material);
            // The template keeps plain, so Add is shown to change only the copy's renderer.
            Assert.Same(plain, template.GetComponent<MeshRenderer>().material);

            Assert.Equal("unknown.svg", manager.Add("gitlab", parent).name);

            UnityEngine.Vector3 position = new UnityEngine.Vector3(1, 2, 3);
            GameObject placed = new GameObject("placed");
            manager.Add("github", placed, position);
            Assert.Equal(position, placed.transform.Find("github.svg").position);
        }
    }
}
