/*
 * Exposes images and icons stored in the assembly's resources as typed static properties, each of
 * which loads its entry by name through one shared ResourceManager. The manager is built the first
 * time the ResourceManager getter runs and is reused after that. Every property passes the Culture
 * value along, so setting Culture changes which localized entry all later reads return. Each
 * property casts the loaded object to Bitmap or Icon: a name with no entry gives null, and an
 * entry of another type throws InvalidCastException.
 */
namespace Raptor3.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        /// <summary>
        /// Holds the cached manager; it is null until the ResourceManager getter first runs.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null by default, and GetObject treats a null culture as the current UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// Nothing in this class calls the empty constructor, because every member is static. The
        /// attribute silences the analyzer rule about uncalled private code.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        /// The Advanced setting keeps this member out of default editor completion lists, but it
        /// can still be called as normal.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Creates the manager only on the first access, so every property read after that
                // goes through the same instance.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must equal the namespace-qualified name of the embedded
                    // resource, and the lookup uses this class's own assembly. A mismatch shows up
                    // as a MissingManifestResourceException on the first GetObject call, not here.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Raptor3.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        /// A value set here affects every property read afterwards, since each one passes
        /// resourceCulture straight to GetObject.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        /// First of four entries on the stem "add" with the suffixes act, over, push and unact. The
        /// properties that follow use the same lookup-and-cast pattern.
        /// </summary>
        internal static System.Drawing.Bitmap addact {
            get {
                // Name matching is case-sensitive unless IgnoreCase is set on the manager, so this
                // string must equal the entry's name exactly.
                object obj = ResourceManager.GetObject("addact", resourceCulture);
                // When no entry exists, obj is null and the cast passes null to the caller without
                // throwing.
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap addover {
            get {
                object obj = ResourceManager.GetObject("addover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap addpush {
            get {
                object obj = ResourceManager.GetObject("addpush", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap addunact {
            get {
                object obj = ResourceManager.GetObject("addunact", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The "del" stem repeats the same four suffixes, each stored as a separate entry.
        /// </summary>
        internal static System.Drawing.Bitmap delact {
            get {
                object obj = ResourceManager.GetObject("delact", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap delover {
            get {
                object obj = ResourceManager.GetObject("delover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap delpush {
            get {
                object obj = ResourceManager.GetObject("delpush", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap delunact {
            get {
                object obj = ResourceManager.GetObject("delunact", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The "help" entries follow the same four-suffix set; each read fetches the entry through
        /// the manager again.
        /// </summary>
        internal static System.Drawing.Bitmap helpact {
            get {
                object obj = ResourceManager.GetObject("helpact", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap helpover {
            get {
                object obj = ResourceManager.GetObject("helpover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap helppush {
            get {
                object obj = ResourceManager.GetObject("helppush", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap helpunact {
            get {
                object obj = ResourceManager.GetObject("helpunact", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// A single Bitmap entry with no suffix set, like sep and toolstrip below.
        /// </summary>
        internal static System.Drawing.Bitmap menustrip {
            get {
                object obj = ResourceManager.GetObject("menustrip", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Icon entries are cast to System.Drawing.Icon, not Bitmap, so an entry stored under this
        /// name as a Bitmap would throw here.
        /// </summary>
        internal static System.Drawing.Icon r_ico {
            get {
                object obj = ResourceManager.GetObject("r_ico", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        /// Each numbered icon name is a separate entry looked up on its own, not a size or variant
        /// of r_ico.
        /// </summary>
        internal static System.Drawing.Icon r_ico2 {
            get {
                object obj = ResourceManager.GetObject("r_ico2", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Icon r_ico3 {
            get {
                object obj = ResourceManager.GetObject("r_ico3", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Icon r_ico4 {
            get {
                object obj = ResourceManager.GetObject("r_ico4", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        /// Another Icon entry; its name is matched exactly like the others.
        /// </summary>
        internal static System.Drawing.Icon rap_ico128 {
            get {
                object obj = ResourceManager.GetObject("rap_ico128", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sep {
            get {
                object obj = ResourceManager.GetObject("sep", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The "settings" stem repeats the act, over, push and unact suffixes.
        /// </summary>
        internal static System.Drawing.Bitmap settingsact {
            get {
                object obj = ResourceManager.GetObject("settingsact", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap settingsover {
            get {
                object obj = ResourceManager.GetObject("settingsover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap settingspush {
            get {
                object obj = ResourceManager.GetObject("settingspush", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap settingsunact {
            get {
                object obj = ResourceManager.GetObject("settingsunact", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The "start" stem uses the same four suffixes.
        /// </summary>
        internal static System.Drawing.Bitmap startact {
            get {
                object obj = ResourceManager.GetObject("startact", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap startover {
            get {
                object obj = ResourceManager.GetObject("startover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap startpush {
            get {
                object obj = ResourceManager.GetObject("startpush", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap startunact {
            get {
                object obj = ResourceManager.GetObject("startunact", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// First of four status entries that differ only in the colour suffix blue, green, orange
        /// and red.
        /// </summary>
        internal static System.Drawing.Bitmap statusblue {
            get {
                object obj = ResourceManager.GetObject("statusblue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap statusgreen {
            get {
                object obj = ResourceManager.GetObject("statusgreen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap statusorange {
            get {
                object obj = ResourceManager.GetObject("statusorange", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap statusred {
            get {
                object obj = ResourceManager.GetObject("statusred", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The "stop" stem uses the same four suffixes.
        /// </summary>
        internal static System.Drawing.Bitmap stopact {
            get {
                object obj = ResourceManager.GetObject("stopact", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap stopover {
            get {
                object obj = ResourceManager.GetObject("stopover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap stoppush {
            get {
                object obj = ResourceManager.GetObject("stoppush", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap stopunact {
            get {
                object obj = ResourceManager.GetObject("stopunact", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Last Bitmap entry, read the same way as menustrip.
        /// </summary>
        internal static System.Drawing.Bitmap toolstrip {
            get {
                object obj = ResourceManager.GetObject("toolstrip", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
