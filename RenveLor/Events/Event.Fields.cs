/*
 * Declares the list in which an Event<T> keeps its listeners.
 */
using System.Collections.Generic;

namespace RenveLor.Events
{
  public partial class Event<T>
  {
    List<Listener<T>> eventListeners;
  }
}
