/*
 * A text box that drops characters the file system forbids in file names.
 */
using System.IO;

namespace TactileCoreEditor.Controls
{
  internal class FilenameTextBox : FilterTextBox
  {
    protected override char[] InvalidCharacters =>
      Path.GetInvalidFileNameChars();
  }
}
