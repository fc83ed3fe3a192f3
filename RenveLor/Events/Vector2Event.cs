/*
 * Event asset type that carries a Vector2, created from the asset menu.
 */
using UnityEngine;

namespace RenveLor.Events
{
  [CreateAssetMenu (fileName = "Vector2Event", menuName = "RenveLor/Events/Vector2Event")]
  public class Vector2Event : Event<Vector2>
  {
  }
}
