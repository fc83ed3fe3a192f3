/*
 * Clones a named logo template held under the logos object, falling back to unknown.svg, then
 * resets its rotation, scales it fivefold, attaches Rotate and applies the shared material.
 */
using UnityEngine;
using RenveLor.Effects;

namespace RenveLor.Logos
{

    [AddComponentMenu("RenveLor/Logos/Logos Manager")]
    public class Manager : MonoBehaviour
    {
        public GameObject logos;
        public Material material;

        public GameObject Add(string name, GameObject parentGo)
        {
            Transform logoT = logos.transform.Find(name + ".svg");
            if (logoT == null)
                logoT = logos.transform.Find("unknown.svg");

            GameObject logoGO = Instantiate(logoT.gameObject, parentGo.transform);

            logoGO.transform.rotation = Quaternion.Euler(Vector3.zero);
            // Scales relative to the template, so a template at 1 ends at 5.
            logoGO.transform.localScale *= 5f;

            logoGO.AddComponent<RenveLor.Effects.Rotate>();

            logoGO.GetComponent<MeshRenderer>().material = material;

            return logoGO;
        }


        public void Add(string name, GameObject parentGo, Vector3 position)
        {
            // Sets world position after parenting, overriding the template's local placement.
            Add(name, parentGo).transform.position = position;
        }
    }

}
