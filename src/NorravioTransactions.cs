using System;

namespace TorveLia
{
    /// <summary>
    /// The numeric values are explicit, so code that stores or compares them as ints keeps working.
    /// Do not renumber.
    /// </summary>
    public enum TransactionStatus
    {
        Ready = 0,
        Continue = 1,
        Error = 2,
        ProcessLCFiles = 3,
        DeleteIntFiles = 4,
        ProcessIntFiles = 5
    }

    public class TransactionArgs : EventArgs
    {
        private TransactionStatus _status;


        public TransactionStatus Status
        {
            get { return _status; }
        }


        public TransactionArgs(TransactionStatus status)
        {
            _status = status;
        }
    }

    // File Transfer Delegate Definitions

    public enum FileActionEnum
    {
        Continue = 0, // No special action is necessary; continue as normal.
        Cancel = 1, // Abort any retry and cancel current operation
        /// <summary>
        /// Stop is described the same way as Cancel, abandoning retries and the current operation.
        /// </summary>
        Stop = 2, // Abort any retry and cancel current operation
        finish = 3, // Close current file and continue transfering remaining files
        Quiet = 4, // Supresses any Saftpc retry messages
        FatalError = 5
    }

    /// <summary>
    /// Called during a transfer with progress counts. The returned action tells the transfer how to
    /// proceed.
    /// </summary>
    public delegate FileActionEnum FileActionHandler(object state, long totalFileSize, long totalBytesTransferred, string strStatusMsg);  // File Action Delegate definition
}
