// Replacement for the NHibernate.Mapping.Attributes library (not served by NuGet here): writes the
// hbm.xml mapping (urn:nhibernate-mapping-2.2) of an assembly from the attributes above.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;

namespace NHibernate.Mapping.Attributes
{
    public class HbmSerializer
    {
        private const string Ns = "urn:nhibernate-mapping-2.2";
        private const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        // The nested elements each member element may hold.
        private static readonly Dictionary<Type, Type[]> Children = new Dictionary<Type, Type[]>
        {
            { typeof(IdAttribute), new[] { typeof(ColumnAttribute), typeof(GeneratorAttribute) } },
            { typeof(PropertyAttribute), new[] { typeof(ColumnAttribute) } },
            { typeof(ManyToOneAttribute), new[] { typeof(ColumnAttribute) } },
            { typeof(OneToOneAttribute), new Type[0] },
            { typeof(ListAttribute), new[] { typeof(KeyAttribute), typeof(IndexAttribute), typeof(ElementAttribute), typeof(OneToManyAttribute) } },
            { typeof(PrimitiveArrayAttribute), new[] { typeof(KeyAttribute), typeof(IndexAttribute), typeof(ElementAttribute) } },
        };

        public static HbmSerializer Default { get; } = new HbmSerializer();

        /// <summary>
        /// This stub never reads Validate, so Serialize makes no schema check. In the library,
        /// setting it true makes Serialize validate the generated mapping against the NHibernate
        /// mapping schema.
        /// </summary>
        public bool Validate { get; set; }
        public string HbmAssembly { get; set; }
        public bool HbmAssemblyIsSpecified { get; set; }
        public string HbmNamespace { get; set; }
        public bool HbmNamespaceIsSpecified { get; set; }

