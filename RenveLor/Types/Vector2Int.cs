/*
 * Keeps a Vector2Int in an asset, stored as text in JSON and rebuilt by parsing two integers from
 * that text. Enabling with reset set returns it to zero.
 */
using System;
using System.Globalization;
using UnityEngine;
using RenveLor.SimpleJSON;

namespace RenveLor.Types
{
    [CreateAssetMenu(menuName = "RenveLor/Type/Vector2Int")]
    public class Vector2Int : Type<UnityEngine.Vector2Int>
    {
        public override JSONNode toJSONNode()
        {
            return this.value.ToString();
        }
        
        public override void fromJSONNode(JSONNode node)
        {
            string s = node.ToString();
            // The comma-split parts are parsed as integers, so a part such as "1.0" makes
            // int.Parse throw a FormatException.
            string[] split = s.Substring(1, s.Length-2).Split(',');
            this.value = new UnityEngine.Vector2Int(int.Parse(split[0], CultureInfo.InvariantCulture), int.Parse(split[1], CultureInfo.InvariantCulture));
        }


        public override void OnEnable()
        {
            if (this.reset)
            {
                this.value = UnityEngine.Vector2Int.zero;
            }
        }
    }
}
