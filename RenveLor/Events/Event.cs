/*
 * Generic event asset: enabled listeners register themselves, and Raise hands one value to each
 * registered listener, newest first.
 */
using System.Collections.Generic;
using UnityEngine;

namespace RenveLor.Events
{
  public partial class Event<T> : ScriptableObject
  {
    void Awake ()
    {
      if (eventListeners == null) {
        eventListeners = new List<Listener<T>> ();
      }
    }

    public void Raise (T value)
    {
      // Counting down keeps unvisited indices valid if a response unregisters its listener;
      // destroyed listeners compare equal to null and are removed.
      for (int i = eventListeners.Count - 1; i >= 0; i--) {
        if (eventListeners [i] != null) {
          eventListeners [i].OnEventRaised (value);
        } else {
          UnregisterListener (eventListeners [i]);
        }
      }
    }

    public void RegisterListener (Listener<T> listener)
    {
      if (!eventListeners.Contains (listener)) {
        eventListeners.Add (listener);
      }
    }

    public void UnregisterListener (Listener<T> listener)
    {
      if (eventListeners.Contains (listener)) {
        eventListeners.Remove (listener);
      }
    }
  }
}
