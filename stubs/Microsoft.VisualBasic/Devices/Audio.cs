// Stand-in for Microsoft.VisualBasic.Devices.Audio (not available under Mono): only the members this program calls.
// Plays through System.Media.SoundPlayer. The sound device may be missing: a failure of the player is not passed on.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Media;
using System.Reflection;

namespace Microsoft.VisualBasic.Devices
{
    public class Audio
    {
        private SoundPlayer sound;

        public void Play(Stream stream, AudioPlayMode playMode)
        {
            if (stream == null)
                throw new ArgumentNullException("stream");
            CheckMode(playMode);
            PlaySound(() => new SoundPlayer(stream), playMode);
        }

        private static void CheckMode(AudioPlayMode playMode)
        {
            if (playMode < AudioPlayMode.WaitToComplete || playMode > AudioPlayMode.BackgroundLoop)
                throw new InvalidEnumArgumentException("playMode", (int)playMode, typeof(AudioPlayMode));
        }

        private void PlaySound(Func<SoundPlayer> create, AudioPlayMode playMode)
        {
            if (!DeviceAvailable())
            {
                Trace.WriteLine("Audio.Play: no sound device, the sound is not played.");
                return;
            }
            try
            {
                if (sound != null)
                    sound.Stop();
                sound = create();
                sound.Load();   // here, so that a bad file fails now and not on the player's own thread
                switch (playMode)
                {
                    case AudioPlayMode.WaitToComplete: sound.PlaySync(); break;
                    case AudioPlayMode.BackgroundLoop: sound.PlayLooping(); break;
                    default: sound.Play(); break;
                }
            }
            catch (Exception e)
            {
                // The error only goes to the trace here, unlike the VisualBasic Audio, where a
                // stream that cannot be played throws to the caller.
                Trace.WriteLine("Audio.Play: the sound could not be played: " + e.Message);
            }
        }

        // Mono's SoundPlayer on Linux falls back to a dummy device (Mono.Audio.AudioDevice) when ALSA has no
        // output, and then loops forever at full CPU instead of failing. Ask Mono the same question the player
        // asks (AudioDevice.CreateDevice) and play only when a real device comes back.
        private static bool DeviceAvailable()
        {
            if (Environment.OSVersion.Platform != PlatformID.Unix)
                return true;
            Type deviceType = typeof(SoundPlayer).Assembly.GetType("Mono.Audio.AudioDevice");
            MethodInfo createDevice = deviceType == null ? null
                : deviceType.GetMethod("CreateDevice", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(string) }, null);
            if (createDevice == null)
                return true;
            try
            {
                object device = createDevice.Invoke(null, new object[] { null });
                IDisposable disposable = device as IDisposable;
                if (disposable != null)
                    disposable.Dispose();
                return device != null && device.GetType() != deviceType;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
