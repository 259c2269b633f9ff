/*
 * Declares a public class with no fields, properties or methods.
 */
using Microsoft.Win32;

namespace Chiave_Install
{
    public class Is64Bit
    {
    }
}
