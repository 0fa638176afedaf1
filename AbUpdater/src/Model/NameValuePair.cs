namespace AbUpdater.Model
{
	/// <summary>
	/// Simple name/value pair DTO, for use in settings checking.
	/// </summary>
	public class NameValuePair
	{
		private string name;
		private string value;
		
		public NameValuePair(string name, string value)
		{
			this.name = name;
			this.value = value;
		}

		// needed for XML serialization
		public NameValuePair() {}
		
		#region Properties
		public string Name
		{
			get {
				return name;
			}
			set	{
				name = value;
			}
		}

		public string Value
		{
			get {
				return this.value;
			}
			set	{
				this.value = value;
			}
		}
		#endregion
	}
}
