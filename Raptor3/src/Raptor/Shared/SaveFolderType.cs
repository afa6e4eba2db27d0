namespace Raptor.Shared {
    /// <summary>
    /// Where the add dialog offers to save: My Documents, the folder chosen last, or the folder of
    /// the settings.
    /// </summary>
    enum SaveFolderType {
        MyDocuments,
        LastSelected,
        CustomFolder
    }
}
