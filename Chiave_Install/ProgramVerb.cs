namespace Chiave_Install
{
    /// <summary>
    /// A shell verb, such as open, and the command line it runs.
    /// </summary>
    internal class ProgramVerb
    {
        public ProgramVerb(string name, string command)
        {
            Name = name;
            Command = command;
        }

        public string Name { get; private set; }

        public string Command { get; private set; }
    }
}
