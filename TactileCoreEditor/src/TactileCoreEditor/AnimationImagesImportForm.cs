/*
 * Imports an animated GIF or a series of image files as frames, lets the user pick a cell
 * rectangle within them, and packs that region of each frame into a grid sheet that can be
 * appended to an existing sheet and saved as PNG. The constructor loads the frames, drops
 * duplicates, sizes the spinners to the frames and renders a first result. Spinner and checkbox
 * handlers repaint the frame preview at once and request a result render through a background
 * worker that only waits, so a burst of edits becomes one render on the UI thread. While
 * appending, the sheet named by the filename box is loaded, its cells are copied first, and new
 * frames that already match one of its cells are skipped. The form owns the frame, result and
 * existing sheet bitmaps and frees them when it is disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TactileImageEditing;
using TactileAnimator;
using System.IO;
using System.Drawing.Imaging;
using TactileCoreEditor.TactileBattleSpriteEditor;
using System.Threading;

namespace TactileCoreEditor
{
    public class AnimationImagesImportForm : Form
    {
        /// <summary>
        /// Folder that holds sheets; set once by the constructor and combined with the typed name
        /// to find a sheet to append to.
        /// </summary>
        string AnimationDirectory;
        /// <summary>
        /// Last rendered sheet shown in the result preview. It is null before the first render,
        /// when there are no frames and when the sheet would exceed the size cap, and it is
        /// replaced and disposed on every refresh.
        /// </summary>
        Bitmap Result;
        /// <summary>
        /// Sheet loaded from disk while appending is on, and null otherwise. Whether it is set
        /// switches get_result_image between the append layout and the reserved blank cell layout.
        /// </summary>
        Bitmap ExistingAnimation;
        /// <summary>
        /// Cell sizes keyed by sheet file name with extension; only the existing sheet's entry is
        /// ever read.
        /// </summary>
        Dictionary<string, Battler_Sprite_Cell_Data> CellData;

        /// <summary>
        /// Source frames in import order, each a copy made with the transparent key colour. Index 0
        /// is the reference size for reset().
        /// </summary>
        List<Bitmap> Frames = new List<Bitmap>();

        /// <summary>
        /// Name typed in the filename box, without the ".png" that existing_animation_path adds.
        /// </summary>
        internal string Filename
        {
            get
            {
                return FilenameTextBox.Text;
            }
        }

        /// <summary>
        /// True when no input file gave a frame; the constructor then skips duplicate removal and
        /// control setup, and refresh_result_image leaves Result null.
        /// </summary>
        internal bool NoFrames
        {
            get
            {
                return (Frames.Count == 0);
            }
        }

        /// <summary>
        /// Top-left of the cell within each source frame.
        /// </summary>
        internal Point CellOffset
        {
            get
            {
                // Values may be negative; initialize_controls bounds both spinners to plus or
                // minus half the preview size.
                return new Point((int)AxisXOffsetSpinner.Value, (int)AxisYOffsetSpinner.Value);
            }
        }

        /// <summary>
        /// Size of each sheet cell and of the region copied from every frame. The designer minimum
        /// of 1 keeps both dimensions at least 1.
        /// </summary>
        internal Size CellSize
        {
            get
            {
                return new Size((int)CellWidthSpinner.Value, (int)CellHeightSpinner.Value);
            }
        }

        /// <summary>
        /// Key colour passed to copy_pixels when frames are loaded, and used with alpha 0 to fill
        /// the saved PNG. Stays Color.Transparent until the constructor assigns the caller's
        /// colour.
        /// </summary>
        Color Transparent = Color.Transparent;

        /// <summary>
        /// Duplicates are dropped before the controls size themselves to the kept frames.
        /// initialize_controls needs at least one frame. The cell data dictionary is copied, so
        /// later additions or removals in the caller's dictionary are not seen.
        /// </summary>
        public AnimationImagesImportForm(string[] filenames, bool animatedGif, Color transparent, string animationDirectory, Dictionary<string, Battler_Sprite_Cell_Data> cellData)
        {
            // Must run first, because every later step reads or sets designer controls.
            InitializeComponent();

            // Frame and sheet bitmaps are owned by this form and freed in this handler, not in
            // Dispose(bool).
            this.Disposed += AnimationImagesImportForm_Disposed;

            AnimationDirectory = animationDirectory;
            Transparent = transparent;
            CellData = new Dictionary<string, Battler_Sprite_Cell_Data>(cellData);

            // For an animated GIF only the first path is read and split into frames; otherwise
            // each readable path gives one frame.
            if (animatedGif)
                load_gif(filenames[0]);
            else
                load_sequence(filenames);

            if (!NoFrames)
            {
                remove_redundant_frames();

                initialize_controls(filenames);
            }

            // Runs even with no frames, so the result box is still invalidated while Result stays
            // null.
            refresh_result_image();
        }

        /// <summary>
        /// Drops, in place, any later frame that is fully transparent or matches an earlier kept
        /// frame pixel for pixel. Frame 0 is never removed. masks stays index-aligned with Frames.
        /// </summary>
        void remove_redundant_frames()
        {
            // Whole-frame silhouettes, from which transparency, bounds and mask equality are read.
            List<ImageSilhouette> masks = Frames.Select(x => Image_Editing.silhouette(x, new Rectangle(Point.Empty, x.Size))).ToList();

            // The inner loop only looks after f1, so earlier frames are kept and order is
            // preserved. Example: frames A, B, A2 and a blank frame, with A2 equal to A, keep only
            // A and B, because A2 and then the blank frame shifted into its slot are removed while
            // f1 is 0.
            for (int f1 = 0; f1 < Frames.Count; f1++)
            {
                for (int f2 = f1 + 1; f2 < Frames.Count; f2++)
                {
                    if (masks[f2].AllPixelsTransparent)
                    {
                        Frames.RemoveAt(f2);
                        masks.RemoveAt(f2);
                        // Step back so the frame shifted into f2 is examined too.
                        f2--;
                    }
                    else if (masks[f1].matching_mask(masks[f2]))
                    {
                        // Only masks[f1]'s bounds are used for both frames, and pixels outside
                        // them are not compared.
                        Point position = new Point(masks[f1].Left, masks[f1].Top);

                        if (Image_Editing.compare_pixels(Frames[f1], Frames[f2], position, position, new Size(masks[f1].Width, masks[f1].Height)))
                        {
                            Frames.RemoveAt(f2);
                            masks.RemoveAt(f2);
                            f2--;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Spinner ranges must be set before reset() assigns values, because NumericUpDown throws
        /// for a value outside Minimum and Maximum, and the designer maximum is 100.
        /// </summary>
        void initialize_controls(string[] filenames)
        {
            // Setting the text raises TextChanged, which enables appending when a sheet with this
            // name exists.
            FilenameTextBox.Text = Path.GetFileNameWithoutExtension(filenames[0]);

            // The frame spinner runs from 0 to the last kept frame, so this must follow
            // remove_redundant_frames.
            FramesSpinner.Maximum = Frames.Count - 1;

            // The preview is twice the largest frame. Example: a largest frame of 120x90 gives a
            // 240x180 preview, cell widths up to 240 and X offsets from -120 to 120.
            Size size = new Size(Frames.Max(x => x.Width) * 2, Frames.Max(x => x.Height) * 2);

            // The preview box takes the doubled size, and its paint handler tiles the background
            // and cell grid over all of it.
            FramePictureBox.Size = size;

            CellWidthSpinner.Maximum = size.Width;
            CellHeightSpinner.Maximum = size.Height;

            AxisXOffsetSpinner.Maximum = (decimal)(size.Width / 2);
            AxisXOffsetSpinner.Minimum = (decimal)(-size.Width / 2);

            AxisYOffsetSpinner.Maximum = (decimal)(size.Height / 2);
            AxisYOffsetSpinner.Minimum = (decimal)(-size.Height / 2);

            // Each value assigned in reset() raises its ValueChanged handler, which repaints the
            // preview and requests a delayed render.
            reset();
        }

        /// <summary>
        /// Restores the cell to frame 0's full size at zero offset with five columns, leaving the
        /// checkboxes and filename as they are. Frame 0 must exist.
        /// </summary>
        void reset()
        {
            CellWidthSpinner.Value = Frames[0].Width;
            CellHeightSpinner.Value = Frames[0].Height;

            AxisXOffsetSpinner.Value = 0;
            AxisYOffsetSpinner.Value = 0;

            ColumnsSpinner.Value = 5;
        }

        /// <summary>
        /// Splits one GIF into owned frame copies; a file that valid_image rejects adds nothing,
        /// leaving NoFrames true.
        /// </summary>
        void load_gif(string filename)
        {
            if (!valid_image(filename))
                return;

            using (Bitmap gifImage = load_image(filename))
            {
                // The first frame dimension of a GIF is time, so GetFrameCount returns the
                // animation frame count.
                FrameDimension dimension = new FrameDimension(gifImage.FrameDimensionsList[0]);

                int frameCount = gifImage.GetFrameCount(dimension);

                for (int f = 0; f < frameCount; f++)
                {
                    // SelectActiveFrame changes which frame gifImage presents, so the copy must
                    // come after it. Copies are needed because gifImage is disposed after the
                    // loop.
                    gifImage.SelectActiveFrame(dimension, f);

                    Bitmap frameCopy = Image_Editing.copy_pixels(gifImage, Transparent);

                    Frames.Add(frameCopy);
                }
            }
        }

        /// <summary>
        /// Files that valid_image rejects are skipped without notice, so frame indices need not
        /// match positions in filenames.
        /// </summary>
        void load_sequence(string[] filenames)
        {
            for (int f = 0; f < filenames.Length; f++)
            {
                if (valid_image(filenames[f]))
                {
                    using (Bitmap image = load_image(filenames[f]))
                    {
                        Bitmap imageCopy = Image_Editing.copy_pixels(image, Transparent);

                        Frames.Add(imageCopy);
                    }
                }
            }
        }

        /// <summary>
        /// Decodes from an in-memory copy so the file is not held open. The MemoryStream must live
        /// as long as the Bitmap, so it is not disposed.
        /// </summary>
        Bitmap load_image(string filename)
        {
            using (FileStream image_stream = new FileStream(filename, FileMode.Open, FileAccess.Read))
                test_file_type(image_stream);

            return (Bitmap)Image.FromStream(new MemoryStream(File.ReadAllBytes(filename)));
        }
        
        /// <summary>
        /// Reads up to four leading bytes and classifies them: Gif when they start with the ASCII
        /// text GIF, Png when they start with the fixed four-byte prefix, Not_Image otherwise. The
        /// stream position moves past the bytes read.
        /// </summary>
        Image_File_Types test_file_type(Stream image_stream)
        {
            byte[] bytes = new byte[4];

            image_stream.Read(bytes, 0, bytes.Length);

            if (Encoding.ASCII.GetString(bytes).StartsWith("GIF"))
                return Image_File_Types.Gif;

            if (Encoding.ASCII.GetString(bytes).StartsWith(Encoding.ASCII.GetString(new byte[] { 0x89, 0x50, 0x4E, 0x47 })))
                return Image_File_Types.Png;

            return Image_File_Types.Not_Image;
        }

        /// <summary>
        /// Opening the file as a Bitmap is the test, and only ArgumentException counts as invalid.
        /// </summary>
        bool valid_image(string filename)
        {
            try
            {
                // The empty using block disposes the bitmap at once, so the file is not held by
                // this test when load_image reads it.
                using (Bitmap bitmap = new Bitmap(filename)) { }
                return true;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        /// <summary>
        /// Result stays null when there are no frames or the sheet is over the size cap.
        /// </summary>
        void refresh_result_image()
        {
            // The old sheet is freed first, so the paint handler never draws a disposed bitmap.
            dispose_result_image();

            if (!NoFrames)
            {
                Result = get_result_image();

                // The 100x100 fallback is the designer size of the result box, so the background
                // and grid still show.
                if (Result == null)
                    ResultPictureBox.Size = new Size(100, 100);
                else
                    ResultPictureBox.Size = Result.Size;
            }

            // Needed even when nothing was rendered, so a cleared Result stops being shown.
            ResultPictureBox.Invalidate();
        }
        
        /// <summary>
        /// Builds a new sheet from the current control values without touching Result; the caller
        /// owns the returned bitmap and must dispose it. Cells run row by row with ColumnsSpinner
        /// columns of CellSize each.
        /// </summary>
        Bitmap get_result_image()
        {
            int spriteCount = Frames.Count;

            HashSet<int> redundancies = find_redundant_frames();

            if (ExistingAnimation != null)
            {

                // Existing cells come first in the layout, so they add to the count. Example: 13
                // existing cells, 10 new frames and 3 redundant ones give 20 cells.
                spriteCount += existing_animation_cells();

                // Frames already present in the existing sheet are not drawn again, so they are
                // not counted.
                spriteCount -= redundancies.Count;
            }
            else
            {
                // Two blank cells are reserved for each frame group the import lacks, and the draw
                // loop below skips the same cells.
                if (!AvoidFramesCheckBox.Checked)
                    spriteCount += 2;

                if (!GetHitFramesCheckBox.Checked)
                    spriteCount += 2;
            }

            // The designer minimum of 1 keeps the division and modulo by columns below defined.
            int columns = (int)ColumnsSpinner.Value;
            // Example: 10 frames with both boxes unchecked give 14 cells, and with 5 columns that
            // is ceil(14 / 5) = 3 rows.
            int rows = (int)Math.Ceiling(spriteCount / (float)columns);

            // Width always spans every column, even when fewer cells than columns are used.
            Size totalSize = new Size(CellSize.Width * columns, CellSize.Height * rows);

            // The cap is 2^29 pixels, which at 4 bytes per pixel is 2^31 bytes. Returning null
            // makes the caller show a 100x100 placeholder instead.
            if (totalSize.Width * totalSize.Height >= 2 * Math.Pow(2, 30) / 4) // An arbitrary number ones is told not to go above for indexing reasons.
                return null;

            Bitmap result = new Bitmap(totalSize.Width, totalSize.Height);

            Image_Editing.copy_color(result);

            using (Graphics graphics = Graphics.FromImage(result))
            {
                // Half offset keeps unscaled pixel copies aligned to whole pixels.
                graphics.PixelOffsetMode = PixelOffsetMode.Half;

                // Existing cells are drawn before the flip is set up, so they are copied
                // unmirrored. The returned index is the first free cell for the new frames.
                int i = draw_existing_animation(result, graphics);

                bool mirror = MirrorImageCheckBox.Checked;

                if (mirror)
                {
                    graphics.ResetTransform();
                    // Under this flip a drawn X lands at result.Width - X.
                    graphics.TranslateTransform(result.Width, 0);
                    graphics.ScaleTransform(-1, 1);
                }

                // Frames go to consecutive free cells in order; skipped redundant frames leave no
                // gap.
                for (int f = 0; f < Frames.Count; f++)
                {
                    if (!redundancies.Contains(f))
                    {
                        if (ExistingAnimation == null)
                        {
                            // Without an existing sheet, cells 1-2 stay blank when the avoid
                            // frames are absent and cells 3-4 when the get-hit frames are absent.
                            // This matches the +2 reservations above. Example: with both boxes
                            // unchecked, frame 0 goes to cell 0 and frame 1 to cell 5.
                            while (i > 0 && i <= 2 && !AvoidFramesCheckBox.Checked)
                                i++;

                            while (i > 2 && i <= 4 && !GetHitFramesCheckBox.Checked)
                                i++;
                        }

                        // Cells run row by row. Example: with 5 columns and 64x64 cells, cell 7
                        // lands at x 128, y 64.
                        int x = (i % columns) * CellSize.Width;
                        int y = (i / columns) * CellSize.Height;

                        // Drawing at result.Width - (x + width) under the flip puts the mirrored
                        // cell back at x. Example: on a sheet 320 wide with 64-wide cells, x 0 is
                        // drawn at 256 and shown at 0 to 64. The source rectangle starts at
                        // CellOffset within each frame.
                        graphics.DrawImage(Frames[f],
                            new Rectangle(new Point(mirror ? result.Width - (x + CellSize.Width) : x, y), CellSize),
                            new Rectangle(CellOffset, CellSize),
                            GraphicsUnit.Pixel);

                        // Only drawn frames advance the cell index.
                        i++;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Copies every counted cell of the existing sheet into the start of the result and returns
        /// how many were copied, or 0 without an existing sheet.
        /// </summary>
        int draw_existing_animation(Bitmap result, Graphics g)
        {
            int index = 0;

            if (ExistingAnimation != null)
            {
                Size existingCellSize = existing_animation_cell_size();

                // The source column count comes from the existing sheet's width and its own cell
                // size, which can differ from the new layout.
                int columns = ExistingAnimation.Width / existingCellSize.Width;

                // Trailing empty cells on the last row of the old sheet are not copied.
                int spriteCount = existing_animation_cells();

                for (int s = 0; s < spriteCount; s++)
                {
                    // Destination uses ColumnsSpinner's column count, like the new frames, and
                    // steps by the new cell size.
                    int x = (index % (int)ColumnsSpinner.Value) * CellSize.Width;
                    int y = (index / (int)ColumnsSpinner.Value) * CellSize.Height;

                    // The source walks the old grid with the same running index, so cells are
                    // repacked in order into the new column count. Example: with 4 old columns and
                    // 5 new ones, cell 4 moves from old row 1, column 0 to new row 0, column 4.
                    Rectangle source = new Rectangle(new Point((index % columns) * existingCellSize.Width, (index / columns) * existingCellSize.Height),
                        existingCellSize);

                    // A larger new cell centres the old cell inside it, and a smaller one crops
                    // the old cell around its centre. Example: an old cell 64 wide in a new one 80
                    // wide moves 8 right, and in one 48 wide the source starts 8 in and is 48
                    // wide.
                    if (CellSize.Width >= existingCellSize.Width)
                        x += (CellSize.Width - existingCellSize.Width) / 2;
                    else
                        source = new Rectangle(source.X + ((existingCellSize.Width - CellSize.Width) / 2), source.Y, CellSize.Width, source.Height);

                    if (CellSize.Height >= existingCellSize.Height)
                        y += (CellSize.Height - existingCellSize.Height) / 2;
                    else
                        source = new Rectangle(source.X, source.Y + ((existingCellSize.Height - CellSize.Height) / 2), source.Width, CellSize.Height);

                    // Destination size equals the source size after any crop, so nothing is
                    // scaled.
                    g.DrawImage(ExistingAnimation,
                        new Rectangle(new Point(x, y), source.Size),
                        source,
                        GraphicsUnit.Pixel);

                    index++;
                }
            }

            return index;
        }

        /// <summary>
        /// Number of cells in the existing sheet, read with its own cell size, minus the empty run
        /// found on the last row. Requires ExistingAnimation to be loaded.
        /// </summary>
        int existing_animation_cells()
        {
            Size existingCellSize = existing_animation_cell_size();

            // Integer division drops any partial column or row at the right or bottom edge.
            // Example: a 330x200 sheet with 64x64 cells gives 5 columns and 3 rows.
            int columns = ExistingAnimation.Width / existingCellSize.Width;

            int rows = ExistingAnimation.Height / existingCellSize.Height;

            int spriteCount = columns * rows;

            int existingExtras = 0;

            for (int column = columns; column > 0; column--)
            {
                // Scans the last row from right to left and stops at the first filled cell.
                // existingExtras ends as the 1-based column where the trailing run of empty
                // cells starts. Only the last row is checked, so empty cells in earlier rows
                // still count.
                if (Image_Editing.silhouette(ExistingAnimation, new Rectangle(new Point((column - 1) * existingCellSize.Width, (rows - 1) * existingCellSize.Height), existingCellSize), false).AllPixelsTransparent)
                    existingExtras = column;
                else
                    break;
            }

            // Drops every cell from the start of that run to the end of the row. Example: 5
            // columns and 3 rows with last-row columns 4 and 5 empty give extras 4 and a count of
            // 15 - (5 - 3) = 13.
            if (existingExtras > 0)
                spriteCount -= columns - (existingExtras - 1);

            return spriteCount;
        }

        /// <summary>
        /// Frees Result and nulls the field, so later refreshes and paints see null instead of a
        /// disposed bitmap.
        /// </summary>
        void dispose_result_image()
        {
            if (Result != null)
            {
                Result.Dispose();
                Result = null;
            }
        }

        /// <summary>
        /// Renders afresh instead of saving Result, which can lag behind the controls during the
        /// delayed refresh.
        /// </summary>
        internal void save_result_image(string imageFilename)
        {
            using (Bitmap result = get_result_image())
            {
                // A second bitmap of the same size is filled with notTransparent, then the result
                // is copied onto it with the same colour argument, and this second bitmap is what
                // gets written.
                using (Bitmap correctedTransparent = new Bitmap(result.Width, result.Height))
                {
                    // The key colour's RGB with alpha 0.
                    Color notTransparent = Color.FromArgb(0, Transparent);

                    Image_Editing.copy_color(correctedTransparent, new Rectangle(Point.Empty, correctedTransparent.Size), notTransparent);

                    Image_Editing.copy_pixels(result, correctedTransparent, new Rectangle(Point.Empty, result.Size), Point.Empty, notTransparent);

                    // Written as PNG whatever extension imageFilename has.
                    correctedTransparent.Save(imageFilename, ImageFormat.Png);

                }
            }
        }

        /// <summary>
        /// While a 500 ms wait is pending, further requests are dropped. The pending refresh then
        /// renders with whatever values the controls hold when it completes.
        /// </summary>
        void delayed_result_refresh()
        {
            if (DelayedRenderRefreshBackgroundWorker.IsBusy)
                return;

            // DoWork sleeps and RunWorkerCompleted renders, so the first change in a burst sets
            // when the render happens.
            DelayedRenderRefreshBackgroundWorker.RunWorkerAsync();
        }
        
        /// <summary>
        /// Sheet file to append to, rebuilt from the filename box on every read so it follows what
        /// is typed.
        /// </summary>
        string existing_animation_path
        {
            get
            {
                return Path.Combine(AnimationDirectory, FilenameTextBox.Text + ".png");
            }
        }

        /// <summary>
        /// Only checks that the file exists; readability is tested separately by valid_image in
        /// refresh_existing_animation.
        /// </summary>
        bool existing_animation_found()
        {
            return File.Exists(existing_animation_path);
        }

        /// <summary>
        /// Drops any loaded sheet, then loads the one named by the filename box. Returns false and
        /// leaves ExistingAnimation null when the file is missing or is not a readable image;
        /// callers uncheck appending on false.
        /// </summary>
        bool refresh_existing_animation()
        {
            dispose_existing_animation();

            if (existing_animation_found() && valid_image(existing_animation_path))
            {
                ExistingAnimation = load_image(existing_animation_path);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Frees the loaded sheet and nulls the field, which switches rendering back to the
        /// reserved blank cell layout.
        /// </summary>
        void dispose_existing_animation()
        {
            if (ExistingAnimation != null)
            {
                ExistingAnimation.Dispose();
                ExistingAnimation = null;

            }
        }
        
        /// <summary>
        /// Uses the default cell size unless cell data holds an entry keyed by the name plus
        /// ".png".
        /// </summary>
        Size existing_animation_cell_size()
        {
            Size size = TactileAnimatorForm.CELL_SIZE;

            string filename = FilenameTextBox.Text + ".png";

            // The key includes the extension, matching the file name used by
            // existing_animation_path.
            if (CellData.ContainsKey(filename))
            {
                size = CellData[filename].size;
            }

            return size;
        }

        /// <summary>
        /// One silhouette per counted existing cell, or null without a sheet.
        /// </summary>
        List<ImageSilhouette> existing_animation_masks()
        {
            if (ExistingAnimation == null)
                return null;

            Size cell_size = existing_animation_cell_size();

            int columns = ExistingAnimation.Width / cell_size.Width;

            // Uses the same count and row-by-row order as draw_existing_animation, so entry i
            // describes cell i of the sheet.
            int spriteCount = existing_animation_cells();

            return Enumerable.Range(0, spriteCount).Select(i =>
            {
                int x = ((i % columns) * cell_size.Width);
                int y = ((i / columns) * cell_size.Height);

                return Image_Editing.silhouette(ExistingAnimation, new Rectangle(new Point(x, y), cell_size), false);
            }
            ).ToList();
        }

        /// <summary>
        /// Indices of new frames whose visible pixels already appear in some existing cell. The set
        /// is empty when no existing sheet is loaded.
        /// </summary>
        HashSet<int> find_redundant_frames()
        {
            HashSet<int> redundancies = new HashSet<int>();

            if (ExistingAnimation != null)
            {
                // Whole-frame silhouettes give each frame's visible bounds, used to crop it before
                // comparison.
                List<ImageSilhouette> masks = Frames.Select(x => Image_Editing.silhouette(x, new Rectangle(Point.Empty, x.Size))).ToList();

                List<ImageSilhouette> existingMasks = existing_animation_masks();

                Size existingCellSize = existing_animation_cell_size();

                int existingColumns = ExistingAnimation.Width / existingCellSize.Width;

                // Matches the length of existingMasks, so the loop below stays in range.
                int existingCells = existing_animation_cells();

                // Each frame is redrawn into a temporary bitmap and checked against every existing
                // cell, so the work grows with frames times cells.
                for (int f = 0; f < Frames.Count; f++)
                {
                    bool redundant = false;

                    ImageSilhouette mask = masks[f];

                    // Each frame is cropped to its silhouette bounds and mirrored the same way it
                    // will be drawn, so it compares against cells as they are stored.
                    using (Bitmap frameChunk = new Bitmap(mask.Width, mask.Height))
                    {
                        using (Graphics g = Graphics.FromImage(frameChunk))
                        {
                            g.PixelOffsetMode = PixelOffsetMode.Half;

                            g.Clear(Color.Transparent);

                            if (MirrorImageCheckBox.Checked)
                            {
                                g.ResetTransform();
                                g.TranslateTransform(frameChunk.Width, 0);
                                g.ScaleTransform(-1, 1);
                            }

                            g.DrawImage(Frames[f],
                                new Rectangle(Point.Empty, frameChunk.Size),
                                new Rectangle(new Point(mask.Left, mask.Top), frameChunk.Size),
                                GraphicsUnit.Pixel);
                        }

                        for (int i = 0; i < existingCells; i++)
                        {
                            // Silhouette size is checked before pixels. Existing pixels are found
                            // at the cell origin plus that cell's silhouette offset.
                            if (mask.same_size(existingMasks[i]) &&
                                Image_Editing.compare_pixels(frameChunk, ExistingAnimation, Point.Empty,
                                new Point(existingMasks[i].Left + ((i % existingColumns) * existingCellSize.Width), existingMasks[i].Top + ((i / existingColumns) * existingCellSize.Height)),
                                new Size(mask.Width, mask.Height)))
                            {
                                // The first matching cell is enough to mark the frame.
                                redundant = true;
                                break;
                            }
                        }
                    }

                    if (redundant)
                        redundancies.Add(f);
                }
            }

            return redundancies;
        }
        
        /// <summary>
        /// Shrinks the cell equally on both sides by the smallest margin any frame leaves, so its
        /// centre stays fixed, then pads the width toward a multiple of 8. It only shrinks.
        /// </summary>
        void trim_frames()
        {
            // Silhouettes of the current cell region of each frame, with the mirror setting passed
            // along; the margin arithmetic below reads their bounds relative to the cell.
            List<ImageSilhouette> masks = Frames.Select(x => Image_Editing.silhouette(x, new Rectangle(CellOffset, CellSize), MirrorImageCheckBox.Checked)).ToList();

            // Bounds of every frame's visible pixels together; trimming by the smallest margin
            // keeps every frame inside the new cell.
            int smallestLeft = masks.Min(x => x.Left);
            int smallestTop = masks.Min(x => x.Top);

            int largestRight = masks.Max(x => x.Right);
            int largestBottom = masks.Max(x => x.Bottom);

            // Returns with no change when the frames have no visible pixels in the cell.
            if (smallestLeft >= largestRight || smallestTop >= largestBottom)
                return;

            // Equal trimming from both sides uses the smaller of the left and right margins.
            int inflateX = Math.Min(smallestLeft, CellSize.Width - largestRight);

            int cellWidth = CellSize.Width - (inflateX * 2);

            // Example: a cell 100 wide with margins 20 and 30 gives inflateX 20, cellWidth 60,
            // offset 4 and inflateX 18, so the X offset rises by 18 and the width becomes 64. A
            // width already divisible by 8 still gets 8 added here.
            int cellWidthOffset = 8 - (cellWidth % 8);

            inflateX -= cellWidthOffset / 2;

            if (inflateX > 0)
            {
                // Offset and width move together so the cell centre stays put.
                AxisXOffsetSpinner.Value += inflateX;
                CellWidthSpinner.Value -= inflateX * 2;
            }

            // Height follows the same steps as width. Example: a cell 90 high with margins 10 on
            // top and 25 at the bottom gives inflateY 10, cellHeight 70, offset 2 and inflateY 9,
            // so the Y offset rises by 9 and the height becomes 72.
            int inflateY = Math.Min(smallestTop, CellSize.Height - largestBottom);

            int cellHeight = CellSize.Height - (inflateY * 2);

            int cellHeightOffset = 8 - (cellHeight % 8);

            inflateY -= cellHeightOffset / 2;

            if (inflateY > 0)
            {
                AxisYOffsetSpinner.Value += inflateY;
                CellHeightSpinner.Value -= inflateY * 2;
            }
        }

        /// <summary>
        /// Grows the cell equally on both sides to at least the existing sheet's cell size, rounded
        /// toward a multiple of 8. Does nothing unless cell data exists for the sheet, and never
        /// shrinks.
        /// </summary>
        void fit_frames_to_existing()
        {
            if (ExistingAnimation != null)
            {
                string filename = FilenameTextBox.Text + ".png";

                if (CellData.ContainsKey(filename))
                {
                    Size existingCellSize = existing_animation_cell_size();

                    // Example: a cell 50 wide against an existing 64 gives inflateX -7, cellWidth
                    // 64 and offset 0, so the X offset drops by 7 and the width becomes 64.
                    int inflateX = (int)Math.Floor((CellSize.Width - existingCellSize.Width) / 2f);

                    int cellWidth = CellSize.Width - (inflateX * 2);

                    // Unlike trim_frames, a size already divisible by 8 gets no padding here.
                    int cellWidthOffset = cellWidth % 8 == 0 ? 0 : 8 - (cellWidth % 8);

                    inflateX -= cellWidthOffset / 2;

                    if (inflateX < 0)
                    {
                        AxisXOffsetSpinner.Value += inflateX;
                        CellWidthSpinner.Value += -(inflateX * 2);
                    }

                    // Example: a cell 100 high against an existing 64 gives inflateY 18, which is
                    // positive, so the height is left alone.
                    int inflateY = (int)Math.Floor((CellSize.Height - existingCellSize.Height) / 2f);

                    int cellHeight = CellSize.Height - (inflateY * 2);

                    int cellHeightOffset = cellHeight % 8 == 0 ? 0 : 8 - (cellHeight % 8);

                    inflateY -= cellHeightOffset / 2;

                    if (inflateY < 0)
                    {
                        AxisYOffsetSpinner.Value += inflateY;
                        CellHeightSpinner.Value += -(inflateY * 2);
                    }
                }
            }
        }

        /// <summary>
        /// Okay is enabled only for a non-empty filename; refreshed after every filename change.
        /// </summary>
        void refresh_okay_enabled()
        {
            ImportOkayButton.Enabled = !string.IsNullOrEmpty(FilenameTextBox.Text);
        }

        /// <summary>
        /// A 64x64 guide with a translucent magenta body, lime corner markers and a red arrow
        /// pointing left.
        /// </summary>
        internal static Bitmap battler_axis()
        {
            Bitmap axis = new Bitmap(64, 64);

            using (Graphics g = Graphics.FromImage(axis))
            {
                using (Brush box = new SolidBrush(Color.FromArgb(128, Color.Magenta)))
                {
                    g.FillRectangle(box, 32, 20, 16, 28);
                    g.FillRectangle(box, 20, 48, 40, 8);
                }

                using (Brush blip = new SolidBrush(Color.Lime))
                {
                    g.FillRectangle(blip, 0, 0, 4, 4);
                    g.FillRectangle(blip, 0, 60, 4, 4);
                    g.FillRectangle(blip, 60, 0, 4, 4);
                    g.FillRectangle(blip, 60, 60, 4, 4);
                }

                using (Pen pen = new Pen(Color.Red, 2))
                {
                    g.DrawLine(pen, 32, 8, 47, 8);
                    g.DrawLine(pen, 31, 8, 35, 4);
                    g.DrawLine(pen, 31, 7, 35, 11);
                }
            }

            // The caller owns and disposes the returned bitmap.
            return axis;
        }

        /// <summary>
        /// Unchecking here raises the append checkbox's handler, which disposes the loaded sheet.
        /// </summary>
        private void FilenameTextBox_TextChanged(object sender, EventArgs e)
        {
            // Runs on every edit of the name, checking the disk each time.
            if (!existing_animation_found())
            {
                AppendToExistingCheckBox.Checked = false;
                AppendToExistingCheckBox.Enabled = false;
            }
            else
            {
                AppendToExistingCheckBox.Enabled = true;

                if (AppendToExistingCheckBox.Checked)
                {
                    // Replaces the loaded sheet with the one for the new name.
                    if (!refresh_existing_animation())
                        AppendToExistingCheckBox.Checked = false;

                    delayed_result_refresh();
                }
            }

            refresh_okay_enabled();
        }

        /// <summary>
        /// The chosen frame only changes the preview, not the sheet, so no render is requested.
        /// </summary>
        private void FramesSpinner_ValueChanged(object sender, EventArgs e)
        {
            FramePictureBox.Invalidate();
        }

        /// <summary>
        /// The preview repaints at once while the sheet render waits for the delay; the other cell
        /// and offset spinners follow the same pattern.
        /// </summary>
        private void CellWidthSpinner_ValueChanged(object sender, EventArgs e)
        {
            FramePictureBox.Invalidate();

            delayed_result_refresh();
        }

        private void CellHeightSpinner_ValueChanged(object sender, EventArgs e)
        {
            FramePictureBox.Invalidate();

            delayed_result_refresh();
        }

        private void AxisXOffsetSpinner_ValueChanged(object sender, EventArgs e)
        {
            FramePictureBox.Invalidate();

            delayed_result_refresh();
        }

        private void AxisYOffsetSpinner_ValueChanged(object sender, EventArgs e)
        {
            FramePictureBox.Invalidate();

            delayed_result_refresh();
        }

        /// <summary>
        /// Columns only affect the sheet layout, not the frame preview.
        /// </summary>
        private void ColumnsSpinner_ValueChanged(object sender, EventArgs e)
        {
            delayed_result_refresh();
        }

        /// <summary>
        /// Mirroring refreshes the result at once rather than through the delay.
        /// </summary>
        private void MirrorImageCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The preview also flips its axis guide on this setting.
            FramePictureBox.Invalidate();

            refresh_result_image();
        }

        /// <summary>
        /// Reserved blank cells only apply without an existing sheet, so their checkboxes are
        /// disabled while appending.
        /// </summary>
        private void AppendToExistingCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (AppendToExistingCheckBox.Checked)
            {
                if (!refresh_existing_animation())
                {
                    // Unchecking re-enters this handler, which disposes the sheet and updates the
                    // buttons.
                    AppendToExistingCheckBox.Checked = false;
                    AppendToExistingCheckBox.Enabled = false;
                }
            }
            else
            {
                dispose_existing_animation();
            }

            // Fitting needs a sheet to fit to, so the button follows the append state.
            FitExistingButton.Enabled = AppendToExistingCheckBox.Checked;

            AvoidFramesCheckBox.Enabled = !AppendToExistingCheckBox.Checked;
            GetHitFramesCheckBox.Enabled = !AppendToExistingCheckBox.Checked;

            delayed_result_refresh();
        }

        /// <summary>
        /// Changes the blank cell reservation in get_result_image.
        /// </summary>
        private void AvoidFramesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            delayed_result_refresh();
        }

        private void GetHitFramesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            delayed_result_refresh();
        }

        /// <summary>
        /// The new values pass through the spinner handlers, which repaint and request a delayed
        /// render; the trim and fit buttons work the same way.
        /// </summary>
        private void ResetPropertiesButton_Click(object sender, EventArgs e)
        {
            reset();
        }

        private void TrimCellsButton_Click(object sender, EventArgs e)
        {
            trim_frames();
        }

        private void FitExistingButton_Click(object sender, EventArgs e)
        {
            fit_frames_to_existing();
        }

        /// <summary>
        /// Draws in layers: a checkerboard background, a grid of cell outlines aligned to the
        /// offset, the axis guide centred on the cell, the selected frame at the origin and a
        /// translucent outline of the cell itself.
        /// </summary>
        private void FramePictureBox_Paint(object sender, PaintEventArgs e)
        {
            PictureBox pictureBox = (sender as PictureBox);

            // Checker tiles use the editor's default cell size, independent of the import cell
            // size.
            Size checkerSize = TactileAnimatorForm.CELL_SIZE;

            using (Bitmap checkerboard = TactileBattleSpriteEditor.TactileBattleSpriteEditor.checkerboard(checkerSize))
            {
                for (int x = 0; x < pictureBox.Size.Width; x += checkerSize.Width)
                {
                    for (int y = 0; y < pictureBox.Size.Height; y += checkerSize.Height)
                        e.Graphics.DrawImage(checkerboard,
                        new Rectangle(new Point(x, y), checkerSize),
                        new Rectangle(Point.Empty, checkerSize),
                        GraphicsUnit.Pixel);
                }
            }

            Size cellSize = CellSize;

            // Cells under 3 pixels get no outline, because the outline is inset 1 pixel and drawn
            // 2 pixels smaller.
            if (cellSize.Width >= 3 && cellSize.Height >= 3)
            {
                int xOffset;

                // Steps the start back to zero or below so the grid also covers the area left of
                // and above the cell.
                for (xOffset = CellOffset.X; xOffset > 0; xOffset -= CellSize.Width) { }

                for (int x = xOffset; x < pictureBox.Size.Width; x += cellSize.Width)
                {
                    int yOffset;

                    for (yOffset = CellOffset.Y; yOffset > 0; yOffset -= CellSize.Height) { }

                    for (int y = yOffset; y < pictureBox.Size.Height; y += cellSize.Height)
                    {
                        // Colour alternates between red and dark red by the sum of grid column and
                        // row. Example: column 1, row 0 is dark red.
                        using (Pen pen = new Pen(((((x - xOffset) / cellSize.Width) + ((y - yOffset) / cellSize.Height)) % 2) == 0 ? Color.Red : Color.DarkRed, 2))
                            e.Graphics.DrawRectangle(pen,
                            new Rectangle(x + 1, y + 1, cellSize.Width - 2, cellSize.Height - 2));
                    }
                }
            }
            
            // The axis image's arrow points left. It is flipped when Facing Left is unchecked so
            // that it points right.
            using (Bitmap axis = battler_axis())
            {
                bool mirror = !MirrorImageCheckBox.Checked;

                if(mirror)
                {
                    e.Graphics.ResetTransform();
                    e.Graphics.TranslateTransform(pictureBox.Width, 0);
                    e.Graphics.ScaleTransform(-1, 1);
                }

                // Centres the 64x64 axis on the cell.
                int x = ((CellSize.Width - axis.Width) / 2) + CellOffset.X;
                int y = ((CellSize.Height - axis.Height) / 2) + CellOffset.Y;

                e.Graphics.DrawImage(axis,
                    new Rectangle(new Point(mirror ? pictureBox.Width - (x + axis.Width) : x, y), checkerSize),
                    new Rectangle(Point.Empty, checkerSize),
                    GraphicsUnit.Pixel);
            }

            // The frame itself is never mirrored in this preview.
            e.Graphics.ResetTransform();

            // Once frames are loaded, initialize_controls caps FramesSpinner at the last frame
            // index, so the selected value indexes Frames.
            Bitmap frame = Frames[(int)FramesSpinner.Value];

            // Drawn unscaled at the origin, so CellOffset is in the same coordinates as the
            // frame's pixels.
            e.Graphics.DrawImage(frame,
                new Rectangle(0, 0, frame.Width, frame.Height),
                new Rectangle(0, 0, frame.Width, frame.Height),
                GraphicsUnit.Pixel);
            
            if (cellSize.Width >= 3 && cellSize.Height >= 3)
            {
                using (Pen pen = new Pen(Color.FromArgb(128, Color.Red), 2))
                    e.Graphics.DrawRectangle(pen,
                        new Rectangle(CellOffset.X + 1, CellOffset.Y + 1, cellSize.Width - 2, cellSize.Height - 2));
            }
        }

        /// <summary>
        /// Draws the checkerboard, then Result unscaled at the origin, then a translucent grid of
        /// cell outlines from 0, 0 matching the layout used by get_result_image.
        /// </summary>
        private void ResultPictureBox_Paint(object sender, PaintEventArgs e)
        {
            PictureBox pictureBox = (sender as PictureBox);

            Size checkerSize = TactileAnimatorForm.CELL_SIZE;

            using (Bitmap checkerboard = TactileBattleSpriteEditor.TactileBattleSpriteEditor.checkerboard(checkerSize))
            {
                for (int x = 0; x < pictureBox.Size.Width; x += checkerSize.Width)
                {
                    for (int y = 0; y < pictureBox.Size.Height; y += checkerSize.Height)
                        e.Graphics.DrawImage(checkerboard,
                        new Rectangle(new Point(x, y), checkerSize),
                        new Rectangle(Point.Empty, checkerSize),
                        GraphicsUnit.Pixel);
                }
            }

            // Result is null while nothing is rendered, leaving only the background and grid.
            if (Result != null)
            {
                e.Graphics.DrawImage(Result,
                    new Rectangle(0, 0, Result.Width, Result.Height),
                    new Rectangle(0, 0, Result.Width, Result.Height),
                    GraphicsUnit.Pixel);
            }

            Size cellSize = CellSize;

            if (cellSize.Width >= 3 && cellSize.Height >= 3)
            {
                for (int x = 0; x < pictureBox.Size.Width; x += cellSize.Width)
                {
                    for (int y = 0; y < pictureBox.Size.Height; y += cellSize.Height)
                    {
                        using (Pen pen = new Pen(((x / cellSize.Width) + (y / cellSize.Height)) % 2 == 0 ? Color.FromArgb(128, Color.Red) : Color.FromArgb(128, 128, 0, 0), 2))
                            e.Graphics.DrawRectangle(pen,
                            new Rectangle(x + 1, y + 1, cellSize.Width - 2, cellSize.Height - 2));
                    }
                }
            }
        }

        /// <summary>
        /// Selects all text on focus so typing replaces the value.
        /// </summary>
        void highlight_spinner(object sender, EventArgs e)
        {
            // Hooked to the Enter event of each spinner in InitializeComponent.
            NumericUpDown spinner = (NumericUpDown)(sender);

            spinner.Select(0, spinner.Text.Length);
        }

        /// <summary>
        /// Clearing Frames leaves NoFrames true after disposal.
        /// </summary>
        void AnimationImagesImportForm_Disposed(object sender, EventArgs e)
        {
            foreach (Bitmap bitmap in Frames)
                bitmap.Dispose();

            Frames.Clear();

            // Result and the existing sheet are freed through the same helpers used while editing.
            dispose_result_image();

            dispose_existing_animation();
        }

        /// <summary>
        /// Only waits, and no rendering happens on the worker thread.
        /// </summary>
        private void DelayedRenderRefreshBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The 500 ms sleep sets the delay before a requested render.
            Thread.Sleep(500);
        }

        /// <summary>
        /// Runs on the UI thread, so controls can be touched here.
        /// </summary>
        private void DelayedRenderRefreshBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if(!e.Cancelled)
                refresh_result_image();

            ResultPictureBox.Invalidate();
        }

        /// <summary>
        /// Kinds returned by test_file_type from a file's leading bytes.
        /// </summary>
        private enum Image_File_Types
        {
            Gif,
            Png,
            Not_Image
        }

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            this.FramePictureBox = new System.Windows.Forms.PictureBox();
            this.FramesSpinner = new System.Windows.Forms.NumericUpDown();
            this.CellWidthSpinner = new System.Windows.Forms.NumericUpDown();
            this.CellHeightSpinner = new System.Windows.Forms.NumericUpDown();
            this.ColumnsSpinner = new System.Windows.Forms.NumericUpDown();
            this.ResultPictureBox = new System.Windows.Forms.PictureBox();
            this.ResultImagePanel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.FrameImagePanel = new System.Windows.Forms.Panel();
            this.ControlsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.FilenameLabel = new System.Windows.Forms.Label();
            this.FilenameTextBox = new System.Windows.Forms.TextBox();
            this.FrameLabel = new System.Windows.Forms.Label();
            this.CellWidthLabel = new System.Windows.Forms.Label();
            this.CellHeightLabel = new System.Windows.Forms.Label();
            this.AxisXOffsetLabel = new System.Windows.Forms.Label();
            this.AxisXOffsetSpinner = new System.Windows.Forms.NumericUpDown();
            this.AxisYOffsetLabel = new System.Windows.Forms.Label();
            this.AxisYOffsetSpinner = new System.Windows.Forms.NumericUpDown();
            this.ColumnsLabel = new System.Windows.Forms.Label();
            this.MirrorImageCheckBox = new System.Windows.Forms.CheckBox();
            this.AppendToExistingCheckBox = new System.Windows.Forms.CheckBox();
            this.AvoidFramesCheckBox = new System.Windows.Forms.CheckBox();
            this.GetHitFramesCheckBox = new System.Windows.Forms.CheckBox();
            this.ButtonsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ImportOkayButton = new System.Windows.Forms.Button();
            this.ImportCancelButton = new System.Windows.Forms.Button();
            this.ResetPropertiesButton = new System.Windows.Forms.Button();
            this.TrimCellsButton = new System.Windows.Forms.Button();
            this.FitExistingButton = new System.Windows.Forms.Button();
            this.DelayedRenderRefreshBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.FramePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FramesSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CellWidthSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CellHeightSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnsSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResultPictureBox)).BeginInit();
            this.ResultImagePanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.FrameImagePanel.SuspendLayout();
            this.ControlsFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AxisXOffsetSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxisYOffsetSpinner)).BeginInit();
            this.ButtonsFlowPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // FramePictureBox
            // 
            this.FramePictureBox.Location = new System.Drawing.Point(0, 0);
            this.FramePictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.FramePictureBox.Name = "FramePictureBox";
            this.FramePictureBox.Size = new System.Drawing.Size(100, 100);
            this.FramePictureBox.TabIndex = 0;
            this.FramePictureBox.TabStop = false;
            this.FramePictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.FramePictureBox_Paint);
            // 
            // FramesSpinner
            // 
            this.ControlsFlowPanel.SetFlowBreak(this.FramesSpinner, true);
            this.FramesSpinner.Location = new System.Drawing.Point(73, 24);
            this.FramesSpinner.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.FramesSpinner.Name = "FramesSpinner";
            this.FramesSpinner.Size = new System.Drawing.Size(45, 20);
            this.FramesSpinner.TabIndex = 3;
            this.FramesSpinner.ValueChanged += new System.EventHandler(this.FramesSpinner_ValueChanged);
            this.FramesSpinner.Enter += highlight_spinner;
            // 
            // CellWidthSpinner
            // 
            this.CellWidthSpinner.Location = new System.Drawing.Point(73, 48);
            this.CellWidthSpinner.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.CellWidthSpinner.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CellWidthSpinner.Name = "CellWidthSpinner";
            this.CellWidthSpinner.Size = new System.Drawing.Size(45, 20);
            this.CellWidthSpinner.TabIndex = 5;
            this.CellWidthSpinner.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CellWidthSpinner.ValueChanged += new System.EventHandler(this.CellWidthSpinner_ValueChanged);
            this.CellWidthSpinner.Enter += highlight_spinner;
            // 
            // CellHeightSpinner
            // 
            this.ControlsFlowPanel.SetFlowBreak(this.CellHeightSpinner, true);
            this.CellHeightSpinner.Location = new System.Drawing.Point(194, 48);
            this.CellHeightSpinner.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.CellHeightSpinner.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CellHeightSpinner.Name = "CellHeightSpinner";
            this.CellHeightSpinner.Size = new System.Drawing.Size(45, 20);
            this.CellHeightSpinner.TabIndex = 7;
            this.CellHeightSpinner.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CellHeightSpinner.ValueChanged += new System.EventHandler(this.CellHeightSpinner_ValueChanged);
            this.CellHeightSpinner.Enter += highlight_spinner;
            // 
            // ColumnsSpinner
            // 
            this.ControlsFlowPanel.SetFlowBreak(this.ColumnsSpinner, true);
            this.ColumnsSpinner.Location = new System.Drawing.Point(73, 96);
            this.ColumnsSpinner.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ColumnsSpinner.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.ColumnsSpinner.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ColumnsSpinner.Name = "ColumnsSpinner";
            this.ColumnsSpinner.Size = new System.Drawing.Size(45, 20);
            this.ColumnsSpinner.TabIndex = 13;
            this.ColumnsSpinner.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.ColumnsSpinner.ValueChanged += new System.EventHandler(this.ColumnsSpinner_ValueChanged);
            this.ColumnsSpinner.Enter += highlight_spinner;
            // 
            // ResultPictureBox
            // 
            this.ResultPictureBox.Location = new System.Drawing.Point(0, 0);
            this.ResultPictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.ResultPictureBox.Name = "ResultPictureBox";
            this.ResultPictureBox.Size = new System.Drawing.Size(100, 100);
            this.ResultPictureBox.TabIndex = 4;
            this.ResultPictureBox.TabStop = false;
            this.ResultPictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.ResultPictureBox_Paint);
            // 
            // ResultImagePanel
            // 
            this.ResultImagePanel.AutoScroll = true;
            this.tableLayoutPanel1.SetColumnSpan(this.ResultImagePanel, 3);
            this.ResultImagePanel.Controls.Add(this.ResultPictureBox);
            this.ResultImagePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ResultImagePanel.Location = new System.Drawing.Point(16, 212);
            this.ResultImagePanel.Margin = new System.Windows.Forms.Padding(0);
            this.ResultImagePanel.Name = "ResultImagePanel";
            this.ResultImagePanel.Size = new System.Drawing.Size(752, 333);
            this.ResultImagePanel.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel1.Controls.Add(this.FrameImagePanel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ResultImagePanel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ControlsFlowPanel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ButtonsFlowPanel, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(16);
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 37.05104F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 62.94896F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(784, 561);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // FrameImagePanel
            // 
            this.FrameImagePanel.AutoScroll = true;
            this.FrameImagePanel.Controls.Add(this.FramePictureBox);
            this.FrameImagePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrameImagePanel.Location = new System.Drawing.Point(276, 16);
            this.FrameImagePanel.Margin = new System.Windows.Forms.Padding(0);
            this.FrameImagePanel.Name = "FrameImagePanel";
            this.FrameImagePanel.Size = new System.Drawing.Size(332, 196);
            this.FrameImagePanel.TabIndex = 1;
            // 
            // ControlsFlowPanel
            // 
            this.ControlsFlowPanel.Controls.Add(this.FilenameLabel);
            this.ControlsFlowPanel.Controls.Add(this.FilenameTextBox);
            this.ControlsFlowPanel.Controls.Add(this.FrameLabel);
            this.ControlsFlowPanel.Controls.Add(this.FramesSpinner);
            this.ControlsFlowPanel.Controls.Add(this.CellWidthLabel);
            this.ControlsFlowPanel.Controls.Add(this.CellWidthSpinner);
            this.ControlsFlowPanel.Controls.Add(this.CellHeightLabel);
            this.ControlsFlowPanel.Controls.Add(this.CellHeightSpinner);
            this.ControlsFlowPanel.Controls.Add(this.AxisXOffsetLabel);
            this.ControlsFlowPanel.Controls.Add(this.AxisXOffsetSpinner);
            this.ControlsFlowPanel.Controls.Add(this.AxisYOffsetLabel);
            this.ControlsFlowPanel.Controls.Add(this.AxisYOffsetSpinner);
            this.ControlsFlowPanel.Controls.Add(this.ColumnsLabel);
            this.ControlsFlowPanel.Controls.Add(this.ColumnsSpinner);
            this.ControlsFlowPanel.Controls.Add(this.MirrorImageCheckBox);
            this.ControlsFlowPanel.Controls.Add(this.AppendToExistingCheckBox);
            this.ControlsFlowPanel.Controls.Add(this.AvoidFramesCheckBox);
            this.ControlsFlowPanel.Controls.Add(this.GetHitFramesCheckBox);
            this.ControlsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlsFlowPanel.Location = new System.Drawing.Point(19, 19);
            this.ControlsFlowPanel.Name = "ControlsFlowPanel";
            this.ControlsFlowPanel.Size = new System.Drawing.Size(254, 190);
            this.ControlsFlowPanel.TabIndex = 0;
            // 
            // FilenameLabel
            // 
            this.FilenameLabel.AutoSize = true;
            this.FilenameLabel.Location = new System.Drawing.Point(3, 4);
            this.FilenameLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.FilenameLabel.MinimumSize = new System.Drawing.Size(64, 0);
            this.FilenameLabel.Name = "FilenameLabel";
            this.FilenameLabel.Size = new System.Drawing.Size(64, 13);
            this.FilenameLabel.TabIndex = 0;
            this.FilenameLabel.Text = "Filename:";
            // 
            // FilenameTextBox
            // 
            this.ControlsFlowPanel.SetFlowBreak(this.FilenameTextBox, true);
            this.FilenameTextBox.Location = new System.Drawing.Point(73, 1);
            this.FilenameTextBox.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.FilenameTextBox.Name = "FilenameTextBox";
            this.FilenameTextBox.Size = new System.Drawing.Size(100, 20);
            this.FilenameTextBox.TabIndex = 1;
            this.FilenameTextBox.TextChanged += new System.EventHandler(this.FilenameTextBox_TextChanged);
            // 
            // FrameLabel
            // 
            this.FrameLabel.AutoSize = true;
            this.FrameLabel.Location = new System.Drawing.Point(3, 26);
            this.FrameLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.FrameLabel.MinimumSize = new System.Drawing.Size(64, 0);
            this.FrameLabel.Name = "FrameLabel";
            this.FrameLabel.Size = new System.Drawing.Size(64, 13);
            this.FrameLabel.TabIndex = 2;
            this.FrameLabel.Text = "Frame:";
            // 
            // CellWidthLabel
            // 
            this.CellWidthLabel.AutoSize = true;
            this.CellWidthLabel.Location = new System.Drawing.Point(3, 50);
            this.CellWidthLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.CellWidthLabel.MinimumSize = new System.Drawing.Size(64, 0);
            this.CellWidthLabel.Name = "CellWidthLabel";
            this.CellWidthLabel.Size = new System.Drawing.Size(64, 13);
            this.CellWidthLabel.TabIndex = 4;
            this.CellWidthLabel.Text = "Cell Width:";
            // 
            // CellHeightLabel
            // 
            this.CellHeightLabel.AutoSize = true;
            this.CellHeightLabel.Location = new System.Drawing.Point(124, 50);
            this.CellHeightLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.CellHeightLabel.MinimumSize = new System.Drawing.Size(64, 0);
            this.CellHeightLabel.Name = "CellHeightLabel";
            this.CellHeightLabel.Size = new System.Drawing.Size(64, 13);
            this.CellHeightLabel.TabIndex = 6;
            this.CellHeightLabel.Text = "Cell Height:";
            // 
            // AxisXOffsetLabel
            // 
            this.AxisXOffsetLabel.AutoSize = true;
            this.AxisXOffsetLabel.Location = new System.Drawing.Point(3, 74);
            this.AxisXOffsetLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.AxisXOffsetLabel.MinimumSize = new System.Drawing.Size(64, 0);
            this.AxisXOffsetLabel.Name = "AxisXOffsetLabel";
            this.AxisXOffsetLabel.Size = new System.Drawing.Size(64, 13);
            this.AxisXOffsetLabel.TabIndex = 8;
            this.AxisXOffsetLabel.Text = "X Offset:";
            // 
            // AxisXOffsetSpinner
            // 
            this.AxisXOffsetSpinner.Location = new System.Drawing.Point(73, 72);
            this.AxisXOffsetSpinner.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.AxisXOffsetSpinner.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.AxisXOffsetSpinner.Name = "AxisXOffsetSpinner";
            this.AxisXOffsetSpinner.Size = new System.Drawing.Size(45, 20);
            this.AxisXOffsetSpinner.TabIndex = 9;
            this.AxisXOffsetSpinner.ValueChanged += new System.EventHandler(this.AxisXOffsetSpinner_ValueChanged);
            this.AxisXOffsetSpinner.Enter += highlight_spinner;
            // 
            // AxisYOffsetLabel
            // 
            this.AxisYOffsetLabel.AutoSize = true;
            this.AxisYOffsetLabel.Location = new System.Drawing.Point(124, 74);
            this.AxisYOffsetLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.AxisYOffsetLabel.MinimumSize = new System.Drawing.Size(64, 0);
            this.AxisYOffsetLabel.Name = "AxisYOffsetLabel";
            this.AxisYOffsetLabel.Size = new System.Drawing.Size(64, 13);
            this.AxisYOffsetLabel.TabIndex = 10;
            this.AxisYOffsetLabel.Text = "Y Offset:";
            // 
            // AxisYOffsetSpinner
            // 
            this.ControlsFlowPanel.SetFlowBreak(this.AxisYOffsetSpinner, true);
            this.AxisYOffsetSpinner.Location = new System.Drawing.Point(194, 72);
            this.AxisYOffsetSpinner.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.AxisYOffsetSpinner.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.AxisYOffsetSpinner.Name = "AxisYOffsetSpinner";
            this.AxisYOffsetSpinner.Size = new System.Drawing.Size(45, 20);
            this.AxisYOffsetSpinner.TabIndex = 11;
            this.AxisYOffsetSpinner.ValueChanged += new System.EventHandler(this.AxisYOffsetSpinner_ValueChanged);
            this.AxisYOffsetSpinner.Enter += highlight_spinner;
            // 
            // ColumnsLabel
            // 
            this.ColumnsLabel.AutoSize = true;
            this.ColumnsLabel.Location = new System.Drawing.Point(3, 98);
            this.ColumnsLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.ColumnsLabel.MinimumSize = new System.Drawing.Size(64, 0);
            this.ColumnsLabel.Name = "ColumnsLabel";
            this.ColumnsLabel.Size = new System.Drawing.Size(64, 13);
            this.ColumnsLabel.TabIndex = 12;
            this.ColumnsLabel.Text = "Columns:";
            // 
            // MirrorImageCheckBox
            // 
            this.MirrorImageCheckBox.AutoSize = true;
            this.MirrorImageCheckBox.Checked = true;
            this.MirrorImageCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MirrorImageCheckBox.Location = new System.Drawing.Point(3, 121);
            this.MirrorImageCheckBox.Name = "MirrorImageCheckBox";
            this.MirrorImageCheckBox.Size = new System.Drawing.Size(79, 17);
            this.MirrorImageCheckBox.TabIndex = 14;
            this.MirrorImageCheckBox.Text = "Facing Left";
            this.MirrorImageCheckBox.UseVisualStyleBackColor = true;
            this.MirrorImageCheckBox.CheckedChanged += new System.EventHandler(this.MirrorImageCheckBox_CheckedChanged);
            // 
            // AppendToExistingCheckBox
            // 
            this.AppendToExistingCheckBox.AutoSize = true;
            this.AppendToExistingCheckBox.Location = new System.Drawing.Point(88, 121);
            this.AppendToExistingCheckBox.Name = "AppendToExistingCheckBox";
            this.AppendToExistingCheckBox.Size = new System.Drawing.Size(145, 17);
            this.AppendToExistingCheckBox.TabIndex = 15;
            this.AppendToExistingCheckBox.Text = "Append to Existing Sheet";
            this.AppendToExistingCheckBox.UseVisualStyleBackColor = true;
            this.AppendToExistingCheckBox.CheckedChanged += new System.EventHandler(this.AppendToExistingCheckBox_CheckedChanged);
            // 
            // AvoidFramesCheckBox
            // 
            this.AvoidFramesCheckBox.AutoSize = true;
            this.AvoidFramesCheckBox.Checked = true;
            this.AvoidFramesCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AvoidFramesCheckBox.Location = new System.Drawing.Point(3, 144);
            this.AvoidFramesCheckBox.Name = "AvoidFramesCheckBox";
            this.AvoidFramesCheckBox.Size = new System.Drawing.Size(112, 17);
            this.AvoidFramesCheckBox.TabIndex = 16;
            this.AvoidFramesCheckBox.Text = "Has Avoid Frames";
            this.AvoidFramesCheckBox.UseVisualStyleBackColor = true;
            this.AvoidFramesCheckBox.CheckedChanged += new System.EventHandler(this.AvoidFramesCheckBox_CheckedChanged);
            // 
            // GetHitFramesCheckBox
            // 
            this.GetHitFramesCheckBox.AutoSize = true;
            this.GetHitFramesCheckBox.Checked = true;
            this.GetHitFramesCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.GetHitFramesCheckBox.Location = new System.Drawing.Point(121, 144);
            this.GetHitFramesCheckBox.Name = "GetHitFramesCheckBox";
            this.GetHitFramesCheckBox.Size = new System.Drawing.Size(115, 17);
            this.GetHitFramesCheckBox.TabIndex = 17;
            this.GetHitFramesCheckBox.Text = "Has GetHit Frames";
            this.GetHitFramesCheckBox.UseVisualStyleBackColor = true;
            this.GetHitFramesCheckBox.CheckedChanged += new System.EventHandler(this.GetHitFramesCheckBox_CheckedChanged);
            // 
            // ButtonsFlowPanel
            // 
            this.ButtonsFlowPanel.Controls.Add(this.ImportOkayButton);
            this.ButtonsFlowPanel.Controls.Add(this.ImportCancelButton);
            this.ButtonsFlowPanel.Controls.Add(this.ResetPropertiesButton);
            this.ButtonsFlowPanel.Controls.Add(this.TrimCellsButton);
            this.ButtonsFlowPanel.Controls.Add(this.FitExistingButton);
            this.ButtonsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonsFlowPanel.Location = new System.Drawing.Point(608, 16);
            this.ButtonsFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ButtonsFlowPanel.Name = "ButtonsFlowPanel";
            this.ButtonsFlowPanel.Size = new System.Drawing.Size(160, 196);
            this.ButtonsFlowPanel.TabIndex = 2;
            // 
            // ImportOkayButton
            // 
            this.ImportOkayButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ImportOkayButton.Location = new System.Drawing.Point(3, 3);
            this.ImportOkayButton.Name = "ImportOkayButton";
            this.ImportOkayButton.Size = new System.Drawing.Size(75, 23);
            this.ImportOkayButton.TabIndex = 0;
            this.ImportOkayButton.Text = "Okay";
            this.ImportOkayButton.UseVisualStyleBackColor = true;
            // 
            // ImportCancelButton
            // 
            this.ImportCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ImportCancelButton.Location = new System.Drawing.Point(3, 32);
            this.ImportCancelButton.Name = "ImportCancelButton";
            this.ImportCancelButton.Size = new System.Drawing.Size(75, 23);
            this.ImportCancelButton.TabIndex = 1;
            this.ImportCancelButton.Text = "Cancel";
            this.ImportCancelButton.UseVisualStyleBackColor = true;
            // 
            // ResetPropertiesButton
            // 
            this.ResetPropertiesButton.Location = new System.Drawing.Point(3, 81);
            this.ResetPropertiesButton.Margin = new System.Windows.Forms.Padding(3, 23, 3, 3);
            this.ResetPropertiesButton.Name = "ResetPropertiesButton";
            this.ResetPropertiesButton.Size = new System.Drawing.Size(75, 23);
            this.ResetPropertiesButton.TabIndex = 2;
            this.ResetPropertiesButton.Text = "Reset";
            this.ResetPropertiesButton.UseVisualStyleBackColor = true;
            this.ResetPropertiesButton.Click += new System.EventHandler(this.ResetPropertiesButton_Click);
            // 
            // TrimCellsButton
            // 
            this.TrimCellsButton.Location = new System.Drawing.Point(3, 110);
            this.TrimCellsButton.Name = "TrimCellsButton";
            this.TrimCellsButton.Size = new System.Drawing.Size(75, 23);
            this.TrimCellsButton.TabIndex = 3;
            this.TrimCellsButton.Text = "Trim Cells";
            this.TrimCellsButton.UseVisualStyleBackColor = true;
            this.TrimCellsButton.Click += new System.EventHandler(this.TrimCellsButton_Click);
            // 
            // FitExistingButton
            // 
            this.FitExistingButton.Enabled = false;
            this.FitExistingButton.Location = new System.Drawing.Point(3, 139);
            this.FitExistingButton.Name = "FitExistingButton";
            this.FitExistingButton.Size = new System.Drawing.Size(75, 53);
            this.FitExistingButton.TabIndex = 4;
            this.FitExistingButton.Text = "Fit Cells to\r\nExisting Animation";
            this.FitExistingButton.UseVisualStyleBackColor = true;
            this.FitExistingButton.Click += new System.EventHandler(this.FitExistingButton_Click);
            // 
            // DelayedRenderRefreshBackgroundWorker
            // 
            this.DelayedRenderRefreshBackgroundWorker.WorkerSupportsCancellation = true;
            this.DelayedRenderRefreshBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.DelayedRenderRefreshBackgroundWorker_DoWork);
            this.DelayedRenderRefreshBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.DelayedRenderRefreshBackgroundWorker_RunWorkerCompleted);
            // 
            // AnimationImagesImportForm
            // 
            this.AcceptButton = this.ImportOkayButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ImportCancelButton;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tableLayoutPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "AnimationImagesImportForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import Animation";
            ((System.ComponentModel.ISupportInitialize)(this.FramePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FramesSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CellWidthSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CellHeightSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnsSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResultPictureBox)).EndInit();
            this.ResultImagePanel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.FrameImagePanel.ResumeLayout(false);
            this.ControlsFlowPanel.ResumeLayout(false);
            this.ControlsFlowPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AxisXOffsetSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxisYOffsetSpinner)).EndInit();
            this.ButtonsFlowPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PictureBox FramePictureBox;
        private NumericUpDown FramesSpinner;
        /// <summary>
        /// The designer gives cell width and height a minimum of 1 and a value of 100;
        /// initialize_controls raises their maximum to twice the largest frame.
        /// </summary>
        private NumericUpDown CellWidthSpinner;
        private NumericUpDown CellHeightSpinner;
        /// <summary>
        /// The designer limits the column count to between 1 and 32.
        /// </summary>
        private NumericUpDown ColumnsSpinner;
        private PictureBox ResultPictureBox;
        private Panel ResultImagePanel;
        private TableLayoutPanel tableLayoutPanel1;
        private FlowLayoutPanel ControlsFlowPanel;
        private Label FrameLabel;
        private Label CellWidthLabel;
        private Label CellHeightLabel;
        private Label ColumnsLabel;
        private Label AxisXOffsetLabel;
        /// <summary>
        /// Both offset spinners start with a designer minimum of -100, replaced by
        /// initialize_controls.
        /// </summary>
        private NumericUpDown AxisXOffsetSpinner;
        private Label AxisYOffsetLabel;
        private NumericUpDown AxisYOffsetSpinner;
        private CheckBox MirrorImageCheckBox;
        private BackgroundWorker DelayedRenderRefreshBackgroundWorker;
        private Panel FrameImagePanel;
        private FlowLayoutPanel ButtonsFlowPanel;
        private Button ImportOkayButton;
        private Button ImportCancelButton;
        private Button ResetPropertiesButton;
        private Label FilenameLabel;
        private TextBox FilenameTextBox;
        private Button TrimCellsButton;
        private CheckBox AvoidFramesCheckBox;
        private CheckBox GetHitFramesCheckBox;
        /// <summary>
        /// Disabled by the filename handler whenever no sheet with the typed name exists.
        /// </summary>
        private CheckBox AppendToExistingCheckBox;
        private Button FitExistingButton;
    }
}
