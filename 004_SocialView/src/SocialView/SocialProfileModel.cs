/*
 * Turns a JSON array of web-profile objects into a set of social profile links. Each profile
 * carries a provider, URL, user name, id and bio. A profile enters the set only when it has a URL
 * and a known provider and is not flagged questionable. Equality and the HashSet key use only
 * provider and URL, so the other fields never make two profiles distinct.
 */
using System;
using System.Collections.Generic;
using TalvaFen.Resources;
using TalvaFen.Utilities;
using Newtonsoft.Json.Linq;

namespace SocialView
{
	public class SocialProfileModel : ISocialModel, IEquatable<SocialProfileModel>
	{
		#region Properties

		public SocialProvider Provider { get; private set; }

		public string Url { get; private set; }

		public string UserName { get; private set; }

		public string UserId { get; private set; }

		public string Bio { get; private set; }

		/// <summary>
		/// Set during parsing when the JSON questionable field matches the XML schema's
		/// questionable value, ignoring case; such profiles are never added by Parse.
		/// </summary>
		public bool Questionable { get; private set; }

		#endregion

		#region ISocialModel Methods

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

		#region IEquatable<SocialProfileModel> Methods

		/// <summary>
		/// UserName, UserId and Bio are ignored. Two entries with the same provider and URL in any
		/// letter case count as one.
		/// </summary>
		public bool Equals(SocialProfileModel other)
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

		public static bool operator ==(SocialProfileModel a, SocialProfileModel b)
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

		public static bool operator !=(SocialProfileModel a, SocialProfileModel b)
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
		/// The hash comes from the Url alone, so profiles that differ only in provider share a
		/// hash.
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

			var other = obj as SocialProfileModel;
			if (other == null)
			{
				return false;
			}

			return (this == other);
		}

		#endregion

		#region Static Methods

		public static HashSet<SocialProfileModel> Parse(JArray array)
		{
			var set = new HashSet<SocialProfileModel>();

			if (array != null)
			{
				foreach (var item in array)
				{
					// The provider name is read first and mapped with DetectProfileProvider; an
					// unknown name gives None, and IsValid then rejects the profile.
					var itemValue = item.Value<string>(Constants.JsonSchema.WebProfile.Provider);
					var prov = itemValue.DetectProfileProvider();

					var profile = new SocialProfileModel();

					profile.Provider = prov;
					profile.Url = item.Value<string>(Constants.JsonSchema.WebProfile.Url);
					profile.UserName = item.Value<string>(Constants.JsonSchema.WebProfile.UserName);
					profile.UserId = item.Value<string>(Constants.JsonSchema.WebProfile.UserId);
					profile.Bio = item.Value<string>(Constants.JsonSchema.WebProfile.Bio);

					if (string.Equals(item.Value<string>(Constants.JsonSchema.WebProfile.Questionable), Constants.XmlSchema.Profile.Questionable, StringComparison.OrdinalIgnoreCase))
					{
						profile.Questionable = true;
					}

					// Validity is checked before the questionable flag, and both must pass for the
					// profile to be added.
					if (profile.IsValid())
					{
						if (!profile.Questionable)
						{
							set.Add(profile);
						}
					}
				}
			}

			return set;
		}

		#endregion
	}
}
