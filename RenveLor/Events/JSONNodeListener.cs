/*
 * Listener component that answers JSONNode events with its configured response.
 */
using UnityEngine;
using RenveLor.SimpleJSON;

namespace RenveLor.Events
{
  public class JSONNodeListener : Listener<JSONNode>
  {
  }
}
