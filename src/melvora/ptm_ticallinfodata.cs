namespace melvora
{
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("ptm_ticallinfodata")]
	public class ptm_ticallinfodata : Microsoft.Xrm.Sdk.Entity
	{
		public ptm_ticallinfodata() : base("ptm_ticallinfodata")
		{
		}
	}
}
