/*
 * Declares the list in which a SimpleEvent keeps its SimpleListeners.
 */
using System.Collections.Generic;

namespace RenveLor.Events
{
  public partial class SimpleEvent
  {
    List<SimpleListener> eventListeners;
  }
}
