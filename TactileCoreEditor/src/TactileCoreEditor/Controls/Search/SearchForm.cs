/*
 * Runs searches on demand against a target editor and keeps the non-empty result sets in step with
 * the list box. Show stores the target and clears old results, and Find replaces Results with the
 * new sets. Selecting a row previews that set and jumps the target to its first match. Target is
 * null until the first Show, and search returns early in that case.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TactileCoreEditor.Controls.Search
{
    /// <summary>
    /// Non-modal find window: searches a target editor, lists the result sets that have matches
    /// and previews the selected set. Closing only hides it, so it can be shown again.
    /// </summary>
    public partial class SearchForm<T> : Form where T : SearchResults
    {
        private ISearchTarget<T> Target;
        private List<T> Results = new List<T>();

        public SearchForm(Form owner)
        {
            InitializeComponent();
            Owner = owner;
        }

        /// <summary>
        /// Handed to the target with each search. Subclasses add their own options; the target reads
        /// them by property name.
        /// </summary>
        protected virtual object SearchParameters
        {
            get { return new { IgnoreCommented = this.IgnoreComments }; }
        }

        protected bool IgnoreComments
        {
            get { return IgnoreCommentsCheckBox.Checked; }
        }

        public void Show(ISearchTarget<T> target, IWin32Window owner)
        {
            Target = target;
            clear_results();
            Show(owner);
            SearchTextBox.Select();
        }

        private void clear_results()
        {
            Results.Clear();
            ResultsListBox.Items.Clear();
            PreviewRichTextBox.Clear();
        }

        private void search()
        {
            clear_results();
            if (Target == null || string.IsNullOrEmpty(SearchTextBox.Text))
                return;

            // Sets with no matches are dropped here, so list-box row i always matches Results[i];
            // the selection handler depends on this.
            Results = Target.Search(SearchTextBox.Text, SearchParameters)
                .Where(x => x.Count > 0)
                .ToList();
            foreach (T results in Results)
                ResultsListBox.Items.Add(results.ResultsString);

            // Setting SelectedIndex raises SelectedIndexChanged, which fills the preview and shows
            // the first set in the target.
            if (Results.Any())
                ResultsListBox.SelectedIndex = 0;
            else
                PreviewRichTextBox.Text = "No results";
        }

        private void FindButton_Click(object sender, EventArgs e)
        {
            search();
        }

        private void ResultsListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // clear_results empties the list box, which can raise this event with no row selected.
            if (ResultsListBox.SelectedIndex < 0)
                return;

            T results = Results[ResultsListBox.SelectedIndex];
            // Each match's preview becomes one paragraph of a single RTF document; a match with no
            // text span gives a blank paragraph, so a set of 3 matches always makes 3 lines.
            PreviewRichTextBox.Rtf = @"{\rtf1\ansi\deff0 " +
                string.Join(@"\par ", Enumerable.Range(0, results.Count).Select(i => results.PreviewRtf(i))) + "}";
            // Only match 0 of the chosen set is shown in the target.
            Target.ShowResult(results, 0);
        }

        private void SearchForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user is turned into a hide; other close reasons, such as the
            // owner closing, go through and close the form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
