/*
 * Holds the settings key and value that mark registration as done, plus the prefix that every
 * dialog translation key starts with.
 */
using System.Runtime.CompilerServices;

namespace AlvoVo.Consts {
	/// <summary>
	/// Summary description for Constants.
	/// </summary>
	internal class Constants {
		public const string SETTINGS_LITEREG_CATEGORY = "abcore";
		public const string SETTINGS_LITEREG_KEY = "abcore.literegistration.performed";
		public const string SETTINGS_LITEREG_VALUE_PERFORMED = "performed";
		public const string PREFIX = "AbCore.AlvoVoGUI.";

		public Constants() {
		}
	}
}
