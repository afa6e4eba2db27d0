namespace Raptor.Shared {
    /// <summary>
    /// A window or control whose text is the translation of its key.
    /// </summary>
    interface ILocalizable {
        string LocalizeKey { get; set; }
    }
}
