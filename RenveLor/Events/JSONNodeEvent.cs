/*
 * Event asset type that carries a JSONNode, created from the asset menu.
 */
using UnityEngine;
using RenveLor.SimpleJSON;

namespace RenveLor.Events
{
  [CreateAssetMenu (fileName = "JSONNodeEvent", menuName = "RenveLor/Events/JSONNodeEvent")]
  public class JSONNodeEvent : Event<JSONNode>
  {
  }
}
