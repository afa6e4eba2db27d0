namespace Raptor.Shared {
    /// <summary>
    /// A download module, as the settings' DLPlugins page shows it.
    /// </summary>
    interface IDLPlugin {
        void ShowDialog();
    }
}
