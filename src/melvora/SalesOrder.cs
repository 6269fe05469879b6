namespace melvora
{
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("salesorder")]
	public class SalesOrder : Microsoft.Xrm.Sdk.Entity
	{
		public SalesOrder() : base("salesorder")
		{
		}
	}
}
