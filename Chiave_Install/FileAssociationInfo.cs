using Microsoft.Win32;

namespace Chiave_Install
{
    /// <summary>
    /// A file extension's key under HKEY_CLASSES_ROOT, whose default value names its ProgID.
    /// </summary>
    internal class FileAssociationInfo
    {
        private readonly RegistryWrapper registry = new RegistryWrapper();
        private readonly string extension;

        public FileAssociationInfo(string extension)
        {
            this.extension = extension;
        }

        public bool Exists
        {
            get
            {
                using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(extension))
                    return key != null;
            }
        }

        public string ProgID
        {
            get { return registry.Read(extension, string.Empty) as string; }
            set { registry.Write(extension, string.Empty, value); }
        }

        /// <summary>
        /// Creates the extension's key pointing at progId.
        /// </summary>
        public void Create(string progId)
        {
            ProgID = progId;
        }
    }
}
