namespace melvora
{
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("salesliteratureitem")]
	public class SalesLiteratureItem : Microsoft.Xrm.Sdk.Entity
	{
		public SalesLiteratureItem() : base("salesliteratureitem")
		{
		}
	}
}
