namespace melvora
{
	/// <summary>
	/// The entity's own part: its logical name, constructor and the change events that the
	/// relationship properties in the other pieces raise.
	/// </summary>
	[Microsoft.Xrm.Sdk.Client.EntityLogicalNameAttribute("systemuser")]
	public partial class SystemUser
	{
		public SystemUser() : base("systemuser")
		{
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

		private void OnPropertyChanged(string propertyName)
		{
			this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}

		private void OnPropertyChanging(string propertyName)
		{
			this.PropertyChanging?.Invoke(this, new System.ComponentModel.PropertyChangingEventArgs(propertyName));
		}
	}
}
