/*
 * Exercises each RenveLor package once and prints what it computed, one Console line per package.
 * Main makes the engine's moves by hand. Where a component's fields must be set before Awake and
 * OnEnable, it creates the GameObject inactive and activates it afterwards, and it sends Update in
 * a loop in place of frames. RoundTrip shows a Types asset's JSON text and the value a second
 * asset reads back from it. Describe sums up a logo copied by the Logos manager.
 */
using System;
using System.Collections.Generic;
using RenveLor.Effects;
using RenveLor.Events;
using RenveLor.Logos;
using RenveLor.SimpleJSON;
using RenveLor.Vectors;
using UnityEngine;
using UnityEngine.Events;

namespace RenveLor.Example
{
    /// <summary>
    /// A game's own singleton, derived as a game derives one.
    /// </summary>
    public class GameManager : Types.Singleton<GameManager>
    {
    }

    /// <summary>
    /// Does the engine's part on the stand-in: builds a small scene as Unity would load it, runs
    /// frames and makes a game's calls, printing what each part computed.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            GameObject spinner = new GameObject("spinner");
            // Added while inactive, Rotate gets Awake and OnEnable only at the SetActive(true) two
            // lines down.
            spinner.SetActive(false);
            spinner.AddComponent<Rotate>();
            spinner.SetActive(true);
            // Each Update is one frame. RotateTests expects one degree about y per frame, so 90
            // frames print about (0, 0.7071, 0, 0.7071).
            for (int frame = 0; frame < 90; frame++)
                spinner.SendMessage("Update");
            Console.WriteLine("Rotate: rotation after 90 frames " + spinner.transform.rotation);

