/*
 * Adds two user-scoped look settings, one for the ribbon and one for the grids, both starting as
 * Office2007Blue.
 */
namespace Leltar3000.Properties {

    internal sealed partial class Settings {

        // The ribbon's look, bound to the main form's ribbon and stored by the style buttons.
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Office2007Blue")]
        public global::C1.Win.C1Ribbon.VisualStyle Kinezet {
            get {
                // The key must match the property name, because ApplicationSettingsBase finds the
                // setting by that name; the stored object is cast back to the ribbon's enum.
                return ((global::C1.Win.C1Ribbon.VisualStyle)(this["Kinezet"]));
            }
            set {
                // This changes only the in-memory value; it is kept only once Save is called on
                // the settings.
                this["Kinezet"] = value;
            }
        }

        // The grids' look, stored together with Kinezet.
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Office2007Blue")]
        public global::C1.Win.C1TrueDBGrid.VisualStyle GridVisualStyle {
            get {
                // The grid library's VisualStyle is a different enum from the ribbon's, so each
                // has its own setting.
                return ((global::C1.Win.C1TrueDBGrid.VisualStyle)(this["GridVisualStyle"]));
            }
            set {
                this["GridVisualStyle"] = value;
            }
        }
    }
}
