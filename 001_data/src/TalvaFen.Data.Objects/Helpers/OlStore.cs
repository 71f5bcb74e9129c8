namespace TalvaFen.Data.Objects.Helpers
{
    /// <summary>
    /// The kinds of Outlook store that FolderClass.StoreKind holds (Redemption's TxStoreKind values).
    /// </summary>
    public static class OlStore
    {
        public const int PST = 1;
    }
}
