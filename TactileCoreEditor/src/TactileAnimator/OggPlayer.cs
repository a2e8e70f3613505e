using System;
using NAudio;
using NAudio.Wave;
using SilentSoundDevice;

namespace TactileAnimator
{
    /// <summary>
    /// Plays a decoded ogg stream on an output device. When the device can't be opened (no
    /// winmm), the stream plays on a silent stand-in device instead.
    /// </summary>
    public class OggPlayer : IDisposable
    {
        private WaveStream Reader;
        private IWavePlayer Output;

        public OggPlayer(WaveStream reader, IWavePlayer output)
        {
            Reader = reader;
            Output = output;
        }

        public void play()
        {
            try
            {
                Output.Init(Reader);
            }
            catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException || e is MmException)
            {
                // WaveOut's Dispose calls into winmm too.
                try { Output.Dispose(); }
                catch (DllNotFoundException) { }
                Output = new SilentWavePlayer();
                Output.Init(Reader);
            }
            Output.Play();
        }

        public void stop()
        {
            Output.Stop();
        }

        public void Dispose()
        {
            Output.Dispose();
            Reader.Dispose();
        }
    }
}
