/*
 * Exposes the program's persisted settings as typed properties over ApplicationSettingsBase, all
 * reached through the single Default instance. Every property reads and writes the base indexer
 * under a key spelled exactly like the property name. Each getter casts the stored object to the
 * property's type, so renaming a property without its key, or storing a value of another type,
 * fails at run time. User-scoped values can be changed and saved per user, while
 * application-scoped ones are exposed through getters only.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Specialized;
using System.Configuration;
using NLog;
using ExtensionsFramework.Interfaces;

namespace CodeByHeart.Properties
{
    // 这个类允许设置类型的特定事件:
    //  在更改某个设置的值之前将引发 SettingChanging 事件。
    //  在更改某个设置的值后将引发 PropertyChanged 事件。
    //  将保存设置值之前将引发 SettingsSaving 事件。
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {

        /// <summary>
        /// Synchronized wraps the instance so the store can be used from several threads. The
        /// static field is created once, when the class is first used, so every caller shares one
        /// set of values.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// The Point type converter reads the default string, so "0, 17" gives X = 0 and Y = 17
        /// until a saved user value replaces it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 17")]
        public global::System.Drawing.Point 位置
        {
            get
            {
                // The key must match the property name. A mismatched key looks up a setting that
                // does not exist instead of this one.
                return ((global::System.Drawing.Point)(this["位置"]));
            }
            set
            {
                this["位置"] = value;
            }
        }

        /// <summary>
        /// Converted the same way: "150, 20" yields a width of 150 and a height of 20.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("150, 20")]
        public global::System.Drawing.Size 尺寸
        {
            get
            {
                return ((global::System.Drawing.Size)(this["尺寸"]));
            }
            set
            {
                this["尺寸"] = value;
            }
        }

        /// <summary>
        /// Color defaults are parsed from color names, so this one starts as Black and 字体颜色 starts
        /// as White.
        /// </summary>
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Color 背景颜色
        {
            get
            {
                return ((global::System.Drawing.Color)(this["背景颜色"]));
            }
            set
            {
                this["背景颜色"] = value;
            }
        }

        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Color 字体颜色
        {
            get
            {
                return ((global::System.Drawing.Color)(this["字体颜色"]));
            }
            set
            {
                this["字体颜色"] = value;
            }
        }

        /// <summary>
        /// Although it is user-scoped, it has only a getter, so callers can read this hotkey text
        /// but cannot change it through the property. It is stored as a plain string rather than a
        /// Shortcut.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ctrl+?")]
        public string 显示输入框热键
        {
            get
            {
                return ((string)(this["显示输入框热键"]));
            }
        }

        /// <summary>
        /// The default text is parsed as a member name of the Shortcut enumeration, so it must stay
        /// a valid name or the default cannot be converted.
        /// </summary>
        [global::System.Configuration.DefaultSettingValueAttribute("AltUpArrow")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Windows.Forms.Shortcut 添加热键
        {
            get
            {
                return ((global::System.Windows.Forms.Shortcut)(this["添加热键"]));
            }
            set
            {
                this["添加热键"] = value;
            }
        }

        /// <summary>
        /// Application-scoped values come from the application's configuration and are not saved
        /// per user.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.helpsite.example/")]
        public string 帮助网址
        {
            get
            {
                return ((string)(this["帮助网址"]));
            }
        }

        /// <summary>
        /// Defaults to true until the user saves another value.
        /// </summary>
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool 是否开机启动
        {
            get
            {
                return ((bool)(this["是否开机启动"]));
            }
            set
            {
                this["是否开机启动"] = value;
            }
        }

        /// <summary>
        /// It has no default value attribute, so callers should expect null until a collection has
        /// been assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Collections.Specialized.StringCollection ArgumentHistory
        {
            get
            {
                return ((global::System.Collections.Specialized.StringCollection)(this["ArgumentHistory"]));
            }
            set
            {
                this["ArgumentHistory"] = value;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.helpsite.example/")]
        public string 主页
        {
            get
            {
                return ((string)(this["主页"]));
            }
        }

        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string LiberkeyPath
        {
            get
            {
                return ((string)(this["LiberkeyPath"]));
            }
            set
            {
                this["LiberkeyPath"] = value;
            }
        }

        private void SettingChangingEventHandler(object sender, SettingChangingEventArgs e)
        {
        }

        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

    }
}