        /// <summary>The mapping of every class of the assembly that carries a class or joined-subclass attribute.</summary>
        public Stream Serialize(Assembly assembly)
        {
            var stream = new MemoryStream();
            var settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false), CloseOutput = false };
            using (var w = XmlWriter.Create(stream, settings))
            {
                w.WriteStartElement("hibernate-mapping", Ns);
                if (HbmAssemblyIsSpecified)
                    w.WriteAttributeString("assembly", HbmAssembly);
                if (HbmNamespaceIsSpecified)
                    w.WriteAttributeString("namespace", HbmNamespace);

                foreach (var type in assembly.GetTypes().OrderBy(t => t.FullName, StringComparer.Ordinal))
                {
                    var mappedClass = type.GetCustomAttribute<ClassAttribute>(false);
                    if (mappedClass != null)
                        WriteClass(w, type, mappedClass);
                }
                foreach (var type in assembly.GetTypes().OrderBy(t => t.FullName, StringComparer.Ordinal))
                {
                    var subclass = type.GetCustomAttribute<JoinedSubclassAttribute>(false);
                    if (subclass != null)
                        WriteJoinedSubclass(w, type, subclass);
                }
                w.WriteEndElement();
            }
            stream.Position = 0;
            return stream;
        }

        private void WriteClass(XmlWriter w, Type type, ClassAttribute mapping)
        {
            w.WriteStartElement("class", Ns);
            w.WriteAttributeString("name", mapping.Name ?? ClassName(type));
            Optional(w, "table", mapping.Table);
            if (mapping.Abstract)
                w.WriteAttributeString("abstract", "true");
            WriteMembers(w, type, Members);
            w.WriteEndElement();
        }

        private void WriteJoinedSubclass(XmlWriter w, Type type, JoinedSubclassAttribute mapping)
        {
            w.WriteStartElement("joined-subclass", Ns);
            w.WriteAttributeString("name", mapping.Name ?? ClassName(type));
            w.WriteAttributeString("extends", mapping.Extends ?? ClassName(type.BaseType));
            var key = type.GetCustomAttribute<KeyAttribute>(false);
            if (key != null)
                WriteElement(w, key, null);
            WriteMembers(w, type, Members | BindingFlags.DeclaredOnly);
            w.WriteEndElement();
        }

        private string ClassName(Type type)
        {
            return HbmNamespaceIsSpecified && type.Namespace == HbmNamespace ? type.Name : type.FullName;
        }

        // The id first, as the mapping schema wants, then the other members in declaration order.
        private static void WriteMembers(XmlWriter w, Type type, BindingFlags flags)
        {
            var members = type.GetProperties(flags).Cast<MemberInfo>().Concat(type.GetFields(flags))
                .Select(m => new { Member = m, Attributes = m.GetCustomAttributes<BaseAttribute>(false).OrderBy(a => a.Position).ToList() })
                .Where(m => m.Attributes.Any(a => Children.ContainsKey(a.GetType())))
                .OrderBy(m => m.Attributes.Any(a => a is IdAttribute) ? 0 : 1)
                .ToList();
            foreach (var m in members)
            {
                var main = m.Attributes.First(a => Children.ContainsKey(a.GetType()));
                w.WriteStartElement(ElementName(main), Ns);
                WriteAttributes(w, main, m.Member.Name);
                foreach (var child in m.Attributes.Where(a => a.Position > main.Position && Children[main.GetType()].Contains(a.GetType())))
                    WriteElement(w, child, null);
                w.WriteEndElement();
            }
        }

        private static void WriteElement(XmlWriter w, BaseAttribute attribute, string memberName)
        {
            w.WriteStartElement(ElementName(attribute), Ns);
            WriteAttributes(w, attribute, memberName);
            w.WriteEndElement();
        }

        private static void WriteAttributes(XmlWriter w, BaseAttribute attribute, string memberName)
        {
            switch (attribute)
            {
                case IdAttribute id:
                    w.WriteAttributeString("name", id.Name ?? memberName);
                    Optional(w, "column", id.Column);
                    break;
                case PropertyAttribute p:
                    w.WriteAttributeString("name", p.Name ?? memberName);
                    Optional(w, "type", p.Type);
                    Optional(w, "column", p.Column);
                    Optional(w, "index", p.Index);
                    if (p.Length > 0)
                        w.WriteAttributeString("length", p.Length.ToString());
                    if (p.NotNull)
                        w.WriteAttributeString("not-null", "true");
                    break;
                case ManyToOneAttribute m:
                    w.WriteAttributeString("name", memberName);
                    Optional(w, "cascade", m.Cascade);
                    break;
                case OneToOneAttribute o:
                    w.WriteAttributeString("name", o.Name ?? memberName);
                    Optional(w, "cascade", o.Cascade);
                    break;
                case ListAttribute l:
                    w.WriteAttributeString("name", l.Name ?? memberName);
                    Optional(w, "cascade", l.Cascade);
                    break;
                case PrimitiveArrayAttribute a:
                    w.WriteAttributeString("name", a.Name ?? memberName);
                    break;
                case GeneratorAttribute g:
                    w.WriteAttributeString("class", g.Class);
                    break;
                case ColumnAttribute c:
                    w.WriteAttributeString("name", c.Name ?? memberName);
                    Optional(w, "sql-type", c.SqlType);
                    break;
                case KeyAttribute k:
                    Optional(w, "column", k.Column);
                    break;
                case IndexAttribute i:
                    Optional(w, "column", i.Column);
                    break;
                case ElementAttribute e:
                    Optional(w, "column", e.Column);
                    Optional(w, "type", e.Type);
                    break;
                case OneToManyAttribute o:
                    w.WriteAttributeString("class", o.Class);
                    break;
            }
        }

        private static string ElementName(BaseAttribute attribute)
        {
            // IdAttribute -> id, ManyToOneAttribute -> many-to-one, PrimitiveArrayAttribute -> primitive-array
            var name = attribute.GetType().Name;
            name = name.Substring(0, name.Length - "Attribute".Length);
            var result = new StringBuilder();
            foreach (var c in name)
            {
                if (char.IsUpper(c) && result.Length > 0)
                    result.Append('-');
                result.Append(char.ToLowerInvariant(c));
            }
            return result.ToString();
        }

        private static void Optional(XmlWriter w, string name, string value)
        {
            if (value != null)
                w.WriteAttributeString(name, value);
        }
    }
}
