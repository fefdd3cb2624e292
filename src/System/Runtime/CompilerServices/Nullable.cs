/*
 * Internal attributes in the System.Runtime.CompilerServices namespace that hold nullable
 * annotation bytes. Each one only stores the values passed to its constructor.
 */
using System;

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// At most one instance per target, and it is not inherited by derived types.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Event | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.GenericParameter, AllowMultiple = false, Inherited = false)]
    internal sealed class NullableAttribute : Attribute
    {
        // Holds the arguments that were passed in
        public readonly byte[] NullableFlags;

        // ctor to handle Nullable by itself
        public NullableAttribute(byte a)
        {
            // A single byte is wrapped in a one-element array, so NullableFlags always has an
            // array shape.
            NullableFlags = new byte[] { a };
        }

        // ctor that handles all generic cases
        public NullableAttribute(byte[] a)
        {
            // The given array is stored by reference, without a copy.
            NullableFlags = a;
        }
    }

    /// <summary>
    /// Same rules as above: one per target and no inheritance.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Delegate | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Struct, AllowMultiple = false, Inherited = false)]
    internal sealed class NullableContextAttribute : Attribute
    {
        public readonly byte Flag;

        public NullableContextAttribute(byte a)
        {
            Flag = a;
        }
    }
}
