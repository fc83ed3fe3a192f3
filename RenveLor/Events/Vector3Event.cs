/*
 * Event asset type that carries a Vector3, created from the asset menu.
 */
using UnityEngine;

namespace RenveLor.Events
{
  [CreateAssetMenu (fileName = "Vector3Event", menuName = "RenveLor/Events/Vector3Event")]
  public class Vector3Event : Event<Vector3>
  {
  }
}
