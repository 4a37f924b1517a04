/*
 * Gives typed, static access to bitmaps embedded in the assembly and to the application settings
 * object. Each image property asks one lazily created ResourceManager for the object stored under
 * a key spelled the same as the property, passes the shared culture override, and casts the result
 * to Bitmap. Culture is static state, so a value set there applies to every later lookup from any
 * caller. The Settings part exposes one synchronized shared instance through Default.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Resources;
using System.Globalization;
using System.Configuration;

namespace AppClient.Properties
{
    /// <summary>
    /// These attributes mark the class as produced by the strongly typed resource builder, and the
    /// debugger steps over its members by default. Hand edits here disappear when the file is
    /// rebuilt from the resource file.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        /// <summary>
        /// Null until the first read of ResourceManager; every bitmap getter then shares this one
        /// manager.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// Null by default. In that case each GetObject call falls back to the calling thread's
        /// CurrentUICulture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        /// <summary>
        /// Every member is static, so the empty internal constructor is never needed; the attribute
        /// silences the code-analysis warning about uncalled code.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }
        /// <summary>
        /// EditorBrowsable Advanced hides this member from IntelliSense lists unless advanced
        /// members are shown.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Built on the first access and reused afterwards. The check and the assignment
                // take no lock, so two first calls at the same moment can each build a manager
                // before one is kept.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must match the embedded manifest name made from the root
                    // namespace, the folder and the file name. If it does not, every lookup throws
                    // MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("AppClient.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        /// <summary>
        /// Static, so setting it switches the culture for every bitmap getter on all threads at
        /// once.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                // No check is made here; assigning null restores the CurrentUICulture fallback.
                resourceCulture = value;
            }
        }
        /// <summary>
        /// GetObject returns null when no resource has this key, and the cast then passes null
        /// through. If the stored object is of another type, the cast throws InvalidCastException.
        /// </summary>
        internal static global::System.Drawing.Bitmap btnhover
        {
            get
            {
                // The key matches the property name exactly. Lookups are case-sensitive because
                // this class never sets IgnoreCase on the manager.
                object obj = ResourceManager.GetObject("btnhover", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// Nothing is cached in this class: each read repeats the lookup through ResourceManager,
        /// so drawing code that reads an image often can keep the result in a field.
        /// </summary>
        internal static global::System.Drawing.Bitmap btnnor
        {
            get
            {
                object obj = ResourceManager.GetObject("btnnor", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// Each colour suffix is its own resource key and property. Adding a colour therefore needs
        /// both a new resource entry and a new getter.
        /// </summary>
        internal static global::System.Drawing.Bitmap btnselect_blue
        {
            get
            {
                object obj = ResourceManager.GetObject("btnselect_blue", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap btnselect_red
        {
            get
            {
                object obj = ResourceManager.GetObject("btnselect_red", resourceCulture);
                // Same pattern as btnselect_blue; only the key string differs.
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap btnselect_yellow
        {
            get
            {
                object obj = ResourceManager.GetObject("btnselect_yellow", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// The hover-select colour variants mirror the select variants key for key, so code that
        /// picks one by colour must pick from both sets in step.
        /// </summary>
        internal static global::System.Drawing.Bitmap btnselecthover_blue
        {
            get
            {
                object obj = ResourceManager.GetObject("btnselecthover_blue", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap btnselecthover_red
        {
            get
            {
                object obj = ResourceManager.GetObject("btnselecthover_red", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap btnselecthover_yellow
        {
            get
            {
                object obj = ResourceManager.GetObject("btnselecthover_yellow", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// The key and the property name must change together. The compiler checks only the
        /// property name, so a mismatched string shows up only as a null at run time.
        /// </summary>
        internal static global::System.Drawing.Bitmap ccspkhover
        {
            get
            {
                object obj = ResourceManager.GetObject("ccspkhover", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap ccspknor
        {
            get
            {
                object obj = ResourceManager.GetObject("ccspknor", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap clspkhover
        {
            get
            {
                object obj = ResourceManager.GetObject("clspkhover", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap clspknor
        {
            get
            {
                object obj = ResourceManager.GetObject("clspknor", resourceCulture);
                // When resourceCulture names a culture whose satellite assembly lacks this key,
                // the manager falls back through parent cultures to the neutral resources in the
                // main assembly.
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap crspkhover
        {
            get
            {
                object obj = ResourceManager.GetObject("crspkhover", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap crspknor
        {
            get
            {
                object obj = ResourceManager.GetObject("crspknor", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// Suffixes such as _in are part of the key verbatim and must be kept when the key is
        /// referenced elsewhere.
        /// </summary>
        internal static global::System.Drawing.Bitmap eqhover_in
        {
            get
            {
                object obj = ResourceManager.GetObject("eqhover_in", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap eqnor_in
        {
            get
            {
                object obj = ResourceManager.GetObject("eqnor_in", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap eqselect_in
        {
            get
            {
                object obj = ResourceManager.GetObject("eqselect_in", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap eqselecthover_in
        {
            get
            {
                // Passing resourceCulture while it is still null is intended to work: GetObject
                // reads a null culture as the current UI culture.
                object obj = ResourceManager.GetObject("eqselecthover_in", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap hlphover
        {
            get
            {
                object obj = ResourceManager.GetObject("hlphover", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap hlpnor
        {
            get
            {
                object obj = ResourceManager.GetObject("hlpnor", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap hlpselect
        {
            get
            {
                object obj = ResourceManager.GetObject("hlpselect", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap hlpselecthover
        {
            get
            {
                object obj = ResourceManager.GetObject("hlpselecthover", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// The key is looked up exactly as spelled here, hspkhor, and callers must use the name as
        /// it stands.
        /// </summary>
        internal static global::System.Drawing.Bitmap hspkhor
        {
            get
            {
                object obj = ResourceManager.GetObject("hspkhor", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap hspkhover
        {
            get
            {
                object obj = ResourceManager.GetObject("hspkhover", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap inhover
        {
            get
            {
                object obj = ResourceManager.GetObject("inhover", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap innor
        {
            get
            {
                object obj = ResourceManager.GetObject("innor", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap inselect
        {
            get
            {
                object obj = ResourceManager.GetObject("inselect", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// The key leftdow is used verbatim, and its select variant adds the select suffix to that
        /// exact stem.
        /// </summary>
        internal static global::System.Drawing.Bitmap leftdow
        {
            get
            {
                object obj = ResourceManager.GetObject("leftdow", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap leftdowselect
        {
            get
            {
                object obj = ResourceManager.GetObject("leftdowselect", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap lefthover
        {
            get
            {
                object obj = ResourceManager.GetObject("lefthover", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap leftnor
        {
            get
            {
                object obj = ResourceManager.GetObject("leftnor", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap leftselect
        {
            get
            {
                object obj = ResourceManager.GetObject("leftselect", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// The three line images are separate keys with no shared accessor; choosing among them by
        /// a number is left to the calling code.
        /// </summary>
        internal static global::System.Drawing.Bitmap line24
        {
            get
            {
                object obj = ResourceManager.GetObject("line24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap line48
        {
            get
            {
                object obj = ResourceManager.GetObject("line48", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap line68
        {
            get
            {
                object obj = ResourceManager.GetObject("line68", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap linkhover
        {
            get
            {
                object obj = ResourceManager.GetObject("linkhover", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap linknor
        {
            get
            {
                object obj = ResourceManager.GetObject("linknor", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap linkselect
        {
            get
            {
                object obj = ResourceManager.GetObject("linkselect", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap linkselecthover
        {
            get
            {
                object obj = ResourceManager.GetObject("linkselecthover", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// lock1 through lock4 are four independent keys. No indexed property exists, so selecting
        /// one by number needs a switch or a table in the caller.
        /// </summary>
        internal static global::System.Drawing.Bitmap lock1
        {
            get
            {
                object obj = ResourceManager.GetObject("lock1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap lock2
        {
            get
            {
                object obj = ResourceManager.GetObject("lock2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap lock3
        {
            get
            {
                object obj = ResourceManager.GetObject("lock3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap lock4
        {
            get
            {
                object obj = ResourceManager.GetObject("lock4", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// This getter can also throw MissingManifestResourceException when no resources at all are
        /// found for the neutral culture, not only when this key is missing.
        /// </summary>
        internal static global::System.Drawing.Bitmap mutehover
        {
            get
            {
                object obj = ResourceManager.GetObject("mutehover", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap mutenor
        {
            get
            {
                object obj = ResourceManager.GetObject("mutenor", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap outhover
        {
            get
            {
                object obj = ResourceManager.GetObject("outhover", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap outnor
        {
            get
            {
                object obj = ResourceManager.GetObject("outnor", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// The outselect pair uses the stems outselecthover and outselectnor, so the state word
        /// comes after select in these keys.
        /// </summary>
        internal static global::System.Drawing.Bitmap outselecthover
        {
            get
            {
                object obj = ResourceManager.GetObject("outselecthover", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap outselectnor
        {
            get
            {
                object obj = ResourceManager.GetObject("outselectnor", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// The route family has five keys. Each getter is independent, and reading one does not
        /// load the others.
        /// </summary>
        internal static global::System.Drawing.Bitmap routeact
        {
            get
            {
                object obj = ResourceManager.GetObject("routeact", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap routehover
        {
            get
            {
                object obj = ResourceManager.GetObject("routehover", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap routenor
        {
            get
            {
                object obj = ResourceManager.GetObject("routenor", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap routeselect
        {
            get
            {
                object obj = ResourceManager.GetObject("routeselect", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap routeselecthover
        {
            get
            {
                object obj = ResourceManager.GetObject("routeselecthover", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// Same lookup and cast path as every getter above; only the key differs.
        /// </summary>
        internal static global::System.Drawing.Bitmap swspkhover
        {
            get
            {
                object obj = ResourceManager.GetObject("swspkhover", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap swspknor
        {
            get
            {
                object obj = ResourceManager.GetObject("swspknor", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// The unmute keys use three endings, hover, nor and pre, and each is fetched separately.
        /// </summary>
        internal static global::System.Drawing.Bitmap unmutehover
        {
            get
            {
                object obj = ResourceManager.GetObject("unmutehover", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap unmutenor
        {
            get
            {
                object obj = ResourceManager.GetObject("unmutenor", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// Last image getter. New images added to the resource file appear as further getters that
        /// follow this same pattern.
        /// </summary>
        internal static global::System.Drawing.Bitmap unmutepre
        {
            get
            {
                object obj = ResourceManager.GetObject("unmutepre", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}

namespace AppClient.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "1" +
            "0.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// ApplicationSettingsBase.Synchronized wraps the new instance so that access to its
        /// settings is synchronized. The static initializer runs once per AppDomain, so every
        /// caller shares this one object; the class is partial so that other declarations can add
        /// settings members.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        /// <summary>
        /// Returns the same shared instance on every call. Changes made through it are seen by all
        /// users of Default, and changed user settings are written only when Save is called on it.
        /// </summary>
        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }
    }
}
