namespace melvora
{
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("sdkmessagefilter")]
	public class SdkMessageFilter : Microsoft.Xrm.Sdk.Entity
	{
		public SdkMessageFilter() : base("sdkmessagefilter")
		{
		}
	}
}
