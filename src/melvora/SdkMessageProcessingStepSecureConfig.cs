namespace melvora
{
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("sdkmessageprocessingstepsecureconfig")]
	public class SdkMessageProcessingStepSecureConfig : Microsoft.Xrm.Sdk.Entity
	{
		public SdkMessageProcessingStepSecureConfig() : base("sdkmessageprocessingstepsecureconfig")
		{
		}
	}
}
