namespace melvora
{
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("sdkmessagerequestfield")]
	public class SdkMessageRequestField : Microsoft.Xrm.Sdk.Entity
	{
		public SdkMessageRequestField() : base("sdkmessagerequestfield")
		{
		}
	}
}
