/*
 * Fixed values for locating the update data and naming setup and settings keys.
 */
namespace AbUpdater.Model.Consts
{
	public class Constants
	{
		public const string UPDATE_SITE_PREFIX = "http://www.updates.example/updatedata/v2/";
		public const string UPDATE_SITE_SUFFIX = "/UpdateInfo.xml";
		public const string UPDATE_INFO_FILE_NAME = "UpdateInfo.xml";

		public const string SETUP_FILENAME = "vendor.setup.exe";
		
		public const string SETTINGS_VERSION_CATEGORY = "abcore";
		public const string SETTINGS_VERSION_NUMBER_KEY = "abcore.version.settings";
	}
}
