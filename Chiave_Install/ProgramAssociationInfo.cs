using Microsoft.Win32;

namespace Chiave_Install
{
    /// <summary>
    /// A ProgID's key under HKEY_CLASSES_ROOT, with its verbs under shell.
    /// </summary>
    internal class ProgramAssociationInfo
    {
        private readonly RegistryWrapper registry = new RegistryWrapper();
        private readonly string progId;

        public ProgramAssociationInfo(string progId)
        {
            this.progId = progId;
        }

        public bool Exists
        {
            get
            {
                using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(progId))
                    return key != null;
            }
        }

        /// <summary>
        /// Creates the ProgID's key, its default value the ProgID itself.
        /// </summary>
        public void Create()
        {
            registry.Write(progId, string.Empty, progId);
        }

        /// <summary>
        /// Writes the verb's command as the default value of progId\shell\name\command.
        /// </summary>
        public void AddVerb(ProgramVerb verb)
        {
            registry.Write(progId + "\\shell\\" + verb.Name + "\\command", string.Empty, verb.Command);
        }
    }
}
