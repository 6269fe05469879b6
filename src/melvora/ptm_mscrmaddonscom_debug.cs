namespace melvora
{
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("ptm_mscrmaddonscom_debug")]
	public class ptm_mscrmaddonscom_debug : Microsoft.Xrm.Sdk.Entity
	{
		public ptm_mscrmaddonscom_debug() : base("ptm_mscrmaddonscom_debug")
		{
		}
	}
}
