namespace melvora
{
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("sdkmessage")]
	public class SdkMessage : Microsoft.Xrm.Sdk.Entity
	{
		public SdkMessage() : base("sdkmessage")
		{
		}
	}
}
