namespace melvora
{
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("ptm_mscrmaddonstemp")]
	public class ptm_mscrmaddonstemp : Microsoft.Xrm.Sdk.Entity
	{
		public ptm_mscrmaddonstemp() : base("ptm_mscrmaddonstemp")
		{
		}
	}
}
