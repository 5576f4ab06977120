namespace Lorleno.Common.Component.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Lorleno.Common.Component.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static System.Drawing.Bitmap btnCopy {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("btnCopy", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap btnPaste {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("btnPaste", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap export {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("export", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap printPreview {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("printPreview", resourceCulture)));
            }
        }
    }
}
