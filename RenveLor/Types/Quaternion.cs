/*
 * Saves a Unity quaternion to JSON as its ToString text and parses that text back into four
 * components. With reset set, enabling the asset restores the identity rotation.
 */
using System;
using System.Globalization;
using UnityEngine;
using RenveLor.SimpleJSON;

namespace RenveLor.Types
{
    [CreateAssetMenu(menuName = "RenveLor/Type/Quaternion")]
    public class Quaternion : Type<UnityEngine.Quaternion>
    {
        public override JSONNode toJSONNode()
        {
            return this.value.ToString();
        }
        
        public override void fromJSONNode(JSONNode node)
        {
            string s = node.ToString();
            // Removes one character from each end of the node's text and splits the rest on
            // commas. The parts map to x, y, z and w in that order, and each is parsed with the
            // invariant culture, so a period is the decimal mark.
            string[] split = s.Substring(1, s.Length-2).Split(',');
            this.value = new UnityEngine.Quaternion(float.Parse(split[0], CultureInfo.InvariantCulture), float.Parse(split[1], CultureInfo.InvariantCulture), float.Parse(split[2], CultureInfo.InvariantCulture), float.Parse(split[3], CultureInfo.InvariantCulture));
        }


        public override void OnEnable()
        {
            if (this.reset)
            {
                this.value = UnityEngine.Quaternion.identity;
            }
        }
    }
}
