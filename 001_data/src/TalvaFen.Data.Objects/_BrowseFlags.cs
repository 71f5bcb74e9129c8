/*
 * Names browse targets; None is -1 and the others run from 1 to 5.
 */
namespace TalvaFen.Data.Objects
{
    public enum BrowseFlags
    {
        None = -1,
        BrowseSubjectFlag = 1,
        BrowseAttachmentFlag = 2,
        BrowseLinksFlag = 3,
        BrowseBodyFlag = 4,
        All = 5
    }
}
