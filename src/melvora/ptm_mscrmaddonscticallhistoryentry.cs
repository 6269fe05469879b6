namespace melvora
{
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("ptm_mscrmaddonscticallhistoryentry")]
	public class ptm_mscrmaddonscticallhistoryentry : Microsoft.Xrm.Sdk.Entity
	{
		public ptm_mscrmaddonscticallhistoryentry() : base("ptm_mscrmaddonscticallhistoryentry")
		{
		}
	}
}
