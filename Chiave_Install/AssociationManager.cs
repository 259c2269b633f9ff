/*
 * Reports and sets which program identifier a set of file extensions is linked to, using one
 * FileAssociationInfo per extension. The overload that takes an executable path also makes sure a
 * ProgramAssociationInfo exists for the identifier and adds an open verb that points at that
 * executable.
 */
using System.Collections.Generic;

namespace Chiave_Install
{
    internal class AssociationManager
    {
        public string[] CheckAssociation(string progId, params string[] extensions)
        {
            List<string> unlinked = new List<string>();
            foreach (string extension in extensions)
            {
                FileAssociationInfo fai = new FileAssociationInfo(extension);
                // An extension is listed as unlinked if it has no association or points at another
                // identifier.
                if (!fai.Exists || fai.ProgID != progId)
                    unlinked.Add(extension);
            }
            return unlinked.ToArray();
        }

        public void Associate(string progId, string executablePath, params string[] extensions)
        {
            foreach (string extension in extensions)
            {
                FileAssociationInfo fai = new FileAssociationInfo(extension);
                // A missing association is created before its ProgID is set.
                if (!fai.Exists) fai.Create(progId);
                fai.ProgID = progId;
            }

            ProgramAssociationInfo pai = new ProgramAssociationInfo(progId);
            if (!pai.Exists) pai.Create();
            pai.AddVerb(new ProgramVerb("open", executablePath));
        }

        public void Associate(string progId, params string[] extensions)
        {
            foreach (string extension in extensions)
            {
                FileAssociationInfo fai = new FileAssociationInfo(extension);
                // This is the same loop as above, but it leaves the program entry untouched.
                if (!fai.Exists) fai.Create(progId);
                fai.ProgID = progId;
            }
        }
    }
}
