/*
 * Holds a user's identity, login name, password text, language and a permission object, and
 * exposes each permission as a Perm property. Getters read false when Permissions is null, and
 * setters create a boUserPermission first. While Administrator is true, every other Perm setter
 * stores true whatever it is given, so clearing a right needs Administrator set false first.
 */
namespace TorveLia
{
    public class boUser
    {
        private int _userId;
        public int UserId
        {
            get { return _userId;}
            set { _userId = value; }
        }

        private string _firstName;
        public string FirstName
        {
            get { return _firstName;}
            set { _firstName = value; }
        }

        private string _lastName;
        public string LastName
        {
            get { return _lastName; }
            set { _lastName = value; }
        }


        private string _userName;
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        private string _password;
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        private EasyResourcesManager.Languages.eLanguages _languageID;
        public EasyResourcesManager.Languages.eLanguages LanguageID
        {
            get { return _languageID; }
            set { _languageID = value; }
        }



        private boUserPermission _permissions;
        public boUserPermission Permissions
        {
            get { return _permissions; }
            set { _permissions = value; }
        }

        /// <summary>
        /// Only Permissions is set here; the name strings and Password start null, UserId 0 and
        /// LanguageID the enum's zero value.
        /// </summary>
        public boUser()
        {
            Permissions = new boUserPermission();
        }

        /// <summary>
        /// Turning Administrator on also calls SetAllPermissionFields(true); turning it off leaves
        /// the other flags as they were, so a former administrator keeps whatever flags that call
        /// set until each is cleared.
        /// </summary>
        public bool PermAdministrator
        {
            get
            {
                // The null check matters because the public Permissions setter accepts null, which
                // would otherwise make every getter throw.
                return Permissions != null ? Permissions.Administrator : false;
            }
            set
            {
                if (Permissions == null)
                    Permissions = new boUserPermission();
                Permissions.Administrator = value;
                if (Permissions.Administrator)
                {
                    Permissions.SetAllPermissionFields(true);
                }
            }
        }


        /// <summary>
        /// Example: with Administrator true, PermLockLedDiag = false still stores true; set
        /// PermAdministrator = false first, then PermLockLedDiag = false stores false.
        /// </summary>
        public bool PermLockLedDiag
        {
            get
            {
                return Permissions != null ? Permissions.LockLedDiag : false;
            }
            set
            {
                if (Permissions == null)
                    Permissions = new boUserPermission();
                // Administrator is read from Permissions directly, so Administrator set on the
                // permission object without going through PermAdministrator also forces true here.
                if (Permissions.Administrator)
                    Permissions.LockLedDiag = true;
                else
                    Permissions.LockLedDiag = value;
            }
        }

        /// <summary>
        /// ProgramLockClock is separate from ProgramLock; each has its own flag and setter.
        /// </summary>
        public bool PermProgramLockClock
        {
            get
            {
                return Permissions != null ? Permissions.ProgramLockClock : false;
            }
            set
            {
                if (Permissions == null)
                    Permissions = new boUserPermission();
                if (Permissions.Administrator)
                    Permissions.ProgramLockClock = true;
                else
                    Permissions.ProgramLockClock = value;
            }
        }

        /// <summary>
        /// ProgramLock follows the same rule: forced true for an administrator, otherwise stored as
        /// given.
        /// </summary>
        public bool PermProgramLock
        {
            get
            {
                return Permissions != null ? Permissions.ProgramLock : false;
            }
            set
            {
                if (Permissions == null)
                    Permissions = new boUserPermission();
                if (Permissions.Administrator)
                    Permissions.ProgramLock = true;
                else
                    Permissions.ProgramLock = value;
            }
        }

        public bool PermInterrogateLock
        {
            get
            {
                return Permissions != null ? Permissions.InterrogateLock : false;
            }
            set
            {
                if (Permissions == null)
                    Permissions = new boUserPermission();
                if (Permissions.Administrator)
                    Permissions.InterrogateLock = true;
                else
                    Permissions.InterrogateLock = value;
            }
        }


        /// <summary>
        /// ProgramDevice is likewise held at true while Administrator is set.
        /// </summary>
        public bool PermProgramDevice
        {
            get
            {
                return Permissions != null ? Permissions.ProgramDevice : false;
            }
            set
            {
                if (Permissions == null)
                    Permissions = new boUserPermission();
                if (Permissions.Administrator)
                    Permissions.ProgramDevice = true;
                else
                    Permissions.ProgramDevice = value;
            }
        }


        public bool PermInterrogateDevice
        {
            get
            {
                return Permissions != null ? Permissions.InterrogateDevice : false;
            }
            set
            {
                if (Permissions == null)
                    Permissions = new boUserPermission();
                if (Permissions.Administrator)
                    Permissions.InterrogateDevice = true;
                else
                    Permissions.InterrogateDevice = value;
            }
        }

        /// <summary>
        /// OverrideLockProblem can only be turned off for a non-administrator; the getter still
        /// reports false when Permissions is null.
        /// </summary>
        public bool PermOverrideLockProblem
        {
            get
            {
                return Permissions != null ? Permissions.OverrideLockProblem : false;
            }
            set
            {
                if (Permissions == null)
                    Permissions = new boUserPermission();
                if (Permissions.Administrator)
                    Permissions.OverrideLockProblem = true;
                else
                    Permissions.OverrideLockProblem = value;
            }
        }

    }
}
