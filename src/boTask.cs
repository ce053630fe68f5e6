/*
 * Tracks one task's status flags and texts and picks the single text to show for its current
 * state.
 */
namespace TorveLia
{
    public class boTask
    {
        private bool _toDo;
        public bool ToDo
        {
            get { return _toDo; }
            set { _toDo = value; }
        }

        private bool _done;
        public bool Done
        {
            get { return _done; }
            set { _done = value; }
        }

        private bool _error;
        public bool Error
        {
            get { return _error; }
            set { _error = value; }
        }

        private string _errorStr;
        /// <summary>
        /// ErrorStr is not set by the constructor, so it is null until assigned.
        /// </summary>
        public string ErrorStr
        {
            get { return _errorStr; }
            set { _errorStr = value; }
        }

        private string _processStr;
        public string ProcessStr
        {
            get { return _processStr; }
            set { _processStr = value; }
        }

        private string _processFinishStr;
        public string ProcessFinishStr
        {
            get { return _processFinishStr; }
            set { _processFinishStr = value; }
        }

        private object _processStep;
        public object ProcessStep
        {
            get { return _processStep; }
            set { _processStep = value; }
        }

        public boTask()
        {
            ToDo = false;
            Done = false;
            ProcessStr = string.Empty;
            ProcessFinishStr = string.Empty;
            ProcessStep = null;
            Error = false;
        }

        public string StatusProcessString
        {
            get
            {
                if (!ToDo) return string.Empty;
                else if (Error)return ErrorStr;
                else if (!Done) return ProcessStr;
                else return ProcessFinishStr;
            }
        }

    }
}
