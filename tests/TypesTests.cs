/*
 * Tests the Types assets. RoundTrip writes a value with Set and toJSONNode and reads it into a
 * second asset through fromJSONNode. AfterLoad mimics a load by calling OnEnable after an optional
 * SwitchReset. The tests check exact read-back for each type, the same read-back under other
 * cultures, the default each reset restores, Interpolate, and text that isn't numbers.
 */
using System;
using System.Globalization;
using RenveLor.SimpleJSON;
using UnityEngine;
using Xunit;

namespace RenveLor.Tests
{
    public class TypesTests
    {
        static V RoundTrip<A, V>(V value) where A : Types.Type<V>
        {
            A asset = ScriptableObject.CreateInstance<A>();
            asset.Set(value);
            A fresh = ScriptableObject.CreateInstance<A>();
            // A second asset, so the value can reach it only through the JSON text.
            fresh.fromJSONNode(asset.toJSONNode());
            return fresh.value;
        }

        static V AfterLoad<A, V>(V value, bool switchReset) where A : Types.Type<V>
        {
            A asset = ScriptableObject.CreateInstance<A>();
            asset.Set(value);
            if (switchReset)
                asset.SwitchReset();
            // OnEnable is called directly, as a load would, after CreateInstance has already sent
            // one.
            asset.OnEnable();
            return asset.value;
        }

        [Fact]
        public void EachTypeReadsBackWhatItWrites()
        {
            // 0.1 has no exact binary form, so exact equality holds only if the written text keeps
            // enough digits to parse back to the same double.
            Assert.Equal(0.1, RoundTrip<Types.Double, double>(0.1));
            Assert.Equal(-2.5f, RoundTrip<Types.Float, float>(-2.5f));
            Assert.Equal(42, RoundTrip<Types.Int32, int>(42));
            Assert.Equal("Hi {who}", RoundTrip<Types.String, string>("Hi {who}"));
            UnityEngine.Vector2 v2 = new UnityEngine.Vector2(1.5f, -2);
            Assert.Equal(v2, RoundTrip<Types.Vector2, UnityEngine.Vector2>(v2));
            UnityEngine.Vector2Int v2i = new UnityEngine.Vector2Int(3, -4);
            Assert.Equal(v2i, RoundTrip<Types.Vector2Int, UnityEngine.Vector2Int>(v2i));
            UnityEngine.Vector3 v3 = new UnityEngine.Vector3(0.25f, 1, -7.5f);
            Assert.Equal(v3, RoundTrip<Types.Vector3, UnityEngine.Vector3>(v3));
            // 0.7071068 is the float nearest sin 45°, as in a quarter turn about y.
            UnityEngine.Quaternion q = new UnityEngine.Quaternion(0, 0.7071068f, 0, 0.7071068f);
            Assert.Equal(q, RoundTrip<Types.Quaternion, UnityEngine.Quaternion>(q));
        }

        [Fact]
        public void EachTypeReadsBackTheSameInAnyCulture()
        {
            CultureInfo before = CultureInfo.CurrentCulture;
            try
            {
                // de-DE writes a comma for the decimal point and fa-IR uses other number symbols,
                // so any write or parse in the current culture would break the exact checks.
                foreach (string culture in new[] { "de-DE", "fa-IR" })
                {
                    CultureInfo.CurrentCulture = new CultureInfo(culture);
                    EachTypeReadsBackWhatItWrites();
                }
            }
            finally
            {
                // Restored even on failure, so later tests on this thread keep the culture they
                // started with.
                CultureInfo.CurrentCulture = before;
            }
        }

        [Fact]
        public void OnEnableAfterSwitchResetRestoresEachDefault()
        {
            Assert.Equal(0, AfterLoad<Types.Double, double>(1.5, true));
            Assert.Equal(0, AfterLoad<Types.Float, float>(1.5f, true));
            Assert.Equal(0, AfterLoad<Types.Int32, int>(7, true));
            // String resets to null.
            Assert.Null(AfterLoad<Types.String, string>("text", true));
            Assert.Equal(UnityEngine.Vector2.zero, AfterLoad<Types.Vector2, UnityEngine.Vector2>(new UnityEngine.Vector2(1, 2), true));
            Assert.Equal(UnityEngine.Vector2Int.zero, AfterLoad<Types.Vector2Int, UnityEngine.Vector2Int>(new UnityEngine.Vector2Int(1, 2), true));
            Assert.Equal(UnityEngine.Vector3.zero, AfterLoad<Types.Vector3, UnityEngine.Vector3>(new UnityEngine.Vector3(1, 2, 3), true));
            // Quaternion resets to identity (0, 0, 0, 1), not to all zeros.
            Assert.Equal(UnityEngine.Quaternion.identity, AfterLoad<Types.Quaternion, UnityEngine.Quaternion>(new UnityEngine.Quaternion(1, 0, 0, 0), true));
        }

        [Fact]
        public void OnEnableWithoutResetKeepsTheValue()
        {
            Assert.Equal(7, AfterLoad<Types.Int32, int>(7, false));
        }

        [Fact]
        public void InterpolateFillsEachName()
        {
            Types.String greeting = ScriptableObject.CreateInstance<Types.String>();
            greeting.Set("Hi {who}, you have {n} points");

            Assert.Equal("Hi Ann, you have 3 points", greeting.Interpolate(new[] { "Ann", "3" }, new[] { "who", "n" }));
        }

        [Fact]
        public void TextThatIsNotNumbers()
        {
            Types.Vector3 vector = ScriptableObject.CreateInstance<Types.Vector3>();
            // Vector3 throws on parts that aren't numbers, while Float below reads 0, as
            // JSONNode.AsDouble does.
            Assert.Throws<FormatException>(() => vector.fromJSONNode("(a, b, c)"));

            Types.Float number = ScriptableObject.CreateInstance<Types.Float>();
            // Set to 2 first, so the 0 shows the bad text replaced the value rather than leaving
            // it.
            number.Set(2);
            number.fromJSONNode("abc");
            Assert.Equal(0, number.value);
        }
    }
}
