namespace calvitec.desktop.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("calvitec.desktop.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap add_32 {
            get {
                object obj = ResourceManager.GetObject("add_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cancel_22 {
            get {
                object obj = ResourceManager.GetObject("cancel_22", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap close_a_32 {
            get {
                object obj = ResourceManager.GetObject("close_a_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap delete_32 {
            get {
                object obj = ResourceManager.GetObject("delete_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ok_22 {
            get {
                object obj = ResourceManager.GetObject("ok_22", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string REG_INFO_NR {
            get {
                return ResourceManager.GetString("REG_INFO_NR", resourceCulture);
            }
        }
        
        internal static string REG_INFO_ULS {
            get {
                return ResourceManager.GetString("REG_INFO_ULS", resourceCulture);
            }
        }
        
        internal static string REG_KEY_FALSCH {
            get {
                return ResourceManager.GetString("REG_KEY_FALSCH", resourceCulture);
            }
        }
        
        internal static string REG_KEYS_NOT_MATCH {
            get {
                return ResourceManager.GetString("REG_KEYS_NOT_MATCH", resourceCulture);
            }
        }
        
        internal static string REG_TITLE_UNGUELTIGER_SCHLUESSEL {
            get {
                return ResourceManager.GetString("REG_TITLE_UNGUELTIGER_SCHLUESSEL", resourceCulture);
            }
        }
        
        internal static string REG_UNGUELTIGER_SCHLUESSEL {
            get {
                return ResourceManager.GetString("REG_UNGUELTIGER_SCHLUESSEL", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap suchen {
            get {
                object obj = ResourceManager.GetObject("suchen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap supertip {
            get {
                object obj = ResourceManager.GetObject("supertip", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap updateinfo {
            get {
                object obj = ResourceManager.GetObject("updateinfo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap write_32 {
            get {
                object obj = ResourceManager.GetObject("write_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
