/*
 * Reads a lock configuration file named on the command line and prints its decoded file header and
 * configuration block. The whole file goes into one boLCFHeader buffer. The header is decoded at
 * offset 0 first, because its size gives the offset where the configuration is decoded. Each
 * block's stored checksum is printed beside one recomputed from the same buffer, so a reader can
 * see whether they agree.
 */
using System;
using System.IO;
using TorveLia;

namespace ReadLockConfig
{
    /// <summary>
    /// Decodes a lock configuration file: the FILE_HEADER at offset 0 and the
    /// CMD_NORRAVIO_CONFIGURATION right after it.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            // With no file argument it prints the usage line and exits with 1; any extra arguments
            // are ignored.
            if (args.Length < 1)
            {
                Console.WriteLine("usage: ReadLockConfig FILE");
                return 1;
            }

            boLCFHeader lcf = new boLCFHeader();
            lcf.buf = File.ReadAllBytes(args[0]);
            // The struct constructors take the buffer by ref, so a local variable holding the same
            // array is what gets passed.
            byte[] buf = lcf.buf;
            lcf.Header = new boLCFHeader.FILE_HEADER(ref buf, 0);
            // The configuration begins where the header ends; the tests put that at offset 30.
            int configIdx = lcf.Header.SizeOf();
            lcf.Config = new boLCFHeader.CMD_NORRAVIO_CONFIGURATION(ref buf, configIdx);

            boLCFHeader.FILE_HEADER h = lcf.Header;
            Console.WriteLine("File header");
            Console.WriteLine("  File type:        {0}", h.ubFileType);
            Console.WriteLine("  Version:          {0}.{1}", h.ubVersion, h.ubSubVersion);
            Console.WriteLine("  Date of file:     {0}", DateText(h.dateOfFile, h.timeOfFile));
            Console.WriteLine("  Number of doors:  {0}", h.uwNumberOfDoors);
            Console.WriteLine("  Checksum:         {0} (computed {1})", h.ubChecksumOfStruct, Checksum(lcf, 0, h.SizeOf()));

            boLCFHeader.CMD_NORRAVIO_CONFIGURATION c = lcf.Config;
            Console.WriteLine("Configuration");
            Console.WriteLine("  User number:      {0}", c.userNumber);
            Console.WriteLine("  Property id:      {0}", c.propertyID);
            Console.WriteLine("  Date and time:    {0}", DateText(c.DateTime.Date, c.DateTime.Time));
            Console.WriteLine("  Expiration date:  {0}", DateText(c.expirationDate.Date, c.expirationDate.Time));
            Console.WriteLine("  Checksum:         {0} (computed {1})", c.ubChecksumOfStruct, Checksum(lcf, configIdx, c.SizeOf()));
            return 0;
        }

        static string DateText(boLCFHeader.M_UNIT_DATE date, boLCFHeader.M_UNIT_TIME_HHMMSS time)
        {
            return string.Format("{0:D4}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}",
                date.Year, date.Month, date.Day, time.Hour, time.Minute, time.Second);
        }

        // The byte sum of the struct's bytes before its checksum byte, where the file holds them.
        static string Checksum(boLCFHeader lcf, int idx, int size)
        {
            // A file too short to hold the whole struct gets a note instead of a sum, so the sum
            // only covers bytes the file holds.
            if (idx + size > lcf.buf.Length)
                return "none, file too short";
            // Passing size - 1 leaves out the struct's last byte, where its checksum is stored;
            // for the 30-byte header that sums offsets 0 to 28.
            return lcf.ComputeChecksum(lcf.buf, idx, size - 1).ToString();
        }
    }
}
