/*
 * Keeps an int in an asset, serializes it to a JSON number, reads it back with AsInt, and clears
 * it to 0 on each enable while reset is true.
 */
using System;
using UnityEngine;
using RenveLor.SimpleJSON;

namespace RenveLor.Types
{
    [CreateAssetMenu(menuName = "RenveLor/Type/Int32")]
    public class Int32 : Type<int>
    {
        public override JSONNode toJSONNode()
        {
            return this.value;
        }
        
        public override void fromJSONNode(JSONNode node)
        {
            this.value = node.AsInt;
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