            // TimeTests expects getTime to give milliseconds since the Unix epoch in UTC, and Now
            // to follow the clock.
            Console.WriteLine("Time: getTime(2000-01-01T00:00:00Z) = " + Time.getTime(new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc)) + ", Now() = " + Time.Now());

            // The corners run counter-clockwise in x-right, y-up axes; reversed walks the same
            // corners the other way.
            Vector2[] square = { new Vector2(0, 0), new Vector2(1, 0), new Vector2(1, 1), new Vector2(0, 1) };
            Vector2[] reversed = { square[3], square[2], square[1], square[0] };
            Console.WriteLine("Vectors: square " + Utils.IsClockWise(square) + ", reversed " + Utils.IsClockWise(reversed)
                + ", points (1, 0) (0, 1) about (0, 0) " + Utils.IsClockWise(square[1], square[3], Vector2.zero)
                + ", square about (0.5, 0.5) " + Utils.IsClockWise(square, new Vector2(0.5f, 0.5f))
                + ", Vector2toVector3((1, 2), 5) " + Utils.Vector2toVector3(new[] { new Vector2(1, 2) }, 5)[0]);

            // Set, then SwitchReset, then OnEnable as a load would call it: TypesTests expects
            // this to restore the default, so score prints 0 rather than 7.
            Types.Int32 score = ScriptableObject.CreateInstance<Types.Int32>();
            score.Set(7);
            score.SwitchReset();
            score.OnEnable();
            Types.String greeting = ScriptableObject.CreateInstance<Types.String>();
            // Interpolate fills each {name}; with values {"Ann"} and names {"who"} this gives "Hi
            // Ann".
            greeting.Set("Hi {who}");
            Console.WriteLine("Types: " + RoundTrip<Types.Double, double>(0.1) + "; " + RoundTrip<Types.Float, float>(-2.5f)
                + "; " + RoundTrip<Types.Int32, int>(42) + "; " + RoundTrip<Types.String, string>("Hi {who}")
                + "; " + RoundTrip<Types.Vector2, Vector2>(new Vector2(1.5f, -2))
                + "; " + RoundTrip<Types.Vector2Int, Vector2Int>(new Vector2Int(3, -4))
                + "; " + RoundTrip<Types.Vector3, Vector3>(new Vector3(0.25f, 1, -7.5f))
                + "; " + RoundTrip<Types.Quaternion, Quaternion>(spinner.transform.rotation)
                + "; Int32 7 with reset after OnEnable " + score.value
                + "; Interpolate \"" + greeting.Interpolate(new[] { "Ann" }, new[] { "who" }) + "\"");

            // No GameManager is in the scene, so reading Instance makes one on demand on a
            // GameObject named after the type, as SingletonTests checks.
            GameManager made = GameManager.Instance;
            GameObject copy = new GameObject("second GameManager");
            copy.AddComponent<GameManager>();
            // The second GameManager destroys its own GameObject, and the overloaded == makes a
            // destroyed object equal null, so this prints True.
            Console.WriteLine("Singleton: Instance made on \"" + made.gameObject.name + "\"; second copy's GameObject destroyed: " + (copy == null));

            GameObject logos = new GameObject("logos");
            logos.SetActive(false);
            foreach (string file in new[] { "github.svg", "unknown.svg" })
            {
                GameObject logo = new GameObject(file);
                logo.transform.parent = logos.transform;
                // ManagerTests expects a copy made by Add to come back at scale 1, with a Rotate
                // and the manager's material, whatever the 0.2 template holds.
                logo.transform.localScale = new Vector3(0.2f, 0.2f, 0.2f);
                logo.AddComponent<MeshRenderer>();
            }
            GameObject managerObject = new GameObject("logos manager");
            // The fields are set while the object is inactive, so any Awake or OnEnable on Manager
            // runs only after they hold values.
            managerObject.SetActive(false);
            Manager manager = managerObject.AddComponent<Manager>();
            manager.logos = logos;
            manager.material = new Material();
            manager.material.name = "logo material";
            managerObject.SetActive(true);
            GameObject shelf = new GameObject("shelf");
            GameObject stage = new GameObject("stage");
            // The overload with a position places the copy there; the Console line reads it back
            // through Find as (1, 2, 3).
            manager.Add("github", stage, new Vector3(1, 2, 3));
            // gitlab has no logo of its own, and ManagerTests expects it to fall back to
            // unknown.svg.
            Console.WriteLine("Logos: " + Describe(manager.Add("github", shelf)) + "; " + Describe(manager.Add("gitlab", shelf))
                + "; at " + stage.transform.Find("github.svg").position);

            List<string> heard = new List<string>();
            Vector3Event moved = ScriptableObject.CreateInstance<Vector3Event>();
            GameObject follower = new GameObject("follower");
            // Event and Response are set before activation. The tests expect an enabled listener
            // to hear each Raise and a disabled one not to, so only (1, 2, 3) is heard from moved.
            follower.SetActive(false);
            Vector3Listener listener = follower.AddComponent<Vector3Listener>();
            listener.Event = moved;
            listener.Response = new UnityEvent<Vector3>();
            listener.Response.AddListener(v => heard.Add(v.ToString()));
            follower.SetActive(true);
            moved.Raise(new Vector3(1, 2, 3));
            follower.SetActive(false);
            moved.Raise(new Vector3(4, 5, 6));
            // loner gets no Event and no Response; the tests expect enabling to give it a private
            // event and a usable Response, so alone.Event.Raise reaches only it.
            GameObject loner = new GameObject("loner");
            loner.SetActive(false);
            Vector3Listener alone = loner.AddComponent<Vector3Listener>();
            loner.SetActive(true);
            alone.Response.AddListener(v => heard.Add("private " + v));
            alone.Event.Raise(Vector3.up);
            Console.WriteLine("Events: heard " + string.Join(", then ", heard) + " (nothing once disabled)");

            int calls = 0;
            SimpleEvent started = ScriptableObject.CreateInstance<SimpleEvent>();
            GameObject starter = new GameObject("starter");
            starter.SetActive(false);
            SimpleListener simple = starter.AddComponent<SimpleListener>();
            simple.Event = started;
            starter.SetActive(true);
            // The callback is added after SetActive, yet still runs, because the Response object
            // is invoked when the event is raised; calls prints 1.
            simple.Response.AddListener(() => calls++);
            started.Raise();
            Console.WriteLine("SimpleEvent: SimpleListener called " + calls + " time(s)");
        }

        /// <summary>
        /// The fresh asset can get its value only through the JSON text; the line reads as the type
        /// name, the node's text, then the value read back.
        /// </summary>
        static string RoundTrip<A, V>(V value) where A : Types.Type<V>
        {
            A asset = ScriptableObject.CreateInstance<A>();
            asset.Set(value);
            JSONNode node = asset.toJSONNode();
            A fresh = ScriptableObject.CreateInstance<A>();
            fresh.fromJSONNode(node);
            return typeof(A).Name + " " + node + " -> " + fresh.value;
        }

        /// <summary>
        /// Shows the three things Add is expected to change on a copy: scale, material name and
        /// whether Rotate was added.
        /// </summary>
        static string Describe(GameObject logo)
        {
            return logo.name + " scale " + logo.transform.localScale + " material " + logo.GetComponent<MeshRenderer>().material.name
                + " Rotate " + (logo.GetComponent<Rotate>() != null);
        }
    }
}
