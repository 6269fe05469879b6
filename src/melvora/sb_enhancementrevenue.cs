namespace melvora
{
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("sb_enhancementrevenue")]
	public class sb_enhancementrevenue : Microsoft.Xrm.Sdk.Entity
	{
		public sb_enhancementrevenue() : base("sb_enhancementrevenue")
		{
		}
	}
}
