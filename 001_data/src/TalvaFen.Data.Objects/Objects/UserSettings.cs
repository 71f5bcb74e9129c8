using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace TalvaFen.Data.Objects.Objects
{
    /// <summary>
    /// What the signed-in user set up for a product (the order of the accounts and social networks, the LinkedIn
    /// ids), kept as a JSON file per product in the add-in's data folder.
    /// </summary>
    public sealed class UserSettings
    {
        public string ProductId { get; set; }

        public List<string> LinkedInIds { get; set; } = new List<string>();

        public List<string> SocialConnectionsOrder { get; set; } = new List<string>();

        public List<string> AccountsOrder { get; set; } = new List<string>();

        private static string PathOf(string productId)
        {
            return Path.Combine(TalvaFen.Utilities.Utility.GetPersistantDirectory(), productId + ".settings.json");
        }

        /// <summary>
        /// The product's settings; new (empty) ones when none are kept.
        /// </summary>
        public static UserSettings FromFile(string productId)
        {
            string path = PathOf(productId);
            UserSettings settings = File.Exists(path) ? JsonConvert.DeserializeObject<UserSettings>(File.ReadAllText(path)) : null;
            return settings ?? new UserSettings { ProductId = productId };
        }

        public void Save()
        {
            string path = PathOf(ProductId);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, JsonConvert.SerializeObject(this));
        }
    }
}
