using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TactileCoreEditor.TactileBattleSpriteEditor;
using TactileImageEditing;

namespace TactileCoreEditor.FEditorAnimation
{
    /// <summary>
    /// Structure for storing the data for a single frame of an FEditor animation.
    /// </summary>
    internal struct FeditorAnimFrame
    {
        /// <summary>
        /// Frame ID for this frame.
        /// </summary>
        public int Id { get; private set; }

        /// <summary>
        /// Actual size of only the non-transparent parts of the image.
        /// </summary>
        public Rectangle Size { get; private set; }

        /// <summary>
        /// Original filename for the image the frame is pulled from.
        /// </summary>
        public string Filename { get; private set; }

        /// <summary>
        /// If this is part of a double-wide image, this is the ID for the lower half (or -1 if not double-wide).
        /// </summary>
        public int LowerFrameId { get; private set; }

        /// <summary>
        /// If this is part of a double-wide image, this is the ID for the upper half (or -1 if not double-wide).
        /// </summary>
        public int UpperFrameId { get; private set; }

        /// <summary>
        /// Indicates whether this frame is part of a double-wide image.
        /// </summary>
        public bool DoubleFrame => LowerFrameId >= 0;

        /// <summary>
        /// Generates a new FEditor animation frame structure.
        /// </summary>
        /// <param name="id">Frame ID for this frame.</param>
        /// <param name="size">Actual size of only the non-transparent parts of the image.</param>
        /// <param name="filename">Original filename for the image the frame is pulled from.</param>
        /// <param name="lowerFrameId">If this is part of a double-wide image, this is the ID for the lower half.</param>
        /// <param name="upperFrameId">If this is part of a double-wide image, this is the ID for the upper half.</param>
        public FeditorAnimFrame(int id, Rectangle size, string filename, int lowerFrameId = -1, int upperFrameId = -1)
        {
            Id = id;
            Size = size;
            Filename = filename;
            LowerFrameId = lowerFrameId;
            UpperFrameId = upperFrameId;
        }

        // Generates a string representation of a structure.
        public override string ToString()
        {
            return string.Format("FeditorAnimFrame: Id {0}, Size {1}, {2}", Id, Size, Path.GetFileName(Filename));
        }
    }

    /// <summary>
    /// Converts an FEditor animation to Tactile animation format.
    /// </summary>
    internal class FEditorConverter
    {
        private static readonly Size FEDITOR_CELL_SIZE = new Size(240, 160);
        /// <summary>
        /// Horizontal centre of a source cell, skewed right by a 48-pixel margin: (240 - 48) / 2 +
        /// 48 = 144. The vertical centre is 160 / 2 = 80. All cropping is measured outward from
        /// this point.
        /// </summary>
        private static readonly Point FEDITOR_CELL_MIDDLE = new Point((FEDITOR_CELL_SIZE.Width - 48) / 2 + 48,
                                                                      FEDITOR_CELL_SIZE.Height / 2);

        private readonly string ImageFilename;

        private List<FeditorAnimFrame> Frames;

        /// <summary>
        /// Size of cells.
        /// </summary>
        internal static Size CELL_SIZE => TactileAnimator.TactileAnimatorForm.CELL_SIZE;

        /// <summary>
        /// Processed animation data of the FEditor animation.
        /// </summary>
        internal Processed_FEditor_Animation AnimData { get; private set; }

        // Returns a list of rectangles for the bounds of each image.
        private List<Rectangle> image_rects => new List<Rectangle>(Frames.Where(x => x.Size.Width != 0).Select(x => x.Size));
        
        /// <summary>
        /// Generates a new FEditorConverter.
        /// </summary>
        /// <param name="animationDataFilename">File containing the FEditor animation data.</param>
        /// <param name="className">Name of the class being animated.</param>
        /// <param name="weaponName">Name of the weapon the animation is for (or null for all weapons).</param>
        /// <param name="imageFilename">Path to the final battle sprite.</param>
        /// <param name="importAllImages">Import all images, whether or not they are used by the animations.</param>
        internal FEditorConverter(string animationDataFilename, string className, string weaponName, string imageFilename, bool importAllImages)
        {
            ImageFilename = imageFilename;
            AnimData = import_feditor_animations(animationDataFilename, importAllImages, className, weaponName);
        }

