namespace melvora
{
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("sb_settings")]
	public class sb_settings : Microsoft.Xrm.Sdk.Entity
	{
		public sb_settings() : base("sb_settings")
		{
		}
	}
}
