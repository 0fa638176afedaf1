/*
 * Supplies the alarm clock's fixed English texts: labels, hints, error title and the names for the
 * countdown presets. Each property returns a constant literal, so every read gives the same string
 * and there is no lookup by language or culture.
 */
namespace AbCommons.strings
{
    /// <summary>
    /// The texts of the alarm clock's windows, in English.
    /// </summary>
    public static class ResString
    {
        /// <summary>
        /// Both this and AlarmExpiresAt return the same "Alarm at" text.
        /// </summary>
        public static string LableAlarmAt { get { return "Alarm at"; } }
        public static string AlarmExpiresAt { get { return "Alarm at"; } }
        public static string AlarmIn { get { return "Alarm in"; } }
        public static string ClockHour { get { return "o'clock"; } }
        public static string WdmMinutes { get { return "minutes"; } }
        public static string TitleError { get { return "Error"; } }
        public static string TabStartAlarmTime { get { return "Start alarm"; } }
        public static string TabStartAlarmCountdown { get { return "Start countdown"; } }
        public static string TabStartAlarmWebsite { get { return "Start program"; } }
        public static string HintToolTipAlarmTime { get { return "When the alarm rings"; } }
        /// <summary>
        /// Only the message wording is here; the 27-character limit it names is not checked
        /// anywhere in this class.
        /// </summary>
        public static string HintMaxTextchars { get { return "A message holds at most 27 characters; it has been cut."; } }
        public static string MessageDeleteSpaces { get { return "Delete spaces to make room."; } }
        public static string HintEnterMessage { get { return "Enter your message"; } }
        public static string HintSleepWell { get { return "Sleep well!"; } }
        public static string HintEnterCountdown { get { return "Enter the countdown in minutes"; } }
        /// <summary>
        /// The trailing space here and the leading space in HintTeaTimeMinutes mean that joining
        /// them around a number, such as 5, gives "Minutes: 5 - then it is ready".
        /// </summary>
        public static string HintTeaTime { get { return "Minutes: "; } }
        public static string HintTeaTimeMinutes { get { return " - then it is ready"; } }
        public static string ComboOneMinute { get { return "One minute"; } }
        /// <summary>
        /// Like the other Combo entries, this is a display name only; the matching time in minutes
        /// or seconds is not kept here.
        /// </summary>
        public static string ComboFiftySeconds { get { return "Fifty seconds"; } }
        public static string ComboBeerBottle { get { return "Bottle of beer"; } }
        public static string WelcomeTwoMinutesRice { get { return "Two-minute rice"; } }
        public static string ComboGreenTea { get { return "Green tea"; } }
        public static string ComboEgg { get { return "Soft egg"; } }
        public static string ComboFastFoodTime { get { return "Fast food time"; } }
        public static string ComboHerbalTea { get { return "Herbal tea"; } }
        public static string ComboBeefBurger { get { return "Beef burger"; } }
        public static string ComboBoiledEgg { get { return "Boiled egg"; } }
        public static string ComboCoffee { get { return "Coffee"; } }
        public static string ComboBlackTea { get { return "Black tea"; } }
        /// <summary>
        /// The four white-tea properties return separate names; ComboWhiteTeaYellow yields "Yellow
        /// tea".
        /// </summary>
        public static string ComboWhiteTeaSilver { get { return "White tea, Silver Needle"; } }
        public static string ComboWhiteTeaYellow { get { return "Yellow tea"; } }
        public static string ComboWhiteTeaGreen { get { return "White tea, green"; } }
        public static string ComboWhiteTeaBlack { get { return "White tea, strong"; } }
        public static string ComboOolongTea { get { return "Oolong tea"; } }
        /// <summary>
        /// The plain minute presets go in single steps from 4 to 20 minutes.
        /// </summary>
        public static string ComboFourMinute { get { return "4 minutes"; } }
        public static string ComboFiveMinute { get { return "5 minutes"; } }
        public static string ComboSixMinute { get { return "6 minutes"; } }
        public static string ComboSevenMinute { get { return "7 minutes"; } }
        public static string ComboEightMinute { get { return "8 minutes"; } }
        public static string ComboNineMinute { get { return "9 minutes"; } }
        public static string ComboTenMinute { get { return "10 minutes"; } }
        public static string ComboElevenMinute { get { return "11 minutes"; } }
        public static string ComboTwelveMinute { get { return "12 minutes"; } }
        public static string ComboThirteenMinute { get { return "13 minutes"; } }
        public static string ComboFourteenMinute { get { return "14 minutes"; } }
        public static string ComboFifteenMinute { get { return "15 minutes"; } }
        public static string ComboSixteenMinute { get { return "16 minutes"; } }
        public static string ComboSeventeenMinute { get { return "17 minutes"; } }
        public static string ComboEighteenMinute { get { return "18 minutes"; } }
        public static string ComboNinteenMinute { get { return "19 minutes"; } }
        public static string ComboTwentyMinute { get { return "20 minutes"; } }
        /// <summary>
        /// From 20 on, the steps are 5 minutes each, up to 50 minutes at the end of the list.
        /// </summary>
        public static string ComboTwentyFiveMinute { get { return "25 minutes"; } }
        public static string ComboThirtyMinute { get { return "30 minutes"; } }
        public static string ComboThirtyFiveMinute { get { return "35 minutes"; } }
        public static string ComboFourtyMinute { get { return "40 minutes"; } }
        public static string ComboFourtyFiveMinute { get { return "45 minutes"; } }
        public static string ComboFiftyMinute { get { return "50 minutes"; } }
    }
}
