using AbFlexTrans;

namespace AbScheduler.Helper
{
    /// <summary>
    /// What the scheduler needs to know of the environment it runs in; the AbFlexTrans import is
    /// currently unused here.
    /// </summary>
    static class TelmeRelEnvironment
    {
        /// <summary>
        /// A sound's priority of 2 or more marks a critical alarm, one that only machines made for
        /// it may play.
        /// </summary>
        public static bool IsCritAlarm(int priority)
        {
            return priority >= 2;
        }
    }
}
