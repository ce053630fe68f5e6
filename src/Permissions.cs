using System.Collections.Generic;

namespace TorveLia
{
    /// <summary>
    /// Norravio Permissions for M-Unit Users.
    /// Permission list
    /// [Administrator], [LockLED_DIAG], [PROGRAM_LOCK_CLOCK], [PROGRAM_LOCK], [INTERROGATE_LOCK], [PROGRAM_DEVICE],
    /// [INTERROGATE_DEVICE], [OVERRIDE_LOCK_PROBLEM], [LED_DIAGNOSTIC]
    /// 
    /// </summary>
    public class boUserPermissionList
    {
        // List of Restricted Permission fields
        Dictionary<int, boUser> _permissionList;

        public boUserPermissionList()
        {
            // Starts empty, never null, but the setter accepts any dictionary, including null. The
            // values are boUser objects keyed by int, not boUserPermission entries.
            this.UserPermissionList = new Dictionary<int, boUser>();
        }

        // Accessors
        // 

        public Dictionary<int, boUser> UserPermissionList
        {
            get { return this._permissionList; }
            set { this._permissionList = value; }
        }
        
    }

    /// <summary>
    /// Class for Permission keys.
    /// These keys state what user can access in the Norravio M-Unit system.
    /// 
    /// Selected permissions for  a session see class boUserSingleton.
    /// 
    /// </summary>
    public class boUserPermission
    {
        /// <summary>
        /// Each flag matches one bracketed name in the permission list above. Keep that mapping one
        /// to one.
        /// </summary>
        bool _administrator; //[Administrator]
        bool _lockLedDiag;  //[LockLED_DIAG]
        bool _programLockClock; //[PROGRAM_LOCK_CLOCK]
        bool _programLock; //[PROGRAM_LOCK]
        bool _interrogateLock; //[INTERROGATE_LOCK]
        bool _programDevice; //[PROGRAM_DEVICE]
        bool _interrogateDevice; //[INTERROGATE_DEVICE]
        bool _overrideLockProblem; //[OVERRIDE_LOCK_PROBLEM]
        bool _LED_Diagnostic; //[LED_DIAGNOSTIC]

        /// <summary>
        /// Default constructor
        /// </summary>
        public boUserPermission()
        {
            // Every permission is denied until granted, so a new user can do nothing by default.
            SetAllPermissionFields(false);
        }
        /// <summary>
        /// Over ride constructor in UserPermissionList
        /// </summary>
        /// <param name="up"></param>
        public boUserPermission(boUserPermission up)
        {
            // This is a field-by-field copy. A new permission flag must be added here, in
            // SetAllPermissionFields and as a field, or copies will silently drop it. A null up
            // throws NullReferenceException.
            this.Administrator = up.Administrator;
            this.LockLedDiag = up.LockLedDiag;
            this.ProgramLockClock = up.ProgramLockClock;
            this.ProgramLock = up.ProgramLock;
            this.InterrogateLock = up.InterrogateLock;
            this.ProgramDevice = up.ProgramDevice;
            this.InterrogateDevice = up.InterrogateDevice;
            this.OverrideLockProblem = up.OverrideLockProblem;
            this.LED_Diagnostic = up.LED_Diagnostic;
        }
        // Access

        public bool Administrator { get { return _administrator; } set { _administrator = value; } }
        public bool LockLedDiag { get { return _lockLedDiag; } set { _lockLedDiag = value; } }
        public bool ProgramLockClock { get { return _programLockClock; } set { _programLockClock = value; } }

        public bool ProgramLock { get { return _programLock; } set { _programLock = value; } }
        public bool InterrogateLock { get { return _interrogateLock; } set { _interrogateLock = value; } }
        public bool ProgramDevice { get { return _programDevice; } set { _programDevice = value; } }
        public bool InterrogateDevice { get { return _interrogateDevice; } set { _interrogateDevice = value; } }
        public bool OverrideLockProblem { get { return _overrideLockProblem; } set { _overrideLockProblem = value; } }
        public bool LED_Diagnostic { get { return _LED_Diagnostic; } set { _LED_Diagnostic = value; } }


        // Set all permissions flag fields, true or false.
        public void SetAllPermissionFields(bool value)
        {
            // Writes the backing fields directly, bypassing the property setters. Passing true
            // grants every permission, including Administrator.
            this._administrator = value;
            this._lockLedDiag = value;
            this._programLockClock = value;
            this._programLock = value;
            this._interrogateLock = value;
            this._programDevice = value;
            this._interrogateDevice = value;
            this._overrideLockProblem = value;
            this._LED_Diagnostic = value;
        }


    }

}
