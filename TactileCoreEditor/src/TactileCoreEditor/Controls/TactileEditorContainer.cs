using System;
using System.Collections.Generic;
using System.Windows.Forms;

using TactileCoreEditor.Interfaces;

namespace TactileCoreEditor.Controls
{
    /// <summary>
    /// The body of the editor window: one tab per data editor. The tabs are built by SetDirectory,
    /// once the project is known, and the window reaches the editors only through this control.
    /// </summary>
    public partial class TactileEditorContainer : UserControl
    {
        public event EventHandler Working;
        public event EventHandler Worked;
        /// <summary>
        /// Passes on the class editor's request to rename a class.
        /// </summary>
        internal event EventHandler<Class_Rename_EventArgs> RenamingClass;

        private ProjectString ProjectStrings;
        private List<HostedEditor> Editors = new List<HostedEditor>();

        /// <summary>
        /// An editor on its tab page, with what is needed to ask it to save and to build it again.
        /// </summary>
        private class HostedEditor
        {
            internal TabPage Page;
            internal Control Editor;
            internal Func<string, DialogResult> SaveCheck;
            internal Action Build;
            /// <summary>
            /// True for the editors whose files the animation editor rewrites.
            /// </summary>
            internal bool AnimationData;
        }

        public TactileEditorContainer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the editor tabs over the project's content directory.
        /// </summary>
        internal void SetDirectory(ProjectString projectStrings)
        {
            ProjectStrings = projectStrings;

            foreach (HostedEditor hosted in Editors)
                hosted.Editor.Dispose();
            Editors.Clear();
            EditorTabs.TabPages.Clear();

            TabControl config = add_tab_group("Config");
            host_editor(config, "Actor",
                directory => new Editors.ActorConfigEditor(directory), (editor, msg) => editor.save_check(msg));
            host_editor(config, "Battle Scene",
                directory => new Editors.BattleSceneConfigEditor(directory), (editor, msg) => editor.save_check(msg));
            host_editor(EditorTabs, "Classes",
                directory =>
                {
                    var editor = new TactileClassEditor.TactileClassEditor(directory);
                    editor.RenamingClass += (sender, e) => RenamingClass?.Invoke(sender, e);
                    return editor;
                }, (editor, msg) => editor.save_check(msg));
            host_editor(EditorTabs, "Items/Weapons",
                directory => new TactileEquipmentEditor.TactileEquipmentEditor(directory), (editor, msg) => editor.save_check(msg));
            host_editor(EditorTabs, "Supports",
                directory => new TactileSupportEditor.TactileSupportEditor(directory), (editor, msg) => editor.save_check(msg));
            host_editor(EditorTabs, "Tilesets",
                directory => new TactileTilesetEditor.TactileTilesetEditor(directory), (editor, msg) => editor.save_check(msg));
            TabControl battlers = add_tab_group("Battlers");
            host_editor(battlers, "Battler Animations",
                directory => new TactileBattlerEditor.TactileBattlerEditor(directory), (editor, msg) => editor.save_check(msg), true);
            host_editor(battlers, "Battler Formatting",
                directory => new TactileBattleSpriteEditor.TactileBattleSpriteEditor(directory), (editor, msg) => editor.save_check(msg), true);
            host_editor(EditorTabs, "Chapters",
                directory => new Editors.TactileChapterEditor(directory), (editor, msg) => editor.save_check(msg));
        }

        /// <summary>
        /// Adds a page of tabs, for editors that belong together.
        /// </summary>
        private TabControl add_tab_group(string text)
        {
            var page = new TabPage(text);
            var tabs = new TabControl();
            tabs.Dock = DockStyle.Fill;
            page.Controls.Add(tabs);
            EditorTabs.TabPages.Add(page);
            return tabs;
        }

        /// <summary>
        /// Adds a page for an editor and builds the editor on it.
        /// </summary>
        private void host_editor<T>(TabControl tabs, string text, Func<string, T> create,
            Func<T, string, DialogResult> save_check, bool animation_data = false)
            where T : Control, ITactileEditor
        {
            var hosted = new HostedEditor { Page = new TabPage(text), AnimationData = animation_data };
            hosted.Build = () =>
            {
                T editor = create(ProjectStrings.ContentDirectory);
                editor.Dock = DockStyle.Fill;
                editor.Working += (sender, e) => Working?.Invoke(this, e);
                editor.Worked += (sender, e) => Worked?.Invoke(this, e);
                hosted.Editor = editor;
                hosted.SaveCheck = msg => save_check(editor, msg);
                hosted.Page.Controls.Add(editor);
            };
            hosted.Build();
            tabs.TabPages.Add(hosted.Page);
            Editors.Add(hosted);
        }

        /// <summary>
        /// Throws the editor away and builds it again, so it reads its files anew.
        /// </summary>
        private void reload(HostedEditor hosted)
        {
            hosted.Page.Controls.Remove(hosted.Editor);
            hosted.Editor.Dispose();
            hosted.Build();
        }

        /// <summary>
        /// Asks each editor, in tab order, to save before the action. Returns true at the first Cancel.
        /// </summary>
        private bool changed_cancel(string msg, bool animation_data_only = false)
        {
            foreach (HostedEditor hosted in Editors)
                if (!animation_data_only || hosted.AnimationData)
                    if (hosted.SaveCheck(msg) == DialogResult.Cancel)
                        return true;
            return false;
        }

        internal bool ChangedCancelClosing()
        {
            return changed_cancel("closing");
        }

        internal bool ChangedCancelCompiling()
        {
            return changed_cancel("compiling");
        }

        /// <summary>
        /// Imported files can replace the data files the editors hold.
        /// </summary>
        internal bool ChangedCancelDragDrop()
        {
            return changed_cancel("importing files");
        }

        /// <summary>
        /// The animation editor rewrites the files of the battler editors.
        /// </summary>
        internal bool CancelOpeningAnimator()
        {
            return changed_cancel("opening the animation editor", true);
        }

        /// <summary>
        /// Reloads the editors after an import. Images copied to the animation or face folders
        /// concern only the battler editors; anything else may be a data file of any editor.
        /// </summary>
        internal void FinishDragDrop(bool using_src_dir, bool single_copy)
        {
            foreach (HostedEditor hosted in Editors)
                if (!(using_src_dir || single_copy) || hosted.AnimationData)
                    reload(hosted);
        }

        internal void AnimationEditorClosed()
        {
            foreach (HostedEditor hosted in Editors)
                if (hosted.AnimationData)
                    reload(hosted);
        }

        /// <summary>
        /// The class name of the editor on the selected tab, or null.
        /// </summary>
        internal string GetActiveClassName()
        {
            TabPage page = EditorTabs.SelectedTab;
            // A tab group's selected page holds the editor.
            while (page != null && page.Controls.Count > 0 && page.Controls[0] is TabControl)
                page = (page.Controls[0] as TabControl).SelectedTab;

            foreach (HostedEditor hosted in Editors)
                if (hosted.Page == page)
                    return TactileCoreEditorForm.GetEditorClassName(hosted.Editor as ITactileEditor);
            return null;
        }
    }
}
