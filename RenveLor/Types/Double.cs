/*
 * Stores a double in an asset, writes it to JSON as a number, reads it back through AsDouble, and
 * sets it to 0 on enable when reset is set.
 */
using System;
using UnityEngine;
using RenveLor.SimpleJSON;

namespace RenveLor.Types
{
    [CreateAssetMenu(menuName = "RenveLor/Type/Double")]
    public class Double : Type<double>
    {
        public override JSONNode toJSONNode()
        {
            return this.value;
        }
        
        public override void fromJSONNode(JSONNode node)
        {
            this.value = node.AsDouble;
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
