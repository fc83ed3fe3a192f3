/*
 * Listener component that answers Vector2 events with its configured response.
 */
using UnityEngine;

namespace RenveLor.Events
{
  public class Vector2Listener : Listener<Vector2>
  {
  }
}
