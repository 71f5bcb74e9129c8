using System.Threading;

namespace TalvaFen.Data.Objects.Objects
{
    /// <summary>
    /// A queued search of the view: the folder or person it browses, the text it looks for.
    /// </summary>
    public sealed class SearchPayload
    {
        public SearchPayload(CancellationToken token, string folder, string name, string searchText, bool option)
        {
            Token = token;
            Folder = folder;
            Name = name;
            SearchText = searchText;
            Option = option;
        }

        public CancellationToken Token { get; private set; }

        public string Folder { get; private set; }

        public string Name { get; private set; }

        public string SearchText { get; private set; }

        public bool Option { get; private set; }

        /// <summary>Whether it asks for the same (the token aside).</summary>
        public override bool Equals(object obj)
        {
            SearchPayload other = obj as SearchPayload;
            return other != null && other.Folder == Folder && other.Name == Name && other.SearchText == SearchText && other.Option == Option;
        }

        public override int GetHashCode()
        {
            return (Folder ?? string.Empty).GetHashCode() ^ (SearchText ?? string.Empty).GetHashCode();
        }
    }
}
