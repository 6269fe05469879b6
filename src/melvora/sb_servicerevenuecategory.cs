namespace melvora
{
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("sb_servicerevenuecategory")]
	public class sb_servicerevenuecategory : Microsoft.Xrm.Sdk.Entity
	{
		public sb_servicerevenuecategory() : base("sb_servicerevenuecategory")
		{
		}
	}
}
