namespace melvora
{
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("sb_customersproject")]
	public class sb_customersproject : Microsoft.Xrm.Sdk.Entity
	{
		public sb_customersproject() : base("sb_customersproject")
		{
		}
	}
}
