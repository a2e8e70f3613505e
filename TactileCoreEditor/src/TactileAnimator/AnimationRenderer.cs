using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using TactileLibrary;

namespace TactileAnimator
{
    /// <summary>
    /// Draws battle animation frames, and the battle scene of the previews around them. Shared by
    /// the animator and AnimationPreviewControl.
    /// </summary>
    internal static class AnimationRenderer
    {
        /// <summary>
        /// The battler's axis on the canvas; the opponent stands mirrored on the other side, and a
        /// spell is drawn at the opponent.
        /// </summary>
        internal static Point battler_origin(bool ranged, bool spell)
        {
            Point origin = new Point(ranged ? 256 : 216, 136);
            if (spell)
                origin = opponent_origin(ranged);
            return origin;
        }

        private static Point opponent_origin(bool ranged)
        {
            return new Point(TactileAnimatorForm.CANVAS_SIZE.Width - (ranged ? 256 : 216), 136);
        }

        /// <summary>
        /// Where the canvas goes in a control of the given size: 1:1, centred.
        /// </summary>
        internal static Rectangle canvas_rect(Size client)
        {
            Size canvas = TactileAnimatorForm.CANVAS_SIZE;
            return new Rectangle((client.Width - canvas.Width) / 2, (client.Height - canvas.Height) / 2, canvas.Width, canvas.Height);
        }

