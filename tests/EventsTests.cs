/*
 * Tests Vector3Event, Vector3Listener, SimpleEvent and SimpleListener. Listen builds a
 * Vector3Listener as a loaded scene would: it sets Event and Response while the GameObject is
 * inactive, then activates it or leaves it off. Each test raises an event and checks which
 * callbacks ran, in what order and with what value. A heard entry is the listener's name followed
 * by the vector's text.
 */
using System.Collections.Generic;
using RenveLor.Events;
using UnityEngine;
using Xunit;

namespace RenveLor.Tests
{
    public class EventsTests
    {
        static Vector3Listener Listen(Vector3Event evt, List<string> heard, string name, bool enable)
        {
            GameObject go = new GameObject(name);
            go.SetActive(false);
            Vector3Listener listener = go.AddComponent<Vector3Listener>();
            listener.Event = evt;
            listener.Response = new UnityEngine.Events.UnityEvent<UnityEngine.Vector3>();
            listener.Response.AddListener(v => heard.Add(name + v));
            // With enable false, no OnEnable ever reaches the listener.
            go.SetActive(enable);
            return listener;
        }

        [Fact]
        public void RaiseReachesEachEnabledListenerOnceWithTheValue()
        {
            Vector3Event evt = ScriptableObject.CreateInstance<Vector3Event>();
            List<string> heard = new List<string>();
            Vector3Listener a = Listen(evt, heard, "a", true);
            Listen(evt, heard, "b", true);
            // a is registered a second time by hand after its own enabling; the expected list
            // still has a only once, after b.
            evt.RegisterListener(a);
            // Disabled after being enabled, so it is left out of the expected list.
            Listen(evt, heard, "disabled", true).gameObject.SetActive(false);
            // Destroy sends OnDisable to the components first, so this one is not heard either.
            Object.Destroy(Listen(evt, heard, "destroyed", true).gameObject);
            // Registered by hand, never enabled, so destroying it leaves it in the list for Raise.
            Vector3Listener dropped = Listen(evt, heard, "dropped", false);
            evt.RegisterListener(dropped);
            Object.Destroy(dropped.gameObject);

            evt.Raise(new UnityEngine.Vector3(1, 2, 3));

            Assert.Equal(new[] { "b(1, 2, 3)", "a(1, 2, 3)" }, heard);
        }

        [Fact]
        public void AListenerWithNoEventGetsAPrivateOne()
        {
            GameObject go = new GameObject("alone");
            go.SetActive(false);
            Vector3Listener listener = go.AddComponent<Vector3Listener>();
            go.SetActive(true);
            List<string> heard = new List<string>();
            listener.Response.AddListener(v => heard.Add("alone" + v));

            listener.Event.Raise(UnityEngine.Vector3.up);

            Assert.Equal(new[] { "alone(0, 1, 0)" }, heard);
        }

        [Fact]
        public void SimpleEventReachesEnabledSimpleListeners()
        {
            SimpleEvent evt = ScriptableObject.CreateInstance<SimpleEvent>();
            int calls = 0;
            SimpleListener[] listeners = new SimpleListener[2];
            for (int i = 0; i < 2; i++)
            {
                GameObject go = new GameObject("simple");
                go.SetActive(false);
                listeners[i] = go.AddComponent<SimpleListener>();
                listeners[i].Event = evt;
                go.SetActive(true);
                listeners[i].Response.AddListener(() => calls++);
            }
            // Only the second listener is disabled, so one call is expected.
            listeners[1].gameObject.SetActive(false);

            evt.Raise();

            Assert.Equal(1, calls);
        }
    }
}
