/*
 * Extension methods turn NHibernate lazy-load proxies into the real loaded entities.
 * UnproxyObjectTree walks an object graph using the session factory's class metadata. For each
 * mapped property it recurses into entity references, writing the unproxied child back, and into
 * every item of collections, lowering the depth by one per step. Once depth drops below zero, a
 * mapped entity is replaced by a placeholder that carries only its identifier, which ends the walk
 * on cyclic graphs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using NHibernate.Metadata;
using NHibernate.Proxy;
using NHibernate.Type;
using NHibernate;

namespace NHUtils {
    public static class NHibernateProxyUtils
    {
        public static T Unproxy<T>(this T persistentObject) 
        {
            // Values that are not proxies, including null, pass through unchanged.
            var proxy = persistentObject as INHibernateProxy;
            if (proxy != null) 
            {
                // force the proxy to actually load
                return (T) proxy.HibernateLazyInitializer.GetImplementation();
            }

            return persistentObject;
        }


        public static Type GetUnproxiedType<T>(this T persistentObject) 
        {
            var proxy = persistentObject as INHibernateProxy;
            if (proxy != null) {
                // Reports the mapped entity class rather than the generated proxy subclass, so the
                // metadata lookup in UnproxyObjectTree finds the mapping.
                return proxy.HibernateLazyInitializer.PersistentClass;
            }

            // A null argument throws here, so callers must pass an object.
            return persistentObject.GetType();
        }


        public static T UnproxyObjectTree<T>(this T persistentObject, ISessionFactory sessionFactory, int maxDepth)
        {
            if (persistentObject == null) {
                return default(T);
            }

            Type persistentType = GetUnproxiedType(persistentObject);
            // Metadata is null for unmapped types, so such values skip the property walk and come
            // back only unproxied.
            IClassMetadata classMetadata = sessionFactory.GetClassMetadata(persistentType);

            //Stop, here be cycles; an unmapped value such as a string is returned as it is
            if (maxDepth < 0 && classMetadata != null) {
                //Only create a dummy version
                return CreatePlaceholder(persistentObject, persistentType, classMetadata);
            }

            T persistentUnproxiedObject = persistentObject.Unproxy();

            if (classMetadata != null) {
                // With maxDepth 1, the root's child entities are walked at depth 0, and their own
                // children, reached at depth -1, become id-only placeholders.
                for (int i = 0; i < classMetadata.PropertyTypes.Length; ++i) {
                    IType propertyType = classMetadata.PropertyTypes[i];
                    string propertyName = classMetadata.PropertyNames[i];
                    PropertyInfo property = persistentType.GetProperty(propertyName);

                    if (propertyType.IsCollectionType) {
                        object value = property.GetValue(persistentUnproxiedObject, null);
                        if (value != null) {
                            foreach (var listItem in value as ICollection) {
                                if (value != null)
                                {
                                    listItem.UnproxyObjectTree(sessionFactory, maxDepth - 1);
                                }
                            }
                        }
                    }
                    else if (propertyType.IsEntityType) {
                        object childObject = property.GetValue(persistentUnproxiedObject, null);
                        if (childObject != null) {
                            property.SetValue(persistentUnproxiedObject, childObject.UnproxyObjectTree(sessionFactory, maxDepth - 1), null);
                        }

                    }
                }
            }

            return persistentUnproxiedObject;
        }


        private static T CreatePlaceholder<T>(T persistentObject, Type persistentType, IClassMetadata classMetadata)
        {
            // The entity type needs a constructor with no parameters, and every property other
            // than the identifier keeps its default value.
            T placeholder = (T) Activator.CreateInstance(persistentType);

            if (classMetadata.HasIdentifierProperty) {
                object idObject = classMetadata.GetIdentifier(persistentObject);
                classMetadata.SetIdentifier(placeholder, idObject);
            }

            return placeholder;
        }
    }
}
