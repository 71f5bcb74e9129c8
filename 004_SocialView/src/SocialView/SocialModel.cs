/*
 * Declares a validity-check contract for models and a provider enum in which FACEBOOK and GOOGLE
 * alias Facebook and GooglePlus.
 */
namespace SocialView
{
	public interface ISocialModel
	{
		bool IsValid();
	}

	public enum SocialProvider
	{
		None,
		LinkedIn,
		Facebook,
		Twitter,
		Flickr,
		AboutMe,
		GooglePlus,
		Gravatar,
		Hi5,
		Unknown,
		// SocialUtility's names (another version)
		MICROSOFT_EXCHANGE,
		FACEBOOK = Facebook,
		GOOGLE = GooglePlus,
	}
}
