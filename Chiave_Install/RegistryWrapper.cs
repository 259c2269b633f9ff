using System;

namespace Chiave_Install
{
    /// <summary>
    /// Reads, writes and deletes values under HKEY_CLASSES_ROOT. Paths are backslash-separated
    /// subkey names relative to it.
    /// </summary>
    public class RegistryWrapper
    {
        // Reads the value of key
        public object Read(string path, string valueName)
        {
            var key = Microsoft.Win32.Registry.ClassesRoot;
            var keyNames = path.Split('\\');

            if (keyNames == null || keyNames.Length == 0)
                return null;

            for (int i = 0; i < keyNames.Length; i++)
            {
                // Each key on the path is closed once the next is open; the root stays open.
                var parent = key;
                key = key.OpenSubKey(keyNames[i]);
                if (i > 0)
                    parent.Close();
                if (key == null)
                    return null;
                if (i == keyNames.Length - 1)
                {
                    // Environment names such as %SystemRoot% come back unexpanded, as stored.
                    using (key)
                        return key.GetValue(valueName, null, Microsoft.Win32.RegistryValueOptions.DoNotExpandEnvironmentNames);
                }
            }

            return null;
        }

        /// <summary>
        /// Values of types other than string, uint, enum or Guid are not written.
        /// </summary>
        public void Write(string path, string valueName, object value)
        {
            var key = Microsoft.Win32.Registry.ClassesRoot;
            var parent = key;
            var keyNames = path.Split('\\');

            if (keyNames == null || keyNames.Length == 0)
                return;

            for (int i = 0; i < keyNames.Length; i++)
            {
                // The key is opened writable because the last key gets SetValue. A missing level
                // is created under the key above it.
                key = key.OpenSubKey(keyNames[i], true);
                if (key == null)
                    key = parent.CreateSubKey(keyNames[i]);

                if (i == keyNames.Length - 1)
                {
                    if (value is string)
                    {
                        key.SetValue(valueName, value.ToString());
                    }
                    else if (value is uint || value.GetType().IsEnum)
                    {
                        // An existing value keeps its registry kind; only a new value is stored as
                        // DWORD.
                        var data = key.GetValue(valueName, null);
                        // A DWORD is stored as a signed int, so a uint of 0x80000000 and up is
                        // stored by its bits.
                        var dword = value is uint ? (object)unchecked((int)(uint)value) : value;
                        // uint type will be represent in Hex
                        if (data == null)
                        {
                            key.SetValue(valueName, dword, Microsoft.Win32.RegistryValueKind.DWord);
                        }
                        else
                        {
                            var regType = key.GetValueKind(valueName);
                            if (regType == Microsoft.Win32.RegistryValueKind.DWord)
                            {
                                key.SetValue(valueName, dword, Microsoft.Win32.RegistryValueKind.DWord);
                            }
                            else if (regType == Microsoft.Win32.RegistryValueKind.Binary)
                            {
                                // bit convertor
                                uint temp = Convert.ToUInt32(value);
                                // Little-endian, so 0x12345678 is stored as bytes 78 56 34 12.
                                byte[] bytes = new byte[4];
                                //Default Little Endian
                                bytes[0] = (byte)(temp & 0x000000ff);
                                bytes[1] = (byte)((temp & 0x0000ff00) >> 8);
                                bytes[2] = (byte)((temp & 0x00ff0000) >> 16);
                                bytes[3] = (byte)((temp & 0xff000000) >> 24);
                                key.SetValue(valueName, bytes, Microsoft.Win32.RegistryValueKind.Binary);
                            }
                            else if (regType == Microsoft.Win32.RegistryValueKind.String)
                            {
                                // Eight hex digits after an x, so 255 becomes "x000000FF".
                                key.SetValue(valueName, "x" + Convert.ToUInt32(value).ToString("X8"));
                            }
                        }
                    }
                    else if (value is Guid)
                    {
                        // Written as a string in braced, hyphenated form.
                        key.SetValue(valueName, ((Guid)value).ToString("B"));
                    }
                }
                // The next missing subkey is created under this one, which keeps the path nested.
                // The key above is closed then; the root stays open.
                if (i > 0)
                    parent.Close();
                parent = key;
            }

            if (key != null)
                key.Close();
        }

        // Deletes value name
        public void Delete(string path, string valueName)
        {
            var key = Microsoft.Win32.Registry.ClassesRoot;
            var keyNames = path.Split('\\');

            if (keyNames == null || keyNames.Length == 0)
                return;

            for (int i = 0; i < keyNames.Length; i++)
            {
                // A missing subkey anywhere on the path leaves nothing to delete. Each key is closed
                // once the next is open, and the last after the delete; the root stays open.
                var parent = key;
                key = key.OpenSubKey(keyNames[i], true);
                if (i > 0)
                    parent.Close();
                if (key == null)
                    return;
                if (i == keyNames.Length - 1)
                {
                    // false: a missing value is not an error.
                    key.DeleteValue(valueName, false);
                    key.Close();
                }
            }
        }
    }
}
