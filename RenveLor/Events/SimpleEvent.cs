/*
 * Parameterless event asset: SimpleListener components register while enabled, and Raise calls
 * each one, newest first, dropping destroyed ones.
 */
using System.Collections.Generic;
using UnityEngine;

namespace RenveLor.Events
{
  [CreateAssetMenu (fileName = "SimpleEvent", menuName = "RenveLor/Events/SimpleEvent")]
  public partial class SimpleEvent : ScriptableObject
  {
    void Awake ()
    {
      // An asset can load with its list already filled, so a new list is made only when none
      // exists.
      if (eventListeners == null) {
        eventListeners = new List<SimpleListener> ();
      }
    }

    public void Raise ()
    {
      // Counting down lets a response unregister its own listener without shifting entries not yet
      // visited.
      for (int i = eventListeners.Count - 1; i >= 0; i--) {
        if (eventListeners [i] != null) {
          eventListeners [i].OnEventRaised ();
        } else {
          UnregisterListener (eventListeners [i]);
        }
      }
    }

    public void RegisterListener (SimpleListener listener)
    {
      if (!eventListeners.Contains (listener)) {
        eventListeners.Add (listener);
      }
    }

    public void UnregisterListener (SimpleListener listener)
    {
      if (eventListeners.Contains (listener)) {
        eventListeners.Remove (listener);
      }
    }
  }
}
