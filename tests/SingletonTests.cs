/*
 * Tests Types.Singleton<T> with one subclass per test, so no test meets another's instance. The
 * cases are a Singleton already in the scene with a duplicate added later, one read by another
 * component's Awake before its own Awake, and one made on demand.
 */
using UnityEngine;
using Xunit;

namespace RenveLor.Tests
{
    public class SceneManager : Types.Singleton<SceneManager>
    {
    }

    public class OnDemandManager : Types.Singleton<OnDemandManager>
    {
    }

    public class EarlyManager : Types.Singleton<EarlyManager>
    {
    }

    /// <summary>
    /// Added before EarlyManager on the same object, so its Awake runs first and reads Instance
    /// before the manager's own Awake.
    /// </summary>
    public class EarlyReader : MonoBehaviour
    {
        public EarlyManager seen;

        void Awake()
        {
            seen = EarlyManager.Instance;
        }
    }

    public class SingletonTests
    {
        [Fact]
        public void InstanceIsTheOneInTheSceneAndASecondCopyDestroysItsObject()
        {
            GameObject first = new GameObject("first");
            first.SetActive(false);
            SceneManager inScene = first.AddComponent<SceneManager>();
            first.SetActive(true);

            Assert.Same(inScene, SceneManager.Instance);

            GameObject second = new GameObject("second");
            second.AddComponent<SceneManager>();
            // The duplicate destroys its own GameObject, which the overloaded == makes equal to
            // null.
            Assert.True(second == null);
            Assert.Same(inScene, SceneManager.Instance);
        }

        [Fact]
        public void InstanceReadBeforeItsAwakeKeepsTheObject()
        {
            GameObject go = new GameObject("early");
            go.SetActive(false);
            EarlyReader reader = go.AddComponent<EarlyReader>();
            EarlyManager manager = go.AddComponent<EarlyManager>();
            go.SetActive(true);

            Assert.Same(manager, reader.seen);
            // Reading Instance early must not lead the manager to destroy its own object as a
            // duplicate.
            Assert.False(go == null);
            Assert.Same(manager, EarlyManager.Instance);
        }

        [Fact]
        public void InstanceIsMadeOnDemand()
        {
            OnDemandManager made = OnDemandManager.Instance;

            Assert.NotNull(made);
            Assert.Equal("OnDemandManager", made.gameObject.name);
            Assert.Same(made, OnDemandManager.Instance);
        }
    }
}
