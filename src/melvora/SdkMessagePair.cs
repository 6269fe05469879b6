namespace melvora
{
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("sdkmessagepair")]
	public class SdkMessagePair : Microsoft.Xrm.Sdk.Entity
	{
		public SdkMessagePair() : base("sdkmessagepair")
		{
		}
	}
}
