/*
 * Two enums: the indexing state (none, idle or indexing) and which pass is running (first pass or
 * general indexing).
 */
namespace TalvaFen.Teleporter.Components
{
    public enum CurrentIndexingState
    {
        None,
        Idle,
        Indexing
    }

    public enum CurrentIndexingType
    {
        FirstPass,
        GeneralIndexing
    }
}
