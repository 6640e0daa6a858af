/*
 * Empty marker attribute whose constructor accepts a Type and stores nothing.
 */
using System;


    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        // Constructors
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }
