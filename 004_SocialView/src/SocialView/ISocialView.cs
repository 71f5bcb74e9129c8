namespace SocialView
{
	public enum SocialViewType
	{
		None,
		Social,
		AuthorizationNeeded, 
		// the other versions' names: the view model's (a person found, or only the address) and the controller's
		NewContent = Social,
		OnlyEmail = None,
		Settings = AuthorizationNeeded,
		Message,
	}
}
