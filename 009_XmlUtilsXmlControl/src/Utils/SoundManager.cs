using System;
using System.Runtime.InteropServices;
using System.IO;

namespace XmlUtils.XmlControl.Utils
{
    public sealed class SoundManager
    {
        // http://msdn.microsoft.com/library/default.asp?url=/library/en-us/wcemultimedia5/html/wce50lrfsystemservices.asp

        [Flags]
        enum SoundFlags : int
        {
            SND_SYNC = 0x0000,  /* play synchronously (default) */
            SND_ASYNC = 0x0001,  /* play asynchronously */
            SND_NODEFAULT = 0x0002,  /* silence (!default) if sound not found */
            SND_MEMORY = 0x0004,  /* pszSound points to a memory file */
            SND_LOOP = 0x0008,  /* loop the sound until next sndPlaySound */
            SND_NOSTOP = 0x0010,  /* don't stop any currently playing sound */
            SND_NOWAIT = 0x00002000, /* don't wait if the driver is busy */
            SND_ALIAS = 0x00010000, /* name is a registry alias */
            SND_ALIAS_ID = 0x00110000, /* alias is a precise identifier */
            SND_FILENAME = 0x00020000, /* name is file name */
            SND_RESOURCE = 0x00040004 /* name is resource name or atom */
        }
        
        /// <summary>
        /// Both imports bind the same PlaySound entry point. The byte[] overload passes an
        /// in-memory sound image for SND_MEMORY, and the string overload passes a file name.
        /// </summary>
        [DllImport("Coredll.dll", EntryPoint = "PlaySound", SetLastError = true)]
        extern private static int WCE_PlaySoundBytes(byte[] szSound, IntPtr hMod, int flags);
        [DllImport("Coredll.dll", EntryPoint = "PlaySound", SetLastError = true)]
        extern private static int WCE_PlaySound(string szSound, IntPtr hMod, int flags);

        private static GCHandle clickHandle;

        public SoundManager()
        {
        }

        /// <summary>
        /// Quietly does nothing for a missing file. SND_ASYNC returns at once, so a later PlaySound
        /// call can cut this sound short.
        /// </summary>
        public static void Play(string filename)
        {
            if (!File.Exists(filename))
                return;

            if (Environment.OSVersion.Platform != PlatformID.WinCE)
            {
                PlayDesktop(new FileStream(filename, FileMode.Open, FileAccess.Read));
                return;
            }

            WCE_PlaySound(filename, IntPtr.Zero, (int)SoundFlags.SND_ASYNC | (int)SoundFlags.SND_FILENAME);
        }

        /// <summary>
        /// Empty on purpose as far as this code shows. Callers get no sound.
        /// </summary>
        public static void Beep()
        {
        }

        public static void Click()
        {
            // The resource bytes are played from memory. With SND_ASYNC the array must stay
            // in place while it plays, so it is pinned once and kept.
            if (Environment.OSVersion.Platform != PlatformID.WinCE)
            {
                PlayDesktop(new MemoryStream(Properties.Resources.click));
                return;
            }
            if (!clickHandle.IsAllocated) clickHandle = GCHandle.Alloc(Properties.Resources.click, GCHandleType.Pinned);
            WCE_PlaySoundBytes((byte[])clickHandle.Target, IntPtr.Zero, (int)SoundFlags.SND_MEMORY | (int)SoundFlags.SND_ASYNC);
        }

        /// <summary>
        /// Off Windows CE the WAV plays through System.Media.SoundPlayer. Without a sound card it is
        /// skipped: Mono would keep a thread busy for each sound.
        /// </summary>
        private static void PlayDesktop(Stream wav)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix && !Directory.Exists("/dev/snd"))
                return;
            try
            {
                new System.Media.SoundPlayer(wav).Play();
            }
            catch (Exception)
            {
            }
        }
    }
}
