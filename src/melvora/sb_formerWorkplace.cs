namespace melvora
{
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("sb_formerworkplace")]
	public class sb_formerWorkplace : Microsoft.Xrm.Sdk.Entity
	{
		public sb_formerWorkplace() : base("sb_formerworkplace")
		{
		}
	}
}
