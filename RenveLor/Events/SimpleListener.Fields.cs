/*
 * A SimpleListener's SimpleEvent to follow and its parameterless Response UnityEvent.
 */
using UnityEngine.Events;

namespace RenveLor.Events
{
  public partial class SimpleListener
  {
    public SimpleEvent Event;
    public UnityEvent Response;
  }
}
