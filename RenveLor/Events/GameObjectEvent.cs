/*
 * Event asset type that carries a GameObject, created from the asset menu.
 */
using UnityEngine;

namespace RenveLor.Events
{
  [CreateAssetMenu (fileName = "GameObjectEvent", menuName = "RenveLor/Events/GameObjectEvent")]
  public class GameObjectEvent : Event<GameObject>
  {
  }
}