        /// <summary>
        /// Loads an image without keeping its file open; null when it's missing or not an image.
        /// </summary>
        internal static Bitmap load_bitmap(string filename)
        {
            if (!File.Exists(filename))
                return null;
            try
            {
                using (var stream = new MemoryStream(File.ReadAllBytes(filename)))
                using (var image = Image.FromStream(stream))
                    return new Bitmap(image);
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        /// <summary>
        /// Loads the preview's battle scene; a missing image is a blank one.
        /// </summary>
        internal static void load_backdrop(string battlebacksDirectory, string editorContentDirectory,
            out Bitmap background, out Bitmap platformMelee, out Bitmap platformRanged, out Bitmap hud, out Bitmap target, out Bitmap attackingTarget)
        {
            background = load_bitmap(Path.Combine(battlebacksDirectory, "Plains.png")) ?? blank();
            platformMelee = load_bitmap(Path.Combine(battlebacksDirectory, "Plains-Melee.png")) ?? blank();
            platformRanged = load_bitmap(Path.Combine(battlebacksDirectory, "Plains-Ranged.png")) ?? blank();
            hud = load_bitmap(Path.Combine(editorContentDirectory, "Animator_Hud.png")) ?? blank();
            target = load_bitmap(Path.Combine(editorContentDirectory, "Animator_Target.png")) ?? blank();
            attackingTarget = load_bitmap(Path.Combine(editorContentDirectory, "Animator_Attacking_Target.png")) ?? blank();
        }

        private static Bitmap blank()
        {
            return new Bitmap(1, 1);
        }

        /// <summary>
        /// Draws the battle scene: background, platforms, the lower layers, the opponent, the
        /// upper layers, the frame's flash and the hud.
        /// </summary>
        internal static void draw_scene(Graphics g, Battle_Animation_Data animation, int frame, int tick, Size cellSize, Bitmap sheet,
            bool ranged, bool spell, bool showHud, Bitmap background, Bitmap platform, Bitmap target, Bitmap hud)
        {
            Size canvas = TactileAnimatorForm.CANVAS_SIZE;
            g.DrawImage(background, new Rectangle(Point.Empty, canvas));
            Point origin = battler_origin(ranged, false), opponent = opponent_origin(ranged);
            g.DrawImage(platform, origin.X - platform.Width / 2, origin.Y, platform.Width, platform.Height);
            g.DrawImage(platform, opponent.X - platform.Width / 2, opponent.Y, platform.Width, platform.Height);

            Point anim_origin = battler_origin(ranged, spell);
            draw_layers(g, animation, frame, tick, cellSize, sheet, anim_origin, false);
            g.DrawImage(target, opponent.X - target.Width / 2, opponent.Y - target.Height, target.Width, target.Height);
            draw_layers(g, animation, frame, tick, cellSize, sheet, anim_origin, true);

            // The flash whitens the screen from its start tick, fading over its duration.
            Battle_Frame_Data frame_data = animation.Frames[frame];
            int flash_tick = tick - frame_data.flash[0];
            if (frame_data.flash[1] > 0 && flash_tick >= 0 && flash_tick < frame_data.flash[1])
                using (Brush flash = new SolidBrush(Color.FromArgb(255 * (frame_data.flash[1] - flash_tick) / frame_data.flash[1], Color.White)))
                    g.FillRectangle(flash, new Rectangle(Point.Empty, canvas));

            if (showHud)
                g.DrawImage(hud, 0, canvas.Height - hud.Height, hud.Width, hud.Height);
        }

        /// <summary>
        /// Draws a frame's layers, lower then upper, with the battler's axis at origin.
        /// </summary>
        internal static void draw_animation(Graphics g, Battle_Animation_Data animation, int frame, int tick, Size cellSize, Bitmap sheet, Point origin)
        {
            draw_layers(g, animation, frame, tick, cellSize, sheet, origin, false);
            draw_layers(g, animation, frame, tick, cellSize, sheet, origin, true);
        }

        private static void draw_layers(Graphics g, Battle_Animation_Data animation, int frame, int tick, Size cellSize, Bitmap sheet, Point origin, bool upper)
        {
            if (sheet == null || frame < 0 || frame >= animation.frame_count)
                return;
            Battle_Frame_Data frame_data = animation.Frames[frame];
            int columns = sheet.Width / cellSize.Width;
            int cells = columns * (sheet.Height / cellSize.Height);
            int total_tick = animation.frame_start_tick(frame) + tick;
            int first = upper ? frame_data.Lower_Frames.Count : 0;
            int last = upper ? frame_data.layer_count : frame_data.Lower_Frames.Count;
            for (int layer = first; layer < last; layer++)
            {
                Battle_Frame_Image_Data image = frame_data.image_data(layer);
                int frame_id = image.frame_id + (int)animation.tween_value(layer, Frame_Tween_Types.Frame_Index, total_tick);
                if (image.frame_id < 0 || frame_id < 0 || frame_id >= cells)
                    continue;
                PointF loc = layer_loc(animation, frame_data, layer, total_tick, 0);
                float scale_x = image.scale.X + animation.tween_value(layer, Frame_Tween_Types.X_Scale, total_tick) / 100f;
                float scale_y = image.scale.Y + animation.tween_value(layer, Frame_Tween_Types.Y_Scale, total_tick) / 100f;
                float rotation = image.rotation + animation.tween_value(layer, Frame_Tween_Types.Rotation, total_tick);
                int opacity = Math.Max(0, Math.Min(255, image.opacity + (int)animation.tween_value(layer, Frame_Tween_Types.Opacity, total_tick)));

                // loc is the battler's axis as seen from the cell's centre.
                GraphicsState state = g.Save();
                g.TranslateTransform(origin.X - loc.X, origin.Y - loc.Y);
                g.RotateTransform(rotation);
                g.ScaleTransform(scale_x * (image.flipped ? -1 : 1), scale_y);
                Rectangle source = new Rectangle((frame_id % columns) * cellSize.Width, (frame_id / columns) * cellSize.Height, cellSize.Width, cellSize.Height);
                Rectangle dest = new Rectangle(-cellSize.Width / 2, -cellSize.Height / 2, cellSize.Width, cellSize.Height);
                using (ImageAttributes attributes = new ImageAttributes())
                {
                    ColorMatrix matrix = new ColorMatrix();
                    matrix.Matrix33 = opacity / 255f;
                    attributes.SetColorMatrix(matrix);
                    // GDI+ has no additive or distortion blending: those layers draw normally.
                    g.DrawImage(sheet, dest, source.X, source.Y, source.Width, source.Height, GraphicsUnit.Pixel, attributes);
                }
                g.Restore(state);
            }
        }

        /// <summary>
        /// A layer's position with its tweens, relative to its parent's position.
        /// </summary>
        private static PointF layer_loc(Battle_Animation_Data animation, Battle_Frame_Data frame_data, int layer, int tick, int depth)
        {
            Battle_Frame_Image_Data image = frame_data.image_data(layer);
            PointF loc = new PointF(image.loc.X + animation.tween_value(layer, Frame_Tween_Types.X_Pos, tick),
                image.loc.Y + animation.tween_value(layer, Frame_Tween_Types.Y_Pos, tick));
            if (image.parent_index >= 0 && image.parent_index < frame_data.layer_count && image.parent_index != layer && depth < frame_data.layer_count)
            {
                PointF parent = layer_loc(animation, frame_data, image.parent_index, tick, depth + 1);
                loc = new PointF(loc.X + parent.X, loc.Y + parent.Y);
            }
            return loc;
        }
    }
}
