namespace Raptor.Shared {
    /// <summary>
    /// The part of a language file a text belongs to.
    /// </summary>
    enum LanguageBlock {
        Common,
        MainForm,
        Add_Form,
        SettingsGeneral,
        SettingsAutomatization,
        SettingsInterface,
        SettingsConnection,
        SettingsDLPlugins
    }
}
