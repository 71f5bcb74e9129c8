namespace TalvaFen.Data.Objects.Objects
{
    /// <summary>
    /// A node of the view's tree (the view names the type only).
    /// </summary>
    public sealed class TreeNode
    {
    }
}
