using System.Windows.Forms;

namespace Chiave_Install.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Chiave_Install.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        
        internal static byte[] Chiave_32
        {
            get
            {
                object obj = ResourceManager.GetObject("Chiave_32", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Chiave_64
        {
            get
            {
                object obj = ResourceManager.GetObject("Chiave_64", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Chiave_Config
        {
            get
            {
                object obj = ResourceManager.GetObject("Chiave_Config", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Chiave_XP_32
        {
            get
            {
                object obj = ResourceManager.GetObject("Chiave_XP_32", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Chiave_XP_64
        {
            get
            {
                object obj = ResourceManager.GetObject("Chiave_XP_64", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap K2
        {
            get
            {
                object obj = ResourceManager.GetObject("K2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static byte[] Microsoft_WindowsAPICodePack
        {
            get
            {
                object obj = ResourceManager.GetObject("Microsoft_WindowsAPICodePack", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Microsoft_WindowsAPICodePack_Shell
        {
            get
            {
                object obj = ResourceManager.GetObject("Microsoft_WindowsAPICodePack_Shell", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Meadows_UI
        {
            get
            {
                object obj = ResourceManager.GetObject("Meadows_UI", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Uninstall
        {
            get
            {
                object obj = ResourceManager.GetObject("Uninstall", resourceCulture);
                return ((byte[])(obj));
            }
        }
    }
}
