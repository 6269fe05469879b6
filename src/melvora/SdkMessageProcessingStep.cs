namespace melvora
{
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("sdkmessageprocessingstep")]
	public class SdkMessageProcessingStep : Microsoft.Xrm.Sdk.Entity
	{
		public SdkMessageProcessingStep() : base("sdkmessageprocessingstep")
		{
		}
	}
}
