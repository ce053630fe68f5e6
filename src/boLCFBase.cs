/*
 * Holds a raw byte buffer and helpers to read structs from bytes and to sum a byte range.
 */
using System.Runtime.InteropServices;

namespace TorveLia
{
    public class boLCFBase
    {
        private byte[] _buffer;

        public byte[] buf
        {
            get { return _buffer; }
            set {_buffer = value; }
        }

        /// <summary>
        /// Pins buf so the garbage collector cannot move it while its address is read, copies the
        /// bytes at offset into a new T and frees the pin even if that copy throws; obj only fixes
        /// T.
        /// </summary>
        public static T MarshalFromByteArray<T>(T obj, ref byte[] buf, int offset)
        {
            GCHandle handle = GCHandle.Alloc(buf, GCHandleType.Pinned);
            try
            {
                return (T)Marshal.PtrToStructure(Marshal.UnsafeAddrOfPinnedArrayElement(buf, offset), typeof(T));
            }
            finally
            {
                handle.Free();
            }
        }

        /// <summary>
        /// The sum is kept in a byte and wraps modulo 256: 200 + 100 gives 44, and size 0 gives 0.
        /// </summary>
        public byte ComputeChecksum(byte[] buf, int idx, int size)
        {
            byte ret = 0;
            for (int i = 0; i < size; i++)
            {
                ret += buf[idx + i];
            }
            return ret;
        }
    }
}
