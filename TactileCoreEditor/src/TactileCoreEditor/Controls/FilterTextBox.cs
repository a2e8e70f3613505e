/*
 * A base text box that keeps the characters a subclass lists as invalid out of its text. Typed
 * invalid characters are discarded in OnKeyPress, except backspace and the Ctrl+A/C/V/X control
 * codes, so pasted text can still arrive. OnTextChanged then strips invalid characters from the
 * whole text and shifts the caret and selection to match. BlockTextChange stops the Text
 * assignments made while stripping from running the filter again.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TactileCoreEditor.Controls
{
  internal abstract class FilterTextBox : TextBox
  {
    private const char ASCII_NUM_BACKSPACE = (char)8;
    private const char ASCII_NUM_CTRL_A = (char)1;
    private const char ASCII_NUM_CTRL_C = (char)3;
    private const char ASCII_NUM_CTRL_V = (char)22;
    private const char ASCII_NUM_CTRL_X = (char)24;

    protected bool BlockTextChange = false;
    

    protected abstract char[] InvalidCharacters { get; }


    protected override void OnKeyPress(KeyPressEventArgs e)
    {
      char ch = e.KeyChar;
      // Editing and clipboard control codes pass through even if they are listed as invalid, so
      // backspace and paste keep working.
      if (ch != ASCII_NUM_BACKSPACE && ch != ASCII_NUM_CTRL_A && ch != ASCII_NUM_CTRL_C &&
        ch != ASCII_NUM_CTRL_V && ch != ASCII_NUM_CTRL_X)
      {
        if (InvalidCharacters.Contains(ch)) { e.Handled = true; }
      }
      base.OnKeyPress(e);
    }

    protected override void OnTextChanged(EventArgs e)
    {
      if (!BlockTextChange)
      {
        // This is set before filtering because each Text assignment raises this handler again, and
        // base.OnTextChanged should run only once for each outer change.
        BlockTextChange = true;
        FilterTextBoxContent();
        base.OnTextChanged(e);
        BlockTextChange = false;
      }
    }

    protected Regex InvalidCharactersRegex
    {
      get
      {
        var characters = Regex.Escape(new string(InvalidCharacters));
        return new Regex(string.Format("[{0}]", characters),
          RegexOptions.Compiled);
      }
    }

    private bool FilterTextBoxContent()
    {
      var text = Text;
      var matches = InvalidCharactersRegex.Matches(text);

      bool modified = false;
      var selectionStart = SelectionStart;
      var selectionLength = SelectionLength;

      int removedCount = 0;
      foreach (Match match in matches)
      {
        if (!match.Success || match.Captures.Count <= 0) { continue; }
        modified = true;

        var capture = match.Captures[0];
        var length = capture.Length;
        // Match indexes refer to the original text, and each earlier removal shifted later
        // characters left by one, so removedCount is subtracted.
        var rangeStart = capture.Index - removedCount;
        var rangeEnd = rangeStart + length;
        var selectionEnd = selectionStart + selectionLength;

        text = text.Substring(0, rangeStart) +
          text.Substring(rangeEnd, text.Length - rangeEnd);

        Text = text;

        // The values -1, 0 and 1 mean before, inside or after the removed range. For example,
        // removing index 2 with the caret at 5 gives 1, so the caret moves to 4.
        int cursorLocation =
          selectionStart < rangeStart ? -1 :
          selectionStart < rangeEnd ? 0 :
          1;
        int selectionLocation =
          selectionEnd < rangeStart ? -1 :
          selectionEnd < rangeEnd ? 0 :
          1;

        if (cursorLocation == -1)
        {
          if (selectionLocation == 0) { selectionLength -= selectionEnd - rangeStart; }
          else if (selectionLocation == 1) { selectionLength -= length; }
        }
        else if (cursorLocation == 0)
        {
          if (selectionLocation == 0)
          {
            selectionStart = rangeStart;
            selectionLength = 0;
          }
          else if (selectionLocation == 1)
          {
            selectionStart = rangeStart;
            selectionLength -= rangeEnd - selectionStart;
          }
        }
        else if (cursorLocation == 1)
        {
          selectionStart -= length;
        }

        removedCount++;
      }

      SelectionStart = selectionStart;
      SelectionLength = selectionLength;
      return modified;
    }
  }
}
