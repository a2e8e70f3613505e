// Stand-in for an LZX decoder (the XNA content format's compression), which no registry serves:
// it only reports LZX content as not supported.
using System;
using System.IO;

namespace XNBDecompressor
{
    public class LzxDecoder
    {
        public int Decompress(Stream inData, int inLen, Stream outData, int outLen)
        {
            throw new NotSupportedException("Content is LZX compressed, which is not supported");
        }
    }
}
