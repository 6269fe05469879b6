namespace melvora
{
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("savedquery")]
	public class SavedQuery : Microsoft.Xrm.Sdk.Entity
	{
		public SavedQuery() : base("savedquery")
		{
		}
	}
}
