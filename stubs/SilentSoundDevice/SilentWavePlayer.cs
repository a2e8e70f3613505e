// Stand-in for the sound device behind NAudio's WaveOut/WaveOutEvent (Windows' winmm), which this
// machine lacks: it plays the stream silently, reading it at real-time pace.
using System;
using System.Diagnostics;
using System.Threading;
using NAudio.Wave;

namespace SilentSoundDevice
{
    public class SilentWavePlayer : IWavePlayer
    {
        private const int BUFFER_MILLISECONDS = 50;

        private IWaveProvider Provider;
        private Thread Play_Thread;
        private volatile bool Stopping;
        private volatile PlaybackState State = PlaybackState.Stopped;

        public event EventHandler<StoppedEventArgs> PlaybackStopped;

        /// <summary>
        /// Volume is only stored and nothing here reads it, so it has no effect, while NAudio's
        /// WaveOutEvent sets the output device's level with it.
        /// </summary>
        public float Volume { get; set; } = 1f;

        public PlaybackState PlaybackState { get { return State; } }

        public void Init(IWaveProvider waveProvider)
        {
            // Init only keeps the provider; NAudio's WaveOutEvent opens the output device for this
            // format here.
            Provider = waveProvider;
        }

        public void Play()
        {
            if (State == PlaybackState.Playing)
            {
                return;
            }
            if (State == PlaybackState.Paused)
            {
                State = PlaybackState.Playing;
                return;
            }
            Stopping = false;
            State = PlaybackState.Playing;
            Play_Thread = new Thread(play);
            Play_Thread.Name = "Silent Sound Thread";
            Play_Thread.IsBackground = true;
            Play_Thread.Start();
        }

        public void Pause()
        {
            if (State == PlaybackState.Playing)
            {
                State = PlaybackState.Paused;
            }
        }

        public void Stop()
        {
            Stopping = true;
            if (Play_Thread != null && Play_Thread != Thread.CurrentThread)
            {
                Play_Thread.Join();
            }
            Play_Thread = null;
        }

        private void play()
        {
            Exception error = null;
            try
            {
                WaveFormat format = Provider.WaveFormat;
                int bytes = Math.Max(format.BlockAlign,
                    format.AverageBytesPerSecond * BUFFER_MILLISECONDS / 1000 / format.BlockAlign * format.BlockAlign);
                byte[] buffer = new byte[bytes];
                // Time played so far, against a clock that does not run while paused.
                double played_ms = 0;
                Stopwatch clock = Stopwatch.StartNew();
                while (!Stopping)
                {
                    if (State == PlaybackState.Paused)
                    {
                        clock.Stop();
                        Thread.Sleep(10);
                        continue;
                    }
                    clock.Start();
                    int read = Provider.Read(buffer, 0, buffer.Length);
                    if (read == 0)
                    {
                        break;
                    }
                    played_ms += read * 1000.0 / format.AverageBytesPerSecond;
                    int wait = (int)(played_ms - clock.Elapsed.TotalMilliseconds);
                    if (wait > 0)
                    {
                        Thread.Sleep(wait);
                    }
                }
            }
            catch (Exception e)
            {
                error = e;
            }
            State = PlaybackState.Stopped;
            PlaybackStopped?.Invoke(this, new StoppedEventArgs(error));
        }

        public void Dispose()
        {
            Stop();
        }
    }
}
