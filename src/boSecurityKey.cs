using System;

namespace TorveLia
{
    /// <summary>
    /// Norravio M-Unit Security Key Information.
    /// </summary>
    public class boSecurityKey
    {
        int _idx;            // Index Value in DLL
        int _rec;            // Record lock
        string _keyName;     // Name Key
        int _bShift;         // Bit Shift for Masking

        // Default constructor
        public boSecurityKey()
        {
            // A new key starts with index, record, shift all 0 and an empty name, never a null
            // name.
            this.IdxKey = 0;
            this.KeyRec = 0;
            this.KeyName = string.Empty;
            this.Bshift = 0;
        }
        // Over ride constructor
        public boSecurityKey(boSecurityKey sk)
        {
            // A null sk throws NullReferenceException. KeyName is copied by reference, which is
            // fine because strings are immutable, so the copy and the source never share mutable
            // state.
            this.IdxKey = sk.IdxKey;
            this.KeyRec = sk.KeyRec;
            this.KeyName = sk.KeyName;
            this.Bshift = sk.Bshift;
        }


        // Accessors

                // Returns valid property values
        public int IdxKey { get { return _idx; } set { _idx = value; } }
        public int KeyRec { get { return _rec; } set { _rec = value; } }
        public string KeyName { get { return _keyName; } set { _keyName = value; } }
        public int Bshift { get { return _bShift; } set { _bShift = value; } }
        
    }
}
