/*
 * Holds four text settings for file extensions and a directory, each paired with a Key property
 * that returns a fixed string equal to that setting's property name. The values start null since
 * no constructor sets them, while the key strings never change.
 */
namespace TorveLia
{
    public class boMUnitAppDefault
    {
        private string _lockInterrogationFileExtention;
        public string LockInterrogationFileExtention
        {
            get { return _lockInterrogationFileExtention; }
            set { _lockInterrogationFileExtention = value; }
        }

        /// <summary>
        /// The key is a literal, not derived from the property, so renaming the property leaves
        /// this text unchanged.
        /// </summary>
        public string LockInterrogationFileExtentionKey
        {
            get { return "LockInterrogationFileExtention"; }
        }

        private string _lockInterrogationFileDirectory;
        public string LockInterrogationFileDirectory
        {
            get { return _lockInterrogationFileDirectory; }
            set { _lockInterrogationFileDirectory = value; }
        }

        public string LockInterrogationFileDirectoryKey
        {
            get { return "LockInterrogationFileDirectory"; }
        }

        private string _lockProgrammingFileExtention;
        public string LockProgrammingFileExtention
        {
            get { return _lockProgrammingFileExtention; }
            set { _lockProgrammingFileExtention = value; }
        }

        public string LockProgrammingFileExtentionKey
        {
            get { return "LockProgrammingFileExtention"; }
        }

        private string _commandFileExtention;
        public string CommandFileExtention
        {
            get { return _commandFileExtention; }
            set { _commandFileExtention = value; }
        }

        public string CommandFileExtentionKey
        {
            get { return "CommandFileExtention"; }
        }
    }
}
