namespace melvora
{
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("savedqueryvisualization")]
	public class SavedQueryVisualization : Microsoft.Xrm.Sdk.Entity
	{
		public SavedQueryVisualization() : base("savedqueryvisualization")
		{
		}
	}
}
