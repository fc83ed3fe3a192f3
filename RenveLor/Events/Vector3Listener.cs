/*
 * Listener component that answers Vector3 events with its configured response.
 */
using UnityEngine;

namespace RenveLor.Events
{
  public class Vector3Listener : Listener<Vector3>
  {
  }
}
