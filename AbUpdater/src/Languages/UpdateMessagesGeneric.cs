/*
 * Bundle that reads each dialog text from a LanguageInfo instead of holding fixed strings. Every
 * getter builds a key from PREFIX plus a suffix and looks it up on each read, so nothing is
 * cached.
 */
using AbFlexTrans;
using AbUpdater.Model.Languages;

namespace AbUpdater.Languages
{
	public class UpdateMessagesGeneric : UpdateMessages
	{
		/// <summary>
		/// Joined with a suffix per text, e.g. "AbCore.AbUpdater." + "Success.No.Update" gives
		/// "AbCore.AbUpdater.Success.No.Update".
		/// </summary>
		private const string PREFIX = "AbCore.AbUpdater.";
		
		private LanguageInfo li;
		
		/// <summary>
		/// li is stored unchecked; it must be non-null before any message is read, since every
		/// getter dereferences it.
		/// </summary>
		public UpdateMessagesGeneric(LanguageInfo li)
		{
			this.li = li;
		}
		
		#region UpdateMessages impl
		
		public string MessageConnect
		{
			get { return li.GetMessage(PREFIX + "Connect"); }
		}
		
		public string MessageDownload
		{
			get { return li.GetMessage(PREFIX + "Download"); }
		}
		
		public string MessageUpdate
		{
			get { return li.GetMessage(PREFIX + "Update"); }
		}
		
		public string MessageReady
		{
			get { return li.GetMessage(PREFIX + "Ready"); }
		}
		
		public string MessageCancel
		{
			get { return li.GetMessage(PREFIX + "Cancel"); }
		}
		
		public string MessageContinue
		{
			get { return li.GetMessage(PREFIX + "Continue"); }
		}
		
		public string MessageSuccessNoUpdate
		{
			// Dotted suffixes here must match the keys in the language source exactly, or the
			// lookup returns whatever LanguageInfo gives for unknown keys.
			get { return li.GetMessage(PREFIX + "Success.No.Update"); }
		}
		
		public string MessageSuccessSettingUpdate
		{
			get { return li.GetMessage(PREFIX + "Success.Setting.Update"); }
		}
		
		public string MessageSuccessMajorUpdate
		{
			get { return li.GetMessage(PREFIX + "Success.Major.Update"); }
		}
		
		public string MessageSuccessMajorUpdateWebsite
		{
			get { return li.GetMessage(PREFIX + "Success.Major.Update.Website"); }
		}
		
		public string MessageFailure
		{
			get { return li.GetMessage(PREFIX + "Failure"); }
		}
		#endregion
		
	}
}
