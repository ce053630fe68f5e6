/*
 * Carries the outcome of a list load to handlers of the delegate declared below: a status from the
 * enum and an optional error message, both settable after construction.
 */
using System;


namespace TorveLia
{
    #region delegate definitions

    public delegate void dllListLoadedDelegate(gllLoadListArgs args);
    #endregion // delegate definitions

    public enum gllListStatus
    {
        NotLoaded,
        Loading,
        Loaded,
        Error,
        TimedOut
    }
    public class gllLoadListArgs : EventArgs
    {
        private gllListStatus _status;
        private string _errormsg;

        public gllListStatus Status
        {
            get { return _status; }
            set { _status = value; }
        }
        public string ErrorMsg
        {
            get { return _errormsg; }
            set { _errormsg = value; }
        }


        /// <summary>
        /// Leaves ErrorMsg null, unlike the parameterless constructor, which sets it to an empty
        /// string, so readers of ErrorMsg should handle both.
        /// </summary>
        public gllLoadListArgs(gllListStatus status)
        {
            this.Status = status;
        }
        public gllLoadListArgs()
        {
            this.Status = gllListStatus.NotLoaded;
            this.ErrorMsg = string.Empty;
        }
    }
}