        /// <summary>
        /// Saves the graphics and outputs information about the new cell-to-widget.
        /// </summary>
        /// <param name="dataDirectory">Directory containing widget and other files.</param>
        /// <param name="fixPalette">Fix the imported palette so its compatible with GBA games.</param>
        /// <param name="transparentColor">Color to use for the background (and nothing else).</param>
        /// <param name="cellData">Widget data.</param>
        /// <returns>Whether this was successful.</returns>
        internal bool save_graphics(string dataDirectory, bool fixPalette, Color transparentColor, out Battler_Sprite_Cell_Data cellData)
        {
            cellData = null;

            if (image_rects == null || !image_rects.Any())
            {
                return false;
            }

            // Half-width is the widest distance of any visible content from the centre, on either
            // side, so every frame fits a cell centred on that point. Blank frames are left out of
            // image_rects, so they add nothing.
            int halfFrameWidth = image_rects.Select(rect => Math.Max(FEDITOR_CELL_MIDDLE.X - rect.Left,
                                                                     rect.Right - FEDITOR_CELL_MIDDLE.X)).Max();
            // Round the half-size up to a multiple of 8, so the full cell is a multiple of 16. For
            // example, 37 becomes 40, giving an 80-pixel cell.
            halfFrameWidth = (int)Math.Ceiling(halfFrameWidth / 8.0) * 8;
            int halfFrameHeight = image_rects.Select(rect => Math.Max(FEDITOR_CELL_MIDDLE.Y - rect.Top,
                                                                      rect.Bottom - FEDITOR_CELL_MIDDLE.Y)).Max();
            halfFrameHeight = (int)Math.Ceiling(halfFrameHeight / 8.0) * 8;
            // The sheet holds five cells per row. The row count comes from the highest frame Id,
            // not from Frames.Count. For example, a highest Id of 11 gives 12 cells and Ceiling(12
            // / 5.0) = 3 rows.
            int totalRows = Frames.Max(x => x.Id) + 1;
            totalRows = (int)Math.Ceiling(totalRows / 5.0);

            // Cell data is only produced when the computed cell differs from the default
            // CELL_SIZE. Otherwise cellData stays null, and the method still returns true.
            if (halfFrameWidth * 2 != CELL_SIZE.Width || halfFrameHeight * 2 != CELL_SIZE.Height)
            {
                cellData = new Battler_Sprite_Cell_Data
                {
                    Key = Path.GetFileName(ImageFilename),
                    Width = halfFrameWidth * 2,
                    Height = halfFrameHeight * 2
                };
            }

            Color[] palette = null;
            using (var alteredImage = new Bitmap(halfFrameWidth * 2 * 5,
                                                       halfFrameHeight * 2 * totalRows))
            {
                // Fill the whole sheet with the background colour first, so unused cells and the
                // cropped margins end up transparent-coloured.
                Image_Editing.copy_color(alteredImage, new Rectangle(Point.Empty, alteredImage.Size), transparentColor, checkTransparency: false);

                for (int i = 0; i < Frames.Count; ++i)
                {
                    using (Bitmap frameImage = new Bitmap(Frames[i].Filename))
                    {
                        FeditorAnimFrame currentFrame = Frames[i];

                        // The palette strip only counts as present when the width matches and, for
                        // the double-wide layout, only when this frame belongs to a double pair.
                        if (HasFeditorPalette(frameImage.Width, currentFrame.LowerFrameId > -1 || currentFrame.UpperFrameId > -1))
                        {
                            // The top-right pixel of the palette strip is taken as the image's
                            // transparent colour.
                            frameImage.MakeTransparent(frameImage.GetPixel(frameImage.Width - 1, 0));

                            // The palette is read only from the first frame that has a palette
                            // strip. Later frames are assumed to share it.
                            if (palette == null)
                            {
                                palette = new Color[15];
                                for (int j = 0; j < 15; ++j)
                                {
                                    // Entries are read right to left across the 8-pixel strip,
                                    // skipping the transparent pixel at index 0. For example, j =
                                    // 0 reads column Width - 2 of row 0, and j = 7 reads column
                                    // Width - 1 of row 1 (8 % 8 = 0).
                                    var entry = frameImage.GetPixel(frameImage.Width - (1 + (j + 1) % 8), (j + 1) / 8);
                                    if (fixPalette)
                                    {
                                        entry = Image_Editing.fix_color_to_multiple(entry, 8);
                                    }

                                    palette[j] = entry;
                                }
                            }
                        }

                        var sourcePos = new Point(FEDITOR_CELL_MIDDLE.X - halfFrameWidth,
                                                  FEDITOR_CELL_MIDDLE.Y - halfFrameHeight);
                        // A frame with UpperFrameId set is the left half of a double-wide image.
                        // Its pixels come from the right-hand 240-pixel cell.
                        if (currentFrame.UpperFrameId > -1)
                        {
                            // If there's a portion of the image to the right of this on, then shift the parsing
                            // point over by the size of one cell.
                            sourcePos = new Point(sourcePos.X + FEDITOR_CELL_SIZE.Width, sourcePos.Y);
                        }

                        // Clamp the source size so the crop never runs past the right or bottom
                        // edge of the 240x160 cell. This clamping happens when the half-size
                        // reaches beyond 96 horizontally, or beyond 80 vertically.
                        var sourceSize = new Size(Math.Min(FEDITOR_CELL_SIZE.Width - (FEDITOR_CELL_MIDDLE.X - halfFrameWidth),
                                                           halfFrameWidth * 2),
                                                  Math.Min(FEDITOR_CELL_SIZE.Height - (FEDITOR_CELL_MIDDLE.Y - halfFrameHeight),
                                                           halfFrameHeight * 2));

                        // The copy is left-aligned inside its sheet cell, so a source width
                        // clamped on the right keeps the image centre in the same place. The Id
                        // selects the cell: column Id % 5 and row Id / 5.
                        Image_Editing.copy_pixels(frameImage, alteredImage,
                                                  new Rectangle(sourcePos, sourceSize),
                                                  new Point((currentFrame.Id % 5) * (halfFrameWidth * 2),
                                                            (currentFrame.Id / 5) * (halfFrameHeight * 2)),
                                                  transparentColor, 255, 2, true);
                    }
                }

                if (fixPalette)
                {
                    Image_Editing.fix_to_multiple(alteredImage, 8);
                }

                alteredImage.Save(ImageFilename, ImageFormat.Png);
            }

            // The palette file name is the part of the sprite file name before the first '-'. This
            // lets several sprites of one class share a palette file.
            var paletteFilename = Path.Combine(dataDirectory, "Graphics", "Palettes", "Battlers",
                                               Path.GetFileName(ImageFilename).Split('-')[0] + ".png");
            // An existing palette file is never overwritten. The palette is only written when a
            // palette strip was found.
            if (palette != null && !File.Exists(paletteFilename))
            {
                using (Bitmap paletteImage = new Bitmap(256, 1))
                {
                    // The palette is a 256x1 row. Indices beyond the 15 colours are filled with
                    // the background colour.
                    Image_Editing.copy_color(paletteImage, new Rectangle(Point.Empty, paletteImage.Size), transparentColor, false);
                    for (int i = 0; i < palette.Length; ++i)
                    {
                        paletteImage.SetPixel(i, 0, palette[i]);
                    }

                    paletteImage.Save(paletteFilename, ImageFormat.Png);
                }
            }

            return true;
        }

