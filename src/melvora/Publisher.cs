namespace melvora
{
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("publisher")]
	public class Publisher : Microsoft.Xrm.Sdk.Entity
	{
		public Publisher() : base("publisher")
		{
		}
	}
}
