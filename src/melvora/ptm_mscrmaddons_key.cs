namespace melvora
{
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("ptm_mscrmaddons_key")]
	public class ptm_mscrmaddons_key : Microsoft.Xrm.Sdk.Entity
	{
		public ptm_mscrmaddons_key() : base("ptm_mscrmaddons_key")
		{
		}
	}
}
