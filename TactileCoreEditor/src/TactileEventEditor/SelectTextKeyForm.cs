using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace TactileEventEditor
{
    /// <summary>
    /// Represents a list of all text keys in the given text
    /// file (should be a chapter file) for the user to select.
    /// </summary>
    public class SelectTextKeyForm : Form
    {
        /// <summary>
        /// The full name of the chapter and the list
        /// of keys and their respective texts.
        /// </summary>
        private Tuple<string, List<KeyValuePair<string, string>>> TextChapter;

        /// <summary>
        /// Determines the index of the currently selected item in the list.
        /// </summary>
        internal int index { get { return TextKeyListBox.SelectedIndex; } }

        /// <summary>
        /// Initializes the form and populates it with
        /// the keys of the given text chapter.
        /// </summary>
        /// <param name="text_chapter">The full name of the chapter and the list of text keys in the chapter.</param>
        /// <param name="text_key">Optionally specifies the text key to preselect in the list.</param>
        public SelectTextKeyForm(Tuple<string, List<KeyValuePair<string, string>>> text_chapter, string text_key)
        {
            // This must run first because it creates the list and wires SelectedIndexChanged. The
            // preselection below then enables Okay through that handler.
            InitializeComponent();

            // Store the text chapter locally for display
            TextChapter = text_chapter;

            // Populate the list of available keys for the user to choose from
            foreach (var text in text_chapter.Item2)
            { TextKeyListBox.Items.Add(text.Key); }

            // If the text_key exists in the text chapter, then preselect the user's choice
            if (text_chapter.Item2.Any(x => x.Key == text_key))
            { TextKeyListBox.SelectedIndex = text_chapter.Item2.FindIndex(x => x.Key == text_key); }

            // Show the preview of the text of the selected key
            refresh_preview();
        }

        /// <summary>
        /// Updates the text preview display to reflect the current selection.
        /// </summary>
        private void refresh_preview()
        {
            // List positions match Item2 only because keys were added in the same order, unsorted.
            // Index -1 covers an empty chapter or a missing key.
            if (TextKeyListBox.SelectedIndex > -1)
            { PreviewTextBox.Text = TextChapter.Item2[TextKeyListBox.SelectedIndex].Value; }
            else
            { PreviewTextBox.Text = "[No text found]"; }
        }

        /// <summary>
        /// Scrolls the keys list to display the currently
        /// selected key towards the center, if it needs to be.
        /// </summary>
        /// <param name="sender">The object invoking this method's logic.</param>
        /// <param name="e">Any extra value arguments sent by that object.</param>
        private void SelectTextKeyForm_Shown(object sender, EventArgs e)
        {
            // Integer division counts only fully visible rows. The sizes are read on Shown because
            // the docked list only has its final height once the form has been laid out.
            var visible_rows = TextKeyListBox.ClientSize.Height / TextKeyListBox.ItemHeight;
            // This leaves three rows below the selected key where possible. For example, with 17
            // visible rows and key 30 selected, TopIndex is 17, so rows 17 to 33 show. With no
            // selection (-1) or a key near the top, it clamps to 0.
            TextKeyListBox.TopIndex = Math.Max(TextKeyListBox.SelectedIndex + 4 - visible_rows, 0);
        }

        /// <summary>
        /// Enables/disables the Okay button and refreshes the preview.
        /// </summary>
        /// <param name="sender">The object invoking this method's logic.</param>
        /// <param name="e">Any extra value arguments sent by that object.</param>
        private void TextKeyListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Okay starts disabled and may only confirm an actual selection.
            TextOkayButton.Enabled = TextKeyListBox.SelectedIndex > -1;
            refresh_preview();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private TableLayoutPanel TextKeyTable;
        private ListBox TextKeyListBox;
        private FlowLayoutPanel EventFlowPanel;
        private Button TextCancelButton;
        private Button TextOkayButton;
        private TextBox PreviewTextBox;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            TextKeyTable = new TableLayoutPanel();
            TextKeyListBox = new ListBox();
            EventFlowPanel = new FlowLayoutPanel();
            TextCancelButton = new Button();
            TextOkayButton = new Button();
            PreviewTextBox = new TextBox();
            TextKeyTable.SuspendLayout();
            EventFlowPanel.SuspendLayout();
            SuspendLayout();
            // 
            // TextKeyTable
            // 
            TextKeyTable.ColumnCount = 2;
            TextKeyTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160F));
            TextKeyTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            TextKeyTable.Controls.Add(TextKeyListBox, 0, 0);
            TextKeyTable.Controls.Add(EventFlowPanel, 0, 1);
            TextKeyTable.Controls.Add(PreviewTextBox, 1, 0);
            TextKeyTable.Dock = DockStyle.Fill;
            TextKeyTable.Location = new System.Drawing.Point(0, 0);
            TextKeyTable.Margin = new Padding(0);
            TextKeyTable.Name = "TextKeyTable";
            TextKeyTable.Padding = new Padding(8);
            TextKeyTable.RowCount = 2;
            TextKeyTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            TextKeyTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            TextKeyTable.Size = new System.Drawing.Size(504, 282);
            TextKeyTable.TabIndex = 0;
            // 
            // TextKeyListBox
            // 
            TextKeyListBox.Dock = DockStyle.Fill;
            TextKeyListBox.FormattingEnabled = true;
            TextKeyListBox.Location = new System.Drawing.Point(11, 11);
            TextKeyListBox.Name = "TextKeyListBox";
            TextKeyListBox.Size = new System.Drawing.Size(154, 228);
            TextKeyListBox.TabIndex = 0;
            TextKeyListBox.SelectedIndexChanged += TextKeyListBox_SelectedIndexChanged;
            // 
            // EventFlowPanel
            // 
            TextKeyTable.SetColumnSpan(EventFlowPanel, 2);
            EventFlowPanel.Controls.Add(TextCancelButton);
            EventFlowPanel.Controls.Add(TextOkayButton);
            EventFlowPanel.Dock = DockStyle.Fill;
            EventFlowPanel.FlowDirection = FlowDirection.RightToLeft;
            EventFlowPanel.Location = new System.Drawing.Point(8, 242);
            EventFlowPanel.Margin = new Padding(0);
            EventFlowPanel.Name = "EventFlowPanel";
            EventFlowPanel.Size = new System.Drawing.Size(488, 32);
            EventFlowPanel.TabIndex = 5;
            // 
            // TextCancelButton
            // 
            TextCancelButton.DialogResult = DialogResult.Cancel;
            TextCancelButton.Location = new System.Drawing.Point(421, 3);
            TextCancelButton.Name = "TextCancelButton";
            TextCancelButton.Size = new System.Drawing.Size(64, 23);
            TextCancelButton.TabIndex = 1;
            TextCancelButton.Text = "Cancel";
            TextCancelButton.UseVisualStyleBackColor = true;
            // 
            // TextOkayButton
            // 
            TextOkayButton.DialogResult = DialogResult.OK;
            TextOkayButton.Enabled = false;
            TextOkayButton.Location = new System.Drawing.Point(351, 3);
            TextOkayButton.Name = "TextOkayButton";
            TextOkayButton.Size = new System.Drawing.Size(64, 23);
            TextOkayButton.TabIndex = 0;
            TextOkayButton.Text = "Okay";
            TextOkayButton.UseVisualStyleBackColor = true;
            // 
            // PreviewTextBox
            // 
            PreviewTextBox.Dock = DockStyle.Fill;
            PreviewTextBox.Location = new System.Drawing.Point(171, 11);
            PreviewTextBox.Multiline = true;
            PreviewTextBox.Name = "PreviewTextBox";
            PreviewTextBox.ReadOnly = true;
            PreviewTextBox.ScrollBars = ScrollBars.Vertical;
            PreviewTextBox.Size = new System.Drawing.Size(322, 228);
            PreviewTextBox.TabIndex = 6;
            // 
            // SelectTextKeyForm
            // 
            AcceptButton = TextOkayButton;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = TextCancelButton;
            ClientSize = new System.Drawing.Size(504, 282);
            Controls.Add(TextKeyTable);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "SelectTextKeyForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Select Message";
            Shown += SelectTextKeyForm_Shown;
            TextKeyTable.ResumeLayout(false);
            TextKeyTable.PerformLayout();
            EventFlowPanel.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion
    }
}
