/*
 * Gives typed, read-only access to twelve byte-array resources keyed sternzeichen_N that are
 * embedded in the assembly under the base name calvitec.desktop.tools.SternZeichenResourcen. The
 * public SternZeichen class is empty, and the internal static SternZeichenResourcen class does all
 * the work. Every getter asks the lazily created, shared ResourceManager for its fixed key and
 * passes the static resourceCulture. A value set through Culture therefore applies to all reads
 * that follow it.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace calvitec.desktop.tools
{
    /// <summary>
    /// Empty class: it has no fields, and its constructor does nothing.
    /// </summary>
    public class SternZeichen
    {

        public SternZeichen()
        {
        }

    }
}


namespace calvitec.desktop.tools
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class SternZeichenResourcen
    {

        /// <summary>
        /// Shared manager cache. It is null until the first ResourceManager read, and every
        /// sternzeichen_N getter funnels through it.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Culture passed to each GetObject call. When it is null, ResourceManager uses the current
        /// thread's UI culture, so two threads with different UI cultures may see different
        /// variants.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SternZeichenResourcen()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The manager is created once and then reused, so binding to the assembly's
                // manifest happens on the first property access.
                if ((resourceMan == null))
                {
                    // The base name must match the embedded .resources name exactly. Renaming the
                    // class or namespace without renaming the resource makes the first lookup
                    // throw MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("calvitec.desktop.tools.SternZeichenResourcen", typeof(SternZeichenResourcen).Assembly);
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
                // Example of fallback: setting de-AT makes each lookup try de-AT first, then de,
                // then the neutral resources.
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte byte-Arrayspeicherung. ähnelt.
        /// </summary>
        internal static byte[] sternzeichen_0
        {
            get
            {
                // Yields null when the key is absent in the chosen culture and in all of its
                // fallbacks.
                object obj = ResourceManager.GetObject("sternzeichen_0", resourceCulture);
                // A null result casts to a null array, but any stored object of another type makes
                // the cast throw InvalidCastException.
                return ((byte[])(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte byte-Arrayspeicherung. ähnelt.
        /// </summary>
        internal static byte[] sternzeichen_1
        {
            get
            {
                object obj = ResourceManager.GetObject("sternzeichen_1", resourceCulture);
                return ((byte[])(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte byte-Arrayspeicherung. ähnelt.
        /// </summary>
        internal static byte[] sternzeichen_10
        {
            get
            {
                // Declarations follow ordinal string order, so sternzeichen_10 to sternzeichen_12
                // come right after sternzeichen_1 and before sternzeichen_2. Position in the class
                // says nothing about numeric order.
                object obj = ResourceManager.GetObject("sternzeichen_10", resourceCulture);
                return ((byte[])(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte byte-Arrayspeicherung. ähnelt.
        /// </summary>
        internal static byte[] sternzeichen_11
        {
            get
            {
                object obj = ResourceManager.GetObject("sternzeichen_11", resourceCulture);
                return ((byte[])(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte byte-Arrayspeicherung. ähnelt.
        /// </summary>
        internal static byte[] sternzeichen_12
        {
            get
            {
                // Key literal and property name must stay identical to the .resx entry.
                object obj = ResourceManager.GetObject("sternzeichen_12", resourceCulture);
                return ((byte[])(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte byte-Arrayspeicherung. ähnelt.
        /// </summary>
        internal static byte[] sternzeichen_2
        {
            get
            {
                object obj = ResourceManager.GetObject("sternzeichen_2", resourceCulture);
                return ((byte[])(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte byte-Arrayspeicherung. ähnelt.
        /// </summary>
        internal static byte[] sternzeichen_3
        {
            get
            {
                object obj = ResourceManager.GetObject("sternzeichen_3", resourceCulture);
                return ((byte[])(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte byte-Arrayspeicherung. ähnelt.
        /// </summary>
        internal static byte[] sternzeichen_4
        {
            get
            {
                object obj = ResourceManager.GetObject("sternzeichen_4", resourceCulture);
                return ((byte[])(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte byte-Arrayspeicherung. ähnelt.
        /// </summary>
        internal static byte[] sternzeichen_5
        {
            get
            {
                object obj = ResourceManager.GetObject("sternzeichen_5", resourceCulture);
                return ((byte[])(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte byte-Arrayspeicherung. ähnelt.
        /// </summary>
        internal static byte[] sternzeichen_6
        {
            get
            {
                object obj = ResourceManager.GetObject("sternzeichen_6", resourceCulture);
                return ((byte[])(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte byte-Arrayspeicherung. ähnelt.
        /// </summary>
        internal static byte[] sternzeichen_7
        {
            get
            {
                object obj = ResourceManager.GetObject("sternzeichen_7", resourceCulture);
                return ((byte[])(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte byte-Arrayspeicherung. ähnelt.
        /// </summary>
        internal static byte[] sternzeichen_9
        {
            get
            {
                // Like every getter here, this reads resourceCulture at call time rather than
                // capturing it, so a Culture change between two reads can select different
                // variants.
                object obj = ResourceManager.GetObject("sternzeichen_9", resourceCulture);
                return ((byte[])(obj));
            }
        }
    }
}
