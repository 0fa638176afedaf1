using System.Collections.Generic;

namespace AbUpdater.Model
{
	/// <summary>
	/// This class is serialized into the XML file that directs the update.
	/// </summary>
	public class SettingChanges
	{
		private bool removeAllEntriesOfThisCategoryFirst;
		private string category;
		private List<NameValuePair> entries;
		
		public bool RemoveAllEntriesOfThisCategoryFirst {
			get {
				return removeAllEntriesOfThisCategoryFirst;
			}
			set {
				removeAllEntriesOfThisCategoryFirst = value;
			}
		}
		
		public string Category
		{
			get {
				return category;
			}
			set {
				category = value;
			}
		}

		public List<NameValuePair> Entries
		{
			get {
				return entries;
			}
			set {
				entries = value;
			}
		}
	}
}
