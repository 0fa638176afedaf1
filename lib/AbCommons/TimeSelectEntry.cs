namespace AbCommons
{
    /// <summary>
    /// The reminder text chosen for the alarm tasks; empty while none is chosen, and the alarm
    /// window then shows its own message.
    /// </summary>
    public class TimeSelectEntry
    {
        public static readonly TimeSelectEntry alarmTaskEntries = new TimeSelectEntry();

        private string textMessage = "";

        public string GetTextMessage()
        {
            return textMessage;
        }
    }
}
