/*
 * Holds text in an asset and substitutes placeholders in it. It is stored in JSON as a string and
 * set to null on enable when reset is set.
 */
using System;
using UnityEngine;
using RenveLor.SimpleJSON;

namespace RenveLor.Types
{
    [CreateAssetMenu(menuName = "RenveLor/Type/String")]
    public class String : Type<string>
    {
        /// <summary>
        /// Replaces every "{name}" with the variable at the same index, so names needs at least as
        /// many entries as variables. Example: "Hi {who}" with names ["who"] and variables
        /// ["world"] gives "Hi world".
        /// </summary>
        public string Interpolate(string[] variables, string[] names)
        {
            string s = this.value;
            for (var i = 0; i < variables.Length; i++)
            {
                s = s.Replace("{"+names[i]+"}", variables[i]);
            }
            return s;
        }

        public override JSONNode toJSONNode()
        {
            return this.value;
        }
        
        public override void fromJSONNode(JSONNode node)
        {
            this.value = node.ToString();
        }

        
        public override void OnEnable()
        {
            if (this.reset)
            {
                this.value = null;
            }
        }
    }
}
