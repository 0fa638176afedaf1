namespace AbCommons.strings
{
    /// <summary>
    /// Texts built for the welcome and preset lists.
    /// </summary>
    public static class WelcomeTexts
    {
        public static string GetFriedEggAsString()
        {
            return "Fried egg";
        }
    }
}
