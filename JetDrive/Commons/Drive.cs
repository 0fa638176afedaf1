using System.IO;
using System.Linq;

namespace JetDrive.Commons {
    /// <summary>
    /// The drives that JetDrive defragments.
    /// </summary>
    public class Drive {
        /// <summary>
        /// The fixed drives of this machine, by their names.
        /// </summary>
        public static string[] driveList = DriveInfo.GetDrives().Where(d => d.DriveType == DriveType.Fixed).Select(d => d.Name).ToArray();
    }
}
