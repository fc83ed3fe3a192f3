/*
 * Non-generic base for value assets, so callers can serialize, deserialize and reset any of them
 * without knowing the value type.
 */
using System;
using UnityEngine;
using RenveLor.SimpleJSON;

namespace RenveLor.Types
{
    public abstract class Type : ScriptableObject
    {
        public bool reset;

        public string apiName = "";

        public abstract JSONNode toJSONNode();
        public abstract void fromJSONNode(JSONNode node);

        public abstract void OnEnable();

    }
}
