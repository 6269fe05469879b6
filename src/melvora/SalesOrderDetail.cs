namespace melvora
{
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("salesorderdetail")]
	public class SalesOrderDetail : Microsoft.Xrm.Sdk.Entity
	{
		public SalesOrderDetail() : base("salesorderdetail")
		{
		}
	}
}
