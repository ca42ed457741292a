using System;
using System.IO;
using System.Media;

namespace Garmeno.Base
{
    /// <summary>
    /// Feedback sounds: the WAV files named by parameters 5031-5033, played only while parameter 5030
    /// (hang) is on, and the system beeps.
    /// </summary>
    class SoundClass
    {
        public enum MessageBeepType { Default = -1, Ok = 0, Error = 0x10, Question = 0x20, Warning = 0x30, Information = 0x40 }

        public static string okSound { get { return Parameter.Instance.hang_ok; } }
        public static string warningSound { get { return Parameter.Instance.hang_warning; } }
        public static string errorSound { get { return Parameter.Instance.hang_error; } }

        /// <summary>Mono plays into a machine without a sound card without end: each sound keeps a thread busy.</summary>
        static bool NincsHangkartya { get { return Environment.OSVersion.Platform == PlatformID.Unix && !Directory.Exists("/dev/snd"); } }

        /// <summary>
        /// A sound that cannot be played is skipped, so feedback never stops the work.
        /// </summary>
        public static void Play(string hangfajl)
        {
            if (!Parameter.Instance.hang || string.IsNullOrEmpty(hangfajl) || NincsHangkartya)
                return;
            try
            {
                using (SoundPlayer player = new SoundPlayer(Path.Combine(SettingsRW.GetCurrentDirectory(), hangfajl)))
                    player.Play();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.Message);
            }
        }

        public static void MessageBeep(MessageBeepType tipus)
        {
            if (NincsHangkartya)
                return;
            try
            {
                switch (tipus)
                {
                    case MessageBeepType.Error: SystemSounds.Hand.Play(); break;
                    case MessageBeepType.Question: SystemSounds.Question.Play(); break;
                    case MessageBeepType.Warning: SystemSounds.Exclamation.Play(); break;
                    case MessageBeepType.Information: SystemSounds.Asterisk.Play(); break;
                    default: SystemSounds.Beep.Play(); break;
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.Message);
            }
        }
    }
}
