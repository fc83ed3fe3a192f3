/*
 * Event asset type that carries a Vector2Int, created from the asset menu.
 */
using UnityEngine;

namespace RenveLor.Events
{
  [CreateAssetMenu (fileName = "Vector2IntEvent", menuName = "RenveLor/Events/Vector2IntEvent")]
  public class Vector2IntEvent : Event<Vector2Int>
  {
  }
}
