using System;
using System.Linq;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Mapping.Attributes;
using NHibernate.Mapping;
using System.Reflection;
using NHibernate.Persister.Entity;
using VCUtils;

namespace NHUtils {
    /// <summary>
    /// Holds one process-wide session factory, built once by Init and read by every other member;
    /// callers other than GetCurrentSession must call Init first or they see null.
    /// </summary>
    public class NHibernateHelper {
        /**
         * Here is the only place the NHibernate SessionFactory is stored for the
         * entire application workspace. This code is the one place that accesses
         * sessionFactory. All components access it via a method call.
         */
        private static ISessionFactory sessionFactory = null;

        private static object _initLock = new object();
        
        /// <summary>
        /// Initializes the session factory
        /// Set the assembly and namespace parameters so that NHibernate can find your classes when it loads
        /// </summary>
        public static void Init(string entityAssembly = "DalleTra", string entityNamespace = "DalleTra", string configurationFilePath = null) {
            // Unlocked fast path; the same check is repeated inside the lock so two threads racing
            // here build the factory only once.
            if (sessionFactory != null)
                return;
            
            lock (_initLock) { 
                if (sessionFactory != null)
                    return;
                    
                Console.WriteLine("Starting NHibernate");
                Configuration configuration = new Configuration();

                // With no path, Configure reads the default NHibernate configuration of the
                // application.
                if (configurationFilePath == null)
                    configuration.Configure();
                else
                    configuration.Configure(configurationFilePath);

                /**
                * Prepares to make embedded .hbm.xml mapping files from a DLL and
                * add them to this configuration's list of files to look for
                * persistable objects in.
                */

                // Tell NHibernate to create .hbm.xml mapping files IN MEMORY from
                // attributes added to the .NET objects.
                HbmSerializer.Default.Validate = true;
                // The assembly and namespace are written into the shared HbmSerializer.Default, so
                // every later serialization in the process sees these values too.
                HbmSerializer.Default.HbmAssembly = entityAssembly;
                HbmSerializer.Default.HbmAssemblyIsSpecified = true;
                HbmSerializer.Default.HbmNamespace = entityNamespace;
                HbmSerializer.Default.HbmNamespaceIsSpecified = true;

                // Get the assembly with name entityAssembly
                Assembly assembly = AppDomain.CurrentDomain.GetAssemblies().Where(a => a.GetName().Name == entityAssembly).FirstOrDefault();
                // A missing assembly is only logged; execution continues and Serialize is then
                // given null.
                if (assembly == null)
                {
                    string assemblyError = "Error configuring NHibernate: No assembly could be found with a name of " + entityAssembly;
                    Console.WriteLine(assemblyError);
                    VCUtils.VCUtils.LogFatal(typeof(NHibernateHelper), assemblyError);
                }
                
                // Serialize the assembly into a memory stream
                System.IO.Stream nHibernateMappingStream = HbmSerializer.Default.Serialize(assembly);

                // If building fails, sessionFactory stays null, so the next Init call tries again
                // from scratch.
                try {
                    // Tell the NHibernate configuration about the in memory serialized assembly DLL
                    configuration.AddInputStream(nHibernateMappingStream);

                    // Tell the configuration to build a session factory which we can cache.
                    sessionFactory = configuration.BuildSessionFactory();
                }
                catch(Exception e) {
                    Console.WriteLine("There was a problem configuring NHibernate: " + e);
                    Console.WriteLine(e.InnerException);
                    VCUtils.VCUtils.LogFatal(typeof(NHibernateHelper), "There was a problem configuring NHibernate");
                    VCUtils.VCUtils.LogFatal(typeof(NHibernateHelper), e);
                    VCUtils.VCUtils.LogFatal(typeof(NHibernateHelper), e.InnerException);
                    // Rethrowing with throw(e) resets the stack trace to this line; the original
                    // trace survives only in the logged exception.
                    throw(e);
                }
            }
        }


        public static ISession GetCurrentSession() {
            ISession session = null;

            // GetCurrentSession throws when no session is bound to the current context, and the
            // catch then opens a fresh session instead.
            //this should be the only time the session object gets created
            Init();

            try {
                session = sessionFactory.GetCurrentSession();
            }
            catch {
                // no session in the unit of work
                // so open one
                session = sessionFactory.OpenSession();
            }

            // A session opened in the catch is not bound to the context, so CloseSession cannot
            // find it and it must be closed by whoever holds it.
            return session;
        }


        public static void CloseSession() {
            ISession session = null;
            try {
                // Throws when the factory has no current-session context or no session is bound;
                // either way there is nothing to close.
                session = sessionFactory.GetCurrentSession();
            }
            catch {
                // no session
                // hence nothing to close
                return;
            }

            if (session == null)
                return;

            // there was a session so close it
            session.Close();
        }

        /// <summary>
        /// close the session factory
        /// </summary>
        public static void CloseSessionFactory() {
            if (sessionFactory != null)
                sessionFactory.Close();
        }

        /// <summary>
        /// Returns the session factory.
        /// </summary>
        public static ISessionFactory GetSessionFactory() {
            return sessionFactory;
        }

        /// <summary>
        /// Throws if the type is not mapped, because the metadata is then null, or if Init has not
        /// run yet.
        /// </summary>
        public static string GetTableNameForType(Type t) {
            AbstractEntityPersister p = GetSessionFactory().GetClassMetadata(t) as AbstractEntityPersister;
            return p.TableName;
        }
    }
}
