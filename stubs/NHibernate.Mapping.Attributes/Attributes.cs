// Replacement for the NHibernate.Mapping.Attributes library (not served by NuGet here): the mapping
// attributes the model uses, each with its optional position and the properties the model sets.
using System;

namespace NHibernate.Mapping.Attributes
{
    /// <summary>
    /// A mapping attribute; Position orders the elements one member carries (lowest first), and
    /// nested elements follow the element they belong to.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public abstract class BaseAttribute : Attribute
    {
        protected BaseAttribute(int position)
        {
            Position = position;
        }

        public int Position { get; }
    }

    public class ClassAttribute : BaseAttribute
    {
        public ClassAttribute(int position = 0) : base(position) { }
        public string Name { get; set; }
        public string Table { get; set; }
        public bool Abstract { get; set; }
    }

    public class JoinedSubclassAttribute : BaseAttribute
    {
        public JoinedSubclassAttribute(int position = 0) : base(position) { }
        public string Name { get; set; }
        public string Extends { get; set; }
    }

    public class IdAttribute : BaseAttribute
    {
        public IdAttribute(int position = 0) : base(position) { }
        public string Name { get; set; }
        public string Column { get; set; }
    }

    public class GeneratorAttribute : BaseAttribute
    {
        public GeneratorAttribute(int position = 0) : base(position) { }
        public string Class { get; set; }
    }

    public class PropertyAttribute : BaseAttribute
    {
        public PropertyAttribute(int position = 0) : base(position) { }
        public string Name { get; set; }
        public string Type { get; set; }
        public string Column { get; set; }
        public string Index { get; set; }
        public int Length { get; set; }
        public bool NotNull { get; set; }
    }

    public class ColumnAttribute : BaseAttribute
    {
        public ColumnAttribute(int position = 0) : base(position) { }
        public string Name { get; set; }
        public string SqlType { get; set; }
    }

    public class KeyAttribute : BaseAttribute
    {
        public KeyAttribute(int position = 0) : base(position) { }
        public string Column { get; set; }
    }

    public class ListAttribute : BaseAttribute
    {
        public ListAttribute(int position = 0) : base(position) { }
        public string Name { get; set; }
        public string Cascade { get; set; }
    }

    public class PrimitiveArrayAttribute : BaseAttribute
    {
        public PrimitiveArrayAttribute(int position = 0) : base(position) { }
        public string Name { get; set; }
    }

    public class IndexAttribute : BaseAttribute
    {
        public IndexAttribute(int position = 0) : base(position) { }
        public string Column { get; set; }
    }

    public class OneToManyAttribute : BaseAttribute
    {
        public OneToManyAttribute(int position = 0) : base(position) { }
        public string Class { get; set; }
    }

    public class ElementAttribute : BaseAttribute
    {
        public ElementAttribute(int position = 0) : base(position) { }
        public string Column { get; set; }
        public string Type { get; set; }
    }

    /// <summary>
    /// Unlike the library's ManyToOneAttribute, this stub has no Name, Column or Class property, so
    /// HbmSerializer here always names the many-to-one after the member it sits on.
    /// </summary>
    public class ManyToOneAttribute : BaseAttribute
    {
        public ManyToOneAttribute(int position = 0) : base(position) { }
        public string Cascade { get; set; }
    }

    public class OneToOneAttribute : BaseAttribute
    {
        public OneToOneAttribute(int position = 0) : base(position) { }
        public string Name { get; set; }
        public string Cascade { get; set; }
    }
}
