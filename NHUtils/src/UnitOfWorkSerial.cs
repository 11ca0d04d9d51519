using System;
using System.Threading;

namespace NHUtils {
    /// <summary>
    /// Enusres all database work gets done within a
    /// session and transaction
    /// 
    /// Blocks while attempting to acquire a mutex for database work, so that you don't get
    /// stale object exceptions.
    /// </summary>
    public class UnitOfWorkSerial : IDisposable {
        /// <summary>
        /// Static mutex shared by every instance, so serial units of work run one at a time across
        /// all threads in this process. The other units of work take it too: the embedded Firebird
        /// engine hangs under Mono when two threads use the database at once.
        /// </summary>
        internal static Mutex mutex = new Mutex();

        /// <summary>
        /// The NHibernate session object
        /// For querying etc 
        /// </summary>
        public NHibernate.ISession session;

        /// <summary>
        /// The NHibernate transaction object
        /// We need to keep track of it here so we can call
        /// Commit on it when we Dispose
        /// </summary>
        private NHibernate.ITransaction tx;


        /// <summary>
        /// Starts the session and transaction
        /// </summary>
        public UnitOfWorkSerial() {
            try {
                // If the constructor fails after this wait, the mutex is released here and the
                // failure is thrown on, so no unit of work is handed out.
                mutex.WaitOne();

                session = NHibernateHelper.GetCurrentSession();
                tx = session.BeginTransaction();
            }
            catch (Exception e) {
                VCUtils.VCUtils.LogError("Problem starting tx, releasing mutex. " + e);
                if (session != null)
                    session.Close();

                try {
                    mutex.ReleaseMutex();
                }
                catch {
                    // ignore. this happens probably because we don't own this mutex at this point. sigh.
                    VCUtils.VCUtils.LogError("Problem releasing mutex in UnitOfWorkSerial ctor.");
                }
                throw;
            }
        }

        /// <summary>
        /// Called automatically when a using block exits
        /// Indicates that we can now commit
        /// </summary>
        public void Dispose() {
            try {
                tx.Commit();
            }
            catch (Exception e) {
                VCUtils.VCUtils.LogError("tx.Commit(): " + e);
                // The failed session still holds its connection; it is closed with it.
                session.Close();
                throw;
            }
            finally {
                // The session is closed whether or not the commit succeeded.
                NHibernateHelper.CloseSession();
                try {
                    // A Mutex is owned by a thread, so Dispose must run on the thread that
                    // constructed this object or the release throws.
                    mutex.ReleaseMutex();
                }
                catch (Exception) {
                    VCUtils.VCUtils.LogError("Problem releasing mutex in UnitOfWorkSerial Dispose().");
                }
            }
        }
    }
}
