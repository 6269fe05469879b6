namespace melvora
{
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("ptm_mscrmaddonscticallhistoryentryperuser")]
	public class ptm_mscrmaddonscticallhistoryentryperuser : Microsoft.Xrm.Sdk.Entity
	{
		public ptm_mscrmaddonscticallhistoryentryperuser() : base("ptm_mscrmaddonscticallhistoryentryperuser")
		{
		}
	}
}
