namespace melvora
{
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("sb_dealcategories")]
	public class sb_dealcategories : Microsoft.Xrm.Sdk.Entity
	{
		public sb_dealcategories() : base("sb_dealcategories")
		{
		}
	}
}
