/*
 * A listener's Event<T> to follow and the Response UnityEvent it invokes.
 */
using UnityEngine.Events;

namespace RenveLor.Events
{
  public abstract partial class Listener<T>
  {
    public Event<T> Event;
    public UnityEvent<T> Response;
  }
}
