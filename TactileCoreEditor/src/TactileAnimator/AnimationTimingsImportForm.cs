/*
 * Builds battle animations from imported frame images. Frames come from an animated GIF or an
 * image sequence, each gets a duration in 60-per-second ticks, and each non-empty frame is matched
 * by silhouette against the cells of the named sprite sheet in the animation directory. The
 * matches and the axis spinners become positioned Battle_Frame_Data through get_frame_data. The
 * user groups selected frames into named animations in the parallel lists AnimationRawFrames and
 * AnimationNames, which get_animation_data converts for the preview control. A separate thread,
 * started when the form is shown and joined when it closes, steps through the selected frames
 * about 60 times a second and asks the picture box to repaint.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Text;
using BitmapExtension;
using TactileLibrary;
using TactileImageEditing;
using TactileCoreEditor;
using TactileCoreEditor.TactileBattleSpriteEditor;

namespace TactileAnimator
{
    public partial class AnimationTimingsImportForm : Form
    {
        /// <summary>
        /// Owned by this form and disposed in AnimationTimingsImportForm_Disposed. Timings,
        /// FrameMasks, FrameMatches and FrameMatchOffsets are all indexed by position in this list.
        /// </summary>
        private List<Bitmap>    Frames = new List<Bitmap>();
        internal bool NoFrames { get { return Frames.Count == 0; } }
        private Color Transparent = Color.Transparent;
        /// <summary>
        /// Duration of each frame in ticks at 60 per second, so a 0.1 s GIF delay becomes 6. Stays
        /// null if no image loaded.
        /// </summary>
        private List<int> Timings;
        private List<ImageSilhouette> FrameMasks;              //Masks based on the offsets from the upper left, used for image matching
        private List<int> FrameMatches = new List<int>();      //Image matched indices from the source spritesheet
        private List<Point> FrameMatchOffsets = new List<Point>(); //Offsets for the matching images

        private string AnimationDirectory;
        private Bitmap AnimationSheet;
        /// <summary>
        /// Private copy of the caller's cell data, keyed by sheet filename plus ".png", used to
        /// look up a sheet's cell size.
        /// </summary>
        private Dictionary<string, Battler_Sprite_Cell_Data> CellData;

        /// <summary>
        /// Parallel to AnimationRawFrames: entry n names animation n, and an empty string means
        /// unnamed.
        /// </summary>
        private List<string> AnimationNames = new List<string>();
        /// <summary>
        /// Each entry lists frame indices in ascending order, taken from the frames list box
        /// selection.
        /// </summary>
        private List<List<int>> AnimationRawFrames = new List<List<int>>();
        private List<Battle_Frame_Data> FrameData;
        /// <summary>
        /// Sorted ascending copy of the frames list box selection, read by the animation thread.
        /// </summary>
        private List<int> SelectedFrameIndices = new List<int>();
        /// <summary>
        /// Written by the animation thread and read by AnimationPictureBox_Paint to choose the
        /// frame to draw.
        /// </summary>
        private int AnimationTick, AnimationFrame;
        private Thread AnimationUpdateThread;
        /// <summary>
        /// Volatile so the animation loop sees the flag that stop_animation_thread sets on the UI
        /// thread.
        /// </summary>
        private volatile bool StopAnimationThread;
        /// <summary>
        /// Set by the UI when the frame selection changes, and cleared by the animation thread once
        /// it has rebuilt its timings.
        /// </summary>
        private bool SelectedFramesChanged;
        /// <summary>
        /// Re-entry guard between the name box and the animations list box handlers, which update
        /// each other.
        /// </summary>
        private bool updating;

        /// <summary>
        /// Axis position in frame pixels, copied from the two spinners by refresh_axis.
        /// </summary>
        private Point AnimationAxis;

        public AnimationTimingsImportForm(string[] filenames, bool animatedGif, Color transparent, string animationFilename, Dictionary<string,Battler_Sprite_Cell_Data> cellData, string animationsDirectory, string battleSoundDirectory, string stepSoundDirectory, string battlebacksDirectory, string editorContentDirectory)
        {
            InitializeComponent();

            Disposed += AnimationTimingsImportForm_Disposed;

            AnimationPreview.set_base_images(animationsDirectory, battleSoundDirectory, stepSoundDirectory, battlebacksDirectory, editorContentDirectory);
            AnimationPreview.RangedAnim = false;
            AnimationDirectory = animationsDirectory;
            // Frames are still empty here, so the TextChanged handler raised by this assignment
            // does nothing. Sheet matching waits for initialize_controls.
            AnimationFilenameTextBox.Text = animationFilename;
            this.Transparent = transparent;
            // The dictionary is copied, so keys the caller adds or removes later are not seen
            // here.
            this.CellData = new Dictionary<string, Battler_Sprite_Cell_Data>(cellData);

            if (animatedGif)
                load_gif(filenames[0]);
            else
                load_sequence(filenames);

            // A failed load leaves Frames empty. The controls then keep their designer defaults,
            // and every handler guarded by NoFrames does nothing.
            if (!NoFrames)
                initialize_controls(filenames);
        }
        /// <summary>
        /// Masks are built before refresh_animation_sheet because match_sheet_frames reads
        /// FrameMasks. The picture box takes the first frame's size.
        /// </summary>
        private void initialize_controls(string[] filenames)
        {
            //Agregates
            FrameMasks = Frames.Select(x => x.silhouette(new Rectangle(Point.Empty, x.Size), false)).ToList();
            AnimationPictureBox.Size = Frames[0].Size;
            refresh_animation_sheet();

            //Axis
            AxisXOffsetSpinner.Maximum = Frames[0].Size.Width - 1;
            AxisYOffsetSpinner.Maximum = Frames[0].Size.Height - 1;
            // Maximum is set first because NumericUpDown rejects a Value above Maximum. The
            // default X is half the width plus 24, capped at the last column: a 100-wide frame
            // gives min(74, 99) = 74 and a 40-wide one gives min(44, 39) = 39. Each assignment
            // raises ValueChanged and queues a delayed refresh.
            AxisXOffsetSpinner.Value = Math.Min(Frames[0].Size.Width / 2 + 24, AxisXOffsetSpinner.Maximum);
            AxisYOffsetSpinner.Value = Frames[0].Size.Height / 2;
        }
        #region Loading Frames
        /// <summary>
        /// Reads every frame along the first listed frame dimension. An unloadable file returns
        /// with Frames left empty.
        /// </summary>
        private void load_gif(string filename)
        {
            if (!valid_image(filename))
                return;

            using (Bitmap source = load_image(filename))
            {
                FrameDimension fd = new FrameDimension(source.FrameDimensionsList[0]);
                int frame_count = source.GetFrameCount(fd);

                // Each delay is converted to 60-per-second ticks and rounded, so 0.05 s becomes 3.
                this.Timings = source.FrameTimings(false).Select(x => (int)Math.Round(x.TotalSeconds * 60.0)).ToList();

                for (int i = 0; i < frame_count; i++)
                {
                    // The bitmap exposes only its active frame's pixels, so each frame is selected
                    // before it is copied.
                    source.SelectActiveFrame(fd, i);
                    Bitmap image = source.copy_pixels(Transparent);
                    Frames.Add(image);
                }
            }
        }
        /// <summary>
        /// Files that fail valid_image are skipped, so frame indices count only the files that
        /// loaded.
        /// </summary>
        private void load_sequence(string[] filenames)
        {
            for (int i = 0; i < filenames.Length; i++)
            {
                if (valid_image(filenames[i]))
                {
                    using (Bitmap source = load_image(filenames[i]))
                    {
                        Bitmap image = source.copy_pixels(Transparent);
                        Frames.Add(image);
                    }

                    // Every frame gets a fixed Math.Round(60 / 10.0) = 6 ticks, which is ten
                    // frames per second. The list is rebuilt after each added frame so its length
                    // matches Frames.Count.
                    this.Timings = Frames.Select(x => (int)Math.Round(60 / 10.0)).ToList();
                }
            }
        }
        /// <summary>
        /// The whole file is read into memory and the bitmap is built from a MemoryStream, so the
        /// bitmap does not hold the file open. The stream is left undisposed because a GDI+ bitmap
        /// made from a stream needs it for the bitmap's lifetime.
        /// </summary>
        private Bitmap load_image(string filename)
        {
            using (var picture_stream = new FileStream(filename, FileMode.Open, FileAccess.Read))
            {
                Image_File_Types file_type = test_file_type(picture_stream);
            }

            byte[] file_data = File.ReadAllBytes(filename);
            return (Bitmap)Image.FromStream(new MemoryStream(file_data));
        }
        private enum Image_File_Types
        {
            Gif, Png, Not_Image
        }
        /// <summary>
        /// Reads up to four bytes and classifies them by ASCII prefix: "GIF" gives Gif, the byte
        /// sequence in the array below gives Png, and anything else gives Not_Image. The stream
        /// position advances.
        /// </summary>
        private Image_File_Types test_file_type(Stream image_stream)
        {
            byte[] first_four_bytes = new byte[4];
            image_stream.Read(first_four_bytes, 0, first_four_bytes.Length);
      
            if (ASCIIEncoding.ASCII.GetString(first_four_bytes).StartsWith("GIF"))
                return Image_File_Types.Gif;
            else if (ASCIIEncoding.ASCII.GetString(first_four_bytes).StartsWith(ASCIIEncoding.ASCII.GetString(new byte[] { 0x89, 0x50, 0x4E, 0x47 })))
                return Image_File_Types.Png;
            else
               return Image_File_Types.Not_Image;
        }
        /// <summary>
        /// Returns false only when the Bitmap constructor throws ArgumentException. Other
        /// exceptions reach the caller.
        /// </summary>
        private bool valid_image(string filename)
        {
            try
            {
                using (Bitmap image = new Bitmap(filename))
                {
                    return true;
                }
            }
            catch (System.ArgumentException)
            {
                return false;
            }
        }
        #endregion
        #region Refresh Animation Data
        /// <summary>
        /// Rebuilds the entries while keeping selection and scroll position. An entry reads like
        /// "3: frame 12, 6 ticks", where frame is the first upper image's sheet cell, or -1 when
        /// unmatched or when FrameData is not built yet.
        /// </summary>
        private void refresh_frames_listbox()
        {
            int last_selected = this.FramesListBox.SelectedIndex;
            List<int> selected = this.FramesListBox.SelectedIndices.Cast<int>().OrderBy(x => x).ToList();
            int top = this.FramesListBox.TopIndex;

            this.FramesListBox.Items.Clear();
            for (int i = 0; i < Frames.Count; i++)
            {
                int frame_index = -1;
                if (FrameData != null && FrameData.Count > i && FrameData[i].Upper_Frames.Count > 0)
                    frame_index = FrameData[i].Upper_Frames.First().frame_id;
                string listbox_entry = string.Format("{0}: frame {1}, {2} ticks", i, frame_index, this.Timings[i]);
                FramesListBox.Items.Add(listbox_entry);
            }

            FramesListBox.SelectedIndices.Clear();
            // Restoring SelectedIndex first brings back the previously focused item before the
            // rest of the old selection is re-added.
            FramesListBox.SelectedIndex = last_selected;
            foreach (int selected_index in selected)
                FramesListBox.SelectedIndices.Add(selected_index);
            FramesListBox.TopIndex = top;
        }
        /// <summary>
        /// Each entry shows the name (or "-----" when blank), the frame count and the total ticks.
        /// Frames [0, 1, 2] at 6 ticks each show "3 frames, 18 ticks".
        /// </summary>
        private void refresh_animations_listbox()
        {
            int last_selected = AnimationsListBox.SelectedIndex;
            int top = AnimationsListBox.TopIndex;

            AnimationsListBox.Items.Clear();
            for (int i = 0; i < AnimationRawFrames.Count; i++)
            {
                string name = AnimationNames[i];

                int length = AnimationRawFrames[i].Sum(x => Timings[x]);
                string listbox_entry = string.Format("{0}: {1} frames, {2} ticks", string.IsNullOrEmpty(name)? "-----" : name, AnimationRawFrames[i].Count, length);

                AnimationsListBox.Items.Add(listbox_entry);
            }

            // Clamps the old selection to the new count, so removing the last animation selects
            // the new last one, and an empty list gives -1.
            AnimationsListBox.SelectedIndex = Math.Min(last_selected, AnimationsListBox.Items.Count - 1);
            AnimationsListBox.TopIndex = top;
        }
        /// <summary>
        /// Rebuilds FrameData for all frames (used in the list box text) and the animation list
        /// (sent to the preview). Does nothing before frames exist.
        /// </summary>
        private void refresh_animation()
        {
            if (NoFrames)
                return;

            FrameData = get_frame_data();
            List<Battle_Animation_Data> anim = get_animation_data();

            refresh_frames_listbox();
            AnimationPreview.set_animation(CellData, anim, AnimationFilenameTextBox.Text, -1);
        }
        /// <summary>
        /// Produces one Battle_Animation_Data per AnimationRawFrames entry, in list order. A blank
        /// name becomes "New Anim", and the filename box supplies the sheet name.
        /// </summary>
        internal List<Battle_Animation_Data> get_animation_data()
        {
            List<Battle_Animation_Data> anim = new List<Battle_Animation_Data>();
            for (int ix = 0; ix < AnimationRawFrames.Count; ix++)
            {
                Battle_Animation_Data a = new Battle_Animation_Data();
                List<Battle_Frame_Data> frames = get_frame_data(AnimationRawFrames[ix]);

                a.name = string.IsNullOrEmpty(AnimationNames[ix]) ? "New Anim" : AnimationNames[ix];
                a.filename = AnimationFilenameTextBox.Text;
                a.Frames.AddRange(frames);

                anim.Add(a);
            }

            return anim;
        }
        private List<Battle_Frame_Data> get_frame_data()
        {
            return get_frame_data(Enumerable.Range(0, Frames.Count).ToList());
        }
        /// <summary>
        /// A frame with no sheet match (index past FrameMatches, or a match of -1) gets no upper
        /// image but keeps its time, so animation length is unchanged. When matched, loc is the
        /// axis minus the match offset: axis (74, 50) with offset (40, 30) gives (34, 20).
        /// </summary>
        private List<Battle_Frame_Data> get_frame_data(List<int> indices)
        {
            List<Battle_Frame_Data> frames = new List<Battle_Frame_Data>();
            foreach (int frame_index in indices)
            {
                Battle_Frame_Data f = new Battle_Frame_Data();

                if (frame_index < FrameMatches.Count && FrameMatches[frame_index] != -1)
                    f.Upper_Frames.Add(new Battle_Frame_Image_Data() {
                        frame_id = FrameMatches[frame_index],
                        loc = new Microsoft.Xna.Framework.Vector2(AnimationAxis.X - FrameMatchOffsets[frame_index].X,
                                                                  AnimationAxis.Y - FrameMatchOffsets[frame_index].Y),
                        scale = new Microsoft.Xna.Framework.Vector2(1, 1),
                        opacity = 255,
                        parent_index = -1
                    });

                f.time = this.Timings[frame_index];
                frames.Add(f);
            }

            return frames;
        }
        private void refresh_axis()
        {
            AnimationAxis = new Point((int)AxisXOffsetSpinner.Value, (int)AxisYOffsetSpinner.Value);
        }
        /// <summary>
        /// Sets updating so that the text change made here is not written back into AnimationNames
        /// by AnimationNameTextBox_TextChanged.
        /// </summary>
        private void refresh_animation_name()
        {
            updating = true;
            if (AnimationsListBox.SelectedIndex > -1)
                AnimationNameTextBox.Text = AnimationNames[AnimationsListBox.SelectedIndex];
            else
                AnimationNameTextBox.Text = "";
            updating = false;
        }
        #endregion
        #region Animation Sheet Fun

        /// <summary>
        /// Debounces refreshes. While the worker sleeps, further requests are dropped, and the one
        /// refresh that runs on completion reads whatever state is current by then.
        /// </summary>
        private void delayed_animation_refresh()
        {
            if (DelayedAnimationRefreshBackgroundWorker.IsBusy)
                return;

            DelayedAnimationRefreshBackgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Rebuilds FrameMatches and FrameMatchOffsets as lists parallel to Frames. With no sheet
        /// loaded, both stay empty.
        /// </summary>
        private void match_sheet_frames()
        {
            FrameMatches.Clear();
            FrameMatchOffsets.Clear();

            if (NoFrames)
                return;

            if (AnimationSheet != null)
            {
                List<ImageSilhouette> sheet_masks = animation_sheet_masks();
                Size sheet_cell_size = animation_sheet_cell_size();
                // Integer division drops partial cells at the right and bottom edges, so a
                // 200-wide sheet with 64-wide cells gives 3 columns.
                int columns = AnimationSheet.Width / sheet_cell_size.Width;
                int rows = AnimationSheet.Height / sheet_cell_size.Height;
                int cell_count = columns * rows;

                for (int i = 0; i < Frames.Count; i++)
                {
                    // A fully transparent frame is recorded as unmatched and becomes an empty
                    // frame.
                    if (FrameMasks[i].AllPixelsTransparent)
                    {
                        FrameMatches.Add(-1);
                        FrameMatchOffsets.Add(Point.Empty);
                    }
                    else
                    {
                        int dst_w = FrameMasks[i].Width;
                        ImageSilhouette ms = FrameMasks[i];
                        // Crops the frame to its mask bounds, mirrored horizontally when the
                        // checkbox is checked, giving a silhouette that is compared with each
                        // sheet cell's.
                        using (Bitmap dst = new Bitmap(dst_w, ms.Height))
                        {
                            using (Graphics g = Graphics.FromImage(dst))
                            {
                                g.PixelOffsetMode = PixelOffsetMode.Half;
                                g.Clear(Color.Transparent);

                                if (MirrorImageCheckBox.Checked)
                                {
                                    g.ResetTransform();
                                    // Translating by the width and then scaling X by -1 sends
                                    // column x to width - x, which flips the crop in place.
                                    g.TranslateTransform(dst.Width, 0);
                                    g.ScaleTransform(-1, 1);
                                }
                                g.DrawImage(Frames[i],
                                            new Rectangle(Point.Empty, dst.Size),
                                            new Rectangle(new Point(FrameMasks[i].Left, FrameMasks[i].Top), dst.Size),
                                            GraphicsUnit.Pixel);
                            }

                            ImageSilhouette silhouette_to_match = dst.silhouette(new Rectangle(Point.Empty, dst.Size), false);

                            int match = -1;
                            Point offset = Point.Empty;
                            // The first cell with the same silhouette size that also passes
                            // opaque_area_match wins, and later cells are not checked.
                            for (int j = 0; j < cell_count; j++)
                            {
                                if (silhouette_to_match.same_size(sheet_masks[j]) && silhouette_to_match.opaque_area_match(sheet_masks[j]))
                                {
                                    match = j;

                                    // Distance from the corner of the cell's opaque box to the
                                    // cell centre. With 64x64 cells and a cell mask at Left 22,
                                    // Top 12, this is (32 - 22, 32 - 12) = (10, 20).
                                    Point silhouette_offset = new Point(sheet_cell_size.Width / 2 - sheet_masks[j].Left,
                                                                        sheet_cell_size.Height / 2 - sheet_masks[j].Top);
                                    // The offset is the frame's opaque-box corner plus that
                                    // distance, worked in mirrored X when checked. Take a frame
                                    // 100 wide with mask Left 30, Top 10, Width 20. Unchecked
                                    // gives (40, 30). Checked gives X = 100 - 50 = 50, then 60,
                                    // then mirrored back to 100 - 60 = 40.
                                    offset = new Point(FrameMasks[i].Left, FrameMasks[i].Top);
                                    if (MirrorImageCheckBox.Checked)
                                        offset = new Point(Frames[i].Width - (offset.X + FrameMasks[i].Width), offset.Y);

                                    offset = new Point(offset.X + silhouette_offset.X,
                                                       offset.Y + silhouette_offset.Y);
                                    if (MirrorImageCheckBox.Checked)
                                        offset = new Point(Frames[i].Width - offset.X, offset.Y);
                                    break;
                                }
                            }

                            FrameMatches.Add(match);
                            FrameMatchOffsets.Add(offset);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The filename box text plus ".png" inside the animation directory. The same name is the
        /// CellData key.
        /// </summary>
        private string animation_sheet_path { get { return Path.Combine(AnimationDirectory, AnimationFilenameTextBox.Text + ".png"); } }
        private bool animation_sheet_found()
        {
            return File.Exists(animation_sheet_path);
        }
        /// <summary>
        /// Always drops the old sheet and its matches first. Returns false, with matches left
        /// empty, when the file is missing or fails valid_image.
        /// </summary>
        private bool refresh_animation_sheet()
        {
            dispose_animation_sheet();

            if (animation_sheet_found() && valid_image(animation_sheet_path))
            {
                AnimationSheet = load_image(animation_sheet_path);

                match_sheet_frames();

                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Also clears the match lists, since they refer to cells of the sheet being dropped.
        /// </summary>
        private void dispose_animation_sheet()
        {
            if (AnimationSheet != null)
            {
                AnimationSheet.Dispose();
                AnimationSheet = null;
            }

            FrameMatches.Clear();
            FrameMatchOffsets.Clear();
        }
        /// <summary>
        /// Uses the cell size stored for this sheet in CellData, or TactileAnimatorForm.CELL_SIZE
        /// when there is no entry.
        /// </summary>
        private Size animation_sheet_cell_size()
        {
            Size cell_size = TactileAnimatorForm.CELL_SIZE;
            string key = AnimationFilenameTextBox.Text + ".png";
            if (CellData.ContainsKey(key))
                cell_size = CellData[key].size;

            return cell_size;
        }
        /// <summary>
        /// Returns one silhouette per cell in row-major order. Cell i sits at column i % columns
        /// and row i / columns, so with 4 columns of 64-pixel cells, cell 5 starts at (64, 64).
        /// Returns null when no sheet is loaded.
        /// </summary>
        private List<ImageSilhouette> animation_sheet_masks()
        {
            if (AnimationSheet == null)
                return null;

            Size cell_size = animation_sheet_cell_size();
            int columns = AnimationSheet.Width / cell_size.Width;
            int rows = AnimationSheet.Height / cell_size.Height;
            return Enumerable.Range(0, columns * rows).
                                Select(i => {
                                    int cell_left = (i % columns) * cell_size.Width;
                                    int cell_top = (i / columns) * cell_size.Height;
                                    return AnimationSheet.silhouette(new Rectangle(new Point(cell_left, cell_top), cell_size), false);
                                    }).ToList();
        }
        #endregion
        #region Animation Preview
        /// <summary>
        /// Loop body of the animation thread. Timings [6, 4, 8] give cumulative [6, 10, 18] and a
        /// total of 18. The tick cycles 0 to 17, and tick 7 finds 10 as the first total above it,
        /// so index 1 (the second selected frame) is shown.
        /// </summary>
        private void animation_update_thread()
        {
            AnimationFrame = 0;

            //Get timings
            List<int> selected_frames = get_selected_frames();
            List<int> cumulative_timings = get_timings(selected_frames);

            //Max cumulative timing
            int total_frame_length = cumulative_timings.Max();

            // 166666 ticks of 100 ns is about 16.67 ms, one sixtieth of a second.
            TimeSpan ts_60fps = TimeSpan.FromTicks(166666L);
            DateTime next = DateTime.Now + ts_60fps;
            Thread.Sleep(ts_60fps);
            int iterations = 1;
            while (!StopAnimationThread)
            {
                //If the selections have changed
                if (SelectedFramesChanged)
                {
                    //Reset tick counter
                    AnimationTick = -1;
                    // Using -1 makes the increment below start the new selection at tick 0.
                    SelectedFramesChanged = false;

                    //Get new timings
                    selected_frames = get_selected_frames();
                    cumulative_timings = get_timings(selected_frames);

                    //New total length
                    total_frame_length = cumulative_timings.Max();
                }

                //Set index to tick number modulo frame length
                AnimationTick = (AnimationTick + 1) % total_frame_length;

                //Find the first value that the tick count is below the cumulative timings
                int index = cumulative_timings.FindIndex(x => AnimationTick < x);

                //First tick after last index, index loops back around to start
                if (index < 0 || index >= cumulative_timings.Count)
                    index = 0;

                AnimationFrame = selected_frames[index];

                refresh_animation_picture();

                //Wait
                next += ts_60fps;
                // Each wait is measured from the scheduled time, not from now, so drawing time
                // does not build up as drift. When the loop runs late, the sleep is skipped.
                TimeSpan delay = next - DateTime.Now;
                if (delay.Ticks > 0)
                    Thread.Sleep(delay);
                iterations++;
            }
        }
        /// <summary>
        /// Sets the stop flag and blocks until the loop exits. Does nothing when no thread has been
        /// started.
        /// </summary>
        private void stop_animation_thread()
        {
            if (AnimationUpdateThread != null)
            {
                StopAnimationThread = true;
                // The animation thread never waits on the UI thread, because
                // refresh_animation_picture only queues work with BeginInvoke, so this Join
                // returns once the loop sees the flag.
                AnimationUpdateThread.Join();
                AnimationUpdateThread = null;
            }
        }
        /// <summary>
        /// Returns a copy so the list stays fixed while the UI replaces SelectedFrameIndices. With
        /// nothing selected, every frame is used in order.
        /// </summary>
        private List<int> get_selected_frames()
        {
            if (SelectedFrameIndices.Count > 0)
                return new List<int>(SelectedFrameIndices);
            else
                return Enumerable.Range(0, Timings.Count).ToList();
        }
        /// <summary>
        /// Each entry is the running sum of timings up to and including that selected frame.
        /// </summary>
        private List<int> get_timings(List<int> selected_frames)
        {
            List<int> timings = selected_frames.Select(x => Timings[x]).ToList();
            List<int> cumulative_timings = Enumerable.Range(0, timings.Count).
                                                      Select(x => timings.Take(x + 1).Sum()).ToList();
            return cumulative_timings;
        }
        delegate void SetVoidCallback();
        delegate void SetIntCallback(int integer);
        /// <summary>
        /// Called from the animation thread. BeginInvoke reposts the call to the UI thread, where
        /// the picture box is invalidated.
        /// </summary>
        private void refresh_animation_picture()
        {
            if (AnimationPictureBox.InvokeRequired)
            {
                SetVoidCallback x = new SetVoidCallback(refresh_animation_picture);
                this.BeginInvoke(x);
            }
            else
            {
                AnimationPictureBox.Invalidate();
            }
        }
        #endregion

        #region Control Events
        /// <summary>
        /// Reloading the sheet reruns matching at once. The list box and preview rebuild waits for
        /// the debounce.
        /// </summary>
        private void AnimationFilenameTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!NoFrames)
            {
                refresh_animation_sheet();

                delayed_animation_refresh();
            }
        }
        /// <summary>
        /// Axis changes move frame positions only, so matching is not redone and only the delayed
        /// rebuild is queued.
        /// </summary>
        private void AxisXOffsetSpinner_ValueChanged(object sender, EventArgs e)
        {
            refresh_axis();
            delayed_animation_refresh();
        }
        private void AxisYOffsetSpinner_ValueChanged(object sender, EventArgs e)
        {
            refresh_axis();
            delayed_animation_refresh();
        }
        /// <summary>
        /// Reflects the axis X across the frame width, so 74 in a 100-wide frame becomes 26. That
        /// spinner change queues a delayed refresh, then matching is redone for the new orientation
        /// and the preview is rebuilt at once.
        /// </summary>
        private void MirrorImageCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!NoFrames)
                AxisXOffsetSpinner.Value = Math.Min(Frames[0].Width - AxisXOffsetSpinner.Value, AxisXOffsetSpinner.Maximum);
            match_sheet_frames();
            refresh_animation();
        }
        /// <summary>
        /// Add is enabled only while frames are selected. The new sorted list reaches the animation
        /// thread through SelectedFramesChanged.
        /// </summary>
        private void FramesListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            AddAnimationButton.Enabled = FramesListBox.SelectedIndices.Count > 0;

            SelectedFrameIndices = FramesListBox.SelectedIndices.Cast<int>().OrderBy(x => x).ToList();
            SelectedFramesChanged = true;
        }
        /// <summary>
        /// Selecting an animation reselects its frames in the frames list, which in turn drives the
        /// preview loop through FramesListBox_SelectedIndexChanged.
        /// </summary>
        private void AnimationsListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                updating = true;
                refresh_animation_name();
                if (AnimationsListBox.SelectedIndex > -1)
                {
                    List<int> frame_indices = AnimationRawFrames[AnimationsListBox.SelectedIndex];
                    // The first entry is the lowest, because stored frame lists are ascending.
                    int lowest_index = frame_indices[0];
                    // Scrolls so the first frame sits about a third of the way down the visible
                    // rows. A 195-pixel client height with 13-pixel items gives 15 rows, a third
                    // is 5, so frame 20 puts row 15 at the top; the value is clamped at 0.
                    int top = lowest_index - FramesListBox.ClientRectangle.Height / FramesListBox.ItemHeight / 3;
                    top = Math.Max(top, 0);

                    FramesListBox.SelectedIndices.Clear();
                    FramesListBox.SelectedIndex = lowest_index;
                    for (int i = 0; i < frame_indices.Count; i++)
                    {
                        int index = frame_indices[i];
                        FramesListBox.SelectedIndices.Add(index);
                    }

                    FramesListBox.TopIndex = top;
                }

                updating = false;
            }
        }
        /// <summary>
        /// Keeps the focused item, selects every row, and scrolls to the top.
        /// </summary>
        private void SelectAllFramesButton_Click(object sender, EventArgs e)
        {
            int last_selected = FramesListBox.SelectedIndex;
            FramesListBox.SelectedIndices.Clear();
            FramesListBox.SelectedIndex = last_selected;
            for (int i = 0; i < FramesListBox.Items.Count; i++)
                FramesListBox.SelectedIndices.Add(i);
            FramesListBox.TopIndex = 0;
        }
        private void DeselectFramesButton_Click(object sender, EventArgs e)
        {
            FramesListBox.SelectedIndices.Clear();
            FramesListBox.SelectedIndex = -1;
        }
        /// <summary>
        /// Writes the typed name into the selected animation and redraws the list. Skipped while
        /// updating is set, so programmatic changes do not echo back.
        /// </summary>
        private void AnimationNameTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                updating = true;
                if (AnimationsListBox.SelectedIndex > -1)
                {
                    AnimationNames[AnimationsListBox.SelectedIndex] = AnimationNameTextBox.Text;

                    refresh_animations_listbox();
                }
                updating = false;
            }
        }
        /// <summary>
        /// Inserts the selected frames as an unnamed animation just after the selected one, or at
        /// position 0 when none is selected. It then selects the new animation and focuses the name
        /// box.
        /// </summary>
        private void AddAnimationButton_Click(object sender, EventArgs e)
        {
            if (FramesListBox.SelectedIndices.Count > 0)
            {
                List<int> selected_frames = get_selected_frames();

                int index = AnimationsListBox.SelectedIndex + 1;
                AnimationRawFrames.Insert(index, selected_frames);
                AnimationNames.Insert(index, "");

                refresh_animation();
                refresh_animations_listbox();
                // This raises AnimationsListBox_SelectedIndexChanged, which reselects the same
                // frames.
                AnimationsListBox.SelectedIndex = index;

                RemoveAnimationButton.Enabled = true;
                ImportOkayButton.Enabled = true;
                refresh_animation_name();
                AnimationNameTextBox.Select();
            }
        }
        /// <summary>
        /// Okay and Remove stay enabled only while at least one animation remains.
        /// </summary>
        private void RemoveAnimationButton_Click(object sender, EventArgs e)
        {
            if (AnimationsListBox.SelectedIndices.Count > 0)
            {
                int index = AnimationsListBox.SelectedIndex;
                AnimationRawFrames.RemoveAt(index);
                AnimationNames.RemoveAt(index);

                refresh_animation();
                refresh_animations_listbox();
                AnimationsListBox.SelectedIndex = Math.Min(index, AnimationsListBox.Items.Count - 1);

                RemoveAnimationButton.Enabled = AnimationsListBox.Items.Count > 0;
                ImportOkayButton.Enabled = AnimationsListBox.Items.Count > 0;
                refresh_animation_name();
            }
        }
        /// <summary>
        /// Any running loop is stopped first, so at most one animation thread exists. It is a
        /// background thread, so it does not keep the process alive.
        /// </summary>
        private void AnimationTimingsImportForm_Shown(object sender, EventArgs e)
        {
            stop_animation_thread();
            AnimationUpdateThread = new Thread(() => { animation_update_thread(); });
            AnimationUpdateThread.Name = "Animation Update Thread";
            AnimationUpdateThread.IsBackground = true;
            AnimationUpdateThread.Start();
            AnimationPictureBox.Invalidate();
        }
        private void AnimationTimingsImportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            stop_animation_thread();
        }
        /// <summary>
        /// Draws a checkerboard in cell-size tiles, then the axis marker centred on AnimationAxis,
        /// then the current frame unscaled at the origin.
        /// </summary>
        private void AnimationPictureBox_Paint(object sender, PaintEventArgs e)
        {
            PictureBox sender_as_picturebox = sender as PictureBox;
            Size cell_size = TactileAnimatorForm.CELL_SIZE;

            using (Bitmap cb = TactileBattleSpriteEditor.checkerboard(cell_size))
            {
                for (int tile_x = 0; tile_x < sender_as_picturebox.Size.Width; tile_x += cell_size.Width)
                {
                    for (int tile_y = 0; tile_y < sender_as_picturebox.Size.Height; tile_y += cell_size.Height)
                    {
                        e.Graphics.DrawImage(cb, new Rectangle(new Point(tile_x, tile_y), cell_size), new Rectangle(Point.Empty, cell_size), GraphicsUnit.Pixel);
                    }
                }
            }

            using (Bitmap axis = AnimationImagesImportForm.battler_axis())
            {
                // When unchecked, the marker is drawn mirrored. Its X is pre-mirrored to width -
                // (ax + marker width), so the flip transform puts it back at ax, still centred on
                // the axis.
                bool flip = !MirrorImageCheckBox.Checked;
                if (flip)
                {
                    e.Graphics.ResetTransform();
                    e.Graphics.TranslateTransform(sender_as_picturebox.Width, 0);
                    e.Graphics.ScaleTransform(-1, 1);
                }
                int ax = AnimationAxis.X - axis.Width / 2,
                    ay = AnimationAxis.Y - axis.Height / 2;
                e.Graphics.DrawImage(axis, new Rectangle(new Point(flip? sender_as_picturebox.Width - (ax + axis.Width) : ax, ay), sender_as_picturebox.Size), new Rectangle(Point.Empty, sender_as_picturebox.Size), GraphicsUnit.Pixel);

            }
            // Reset so the frame itself is never drawn mirrored.
            e.Graphics.ResetTransform();

            //Draw Image
            if (!NoFrames && AnimationFrame < Frames.Count)
            {
                // AnimationFrame is set on the animation thread, hence the bounds check against
                // Frames above.
                Bitmap frame = Frames[AnimationFrame];
                e.Graphics.DrawImage(frame, new Rectangle(Point.Empty, frame.Size), new Rectangle(Point.Empty, frame.Size), GraphicsUnit.Pixel);
            }
        }
        /// <summary>
        /// Frames and the sheet are released on disposal rather than on close, so they remain
        /// available after the dialog returns.
        /// </summary>
        private void AnimationTimingsImportForm_Disposed(object sender, EventArgs e)
        {
            foreach (var x in Frames)
                x.Dispose();
            Frames.Clear();
            dispose_animation_sheet();
        }
        #endregion
        #region Delayed Refresh
        /// <summary>
        /// Only waits 500 ms on a worker thread. The refresh itself runs in RunWorkerCompleted,
        /// which BackgroundWorker raises on the UI thread in a WinForms app.
        /// </summary>
        private void DelayedAnimationRefreshBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            System.Threading.Thread.Sleep(500);
        }
        private void DelayedAnimationRefreshBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!e.Cancelled)
                refresh_animation();
        }
        #endregion
    }
}
