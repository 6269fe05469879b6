namespace melvora
{
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("ptm_mscrmaddons_settings")]
	public class ptm_mscrmaddons_settings : Microsoft.Xrm.Sdk.Entity
	{
		public ptm_mscrmaddons_settings() : base("ptm_mscrmaddons_settings")
		{
		}
	}
}
