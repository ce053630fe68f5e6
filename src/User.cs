using System;

namespace TorveLia
{
    /// <summary>
    /// Login Session
    /// </summary>
    public class boUserSession
    {
        /// <summary>
        /// Flag indicating login timeout session
        /// </summary>
        public int nSessionTimeout = 0;
        /// <summary>
        /// Time record of last key user entry in UI.
        /// </summary>
        public DateTime dtLastTime = DateTime.MinValue;
        /// <summary>
        /// Flag indicating session end time
        /// </summary>
        public bool bSessionEnd = false;

        /// <summary>
        /// Flag indicating suspended smartcard pw timeout
        /// </summary>
        public bool PWTimeoutSuspended = false;
    }

    public sealed class boUserSingleton
    {
        // The object being Singleton
        private boUser _user;

        // User login session
        private boUserSession _usersession;


        //private constructor
        private boUserSingleton()
        {
            // Both start non-null, but the public setters accept null.
            _user = new boUser();
            _usersession = new boUserSession();
        }

        // user object
        public boUser User { get { return _user; } set { _user = value; } }

        // User login session
        public boUserSession UserSession { get { return _usersession; } set { _usersession = value; } }
      
        /// <summary>
        /// Load Norravio User object class with session.
        /// </summary>
        /// <param name="userinfo"></param>
        /// <returns></returns>
        public bool LoadNorravioUserInfo(ref boUser userinfo)
        {
            // Always returns true. The user is stored by reference, not copied, so later changes
            // to the caller's object show through User.
            try
            {
                // Load Norravio Card User Information.
                this.User = userinfo;
            }
            catch (Exception caught)
            {
                // Rethrows as a plain Exception carrying only the message. The original exception
                // type and stack trace are not kept.
                throw new Exception(caught.Message);
            }
            return true;
        }

        #region Singleton
        public static boUserSingleton GetInstance
        {
            get
            {
                return Nested.instance;
            }
        }

        class Nested
        {
            /// <summary>
            /// The empty static constructor keeps the type from being marked beforefieldinit. That
            /// keeps creation lazy until the first access.
            /// </summary>
            static Nested()
            {
            }
            /// <summary>
            /// Built the first time GetInstance is read. CLR type initialisation guarantees only
            /// one instance, even with concurrent callers.
            /// </summary>
            internal static readonly boUserSingleton instance = new boUserSingleton();
        }
        #endregion     
    }
}
