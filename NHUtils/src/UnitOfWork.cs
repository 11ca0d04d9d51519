using System;

namespace NHUtils {
    /// <summary>
    /// Enusres all database work gets done within a
    /// transaction
    /// </summary>
    public class UnitOfWork : IDisposable {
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
        public UnitOfWork() {
            // Wraps one transaction; the whole body of the using block commits together when it is
            // disposed.
            UnitOfWorkSerial.mutex.WaitOne();
            try {
                session = NHibernateHelper.GetCurrentSession();
                tx = session.BeginTransaction();
            }
            catch {
                // No object is handed out to dispose, so the session and the mutex are let go here.
                if (session != null)
                    session.Close();
                UnitOfWorkSerial.mutex.ReleaseMutex();
                throw;
            }

        }

        /// <summary>
        /// Called automatically when a using block exits
        /// Indicates that we can now commit
        /// </summary>
        public void Dispose() {
            try {
                // A commit failure is logged and thrown on, so the caller learns its changes were
                // not saved.
                tx.Commit();
            }
            catch (Exception e) {
                VCUtils.VCUtils.LogError("tx.Commit(): " + e);
                // The failed session still holds its connection; it is closed with it.
                session.Close();
                throw;
            }
            finally {
                // close and get rid of this session object
                NHibernateHelper.CloseSession();
                UnitOfWorkSerial.mutex.ReleaseMutex();
            }
        }
    }
}
