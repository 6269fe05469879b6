namespace melvora
{
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("sdkmessageprocessingstepimage")]
	public class SdkMessageProcessingStepImage : Microsoft.Xrm.Sdk.Entity
	{
		public SdkMessageProcessingStepImage() : base("sdkmessageprocessingstepimage")
		{
		}
	}
}
