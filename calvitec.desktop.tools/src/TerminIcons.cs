/*
 * Gives typed, read-only access to resources embedded under the base name
 * calvitec.desktop.tools.TerminIconsResources. These are forty-nine Bitmap images keyed
 * termin_icon_0 to termin_icon_48, forty-nine strings keyed TERMIN_INFO_0 to TERMIN_INFO_48, and
 * one string keyed MAX_ICONS. The public TerminIcons class is empty, and the internal static
 * TerminIconsResources class performs every lookup. Each getter asks the lazily built, shared
 * ResourceManager for its fixed key and passes the static resourceCulture, so the Culture setter
 * decides the localized variant for all later reads. Nothing in this code links a termin_icon_N to
 * a TERMIN_INFO_N; any pairing by number is up to the callers.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace calvitec.desktop.tools
{
    /// <summary>
    /// Holds no members besides an empty constructor. Code in this assembly reaches the images and
    /// strings through TerminIconsResources instead.
    /// </summary>
    public class TerminIcons
    {

        public TerminIcons()
        {
        }

    }
}


namespace calvitec.desktop.tools
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class TerminIconsResources
    {
        
        /// <summary>
        /// Shared manager cache. It stays null until the first ResourceManager read, and every
        /// property below funnels through it.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Culture used for every lookup. Left null, ResourceManager uses the calling thread's
        /// current UI culture, so results can differ between threads that run under different UI
        /// cultures.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal TerminIconsResources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The manager is built only once and then reused by all ninety-nine properties of
                // the class.
                if ((resourceMan == null))
                {
                    // The base name must equal the embedded .resources name, which is the
                    // namespace plus the class name. A mismatch shows up only on the first lookup,
                    // which then throws MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("calvitec.desktop.tools.TerminIconsResources", typeof(TerminIconsResources).Assembly);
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
                // The setter is static and never reset by this class. A change therefore applies
                // to every later read of any property here, from any caller.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// The value comes back as a string, not a number, so callers that need a count must parse
        /// it themselves. It is null when the key is absent.
        /// </summary>
        internal static string MAX_ICONS
        {
            get
            {
                // GetString throws InvalidOperationException if the MAX_ICONS entry holds an
                // object that is not a string.
                return ResourceManager.GetString("MAX_ICONS", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_0
        {
            // The icon getters are the forty-nine properties termin_icon_0 to termin_icon_48, and
            // each one differs from the others only in its key literal.
            get
            {
                // Key lookup is case-sensitive, since IgnoreCase is never set, so the lowercase
                // termin_icon_ keys must match the .resx spelling exactly.
                object obj = ResourceManager.GetObject("termin_icon_0", resourceCulture);
                // A missing key yields null here. A stored object of another type makes this cast
                // throw InvalidCastException.
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Fand eine lokalisierte Ressource vom Typ System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_1
        {
            // Declarations follow ordinal string order, so termin_icon_10 to termin_icon_19 come
            // right after termin_icon_1 and before termin_icon_2.
            get
            {
                object obj = ResourceManager.GetObject("termin_icon_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Fand eine lokalisierte Ressource vom Typ System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_10
        {
            get
            {
                // Worked key: for an index n, the matching key is "termin_icon_" followed by n, so
                // n = 10 gives this key, termin_icon_10.
                object obj = ResourceManager.GetObject("termin_icon_10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_11
        {
            get
            {
                // resourceCulture is read on every call rather than captured when the manager is
                // created, so a Culture change between two reads can select different variants.
                object obj = ResourceManager.GetObject("termin_icon_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_12
        {
            get
            {
                // Same path as every icon getter: the ResourceManager property first, then
                // GetObject with the fixed key and the current resourceCulture.
                object obj = ResourceManager.GetObject("termin_icon_12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_13
        {
            get
            {
                // The getter keeps no reference to the returned Bitmap, and the class holds no
                // image cache of its own.
                object obj = ResourceManager.GetObject("termin_icon_13", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_14
        {
            get
            {
                // Fallback example: with Culture set to de-AT, the lookup tries de-AT, then de,
                // then the neutral resources before it returns null.
                object obj = ResourceManager.GetObject("termin_icon_14", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_15
        {
            get
            {
                object obj = ResourceManager.GetObject("termin_icon_15", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Fand eine lokalisierte Ressource vom Typ System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_16
        {
            get
            {
                // Reading this property also creates the shared manager if no other property has
                // been read yet.
                object obj = ResourceManager.GetObject("termin_icon_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_17
        {
            get
            {
                object obj = ResourceManager.GetObject("termin_icon_17", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Fand eine lokalisierte Ressource vom Typ System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_18
        {
            get
            {
                // Like termin_icon_1, this entry sits in the block that ordinal sorting gathers
                // between _1 and _2.
                object obj = ResourceManager.GetObject("termin_icon_18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_19
        {
            get
            {
                object obj = ResourceManager.GetObject("termin_icon_19", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_2
        {
            get
            {
                // termin_icon_2 follows termin_icon_19 in declaration order, because the string
                // "2" sorts after "19".
                object obj = ResourceManager.GetObject("termin_icon_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Fand eine lokalisierte Ressource vom Typ System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_20
        {
            get
            {
                object obj = ResourceManager.GetObject("termin_icon_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_21
        {
            get
            {
                // Renaming this property without renaming the .resx entry leaves the key literal
                // here as the value that decides the lookup.
                object obj = ResourceManager.GetObject("termin_icon_21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_22
        {
            get
            {
                object obj = ResourceManager.GetObject("termin_icon_22", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_23
        {
            get
            {
                // The cast is a direct reference conversion, so any Bitmap subclass stored under
                // this key would also pass it.
                object obj = ResourceManager.GetObject("termin_icon_23", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Fand eine lokalisierte Ressource vom Typ System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_24
        {
            get
            {
                object obj = ResourceManager.GetObject("termin_icon_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Fand eine lokalisierte Ressource vom Typ System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_25
        {
            get
            {
                // If the neutral resources lack this key and no culture-specific set supplies it,
                // the result is null rather than an exception.
                object obj = ResourceManager.GetObject("termin_icon_25", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_26
        {
            get
            {
                object obj = ResourceManager.GetObject("termin_icon_26", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_27
        {
            get
            {
                // A null Bitmap returned here will surface only when a caller dereferences it, not
                // inside this getter.
                object obj = ResourceManager.GetObject("termin_icon_27", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_28
        {
            get
            {
                object obj = ResourceManager.GetObject("termin_icon_28", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_29
        {
            get
            {
                // termin_icon_29 is the last of the 2x block, and termin_icon_3 follows it in
                // declaration order.
                object obj = ResourceManager.GetObject("termin_icon_29", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Fand eine lokalisierte Ressource vom Typ System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_3
        {
            get
            {
                // Numeric index 3 is declared after 29 because of ordinal key sorting.
                object obj = ResourceManager.GetObject("termin_icon_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_30
        {
            get
            {
                object obj = ResourceManager.GetObject("termin_icon_30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_31
        {
            get
            {
                // Key strings are plain literals; no formatting or culture-dependent text is
                // involved in building them.
                object obj = ResourceManager.GetObject("termin_icon_31", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_32
        {
            get
            {
                object obj = ResourceManager.GetObject("termin_icon_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_33
        {
            get
            {
                // Same lookup as the other icon getters; only the key literal differs.
                object obj = ResourceManager.GetObject("termin_icon_33", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_34
        {
            get
            {
                object obj = ResourceManager.GetObject("termin_icon_34", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_35
        {
            get
            {
                // Each call goes back to the ResourceManager, which may cache resource sets
                // internally, but this class adds no caching of its own.
                object obj = ResourceManager.GetObject("termin_icon_35", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_36
        {
            get
            {
                object obj = ResourceManager.GetObject("termin_icon_36", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_37
        {
            get
            {
                // Any culture set through Culture affects this image exactly as it does the
                // strings, since both kinds share resourceCulture.
                object obj = ResourceManager.GetObject("termin_icon_37", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_38
        {
            get
            {
                object obj = ResourceManager.GetObject("termin_icon_38", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Fand eine lokalisierte Ressource vom Typ System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_39
        {
            get
            {
                // termin_icon_39 ends the 3x block, and termin_icon_4 follows.
                object obj = ResourceManager.GetObject("termin_icon_39", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_4
        {
            get
            {
                object obj = ResourceManager.GetObject("termin_icon_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_40
        {
            get
            {
                // Index 40 opens the last block, which runs to 48, the highest icon suffix in this
                // class.
                object obj = ResourceManager.GetObject("termin_icon_40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_41
        {
            get
            {
                object obj = ResourceManager.GetObject("termin_icon_41", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_42
        {
            get
            {
                // Case matters in the key: Termin_Icon_42 would be looked up as a different entry
                // and yield null.
                object obj = ResourceManager.GetObject("termin_icon_42", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_43
        {
            get
            {
                object obj = ResourceManager.GetObject("termin_icon_43", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_44
        {
            get
            {
                // A wrongly typed entry under this key throws only when the property is read,
                // never when the class or manager is created.
                object obj = ResourceManager.GetObject("termin_icon_44", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_45
        {
            get
            {
                object obj = ResourceManager.GetObject("termin_icon_45", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Fand eine lokalisierte Ressource vom Typ System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_46
        {
            get
            {
                // Same lookup path as termin_icon_0, with the key termin_icon_46.
                object obj = ResourceManager.GetObject("termin_icon_46", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Fand eine lokalisierte Ressource vom Typ System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_47
        {
            get
            {
                object obj = ResourceManager.GetObject("termin_icon_47", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_48
        {
            get
            {
                // termin_icon_48 carries the highest numeric suffix among the icons; callers
                // iterating by number from 0 reach it last.
                object obj = ResourceManager.GetObject("termin_icon_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_5
        {
            get
            {
                // termin_icon_5 comes after the whole 4x block in ordinal order.
                object obj = ResourceManager.GetObject("termin_icon_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Fand eine lokalisierte Ressource vom Typ System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_6
        {
            get
            {
                object obj = ResourceManager.GetObject("termin_icon_6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Fand eine lokalisierte Ressource vom Typ System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_7
        {
            get
            {
                // Reads resourceCulture afresh, so it follows any Culture change made since the
                // previous read.
                object obj = ResourceManager.GetObject("termin_icon_7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Fand eine lokalisierte Ressource vom Typ System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_8
        {
            get
            {
                object obj = ResourceManager.GetObject("termin_icon_8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Fand eine lokalisierte Ressource vom Typ System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap termin_icon_9
        {
            get
            {
                // The last icon getter in declaration order, although 48 is the highest index.
                object obj = ResourceManager.GetObject("termin_icon_9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The string properties keyed TERMIN_INFO_0 to TERMIN_INFO_48 start here. Each returns
        /// null when its key is absent in the chosen culture and in all of its fallbacks.
        /// </summary>
        internal static string TERMIN_INFO_0
        {
            get
            {
                // GetString, unlike GetObject followed by a cast, throws InvalidOperationException
                // when the stored entry is not a string.
                return ResourceManager.GetString("TERMIN_INFO_0", resourceCulture);
            }
        }

        /// <summary>
        /// Uppercase keys need an exact uppercase match, because the manager's lookup stays
        /// case-sensitive.
        /// </summary>
        internal static string TERMIN_INFO_1
        {
            get
            {
                return ResourceManager.GetString("TERMIN_INFO_1", resourceCulture);
            }
        }

        /// <summary>
        /// TERMIN_INFO_10 is listed right after TERMIN_INFO_1 because the declarations use ordinal
        /// string order; the numeric order is 0, 1, 2 up to 48.
        /// </summary>
        internal static string TERMIN_INFO_10
        {
            get
            {
                return ResourceManager.GetString("TERMIN_INFO_10", resourceCulture);
            }
        }

        /// <summary>
        /// Same lookup as TERMIN_INFO_0; only the key literal differs.
        /// </summary>
        internal static string TERMIN_INFO_11
        {
            get
            {
                return ResourceManager.GetString("TERMIN_INFO_11", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_12
        {
            get
            {
                // Worked key: for an index n, the key is "TERMIN_INFO_" followed by n, so n = 12
                // gives TERMIN_INFO_12.
                return ResourceManager.GetString("TERMIN_INFO_12", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_13
        {
            get
            {
                return ResourceManager.GetString("TERMIN_INFO_13", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_14
        {
            get
            {
                // The returned text follows resourceCulture, so the same property can return
                // different strings before and after a Culture change.
                return ResourceManager.GetString("TERMIN_INFO_14", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_15
        {
            get
            {
                return ResourceManager.GetString("TERMIN_INFO_15", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_16
        {
            get
            {
                // The getter does no trimming or formatting of the text; the value comes back
                // exactly as GetString returns it.
                return ResourceManager.GetString("TERMIN_INFO_16", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_17
        {
            get
            {
                return ResourceManager.GetString("TERMIN_INFO_17", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_18
        {
            get
            {
                // Reading any string property here also triggers creation of the shared manager if
                // it does not exist yet.
                return ResourceManager.GetString("TERMIN_INFO_18", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_19
        {
            get
            {
                return ResourceManager.GetString("TERMIN_INFO_19", resourceCulture);
            }
        }

        /// <summary>
        /// TERMIN_INFO_2 follows TERMIN_INFO_19 in declaration order, because "2" sorts after "19".
        /// </summary>
        internal static string TERMIN_INFO_2
        {
            get
            {
                return ResourceManager.GetString("TERMIN_INFO_2", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_20
        {
            get
            {
                return ResourceManager.GetString("TERMIN_INFO_20", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_21
        {
            get
            {
                // A culture-specific entry overrides the neutral one only for the cultures on the
                // lookup's fallback chain.
                return ResourceManager.GetString("TERMIN_INFO_21", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_22
        {
            get
            {
                return ResourceManager.GetString("TERMIN_INFO_22", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_23
        {
            get
            {
                return ResourceManager.GetString("TERMIN_INFO_23", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_24
        {
            get
            {
                // Returns null rather than an empty string when the key is missing; callers must
                // tell the two apart.
                return ResourceManager.GetString("TERMIN_INFO_24", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_25
        {
            get
            {
                return ResourceManager.GetString("TERMIN_INFO_25", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_26
        {
            get
            {
                return ResourceManager.GetString("TERMIN_INFO_26", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_27
        {
            get
            {
                // Same lookup path as the other string properties, with the key TERMIN_INFO_27.
                return ResourceManager.GetString("TERMIN_INFO_27", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_28
        {
            get
            {
                return ResourceManager.GetString("TERMIN_INFO_28", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_29
        {
            get
            {
                return ResourceManager.GetString("TERMIN_INFO_29", resourceCulture);
            }
        }

        /// <summary>
        /// TERMIN_INFO_3 comes after the whole 2x block, by ordinal sorting.
        /// </summary>
        internal static string TERMIN_INFO_3
        {
            get
            {
                return ResourceManager.GetString("TERMIN_INFO_3", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_30
        {
            get
            {
                return ResourceManager.GetString("TERMIN_INFO_30", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_31
        {
            get
            {
                // Key and property name must stay identical to the .resx entry name.
                return ResourceManager.GetString("TERMIN_INFO_31", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_32
        {
            get
            {
                return ResourceManager.GetString("TERMIN_INFO_32", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_33
        {
            get
            {
                return ResourceManager.GetString("TERMIN_INFO_33", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_34
        {
            get
            {
                // When resourceCulture is null, the text depends on the calling thread's UI
                // culture at the moment of the call.
                return ResourceManager.GetString("TERMIN_INFO_34", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_35
        {
            get
            {
                return ResourceManager.GetString("TERMIN_INFO_35", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_36
        {
            get
            {
                return ResourceManager.GetString("TERMIN_INFO_36", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_37
        {
            get
            {
                // The key is a compile-time literal, so renaming the .resx entry alone makes this
                // property return null.
                return ResourceManager.GetString("TERMIN_INFO_37", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_38
        {
            get
            {
                return ResourceManager.GetString("TERMIN_INFO_38", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_39
        {
            get
            {
                return ResourceManager.GetString("TERMIN_INFO_39", resourceCulture);
            }
        }

        /// <summary>
        /// TERMIN_INFO_4 follows TERMIN_INFO_39 in declaration order.
        /// </summary>
        internal static string TERMIN_INFO_4
        {
            get
            {
                return ResourceManager.GetString("TERMIN_INFO_4", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_40
        {
            get
            {
                return ResourceManager.GetString("TERMIN_INFO_40", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_41
        {
            get
            {
                // Same lookup as every TERMIN_INFO property, with the key TERMIN_INFO_41.
                return ResourceManager.GetString("TERMIN_INFO_41", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_42
        {
            get
            {
                return ResourceManager.GetString("TERMIN_INFO_42", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_43
        {
            get
            {
                return ResourceManager.GetString("TERMIN_INFO_43", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_44
        {
            get
            {
                // A non-string value stored under this key throws InvalidOperationException here
                // instead of returning null.
                return ResourceManager.GetString("TERMIN_INFO_44", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_45
        {
            get
            {
                return ResourceManager.GetString("TERMIN_INFO_45", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_46
        {
            get
            {
                return ResourceManager.GetString("TERMIN_INFO_46", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_47
        {
            get
            {
                return ResourceManager.GetString("TERMIN_INFO_47", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_48
        {
            get
            {
                // TERMIN_INFO_48 carries the highest suffix among the strings, the same top index
                // as the icons.
                return ResourceManager.GetString("TERMIN_INFO_48", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_5
        {
            get
            {
                return ResourceManager.GetString("TERMIN_INFO_5", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_6
        {
            get
            {
                // TERMIN_INFO_6 is declared after the 4x block and TERMIN_INFO_5, by ordinal
                // ordering.
                return ResourceManager.GetString("TERMIN_INFO_6", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_7
        {
            get
            {
                return ResourceManager.GetString("TERMIN_INFO_7", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_8
        {
            get
            {
                return ResourceManager.GetString("TERMIN_INFO_8", resourceCulture);
            }
        }

        internal static string TERMIN_INFO_9
        {
            get
            {
                // The last string property in declaration order; like the others, it reads
                // resourceCulture at call time.
                return ResourceManager.GetString("TERMIN_INFO_9", resourceCulture);
            }
        }
    }
}
