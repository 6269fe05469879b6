namespace melvora
{
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("sdkmessageresponse")]
	public class SdkMessageResponse : Microsoft.Xrm.Sdk.Entity
	{
		public SdkMessageResponse() : base("sdkmessageresponse")
		{
		}
	}
}
