// Stand-in for the XNA content pipeline's exception for content that can't be read.
using System;

namespace Microsoft.Xna.Framework.Content.Pipeline
{
    public class InvalidContentException : Exception
    {
        public InvalidContentException(string message) : base(message) { }
        public InvalidContentException(string message, Exception innerException) : base(message, innerException) { }
    }
}
