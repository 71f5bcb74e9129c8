/*
 * Models one photo link tagged with the social provider it came from, and builds sets of them from
 * JSON arrays. Parsing accepts either objects with URL and provider fields or bare URL strings
 * that share one provider name. A result is kept only if it passes IsValid. The HashSet drops
 * duplicates using Equals, which matches on provider and on URL ignoring case.
 */
using System;
using System.Collections.Generic;
using TalvaFen.Resources;
using TalvaFen.Utilities;
using Newtonsoft.Json.Linq;

namespace SocialView
{
	public class SocialPhotoModel : ISocialModel, IEquatable<SocialPhotoModel>
	{
		#region Properties

		public SocialProvider Provider { get; private set; }

		public string Url { get; private set; }

		#endregion

		#region ISocialModel Methods

		/// <summary>
		/// A photo counts only with a non-blank Url and a detected provider other than None; each
		/// parser drops those that fail.
		/// </summary>
		public bool IsValid()
		{
			if (string.IsNullOrWhiteSpace(this.Url))
			{
				return false;
			}

			if (this.Provider == SocialProvider.None)
			{
				return false;
			}

			return true;
		}

		#endregion

		#region IEquatable<SocialPhotoModel> Methods

		public bool Equals(SocialPhotoModel other)
		{
			if (((object)other) == null)
			{
				return false;
			}

			if (this.Provider != other.Provider)
			{
				return false;
			}

			if (!string.Equals(this.Url, other.Url, StringComparison.OrdinalIgnoreCase))
			{
				return false;
			}

			return true;
		}

		public static bool operator ==(SocialPhotoModel a, SocialPhotoModel b)
		{
			if (((object)a == null) || ((object)a == null))
			{
				return object.Equals(a, b);
			}
			else
			{
				return a.Equals(b);
			}
		}

		public static bool operator !=(SocialPhotoModel a, SocialPhotoModel b)
		{
			if (((object)a == null) || ((object)a == null))
			{
				return (!object.Equals(a, b));
			}
			else
			{
				return (!a.Equals(b));
			}
		}

		#endregion

		#region object Methods

		/// <summary>
		/// Only Url feeds the hash key, so two photos that differ only in provider share a hash but
		/// still compare unequal.
		/// </summary>
		public override int GetHashCode()
		{
			var keyGen = new List<string>();
			keyGen.Add(this.Url);

			return keyGen.ToDelimitedString().GetHashCode<string>();
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}

			var other = obj as SocialPhotoModel;
			if (other == null)
			{
				return false;
			}

			// Routes through operator ==, which falls back to the typed Equals for a non-null left
			// side.
			return (this == other);
		}

		#endregion

		#region Static Methods

		/// <summary>
		/// A null array yields an empty set rather than null.
		/// </summary>
		internal static HashSet<SocialPhotoModel> Parse(JArray array)
		{
			var set = new HashSet<SocialPhotoModel>();

			if (array != null)
			{
				foreach (var item in array)
				{
					var photo = Parse(item);

					if (photo.IsValid())
					{
						set.Add(photo);
					}
				}
			}

			return set;
		}

		/// <summary>
		/// Assumes the token is an object holding the photo URL and provider name fields; the
		/// provider name is mapped to a SocialProvider by DetectProfileProvider.
		/// </summary>
		internal static SocialPhotoModel Parse(JToken item)
		{
			var photo = new SocialPhotoModel();

			photo.Url = item.Value<string>(Constants.JsonSchema.Photo.Url);

			var providerName = item.Value<string>(Constants.JsonSchema.Photo.Provider);
			var prov = providerName.DetectProfileProvider();

			photo.Provider = prov;

			return photo;
		}

		/// <summary>
		/// For arrays of bare URL strings, every entry gets the same provider detected from
		/// providerName. For example, three URLs with one blank give at most two photos.
		/// </summary>
		internal static HashSet<SocialPhotoModel> Parse(JArray array, string providerName)
		{
			var set = new HashSet<SocialPhotoModel>();

			if (array != null)
			{
				foreach (var item in array)
				{
					var url = item.Value<string>();

					// Blank entries are skipped before a model is built.
					if (!string.IsNullOrWhiteSpace(url))
					{
						var photo = new SocialPhotoModel();

						photo.Provider = providerName.DetectProfileProvider();
						photo.Url = url;

						if (photo.IsValid())
						{
							set.Add(photo);
						}
					}
				}
			}

			return set;
		}

		// the name the person model calls them by
		internal static HashSet<SocialPhotoModel> AddView(JArray array) => Parse(array);

		internal static HashSet<SocialPhotoModel> AddView(JArray array, string providerName) => Parse(array, providerName);

		#endregion
	}
}
