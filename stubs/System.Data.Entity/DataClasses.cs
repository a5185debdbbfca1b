// Stand-in for the entity base classes and mapping attributes of .NET's System.Data.Entity
// (Entity Framework 4), which Mono ships without its schema resources. Only the members that
// mvcForumapp's entity classes call are here.
using System.Runtime.Serialization;

namespace System.Data.Objects.DataClasses
{
    [DataContract(IsReference = true)]
    [Serializable]
    public abstract class StructuralObject
    {
        // The stand-in's context saves only the objects added to it, so a change to a property
        // has nothing to record.
        protected void ReportPropertyChanging(string property)
        {
        }

        protected void ReportPropertyChanged(string property)
        {
        }

        protected internal static T SetValidValue<T>(T value)
        {
            return value;
        }

        protected internal static string SetValidValue(string value, bool isNullable)
        {
            CheckNull(value, isNullable);
            return value;
        }

        protected internal static byte[] SetValidValue(byte[] value, bool isNullable)
        {
            CheckNull(value, isNullable);
            return GetValidValue(value);
        }

        // An entity keeps its own copy of a binary value.
        protected internal static byte[] GetValidValue(byte[] value)
        {
            return value == null ? null : (byte[])value.Clone();
        }

        static void CheckNull(object value, bool isNullable)
        {
            if (value == null && !isNullable)
                throw new ConstraintException("This property cannot be set to a null value.");
        }
    }

    [DataContract(IsReference = true)]
    [Serializable]
    public abstract class EntityObject : StructuralObject
    {
    }

    [DataContract(IsReference = true)]
    [Serializable]
    public abstract class ComplexObject : StructuralObject
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EdmEntityTypeAttribute : Attribute
    {
        public string NamespaceName { get; set; }
        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EdmComplexTypeAttribute : Attribute
    {
        public string NamespaceName { get; set; }
        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class EdmScalarPropertyAttribute : Attribute
    {
        public bool EntityKeyProperty { get; set; }
        public bool IsNullable { get; set; }
    }
}
