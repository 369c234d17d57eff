/*
 * Wraps a DbTransaction for internal repository code: Commit commits it, and after Commit or
 * Dispose IsOperational turns false, while Dispose also releases and drops the underlying
 * transaction.
 */
using System;
using System.Data.Common;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
    public class VGRepositoryTransaction : IDisposable
    {
        DbTransaction _dbTransaction;
        bool _isOld=false;

        internal VGRepositoryTransaction(DbTransaction dbTransaction)
        {
            _dbTransaction = dbTransaction;
        }

        internal void Commit()
        {
            if (_dbTransaction != null)
            {
                _dbTransaction.Commit();
                // The transaction stays referenced after commit, so only this flag makes
                // IsOperational report false.
                _isOld = true;
            }
        }

        internal bool IsOperational
        {
            get 
            {
                return !_isOld && _dbTransaction != null;
            }
        }

        public void Dispose()
        {
            if (_dbTransaction != null)
            {
                _dbTransaction.Dispose();
                // Clearing the reference makes later Dispose and Commit calls do nothing and makes
                // DbTransaction return null.
                _dbTransaction = null;
                _isOld = true;
            }
        }

        internal DbTransaction DbTransaction
        {
            get
            {
                return _dbTransaction;
            }
        }
    }
}
