/*
 * Holds a float in an asset, writes it to JSON as a number, reads it back through AsFloat, and
 * returns it to 0 on enable when reset is set.
 */
using System;
using UnityEngine;
using RenveLor.SimpleJSON;

namespace RenveLor.Types
{
    [CreateAssetMenu(menuName = "RenveLor/Type/Float")]
    public class Float : Type<float>
    {
        public override JSONNode toJSONNode()
        {
            return this.value;
        }
        
        public override void fromJSONNode(JSONNode node)
        {
            this.value = node.AsFloat;
        }

        public override void OnEnable()
        {
            if (this.reset)
            {
                this.value = 0;
            }
        }
    }
}
