namespace SocialView
{
	public enum SocialViewType
	{
		None,
		Social,
		AuthorizationNeeded, 
	}
}
