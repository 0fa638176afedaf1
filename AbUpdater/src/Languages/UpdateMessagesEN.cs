/*
 * English texts for the update dialog, returned as fixed strings through the UpdateMessages
 * interface; GuiBasedUpdateCheck loads this bundle by default.
 */
using AbUpdater.Model.Languages;

namespace AbUpdater.Languages
{
	public class UpdateMessagesEN : UpdateMessages
	{
		/// <summary>
		/// Caption of the progress box while the dialog waits for a network connection.
		/// </summary>
		public string MessageConnect 
		{
			get { return "Connecting..."; } 
		}
		
		public string MessageDownload 
		{
			get { return "Downloading..."; } 
		}

		public string MessageUpdate 
		{
			get { return "Updating..."; } 
		}

		public string MessageReady 
		{
			get { return "Ready"; } 
		}

		public string MessageCancel 
		{
			get { return "Cancel"; } 
		}

		/// <summary>
		/// Label of the single button that closes the dialog on every result panel.
		/// </summary>
		public string MessageContinue 
		{
			get { return "Continue"; } 
		}

		public string MessageSuccessNoUpdate 
		{
			get { return "There are no updates to your license available at the moment."; } 
		}
		
		/// <summary>
		/// Result text when MinorVersion is above zero after StartProcess.
		/// </summary>
		public string MessageSuccessSettingUpdate
		{
			get { return "There are updates for your license available."; }
		}
		
		public string MessageSuccessMajorUpdate 
		{
			get { return "The installer will now download and install the program update for you."; } 
		}

		/// <summary>
		/// Result text when PerformMajorUpdate returned an address and opened it.
		/// </summary>
		public string MessageSuccessMajorUpdateWebsite 
		{
			get { return "There is a new version of the program available on our website."; } 
		}
		
		public string MessageFailure
		{
			get { return "I'm sorry, the update has failed."; }
		}
	}	
}
