/*
 * Holds per-user application settings through ApplicationSettingsBase: Default returns one
 * synchronized instance shared by the whole program, and each property reads and writes the
 * settings indexer under its own name, with the value from its default attribute used until one is
 * set. Save writes the values for the current user through the base class. Most values are strings
 * even where the default looks numeric, so callers parse them themselves.
 */
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;

namespace cylanex.Untils {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerat" +
        "or", "17.1.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Created once when the type is first used; Synchronized wraps it so indexer reads and
        /// writes from several threads are serialized.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Every text setting is set again before saving, so one still at its default is saved with that value, not empty.
        /// </summary>
        public override void Save() {
            foreach (global::System.Configuration.SettingsProperty property in Properties) {
                // Assigning the read value back through the indexer marks the property value dirty
                // and no longer using its default.
                if (property.PropertyType == typeof(string)) this[property.Name] = this[property.Name];
            }
            // The base Save hands the user-scoped values to the settings provider, which stores
            // them for the current user.
            base.Save();
        }
        
        /// <summary>
        /// Each property's key string must match its property name exactly; a key with no matching
        /// setting makes the indexer throw SettingsPropertyNotFoundException. Default is "1".
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string audiotype {
            get {
                return ((string)(this["audiotype"]));
            }
            set {
                this["audiotype"] = value;
            }
        }
        
        /// <summary>
        /// Default is the text "default", not an empty string.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("default")]
        public string selectaudiotypeid {
            get {
                return ((string)(this["selectaudiotypeid"]));
            }
            set {
                this["selectaudiotypeid"] = value;
            }
        }
        
        /// <summary>
        /// Default "1", held as text, so any numeric use needs parsing.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string ztdx {
            get {
                return ((string)(this["ztdx"]));
            }
            set {
                this["ztdx"] = value;
            }
        }

        /// <summary>
        /// Default "1", held as text like ztdx.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string ztys {
            get {
                return ((string)(this["ztys"]));
            }
            set {
                this["ztys"] = value;
            }
        }
        /// <summary>
        /// Default "1"; a separate key from ztys, so the two can hold different values.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string yiwen_ztys {
            get {
                return ((string)(this["yiwen_ztys"]));
            }
            set {
                this["yiwen_ztys"] = value;
            }
        }
        /// <summary>
        /// Default "1", held as text.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("1")]
		public string fromys {
            get {
                return ((string)(this["fromys"]));
            }
            set {
                this["fromys"] = value;
            }
        }
        
        /// <summary>
        /// Defaults to the culture code en-US; formname keeps its own display text, and nothing in
        /// this class keeps the two in step.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("en-US")]
        public string form {
            get {
                return ((string)(this["form"]));
            }
            set {
                this["form"] = value;
            }
        }
        
        /// <summary>
        /// Default display text that matches the en-US default of form.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("英语(美国)")]
        public string formname {
            get {
                return ((string)(this["formname"]));
            }
            set {
                this["formname"] = value;
            }
        }
        
        /// <summary>
        /// Defaults to zh-Hans, a different code from the zh-CN default of Language.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("zh-Hans")]
        public string to {
            get {
                return ((string)(this["to"]));
            }
            set {
                this["to"] = value;
            }
        }
        
        /// <summary>
        /// Default display text paired with the default of to; changed independently of it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("中文")]
        public string toname {
            get {
                return ((string)(this["toname"]));
            }
            set {
                this["toname"] = value;
            }
        }
        
        /// <summary>
        /// Starts empty; because of the Save override an unchanged empty token is still written
        /// out.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string token {
            get {
                return ((string)(this["token"]));
            }
            set {
                this["token"] = value;
            }
        }
        
        /// <summary>
        /// Starts empty and, as a string, is re-set by the Save override.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string md5 {
            get {
                return ((string)(this["md5"]));
            }
            set {
                this["md5"] = value;
            }
        }
        
        /// <summary>
        /// Starts empty and, as a string, is re-set by the Save override.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string zh {
            get {
                return ((string)(this["zh"]));
            }
            set {
                this["zh"] = value;
            }
        }
        
        /// <summary>
        /// Starts empty and, as a string, is re-set by the Save override.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string mima {
            get {
                return ((string)(this["mima"]));
            }
            set {
                this["mima"] = value;
            }
        }

        /// <summary>
        /// The only bool setting: the default text "False" becomes false, the getter's cast needs a
        /// bool stored, and the Save override skips it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool sfjz {
            get {
                return ((bool)(this["sfjz"]));
            }
            set {
                this["sfjz"] = value;
            }
        }


        /// <summary>
        /// Default "11", held as text like the other numeric-looking settings.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("11")]
        public string modelType {
            get {
                return ((string)(this["modelType"]));
            }
            set {
                this["modelType"] = value;
            }
        }
        /// <summary>
        /// Default "1", held as text.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string zimuType {
            get {
                return ((string)(this["zimuType"]));
            }
            set {
                this["zimuType"] = value;
            }
        }
        /// <summary>
        /// Not a string, so the Save override does not re-set it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsSerializeAsAttribute(global::System.Configuration.SettingsSerializeAs.Binary)] // as Xml it cannot be read back (Image has no default constructor)
        public global::System.Drawing.Image ToXiang {
            get {
                return ((global::System.Drawing.Image)(this["ToXiang"]));
            }
            set {
                this["ToXiang"] = value;
            }
        }

        /// <summary>
        /// Starts empty and is stored apart from the ToXiang image, so the two can disagree.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ToXiangURL {
            get {
                return ((string)(this["ToXiangURL"]));
            }
            set {
                this["ToXiangURL"] = value;
            }
        }
        
        /// <summary>
        /// Starts empty and, as a string, is re-set by the Save override.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string S2 {
            get {
                return ((string)(this["S2"]));
            }
            set {
                this["S2"] = value;
            }
        }

        /// <summary>
        /// Defaults to zh-CN.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("zh-CN")]
        public string Language {
            get {
                return ((string)(this["Language"]));
            }
            set {
                this["Language"] = value;
            }
        }
    }
}
