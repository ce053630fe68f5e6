/*
 * Checks how boLCFHeader decodes its two blocks from a byte buffer and how boLCFBase sums bytes. A
 * counting buffer makes each field's value reveal its offset, and multi-byte fields read low byte
 * first, so 0x04030201 comes from offsets 0 to 3. A buffer one byte short of a block leaves that
 * block unfilled, and the checksum wraps modulo 256.
 */
using System;
using Xunit;

namespace TorveLia.Tests
{
    public class LockConfigFileTests
    {
        // Every byte holds its offset plus one, so a field's value tells which bytes it was read from.
        private static byte[] Counting(int length)
        {
            byte[] buf = new byte[length];
            for (int i = 0; i < length; i++)
                buf[i] = (byte)(i + 1);
            return buf;
        }

        [Fact]
        public void HeaderAndConfigReadEachFieldAtItsOffset()
        {
            boLCFHeader lcf = new boLCFHeader();
            lcf.buf = Counting(82);
            byte[] buf = lcf.buf;
            lcf.Header = new boLCFHeader.FILE_HEADER(ref buf, 0);
            // The configuration is read at the header's size, 30, so the two blocks cover all 82
            // bytes.
            lcf.Config = new boLCFHeader.CMD_NORRAVIO_CONFIGURATION(ref buf, lcf.Header.SizeOf());

            boLCFHeader.FILE_HEADER h = lcf.Header;
            Assert.Equal(30, h.SizeOf());
            Assert.Equal(0x04030201u, h.ulCRC32);
            Assert.Equal(5, h.ubFileType);
            Assert.Equal(7, h.ubSubVersion);
            Assert.Equal(8, h.dateOfFile.Month);
            // Year 0x0B0A is the bytes 10 and 11, at offsets 9 and 10, with the low byte first.
            Assert.Equal(0x0B0A, h.dateOfFile.Year);
            Assert.Equal(14, h.timeOfFile.Second);
            Assert.Equal(0x100F, h.uwNumberOfDoors);
            Assert.Equal(17, h.boEmerOpenningKeyInfo);
            Assert.Equal(0x1312, h.ubValidOperatorQte);
            Assert.Equal(20, h.ubUnused[0]);
            Assert.Equal(30, h.ubChecksumOfStruct);

            boLCFHeader.CMD_NORRAVIO_CONFIGURATION c = lcf.Config;
            Assert.Equal(52, c.SizeOf());
            Assert.Equal(0x201F, c.userNumber);
            Assert.Equal(0x2625, c.DateTime.Date.Year);
            Assert.Equal(39, c.DateTime.Time.Hour);
            Assert.Equal(43, c.Dst.State);
            Assert.Equal(58, c.Dst.DST_End.Minute);
            Assert.Equal(60, c.AllowGenInterrogation);
            Assert.Equal(0x403F, c.expirationDate.Date.Year);
            Assert.Equal(67, c.expirationDate.Time.Second);
            Assert.Equal(71, c.EscapeReturnTimeout);
            // Value 82 is the last byte, offset 81, which is 30 + 52 - 1.
            Assert.Equal(82, c.ubChecksumOfStruct);
        }

        [Fact]
        public void ShortBufferLeavesStructsEmpty()
        {
            // 29 bytes is one short of the header, which then keeps default values and a null
            // array.
            byte[] buf = Counting(29);
            boLCFHeader.FILE_HEADER h = new boLCFHeader.FILE_HEADER(ref buf, 0);
            Assert.Equal(0u, h.ulCRC32);
            Assert.Equal(0, h.uwNumberOfDoors);
            Assert.Null(h.ubUnused);

            buf = Counting(81);
            // Offset 30 plus 52 needs 82 bytes, so a buffer of 81 leaves the configuration empty.
            boLCFHeader.CMD_NORRAVIO_CONFIGURATION c = new boLCFHeader.CMD_NORRAVIO_CONFIGURATION(ref buf, 30);
            Assert.Equal(0, c.userNumber);
            Assert.Equal(0, c.expirationDate.Date.Year);
            Assert.Equal(0, c.ubChecksumOfStruct);
            Assert.Null(c.ubUnused);

            // The time struct instead throws IndexOutOfRangeException when read at offset 79 of an
            // 81-byte buffer.
            Assert.Throws<IndexOutOfRangeException>(delegate { new boLCFHeader.M_UNIT_TIME_HHMMSS(ref buf, 79); });
        }

        [Fact]
        public void ChecksumWrapsModulo256()
        {
            boLCFBase lcf = new boLCFBase();
            byte[] buf = new byte[] { 9, 200, 100, 9 };
            // 200 + 100 = 300, which wraps to 44; the bytes at offsets 0 and 3 lie outside the
            // range and are not counted.
            Assert.Equal(44, lcf.ComputeChecksum(buf, 1, 2));
            // A count of zero sums nothing and gives 0.
            Assert.Equal(0, lcf.ComputeChecksum(buf, 1, 0));
        }
    }
}
