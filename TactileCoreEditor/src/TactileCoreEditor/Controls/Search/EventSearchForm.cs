/*
 * A search form for events whose parameters combine the inherited comment-ignoring option with
 * whether control names are also searched.
 */
using System.Windows.Forms;
using TactileEventEditor;

namespace TactileCoreEditor.Controls.Search
{
  public partial class EventSearchForm : SearchForm<EventSearchResults>
  {
    public EventSearchForm(Form owner) : base(owner)
    {
      InitializeComponent();
    }

    protected override object SearchParameters {
      get {
        return new {
          IgnoreCommented = this.IgnoreComments,
          SearchNames = this.SearchNamesCheckBox.Checked
        };
      }
    }
  }
}
