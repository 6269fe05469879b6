namespace melvora
{
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("sb_customerusedproduct")]
	public class sb_customerusedproduct : Microsoft.Xrm.Sdk.Entity
	{
		public sb_customerusedproduct() : base("sb_customerusedproduct")
		{
		}
	}
}
