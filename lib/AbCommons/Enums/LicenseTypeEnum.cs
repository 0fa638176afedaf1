namespace AbCommons.Enums
{
    /// <summary>
    /// The kind of licence a program runs under; update addresses are chosen by it.
    /// </summary>
    public enum LicenseTypeEnum
    {
        Lite,
        Full
    }
}
