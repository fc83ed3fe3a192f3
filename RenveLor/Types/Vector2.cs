/*
 * Stores a Unity Vector2 in an asset. It is written to JSON as its ToString text and rebuilt by
 * parsing two comma-separated components with the invariant culture. Enabling with reset set
 * restores (0, 0).
 */
using System;
using System.Globalization;
using UnityEngine;
using RenveLor.SimpleJSON;

namespace RenveLor.Types
{
    [CreateAssetMenu(menuName = "RenveLor/Type/Vector2")]
    public class Vector2 : Type<UnityEngine.Vector2>
    {
        public override JSONNode toJSONNode()
        {
            return this.value.ToString();
        }
        
        public override void fromJSONNode(JSONNode node)
        {
            string s = node.ToString();
            // Cuts one character from each end of the node text before the split, so the two
            // pieces reach float.Parse in x, y order.
            string[] split = s.Substring(1, s.Length-2).Split(',');
            this.value = new UnityEngine.Vector2(float.Parse(split[0], CultureInfo.InvariantCulture), float.Parse(split[1], CultureInfo.InvariantCulture));
        }


        public override void OnEnable()
        {
            if (this.reset)
            {
                this.value = UnityEngine.Vector2.zero;
            }
        }
    }
}
