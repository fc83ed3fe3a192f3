/*
 * Adds the typed value field to the base asset, plus a setter and a toggle for the reset flag.
 */
using System;
using UnityEngine;
using RenveLor.SimpleJSON;

namespace RenveLor.Types
{
    public abstract class Type<T> : Type
    {
        public T value;

        public void Set(T value)
        {
            this.value = value;
        }
        public void SwitchReset()
        {
            this.reset = !this.reset;
        }
    }
}
