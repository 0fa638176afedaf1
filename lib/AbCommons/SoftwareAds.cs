/*
 * Stand-in for the maker's software ad service: the ad service is not rebuilt, so no ad is shown.
 */
namespace AbCommons
{
    public class SoftwareAds
    {
        /// <summary>
        /// Shows the ads that are due and returns how many were shown: none here.
        /// </summary>
        public int ShowSoftAds()
        {
            return 0;
        }
    }
}
