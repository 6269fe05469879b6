namespace melvora
{
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("ptm_mscrmaddonscommetadata")]
	public class ptm_mscrmaddonscommetadata : Microsoft.Xrm.Sdk.Entity
	{
		public ptm_mscrmaddonscommetadata() : base("ptm_mscrmaddonscommetadata")
		{
		}
	}
}
