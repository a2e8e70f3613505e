// Stand-in for NVorbis.NAudioSupport's VorbisWaveReader (the NAudio adapter that shipped beside
// older NVorbis releases), which no registry serves: an NAudio WaveStream over the NVorbis 0.10.5
// decoder, giving 32-bit IEEE float samples.
using System;
using System.IO;
using NAudio.Wave;

namespace NVorbis.NAudioSupport
{
    public class VorbisWaveReader : WaveStream
    {
        private VorbisReader Reader;
        private WaveFormat Format;
        private float[] SampleBuffer = new float[0];

        public VorbisWaveReader(Stream sourceStream, bool closeOnDispose)
        {
            Reader = new VorbisReader(sourceStream, closeOnDispose);
            Format = WaveFormat.CreateIeeeFloatWaveFormat(Reader.SampleRate, Reader.Channels);
        }

        /// <summary>
        /// The last argument is a buffering hint the decoder does not need.
        /// </summary>
        public VorbisWaveReader(Stream sourceStream, bool closeOnDispose, int bufferHint)
            : this(sourceStream, closeOnDispose) { }

        public override WaveFormat WaveFormat { get { return Format; } }

        public override long Length { get { return Reader.TotalSamples * Format.BlockAlign; } }

        public override long Position
        {
            get { return Reader.SamplePosition * Format.BlockAlign; }
            set { Reader.SamplePosition = value / Format.BlockAlign; }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            // Whole sample frames only, so the float copy lines up.
            int floats = (count / Format.BlockAlign) * Format.Channels;
            if (SampleBuffer.Length < floats)
            {
                SampleBuffer = new float[floats];
            }
            int read = Reader.ReadSamples(SampleBuffer, 0, floats);
            Buffer.BlockCopy(SampleBuffer, 0, buffer, offset, read * sizeof(float));
            return read * sizeof(float);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Reader != null)
            {
                Reader.Dispose();
                Reader = null;
            }
            base.Dispose(disposing);
        }
    }
}
