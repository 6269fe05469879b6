namespace melvora
{
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("usersettings")]
	public class UserSettings : Microsoft.Xrm.Sdk.Entity
	{
		public UserSettings() : base("usersettings")
		{
		}
	}
}
