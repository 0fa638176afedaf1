/*
 * German texts for the update dialog, returned as fixed strings through the UpdateMessages
 * interface so they can be swapped with the other bundles.
 */
using System;

using AbUpdater.Model.Languages;

namespace AbUpdater.Languages
{
	public class UpdateMessagesDE : UpdateMessages
	{
		public string MessageConnect 
		{
			get { return "Verbindung..."; } 
		}
		
		public string MessageDownload 
		{
			get { return "Download..."; } 
		}

		public string MessageUpdate 
		{
			get { return "Update..."; } 
		}

		public string MessageReady 
		{
			get { return "Fertig"; } 
		}

		public string MessageCancel 
		{
			get { return "Abbrechen"; } 
		}

		public string MessageContinue 
		{
			get { return "Fortfahren"; } 
		}

		/// <summary>
		/// Shown when neither a settings nor a program update was found.
		/// </summary>
		public string MessageSuccessNoUpdate 
		{
			get { return "Es gibt momentan keine verfügbaren Aktualisierungen für Ihre Lizenz."; } 
		}
		
		/// <summary>
		/// Shown after settings entries were written, i.e. when MinorVersion is above zero.
		/// </summary>
		public string MessageSuccessSettingUpdate
		{
			get { return "Für Ihre Lizenz stehen Aktualisierungen bereit."; } 
		}
		
		public string MessageSuccessMajorUpdate 
		{
			get { return "Der Installer wird nun das Programmupdate für Sie herunterladen und installieren."; } 
		}

		/// <summary>
		/// Shown after the update page has been opened in the browser.
		/// </summary>
		public string MessageSuccessMajorUpdateWebsite 
		{
			get { return "Es steht eine neue Version des Programms auf unserer Webseite bereit."; } 
		}	
		
		/// <summary>
		/// Shown when the update service cannot be reached.
		/// </summary>
		public string MessageFailure
		{
			get { return "Aktualisierung nicht möglich."; }
		}
	}	
}
