/*
 * Component that registers with a SimpleEvent while enabled and runs its UnityEvent response
 * whenever that event is raised.
 */
using UnityEngine;
using UnityEngine.Events;

namespace RenveLor.Events
{
  public partial class SimpleListener : MonoBehaviour
  {
    void Awake ()
    {
      // With no event assigned, a private one is made so OnEnable can register.
      if (!this.Event) {
        this.Event = ScriptableObject.CreateInstance<SimpleEvent> ();
      }

      if (Response == null) {
        Response = new UnityEvent ();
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

    public void OnEventRaised ()
    {
      Response.Invoke ();
    }
  }
}
