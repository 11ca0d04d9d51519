using System;

namespace NHUtils {
    /// <summary>
    /// Enusres all database work gets done within a
    /// session.
    /// No transactions.
    /// </summary>
    public class UnitOfWorkNoTransaction : IDisposable {
        /// <summary>
        /// The NHibernate session object
        /// For querying etc 
        /// </summary>
        public NHibernate.ISession session;

        /// <summary>
        /// Starts the session
        /// </summary>
        public UnitOfWorkNoTransaction() {
            // No transaction is opened, so each statement runs on its own as the database and
            // driver decide; closing the session is the only cleanup.
            UnitOfWorkSerial.mutex.WaitOne();
            try {
                session = NHibernateHelper.GetCurrentSession();
            }
            catch {
                // No object is handed out to dispose, so the mutex is let go here.
                UnitOfWorkSerial.mutex.ReleaseMutex();
                throw;
            }
        }

        /// <summary>
        /// Called automatically when a using block exits
        /// Indicates that we're all done
        /// </summary>
        public void Dispose() {
            // close and get rid of this session object
            NHibernateHelper.CloseSession();
            UnitOfWorkSerial.mutex.ReleaseMutex();
        }
    }
}
