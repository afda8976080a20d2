// Working replacement of the UnityScript/Boo runtime that the game's compiled scripts call:
// Boo.Lang, Boo.Lang.Runtime.RuntimeServices and UnityScript.Lang (Array, UnityBuiltins,
// Extensions). Only the members the game calls, written from their callers.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Boo.Lang
{
    /// <summary>Namespace marker: the scripts import Boo.Lang.</summary>
    internal static class Namespace { }
}

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static string op_Addition(string a, string b) { return string.Concat(a, b); }
        public static string op_Addition(string a, object b) { return string.Concat(a, b); }
        public static string op_Addition(object a, string b) { return string.Concat(a, b); }

        /// <summary>Reads a boxed number (int, float, double...) as a float.</summary>
        public static float UnboxSingle(object value) { return Convert.ToSingle(value); }

        public static object Coerce(object value, Type toType)
        {
            if (value == null || toType.IsInstanceOfType(value)) return value;
            if (toType == typeof(string)) return value.ToString();
            return Convert.ChangeType(value, toType);
        }
    }
}

namespace UnityScript
{
    /// <summary>Namespace marker: the scripts import UnityScript.</summary>
    internal static class Namespace { }
}

namespace UnityScript.Lang
{
    /// <summary>UnityScript's growable Array: a list of object with JavaScript's methods.</summary>
    public class Array : IEnumerable
    {
        private readonly List<object> items = new List<object>();

        public Array() { }

        public Array(IEnumerable values)
        {
            foreach (object value in values) items.Add(value);
        }

        public static implicit operator Array(System.Array values) { return new Array(values); }

        public object this[int index]
        {
            get { return items[index]; }
            set { items[index] = value; }
        }

        public int length { get { return items.Count; } }

        public int Length { get { return items.Count; } }

        public int push(object value)
        {
            items.Add(value);
            return items.Count;
        }

        public int unshift(object value)
        {
            items.Insert(0, value);
            return items.Count;
        }

        /// <summary>Removes n items from index i and returns them, as JavaScript does.</summary>
        public Array splice(int index, int count)
        {
            if (index < 0) index = Math.Max(items.Count + index, 0);
            index = Math.Min(index, items.Count);
            count = Math.Max(0, Math.Min(count, items.Count - index));
            Array removed = new Array(items.GetRange(index, count));
            items.RemoveRange(index, count);
            return removed;
        }

        /// <summary>A real array of the element type, e.g. string[] or int[].</summary>
        public System.Array ToBuiltin(Type elementType)
        {
            System.Array result = System.Array.CreateInstance(elementType, items.Count);
            for (int i = 0; i < items.Count; i++)
            {
                result.SetValue(Boo.Lang.Runtime.RuntimeServices.Coerce(items[i], elementType), i);
            }
            return result;
        }

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public static class UnityBuiltins
    {
        public static int parseInt(int value) { return value; }

        public static int parseInt(float value) { return (int)value; }
    }

    public static class Extensions
    {
        public static int get_length(System.Array array) { return array.Length; }
    }
}
