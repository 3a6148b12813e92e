/*
 * Declares a class-level attribute that tags a type with a domain and name pair, and two exception
 * types. The exceptions add nothing beyond the four usual Exception constructors, one of them the
 * protected constructor that the runtime calls when deserializing a [Serializable] type.
 */
using System;

namespace PelraNia
{
    /// <summary>
    /// AllowMultiple is false, so a class carries at most one domain/name pair. The constructor
    /// takes domain first and stores both strings as passed, with no null or empty check.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class FunctionUidAttribute : Attribute
    {
        public FunctionUidAttribute(string domain, string name)
        {
            Name = name;
            Domain = domain;
        }

        public string Name { get; }
        public string Domain { get; }

    }

    [Serializable]
    public class FunctionNotFoundException : Exception
    {
        public FunctionNotFoundException() { }
        public FunctionNotFoundException(string message) : base(message) { }
        protected FunctionNotFoundException(System.Runtime.Serialization.SerializationInfo serializationInfo, System.Runtime.Serialization.StreamingContext streamingContext) : base(serializationInfo, streamingContext) { }
        public FunctionNotFoundException(string message, Exception innerException) : base(message, innerException) { }
    }

    [Serializable]
    public class FunctionNotProvidedException : Exception
    {
        public FunctionNotProvidedException() { }
        public FunctionNotProvidedException(string message) : base(message) { }
        public FunctionNotProvidedException(string message, Exception innerException) : base(message, innerException) { }
        protected FunctionNotProvidedException(System.Runtime.Serialization.SerializationInfo serializationInfo, System.Runtime.Serialization.StreamingContext streamingContext) : base(serializationInfo, streamingContext) { }

    }

}
