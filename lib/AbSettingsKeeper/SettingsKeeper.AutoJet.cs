using System.Collections.Generic;
using JetDrive.Helper;

namespace AbSettingsKeeper
{
    /// <summary>
    /// AutoJet's settings: each group keeps its values under "&lt;group&gt;.&lt;name&gt;"; Save writes them.
    /// </summary>
    public partial class SettingsKeeper
    {
        private AutoJetSettings autoJetSettings;
        private KeepAliveSettings keepAliveSettings;

        /// <summary>
        /// When AutoJet defragments, and how JetDrive is started.
        /// </summary>
        public AutoJetSettings settings
        {
            get { return autoJetSettings ?? (autoJetSettings = new AutoJetSettings(this)); }
        }

        /// <summary>
        /// Whether AutoJet starts with the system.
        /// </summary>
        public KeepAliveSettings keepAlive
        {
            get { return keepAliveSettings ?? (keepAliveSettings = new KeepAliveSettings(this)); }
        }

        /// <summary>
        /// A group of settings kept in the keeper's values.
        /// </summary>
        public abstract class SettingsGroup
        {
            private readonly SettingsKeeper keeper;
            private readonly string group;

            protected SettingsGroup(SettingsKeeper keeper, string group)
            {
                this.keeper = keeper;
                this.group = group;
            }

            protected string Read(string name, object defaultValue)
            {
                List<string> list;
                return keeper.values.TryGetValue(group + "." + name, out list) && list.Count > 0 ? list[0] : defaultValue.ToString();
            }

            protected void Write(string name, object value)
            {
                keeper.values[group + "." + name] = new List<string> { value.ToString() };
            }
        }

        public class AutoJetSettings
        {
            internal AutoJetSettings(SettingsKeeper keeper)
            {
                DefragmentationOnIdle = new DefragmentationOnIdleSettings(keeper);
                DefragmentationOnStartup = new DefragmentationOnStartupSettings(keeper);
                otherSettings = new OtherSettings(keeper);
            }

            public DefragmentationOnIdleSettings DefragmentationOnIdle { get; private set; }

            public DefragmentationOnStartupSettings DefragmentationOnStartup { get; private set; }

            public OtherSettings otherSettings { get; private set; }
        }

        public class DefragmentationOnIdleSettings : SettingsGroup
        {
            internal DefragmentationOnIdleSettings(SettingsKeeper keeper) : base(keeper, "DefragmentationOnIdle") { }

            /// <summary>
            /// Idle minutes before a defragmentation (20 until set).
            /// </summary>
            public int Minutes
            {
                get { return int.Parse(Read("Minutes", 20)); }
                set { Write("Minutes", value); }
            }
        }

        public class DefragmentationOnStartupSettings : SettingsGroup
        {
            internal DefragmentationOnStartupSettings(SettingsKeeper keeper) : base(keeper, "DefragmentationOnStartup") { }

            /// <summary>
            /// Defragments again on the day after the last start.
            /// </summary>
            public bool everyOtherDay
            {
                get { return bool.Parse(Read("everyOtherDay", false)); }
                set { Write("everyOtherDay", value); }
            }

            /// <summary>
            /// Seconds after the start before a defragmentation; 0 for none.
            /// </summary>
            public int StartDelay
            {
                get { return int.Parse(Read("StartDelay", 0)); }
                set { Write("StartDelay", value); }
            }
        }

        public class OtherSettings : SettingsGroup
        {
            internal OtherSettings(SettingsKeeper keeper) : base(keeper, "otherSettings") { }

            /// <summary>
            /// Starts JetDrive with a hidden window.
            /// </summary>
            public bool hideJetDrive
            {
                get { return bool.Parse(Read("hideJetDrive", false)); }
                set { Write("hideJetDrive", value); }
            }
        }

        public class KeepAliveSettings : SettingsGroup
        {
            private readonly AutoStart autoStart;

            internal KeepAliveSettings(SettingsKeeper keeper) : base(keeper, "keepAlive")
            {
                autoStart = new AutoStart(keeper.ApplicationName);
                // AutoStart deletes only the task that it holds: it takes up the one written before.
                if (Autostart)
                    autoStart.EnabledThroughTaskPlanner = true;
            }

            /// <summary>
            /// Starts the application with the system, through a task of the task scheduler.
            /// </summary>
            public bool Autostart
            {
                get { return bool.Parse(Read("Autostart", false)); }
                set { Write("Autostart", value); }
            }

            /// <summary>
            /// Writes the autostart task, or deletes it, as Autostart says.
            /// </summary>
            public void UpdateAutostart()
            {
                autoStart.EnabledThroughTaskPlanner = Autostart;
            }
        }
    }
}
