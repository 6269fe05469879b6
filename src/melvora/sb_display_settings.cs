namespace melvora
{
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("sb_display_settings")]
	public class sb_display_settings : Microsoft.Xrm.Sdk.Entity
	{
		public sb_display_settings() : base("sb_display_settings")
		{
		}
	}
}
