namespace PDAInterface.Properties {
    
    
    /// <summary>
    ///   Egy erősen típusos erőforrásosztály, amelyet lokalizált karakterláncok stb. kereséséhez
    ///   használhat.
    /// </summary>
    // Az osztályt a ResGen vagy a Visual Studio hozta létre.
    // Ha módosítani szeretne egy tagot, akkor szerkessze a .ResX fájlt, és futtassa ismét a ResGen
    // parancsot a Visual Studióval, vagy hozza létre újra a VS projektet.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Visszaadja a ResourceManager példányt, amit az osztály használ.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PDAInterface.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Felülbírálja az aktuális szál CurrentUICulture ingatlanát az összes
        ///   erőforrás-kezelési keresés az erősen tipizált forrásosztálykal.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        
        /// <summary>
        ///   Ikon jellegű (Icon) helyi erőforrást keres.
        /// </summary>
        public static System.Drawing.Icon _32_interf {
            get {
                object obj = ResourceManager.GetObject("_32_interf", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Bitmap jellegű (Bitmap) helyi erőforrást keres.
        /// </summary>
        public static System.Drawing.Bitmap applications_16 {
            get {
                object obj = ResourceManager.GetObject("applications_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Bájttömb jellegű helyi erőforrást keres.
        /// </summary>
        public static byte[] egyebinfo {
            get {
                object obj = ResourceManager.GetObject("egyebinfo", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Karakterlánc jellegű helyi erőforrást keres hasonló kulcshoz.
        /// </summary>
        public static string einfo {
            get {
                return ResourceManager.GetString("einfo", resourceCulture);
            }
        }
    }
}
