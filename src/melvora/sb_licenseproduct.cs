namespace melvora
{
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("sb_licenseproduct")]
	public class sb_licenseproduct : Microsoft.Xrm.Sdk.Entity
	{
		public sb_licenseproduct() : base("sb_licenseproduct")
		{
		}
	}
}
