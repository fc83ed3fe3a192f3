/*
 * Component that subscribes to an Event<T> while enabled and passes each raised value to its
 * UnityEvent response.
 */
using UnityEngine;
using UnityEngine.Events;

namespace RenveLor.Events
{
  public abstract partial class Listener<T> : MonoBehaviour
  {
    void Awake ()
    {
      // An unassigned or destroyed event tests false, so a private one is made before OnEnable
      // registers.
      if (!this.Event) {
        this.Event = ScriptableObject.CreateInstance<Event<T>> ();
      }

      if (Response == null) {
        Response = new UnityEvent<T> ();
      }
    }

    void OnEnable ()
    {
      this.Event.RegisterListener (this);
    }

    void OnDisable ()
    {
      this.Event.UnregisterListener (this);
    }

    public void OnEventRaised (T value)
    {
      Response.Invoke (value);
    }
  }
}
