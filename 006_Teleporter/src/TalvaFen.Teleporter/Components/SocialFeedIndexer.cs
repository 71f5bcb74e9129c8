namespace TalvaFen.Teleporter.Components
{
    // Named only by the obfuscator's filler fields and proxies: the social feed indexer and its data are
    // lost, and no present code calls them.
    internal sealed class SocialFeedIndexer
    {
    }

    internal sealed class SocialFeedData
    {
    }
}
