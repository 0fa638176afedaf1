namespace AbSettingsKeeper.Managers
{
    /// <summary>
    /// Where a SettingsKeeper keeps its values.
    /// </summary>
    public enum ManagerType
    {
        /// <summary>A settings file of the user on this machine.</summary>
        Local
    }
}
