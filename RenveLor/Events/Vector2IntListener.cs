/*
 * Listener component that answers Vector2Int events with its configured response.
 */
using UnityEngine;

namespace RenveLor.Events
{
  public class Vector2IntListener : Listener<Vector2Int>
  {
  }
}
