/*
 * Gives typed, read-only access to eight byte-array resources, keyed mondphase_0 to mondphase_7,
 * that are embedded in the assembly. The public MondPhasen class holds no state, and its
 * constructor does nothing. All lookups sit in the internal static MondPhasenResourcen class. Each
 * getter goes through the ResourceManager property, which builds one shared manager on first use,
 * and passes the static resourceCulture. Setting Culture before reading a property therefore
 * decides which localized variant every later read returns.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace calvitec.desktop.tools
{
    public class MondPhasen
    {

        public MondPhasen()
        {
        }

    }
}

namespace calvitec.desktop.tools
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class MondPhasenResourcen
    {

        /// <summary>
        /// Cached manager. It stays null until the first ResourceManager read, and after that every
        /// mondphase_N getter shares it.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Culture handed to every lookup. While it is null, ResourceManager falls back to the
        /// calling thread's current UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MondPhasenResourcen()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Lazy creation: the manager is built only on the first property access and then
                // reused for every later one.
                if ((resourceMan == null))
                {
                    // The base name must equal the embedded .resources name, which is the
                    // namespace plus the class name. If they differ, nothing fails here; the first
                    // GetObject call throws MissingManifestResourceException instead.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("calvitec.desktop.tools.MondPhasenResourcen", typeof(MondPhasenResourcen).Assembly);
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
                // The field is static and this class never resets it, so the value stays in force
                // for every later lookup by any caller until it is set again.
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte byte-Arrayspeicherung. ähnelt.
        /// </summary>
        internal static byte[] mondphase_0
        {
            get
            {
                // Returns null when no entry with this key exists in the chosen culture or in any
                // of its fallback cultures.
                object obj = ResourceManager.GetObject("mondphase_0", resourceCulture);
                // A null result casts to a null array. A stored object that is not a byte[] makes
                // the cast throw InvalidCastException.
                return ((byte[])(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte byte-Arrayspeicherung. ähnelt.
        /// </summary>
        internal static byte[] mondphase_1
        {
            get
            {
                object obj = ResourceManager.GetObject("mondphase_1", resourceCulture);
                return ((byte[])(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte byte-Arrayspeicherung. ähnelt.
        /// </summary>
        internal static byte[] mondphase_2
        {
            get
            {
                object obj = ResourceManager.GetObject("mondphase_2", resourceCulture);
                return ((byte[])(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte byte-Arrayspeicherung. ähnelt.
        /// </summary>
        internal static byte[] mondphase_3
        {
            get
            {
                // Each getter hard-codes its own key. That key must match a .resx entry name
                // exactly, including case, because this class never sets IgnoreCase.
                object obj = ResourceManager.GetObject("mondphase_3", resourceCulture);
                return ((byte[])(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte byte-Arrayspeicherung. ähnelt.
        /// </summary>
        internal static byte[] mondphase_4
        {
            get
            {
                object obj = ResourceManager.GetObject("mondphase_4", resourceCulture);
                return ((byte[])(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte byte-Arrayspeicherung. ähnelt.
        /// </summary>
        internal static byte[] mondphase_5
        {
            get
            {
                object obj = ResourceManager.GetObject("mondphase_5", resourceCulture);
                return ((byte[])(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte byte-Arrayspeicherung. ähnelt.
        /// </summary>
        internal static byte[] mondphase_6
        {
            get
            {
                object obj = ResourceManager.GetObject("mondphase_6", resourceCulture);
                return ((byte[])(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte byte-Arrayspeicherung. ähnelt.
        /// </summary>
        internal static byte[] mondphase_7
        {
            get
            {
                // Same lookup path as mondphase_0; only the key literal differs, and it must stay
                // in step with the property name.
                object obj = ResourceManager.GetObject("mondphase_7", resourceCulture);
                return ((byte[])(obj));
            }
        }
    }
}
