/*
 * Plays WAV files from the Sounds folder beside the executable through the Win32 PlaySound
 * function of winmm.dll. Play starts a sound and returns at once, Alarm requests looped playback,
 * and AsyncAlarm runs Alarm through a delegate's BeginInvoke so the caller does not wait for it.
 * StopAlarm, called from AlarmForm, sets the shouldStop flag and stops the looping sound.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TelmeRel
{
    public class Sound
    {
        /// <summary>
        /// Takes a sound name, a module handle and SoundFlags; the handle is always IntPtr.Zero
        /// here, since only file paths are passed.
        /// </summary>
        [DllImport("winmm.dll", EntryPoint = "PlaySound", SetLastError = true)]
        private static extern bool PlaySound(string pszSound, IntPtr hMod, SoundFlags sf);

        /// <summary>
        /// Flag values of the Win32 PlaySound call; they combine with |, e.g. SND_ASYNC | SND_LOOP
        /// is 0x0009.
        /// </summary>
        [Flags]
        public enum SoundFlags
        {
            SND_SYNC = 0x0000,  /* play synchronously (default) */
            SND_ASYNC = 0x0001,  /* play asynchronously */
            SND_NODEFAULT = 0x0002,  /* silence (!default) if sound not found */
            SND_MEMORY = 0x0004,  /* pszSound points to a memory file */
            SND_LOOP = 0x0008,  /* loop the sound until next sndPlaySound */
            SND_NOSTOP = 0x0010,  /* don't stop any currently playing sound */
            SND_NOWAIT = 0x00002000, /* don't wait if the driver is busy */
            SND_ALIAS = 0x00010000, /* name is a registry alias */
            SND_ALIAS_ID = 0x00110000, /* alias is a predefined id */
            SND_FILENAME = 0x00020000, /* name is file name */
            SND_RESOURCE = 0x00040004 /* name is resource name or atom */
        }

        public static SimplePlayDelegate playDelegate;
        public delegate void SimplePlayDelegate(string filename);

        public static void Play(string filename)
        {
            // The name is appended to StartupPath\Sounds\, so callers pass a name relative to that
            // folder.
            string soundFile = Application.StartupPath + "\\Sounds\\" + filename;
            PlaySound(soundFile, IntPtr.Zero, SoundFlags.SND_ASYNC);
        }

        public static void Alarm(string filename)
        {
            string soundFile = System.IO.Path.Combine(Application.StartupPath + "\\Sounds", filename);
            // Looping needs asynchronous play: the call returns at once and the sound loops until
            // StopAlarm.
            PlaySound(soundFile, IntPtr.Zero, SoundFlags.SND_ASYNC | SoundFlags.SND_LOOP);
        }

        public static void StopAlarm()
        {
            shouldStop = true;
            PlaySound(null, IntPtr.Zero, SoundFlags.SND_ASYNC);
        }
        public static IAsyncResult iasyncResult;

        public static void AsyncAlarm(string filename)
        {
            playDelegate = new SimplePlayDelegate(Alarm);
            // BeginInvoke runs Alarm on a thread-pool thread; the IAsyncResult is kept in
            // iasyncResult.
            iasyncResult = playDelegate.BeginInvoke(filename, null, "");
        }

        private static bool shouldStop = false;
    }
}
