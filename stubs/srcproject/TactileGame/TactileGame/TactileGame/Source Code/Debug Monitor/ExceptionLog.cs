using System;
using System.IO;

namespace TactileGame.Debug_Monitor
{
    /// <summary>Writes EditorException.log, which the editor's unit editor reads (its second line is the message).</summary>
    static class ExceptionLog
    {
        internal static void Write(string directory, Exception e)
        {
            File.WriteAllLines(Path.Combine(directory, "EditorException.log"),
                new[] { e.GetType().FullName, e.Message, e.StackTrace ?? "" });
        }
    }
}
