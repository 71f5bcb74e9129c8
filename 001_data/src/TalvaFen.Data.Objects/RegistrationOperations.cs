/*
 * Int-backed enum of registration, sign-in and product states, numbered 0x00 through 0x14 with
 * three aliases.
 */
namespace TalvaFen.Data.Objects {
	#region RegistrationOperations

	/// <summary>
	/// Registration and sign-in operation states.
	/// </summary>
	public enum RegistrationOperations : int
	{
		None = 0x00,

		Register = 0x01,
		
		RegisterInProgress = 0x02,
		
		RegistrationFailed = 0x03,
		
		RegistrationSucceeded = 0x04,

		Signin = 0x05,
		
		SigninInProgress = 0x06,
		
		SigninFailed = 0x07,
		
		SigninSucceeded = 0x08,

		ForgotPassword = 0x09,
		
		ForgotPasswordInProgress = 0x0A,
		
		ForgotPasswordFailed = 0x0B,

		ExpiredOrRevoked = 0x0C,

		/// <summary>
		/// Registration and SignUp equal Register (1): a switch cannot list both, and ToString of 1
		/// may give any of these names.
		/// </summary>
		Registration = Register,

		SignUp = Register,

		/// <summary>
		/// Login shares Signin's value, 5.
		/// </summary>
		Login = Signin,

		REMOVING_USER = 0x0D,

		TryProduct = 0x0E,

		EnterpriseProduct = 0x0F,

		Participate = 0x10,

		LaunchBusinessFree = 0x11,

		NetworkingFree = 0x12,

		SocialActivitiesFree = 0x13,

		TryPublisherFree = 0x14,
	}

	#endregion
}
