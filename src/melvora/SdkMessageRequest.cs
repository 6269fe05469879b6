namespace melvora
{
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("sdkmessagerequest")]
	public class SdkMessageRequest : Microsoft.Xrm.Sdk.Entity
	{
		public SdkMessageRequest() : base("sdkmessagerequest")
		{
		}
	}
}
