using System;
using System.Security.Cryptography;
using System.Text;

namespace TalvaFen.Utilities
{
    // The members of Utility that the View's view model reads.
    public sealed partial class Utility
    {
        /// <summary>The height (pixels) of the pane's status rows when none is kept.</summary>
        public const double HeightOfStatusRow = 28;

        /// <summary>
        /// The text that was kept encrypted for the current Windows user (DPAPI, with the given entropy); null
        /// when it can't be read.
        /// </summary>
        public static string DecryptOrNull(string entropy, string encrypted)
        {
            try
            {
                byte[] plain = ProtectedData.Unprotect(Convert.FromBase64String(encrypted), Encoding.UTF8.GetBytes(entropy), DataProtectionScope.CurrentUser);
                return Encoding.UTF8.GetString(plain);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Adds the value before the placeholder (which stays, for the next value); a null or empty value adds nothing.
        /// </summary>
        public static string ReplacePlaceHolder(string text, object value, string placeHolder)
        {
            string shown = Convert.ToString(value);
            return string.IsNullOrEmpty(shown) ? text : text.Replace(placeHolder, " " + shown + placeHolder);
        }

        /// <summary>
        /// Adds the label when there is one (the value only chose it).
        /// </summary>
        public static string ReplacePlaceHolder(string text, object value, string label, string placeHolder)
        {
            return ReplacePlaceHolder(text, label, placeHolder);
        }

        public string GetTempFolder(bool generateSubdirectory)
        {
            return GetTempDragDropDir(generateSubdirectory);
        }

        /// <summary>
        /// "caption product": the product's name for this product's id, else the id.
        /// </summary>
        public static string NormalizedProductName(string productId, string caption)
        {
            string name = string.IsNullOrEmpty(productId) || productId == Instance.PRODUCT_ID ? Instance.PRODUCT_NAME : productId;
            return caption + " " + name;
        }
    }
}
