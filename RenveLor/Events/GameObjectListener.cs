/*
 * Listener component that answers GameObject events with its configured response.
 */
using UnityEngine;

namespace RenveLor.Events
{
  public class GameObjectListener : Listener<GameObject>
  {
  }
}