        // Imports the data from an FEditor animation, saving the graphics to disk.
        private Processed_FEditor_Animation import_feditor_animations(string animation_data_filename,
                                                                      bool importAllImages, string class_name,
                                                                      string weapon_name)
        {
            // GetImages fills Frames as a side effect. Everything below depends on it having run
            // and succeeded.
            if (GetImages(animation_data_filename, importAllImages) == null)
            {
                return null;
            }

            // Find the frames that have no visible content.
            HashSet<int> blankFrames = new HashSet<int>(Enumerable.Range(0, Frames.Count).Where(x => Frames[x].Size.Width == 0).Select(x => Frames[x].Id));
            // With no visible content in any frame, there is nothing to lay out. save_graphics
            // would also fail on the empty Max.
            if (!image_rects.Any())
            {
                return null;
            }

            // Parse animation.
            var rawAnims = process_gba_anims(animation_data_filename, Frames, blankFrames);
            if (rawAnims == null)
            {
                return null;
            }

            // Check that animations are synchronous.
            bool synchronizedCompletes = true;
            bool synchronizedCrits = true;

            // Modes 1 and 2, and modes 3 and 4, are paired. If their frame times differ, the pair
            // is handled by the asynchronous path instead.
            if (!compare_anim_timing(rawAnims[1], rawAnims[2]))
            {
                synchronizedCompletes = false;
            }
            if (!compare_anim_timing(rawAnims[3], rawAnims[4]))
            {
                synchronizedCrits = false;
            }

            // Output parsed animations.
            string className = Path.GetFileNameWithoutExtension(ImageFilename);
            var animData = new Processed_FEditor_Animation(class_name, className, Frames);
            
            // Idle.
            if (!animData.process_idle_data(rawAnims[9]))
            {
                return null;
            }
            if (!animData.process_avoid_data(rawAnims[7]))
            {
                return null;
            }
            // Platform On, Platform Off (not supported)
            animData.add_blank_anim();
            animData.add_blank_anim();
            if (!animData.process_other_idles_data(rawAnims[10], rawAnims[11], rawAnims[9]))
            {
                return null;
            }
            if (!animData.process_ranged_avoid_data(rawAnims[8]))
            {
                return null;
            }
            //Ranged Dodge
            animData.add_blank_anim();

            // Attack data.
            if (synchronizedCompletes && !animData.process_attack_data(rawAnims[1], rawAnims[2]))
            {
                MessageBox.Show("Encountered an error parsing attack data.", "Animation parsing error", 
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            else if (!synchronizedCompletes && !animData.process_asynchronous_attack_data(rawAnims[1], rawAnims[2]))
            {
                MessageBox.Show("Encountered an error parsing attack data.", "Animation parsing error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

            if (synchronizedCrits && !animData.process_attack_data(rawAnims[3], rawAnims[4], true))
            {
                MessageBox.Show("Encountered an error parsing crit attack data.", "Animation parsing error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            else if (!synchronizedCrits && !animData.process_asynchronous_attack_data(rawAnims[3], rawAnims[4], true))
            {
                MessageBox.Show("Encountered an error parsing crit attack data.", "Animation parsing error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

            // Mode 12 is processed as a single animation with no partner mode.
            if (!animData.process_attack_data(rawAnims[12], null, false, true))
            {
                MessageBox.Show("Encountered an error parsing missed attack data.", "Animation parsing error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

            if (!animData.process_ranged_attack_data(rawAnims[5]))
            {
                return null;
            }
            if (!animData.process_ranged_attack_data(rawAnims[6], true))
            {
                return null;
            }

            return animData;
        }

        // Gets the list of image filenames.
        private List<string> GetImages(string animation_data_filename, bool importAllImages)
        {
            // Load file contents to look for images.
            List<string> imageFilenames = get_image_filenames(animation_data_filename);
            if (imageFilenames == null || imageFilenames.Count == 0)
            {
                return null;
            }

            // Find expected number of frames by parsing image rectangles.
            Frames = new List<FeditorAnimFrame>();
            // Get all images in directory for import.
            HashSet<string> image_filenames = new HashSet<string>(Directory.GetFiles(Path.GetDirectoryName(animation_data_filename), "*.png").Select(x => Path.GetFileName(x)));
            // Find if any of the images required are not in the directory.
            if (imageFilenames.Any(x => !image_filenames.Contains(x)))
            {
                return null;
            }
            if (importAllImages)
            {
                // This replaces the script's order with the directory's order, which the HashSet
                // leaves undefined. Frame Ids then follow that order.
                imageFilenames = image_filenames.ToList();
            }

            int frameCount = 0;

            foreach (string filename in imageFilenames)
            {
                string fullFilename = Path.Combine(Path.GetDirectoryName(animation_data_filename), filename);

                try
                {
                    using (var spriteImage = new Bitmap(fullFilename))
                    {
                        // The palette-strip check for double-wide images is given true whenever
                        // the width is at least two cells, so the 488-pixel width alone decides.
                        if (HasFeditorPalette(spriteImage.Width, spriteImage.Width >= FEDITOR_CELL_SIZE.Width * 2))
                        {
                            spriteImage.MakeTransparent(spriteImage.GetPixel(spriteImage.Width - 1, 0));
                        }

                        // A double-wide image produces two frames, and frameCount advances by two
                        // (once here and once below the try). The frame built from the right-hand
                        // rectangle takes the lower Id and points to its partner through
                        // upperFrameId.
                        if (spriteImage.Width >= FEDITOR_CELL_SIZE.Width * 2)
                        {
                            var frameRects = Image_Editing.get_rects(spriteImage, null,
                                                                     0, FEDITOR_CELL_SIZE.Width, FEDITOR_CELL_SIZE.Height, 2, 1);

                            var lowerFrameRect = frameRects[0];
                            var upperFrameRect = frameRects[1];
                            Frames.Add(new FeditorAnimFrame(frameCount, upperFrameRect, fullFilename, upperFrameId: frameCount + 1));
                            Frames.Add(new FeditorAnimFrame(frameCount + 1, lowerFrameRect, fullFilename, lowerFrameId: frameCount));
                            frameCount++;
                        }
                        else
                        {
                            var frameRect = Image_Editing.get_rects(spriteImage, null,
                                                                    0, FEDITOR_CELL_SIZE.Width, FEDITOR_CELL_SIZE.Height, 1, 1)[0];
                            Frames.Add(new FeditorAnimFrame(frameCount, frameRect, fullFilename));
                        }
                    }
                }
                catch (ArgumentException) // Image isn't 32-bit, so invalid image.
                {
                    return null;
                }

                frameCount++;
            }

            return imageFilenames;
        }

        // Checks if the width matches an FE7-GBA sprite sheet.
        private bool HasFeditorPalette(int width, bool doubleWide)
        {
            return width == FEDITOR_CELL_SIZE.Width + 8 ||
                   (width == FEDITOR_CELL_SIZE.Width * 2 + 8 && doubleWide);
        }

        // Returns a list of all the filenames referenced in the FEditorAnimation file, in order.
        private List<string> get_image_filenames(string animation_data_filename)
        {
            try
            {
                List<string> retVal = new List<string>();

                using (var file = new StreamReader(animation_data_filename))
                {
                    string line;
                    while ((line = file.ReadLine()) != null)
                    {
                        // Lines are cut at '#' as they are in process_gba_anims, and leading
                        // spaces are stripped.
                        line = line.Split('#')[0];
                        while (line.Length >= 1 && line[0] == ' ')
                        {
                            line = line.Substring(1, line.Length - 1);
                        }

                        if (!string.IsNullOrEmpty(line))
                        {
                            switch (line[0])
                            {
                                case '0':
                                case '1':
                                case '2':
                                case '3':
                                case '4':
                                case '5':
                                case '6':
                                case '7':
                                case '8':
                                case '9':
                                    {
                                        int data;
                                        string filename;

                                        // Each file name is kept once, in the order it first
                                        // appears.
                                        if (convert_feditor_frame(line, out data, out filename) && !retVal.Contains(filename))
                                        {
                                            retVal.Add(filename);
                                        }
                                    }

                                    break;
                            }
                        }
                    }
                }

                return retVal;
            }
            catch (FileNotFoundException)
            {
                return null;
            }
            catch (IOException)
            {
                return null;
            }
        }

        // Processes unprocessed animations.
        private static Dictionary<int, List<FEditor_Anim_Data>> process_gba_anims(string animation_data_filename,
                                                                                  List<FeditorAnimFrame> frames,
                                                                                  HashSet<int> blank_frames)
        {
            Dictionary<int, List<FEditor_Anim_Data>> animations = new Dictionary<int, List<FEditor_Anim_Data>>();

            using (var animation = new StreamReader(animation_data_filename))
            {
                string line;
                int currentMode = -1;
                List<int> current_commands = new List<int>();
                while ((line = animation.ReadLine()) != null)
                {
                    // Everything after '#' is a comment. Surrounding spaces are then trimmed so
                    // the first character identifies the kind of line.
                    line = line.Split('#')[0];
                    while (line.Length >= 1 && line[0] == ' ')
                    {
                        line = line.Substring(1, line.Length - 1);
                    }
                    while (line.Length >= 1 && line.Last() == ' ')
                    {
                        line = line.Substring(0, line.Length - 1);
                    }

                    if (!string.IsNullOrEmpty(line))
                    {
                        switch (line[0])
                        {
                            case '/':
                                {
                                    int data;
                                    if (line.Contains("Mode"))
                                    {
                                        int MODE_INDEX_START = line.IndexOf("Mode");
                                        // The mode number starts 5 characters after "Mode",
                                        // skipping the word and one separator. A duplicate mode
                                        // makes the whole parse fail.
                                        line = line.Substring(MODE_INDEX_START + 5, line.Length - (MODE_INDEX_START + 5));

                                        if (int.TryParse(line, out data))
                                        {
                                            currentMode = data;

                                            if (animations.ContainsKey(currentMode))
                                            {
                                                return null;
                                            }

                                            animations.Add(currentMode, new List<FEditor_Anim_Data>());
                                        }
                                    }
                                    else if (!line.Contains("End of animation")) // Invalid data?
                                    {
                                        return null;
                                    }
                                }

                                break;
                            case '~':
                                {
                                    // A "~~~" line ends the current mode. Any further frame line
                                    // fails until a new mode header appears.
                                    if (line.Length >= 3 && line[1] == '~' && line[2] == '~')
                                    {
                                        currentMode = -1;
                                        current_commands.Clear();
                                    }
                                    else // Invalid data?
                                    {
                                        return null;
                                    }
                                }

                                break;
                            case 'C':
                                {
                                    line = line.Substring(1, line.Length - 1);
                                    int data;

                                    // Command lines are 'C' followed by a hexadecimal value.
                                    // Commands pile up until the next frame line, which takes
                                    // ownership of them.
                                    if (int.TryParse(line, System.Globalization.NumberStyles.HexNumber, System.Globalization.NumberFormatInfo.InvariantInfo, out data))
                                    {
                                        current_commands.Add(data);
                                    }
                                    else // Couldn't parse number.
                                    {
                                        return null;
                                    }
                                }

                                break;
                            case '0':
                            case '1':
                            case '2':
                            case '3':
                            case '4':
                            case '5':
                            case '6':
                            case '7':
                            case '8':
                            case '9':
                                {
                                    if (currentMode == -1)
                                    {
                                        return null;
                                    }

                                    int animTime;
                                    string animFilename;

                                    if (convert_feditor_frame(line, out animTime, out animFilename))
                                    {
                                        // Get frame ID.
                                        int frameId = animTime;
                                        // Look up the frame index by file name, excluding the
                                        // right half of a double-wide pair, so a double image maps
                                        // to its other half. When no frame matches, the result is
                                        // -1.
                                        animTime = frames.FindIndex(x => Path.GetFileName(x.Filename) == animFilename && !(x.UpperFrameId > -1));
                                        
                                        // This compares a frame index against blankFrames, which
                                        // holds Ids. These are the same only while each Id equals
                                        // its position in Frames. Blank frames become -1, meaning
                                        // nothing is drawn.
                                        if (blank_frames.Contains(animTime))
                                        {
                                            animTime = -1;
                                        }

                                        // A frame repeating the previous one, with no commands in
                                        // between, is merged by adding its duration. For example,
                                        // 3 then 4 of the same frame become a single entry of 7.
                                        if (animations[currentMode].Count > 0 && current_commands.Count == 0 &&
                                            animations[currentMode].Last().Frame_Id == animTime)
                                        {
                                            animations[currentMode].Last().Time += frameId;
                                        }
                                        else
                                        {
                                            animations[currentMode].Add(new FEditor_Anim_Data
                                            {
                                                Time = frameId,
                                                Frame_Id = animTime,
                                                Commands = current_commands
                                            });
                                        }
                                        
                                        // A new list is allocated instead of cleared, because the
                                        // entry just added keeps a reference to the old one.
                                        current_commands = new List<int>();
                                    }
                                    else // Couldn't parse data.
                                    {
                                        return null;
                                    }
                                }

                                break;
                            default: // Unexpected input, return null.
                                return null;
                        }
                    }
                }
            }

            // Fill out empty animations.
            for (int i = 1; i <= 12; ++i)
            {
                // Every mode from 1 to 12 gets a key, so indexing rawAnims never throws. Missing
                // modes map to null.
                if (!animations.ContainsKey(i))
                {
                    animations[i] = null;
                }
            }

            return animations;
        }

        // Test if animations are synchronous with the other animations.
        private static bool compare_anim_timing(List<FEditor_Anim_Data> anim1, List<FEditor_Anim_Data> anim2)
        {
            // A missing animation on either side counts as synchronous.
            if (anim1 == null || anim2 == null)
            {
                return true;
            }

            if (anim1.Count != anim2.Count)
            {
                return false;
            }

            for (int i = 0; i < anim1.Count; ++i)
            {
                if (anim1[i].Time != anim2[i].Time)
                {
                    return false;
                }
            }

            return true;
        }

        // Converts a given frame (or command for a frame) to a FEditorView frame that can be processed.
        private static bool convert_feditor_frame(string frame, out int time, out string filename)
        {
            time = -1;
            filename = null;

            if (!frame.Contains("p-"))
            {
                return false;
            }

            int data_index_end = frame.IndexOf("p-");

            if (!int.TryParse(frame.Substring(0, data_index_end).Trim(), out time))
            {
                return false;
            }

            filename = frame.Substring(data_index_end + 2, frame.Length - (data_index_end + 2)).Trim();

            if (string.IsNullOrEmpty(filename))
            {
                return false;
            }

            if (!filename.EndsWith(".png"))
            {
                return false;
            }

            return true;
        }
    }
}
