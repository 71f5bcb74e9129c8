namespace TalvaFen.Data.Objects.Objects
{
    /// <summary>
    /// A person's Twitter profile.
    /// </summary>
    public sealed class TwitterRecord
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string ScreenName { get; set; }

        public string Location { get; set; }

        public string Description { get; set; }

        public string Url { get; set; }

        public string ProfileUrl { get; set; }

        public string PictureUrl { get; set; }

        public string ImagePath { get; set; }

        public int FollowersCount { get; set; }

        public int FriendsCount { get; set; }

        public int StatusesCount { get; set; }

        public string CreatedAt { get; set; }

        /// <summary>The OAuth secret, plain or as kept encrypted.</summary>
        public string AccessSecret { get; set; }

        public string EncryptedAccessSecret { get; set; }
    }
}
