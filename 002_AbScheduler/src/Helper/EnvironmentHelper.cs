using AbFlexTrans;

namespace AbScheduler.Helper
{
    /// <summary>
    /// Holds no members; the AbFlexTrans import is currently unused here.
    /// </summary>
    class EnvironmentHelper
    {
    }
}
