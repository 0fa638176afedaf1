/*
 * One candidate download page for a program update, filtered by license type and language before
 * its Url is opened in the browser.
 */
using System;
using System.ComponentModel;
using AbCommons.Enums;
using AbCommons.Language;

namespace AbUpdater.Model
{
	/// <summary>
	/// Simple DTO class for URLs.
	/// </summary>
	public class WebAddress
	{
		private LanguageSelection language;
		private string url;
		private bool executable;
		private bool openInExternalBrowser;
		/// <summary>
		/// When true, Type is not checked and the address fits every license type.
		/// </summary>
		private bool ignoreType;
		private LicenseTypeEnum type;
		
		#region Properties
		public bool IgnoreType {
			get {
				return ignoreType;
			}
			set {
				ignoreType = value;
			}
		}
		
		public LicenseTypeEnum Type {
			get {
				return type;
			}
			set {
				type = value;
			}
		}

		/// <summary>
		/// Matched against the user's language first as a whole, then by Culture alone; whole
		/// matches are kept ahead of the rest.
		/// </summary>
		[TypeConverter(typeof(LanguageSelectionConverter2))]
		public LanguageSelection Language {
			get {
				return language;
			}
			set {
				language = value;
			}
		}

		/// <summary>
		/// Only an absolute http or https address is opened; anything else makes the update return
		/// no address.
		/// </summary>
		public string Url {
			get {
				return url;
			}
			set {
				url = value;
			}
		}

		public bool Executable {
			get {
				return executable;
			}
			set {
				executable = value;
			}
		}

		public bool OpenInExternalBrowser {
			get {
				return openInExternalBrowser;
			}
			set {
				openInExternalBrowser = value;
			}
		}
		#endregion
	}
}
