/*
 * Holds a Vector3 in an asset, saved to JSON as its text form and rebuilt by parsing three
 * comma-separated floats. Enabling with reset set puts it back at zero.
 */
using System;
using System.Globalization;
using UnityEngine;
using RenveLor.SimpleJSON;

namespace RenveLor.Types
{
    [CreateAssetMenu(menuName = "RenveLor/Type/Vector3")]
    public class Vector3 : Type<UnityEngine.Vector3>
    {
        public override JSONNode toJSONNode()
        {
            return this.value.ToString();
        }
        
        public override void fromJSONNode(JSONNode node)
        {
            string s = node.ToString();
            // Trims one character from each end, then split parts 0, 1 and 2 become x, y and z.
            // Text with fewer than three parts raises an index error on the next line.
            string[] split = s.Substring(1, s.Length-2).Split(',');
            this.value = new UnityEngine.Vector3(float.Parse(split[0], CultureInfo.InvariantCulture), float.Parse(split[1], CultureInfo.InvariantCulture), float.Parse(split[2], CultureInfo.InvariantCulture));
        }


        public override void OnEnable()
        {
            if (this.reset)
            {
                this.value = UnityEngine.Vector3.zero;
            }
        }
    }
}
