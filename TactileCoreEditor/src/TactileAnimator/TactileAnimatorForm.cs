using Microsoft.Win32;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;
using NAudio.Wave;
using NVorbis.NAudioSupport;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using TactileLibrary;
using Color = System.Drawing.Color;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;

namespace TactileAnimator
{
  /// <summary>
  /// Model for a form that can modify battle animation data.
  /// </summary>
  public partial class TactileAnimatorForm : Form
  {
    internal static Size CELL_SIZE { get { return TactileCoreEditor.TactileBattleSpriteEditor.TactileBattleSpriteEditor.CELL_SIZE; } }
    internal static Size CANVAS_SIZE = new Size(320, 192);
    const string CLIPBOARD_FORMAT = "BwdXna_Battle_Animation_Data";

    private string Animations_Directory, Data_Directory, Battle_Sound_Directory, Step_Sound_Directory, BattlebacksDirectory, EditorContentDirectory;
    private Dictionary<string, TactileCoreEditor.TactileBattleSpriteEditor.Battler_Sprite_Cell_Data> Cell_Data =
      new Dictionary<string, TactileCoreEditor.TactileBattleSpriteEditor.Battler_Sprite_Cell_Data>();

    private List<List<Battle_Animation_Data>> Animation_Data = new List<List<Battle_Animation_Data>>();
    private List<string> Animation_Groups = new List<string>();
    private int Group_Index = 0;
    private int Index = -1;
    private List<Battle_Animation_Data> animation_data { get { return Animation_Data[Group_Index]; } }

    private List<int> Animations = new List<int>();
    private int Animation_Index = 0;
    private int animation_index { get { return Animations.Count == 0 ? Index : Animations[Animation_Index]; } }
    private int Animation_Frame = -1, Animation_Timer = 0, Hit_Animation = -1, Hit_Time = 0;
    /// <summary>Ticks the hit animation is held (or looped) before the next animation plays.</summary>
    internal const int HIT_PAUSE_TIME = 30;

    private bool Playing = true, Loading, Changing_Group, Immediate_Refresh, High_Quality, Sound_On = true, Group_Text_Selection_Blocked, changed;
    private bool Ranged, Spell, Avoid, Show_Hud, Repeat;
    private volatile bool Updating, Drawing, StopAnimationThread;
    private float Time;
    private int PlaybackSpeedDivisor = 1;
    private object Animation_Update_Lock = new object(), Current_Bitmap_Lock = new object();
    private Thread Animation_Thread;

    private Bitmap Animation_Bitmap, New_Animation_Bitmap, Current_Animation_Bitmap, New_Current_Animation_Bitmap;
    private Bitmap Background, Platform_Melee, Platform_Ranged, Hud, Target, AttackingTarget;
    private OggPlayer[] Ogg_Players = new OggPlayer[16];
    private int Current_Sound_Player = 0;

    private Battle_Frame_Image_Data New_Frame_Data = new Battle_Frame_Image_Data { frame_id = 0, scale = new Vector2(1, 1), opacity = 255, parent_index = -1 };
    private Battle_Animation_Tween_Data New_Tween_Data = new Battle_Animation_Tween_Data { start_frame = 0, end_frame = 1, interval = 1, period = 1 };

    public TactileAnimatorForm(string animationsDirectory, string dataDirectory, string battleSoundDirectory, string stepSoundDirectory,
      string battlebacksDirectory, string editorContentDirectory, string battleSpriteDataFilename, string className)
    {
      InitializeComponent();
      Animations_Directory = animationsDirectory;
      Data_Directory = dataDirectory;
      Battle_Sound_Directory = battleSoundDirectory;
      Step_Sound_Directory = stepSoundDirectory;
      BattlebacksDirectory = battlebacksDirectory;
      EditorContentDirectory = editorContentDirectory;

      FormClosing += closing;
      CurrentFramePictureBox.Paint += CurrentFramePictureBox_Paint;
      PreviewPictureBox.Paint += PreviewPictureBox_Paint;
      SoundsListView.Resize += SoundsListView_Resize;
      SoundsListView.ColumnWidthChanging += SoundsListView_ColumnWidthChanging;
      GroupListBox.KeyDown += GroupListBox_KeyDown;
      AnimationListBox.ContextMenuStrip = AnimationContextMenu;
      AnimationFramesOpenDialog.Multiselect = true;

      Updating = true;
      PlaybackSpeedComboBox.SelectedIndex = 0;
      Cell_Data = load_cell_data(battleSpriteDataFilename);
      load_animations(Path.Combine(Data_Directory, "Animation_Data.xml"), Path.Combine(Data_Directory, "Animation_Group_Data.xml"));
      AnimationRenderer.load_backdrop(BattlebacksDirectory, EditorContentDirectory,
        out Background, out Platform_Melee, out Platform_Ranged, out Hud, out Target, out AttackingTarget);

      for (int i = 0; i < Animation_Groups.Count; i++)
        GroupListBox.Items.Add(Animation_Groups[i]);
      enable_animation_controls(false);
      enable_frame_controls(false);
      enable_layer_controls(false);
      enable_sound_controls(false);
      enable_tweening_controls(false);
      Updating = false;
      if (Animation_Groups.Count > 0)
      {
        // The group of the active class is preselected; group names start with the class name.
        int group = Animation_Groups.FindIndex(x => x.Split('-')[0] == className);
        GroupListBox.SelectedIndex = Math.Max(0, group);
      }

      Animation_Thread = new Thread(update);
      Animation_Thread.IsBackground = true;
      Animation_Thread.Start();
    }

    /// <summary>
    /// Reads the sheet cell sizes; keys are sheet paths, made to use this platform's separator.
    /// </summary>
    private static Dictionary<string, TactileCoreEditor.TactileBattleSpriteEditor.Battler_Sprite_Cell_Data> load_cell_data(string filename)
    {
      var result = new Dictionary<string, TactileCoreEditor.TactileBattleSpriteEditor.Battler_Sprite_Cell_Data>();
      foreach (var pair in TactileCoreEditor.TactileBattleSpriteEditor.TactileBattleSpriteEditor.read_xml<Dictionary<string, TactileCoreEditor.TactileBattleSpriteEditor.Battler_Sprite_Cell_Data>>(filename))
        result[pair.Key.Replace('\\', '/').Replace('/', Path.DirectorySeparatorChar)] = pair.Value;
      return result;
    }

    /// <summary>
    /// Reads the animation data and the groups; a group owns the ids from its offset + 1 up to the
    /// next group's offset (the last group up to the largest id), and missing ids are empty slots.
    /// </summary>
    private void load_animations(string animation_filename, string group_filename)
    {
      Dictionary<int, Battle_Animation_Data> animations = TactileCoreEditor.TactileBattleSpriteEditor.TactileBattleSpriteEditor.read_xml<Dictionary<int, Battle_Animation_Data>>(animation_filename);
      Dictionary<string, int> groups = TactileCoreEditor.TactileBattleSpriteEditor.TactileBattleSpriteEditor.read_xml<Dictionary<string, int>>(group_filename);

      Animation_Groups.Clear();
      Animation_Data.Clear();
      int max_id = animations.Count > 0 ? animations.Keys.Max() : 0;
      var ordered = groups.OrderBy(x => x.Value).ToList();
      for (int i = 0; i < ordered.Count; i++)
      {
        int offset = ordered[i].Value;
        int end = i + 1 < ordered.Count ? ordered[i + 1].Value : max_id;
        List<Battle_Animation_Data> group = new List<Battle_Animation_Data>();
        for (int id = offset + 1; id <= end; id++)
          group.Add(animations.ContainsKey(id) ? animations[id] : new Battle_Animation_Data { id = id });
        Animation_Groups.Add(ordered[i].Key);
        Animation_Data.Add(group);
      }
    }

    /// <summary>
    /// Saves the animation data to the data directory.
    /// </summary>
    private void save_animations()
    {
      save_animations(Path.Combine(Data_Directory, "Animation_Data.xml"), Path.Combine(Data_Directory, "Animation_Group_Data.xml"));
    }

    /// <summary>
    /// Loads a sheet without keeping its file open; null when it doesn't exist or can't be read.
    /// </summary>
    private Bitmap load_sheet(string filename)
    {
      return AnimationRenderer.load_bitmap(Path.Combine(Animations_Directory, filename + ".png"));
    }

    /// <summary>
    /// Hands the selected animation's sheet to the current frame view.
    /// </summary>
    private void refresh_current_sheet()
    {
      Bitmap sheet = Index < 0 ? null : load_sheet(animation_data[Index].filename);
      lock (Current_Bitmap_Lock)
      {
        if (New_Current_Animation_Bitmap != null)
          New_Current_Animation_Bitmap.Dispose();
        New_Current_Animation_Bitmap = sheet;
        if (sheet == null && Current_Animation_Bitmap != null)
        {
          Current_Animation_Bitmap.Dispose();
          Current_Animation_Bitmap = null;
        }
      }
    }

    /// <summary>
    /// Waits until the animation thread finishes the frame it is drawing.
    /// </summary>
    private void wait_for_drawing()
    {
      while (Drawing)
        Thread.Sleep(1);
    }

    /// <summary>
    /// The layer list lists upper layers topmost first, then lower layers topmost first.
    /// </summary>
    private List<Battle_Frame_Image_Data> layer_list(int row, out int index)
    {
      Battle_Frame_Data frame = animation_data[Index].Frames[FramesListBox.SelectedIndex];
      if (row < frame.Upper_Frames.Count)
      {
        index = frame.Upper_Frames.Count - (1 + row);
        return frame.Upper_Frames;
      }
      index = frame.Lower_Frames.Count - (1 + row - frame.Upper_Frames.Count);
      return frame.Lower_Frames;
    }

    private Battle_Frame_Image_Data get_layer_data()
    {
      return get_layer_data(ImageListBox.SelectedIndex);
    }

    private Battle_Frame_Image_Data get_layer_data(int row)
    {
      int index;
      return layer_list(row, out index)[index];
    }

    private void set_layer_data(Battle_Frame_Image_Data data)
    {
      int index;
      layer_list(ImageListBox.SelectedIndex, out index)[index] = data;
    }

    private void remove_layer_data()
    {
      int index;
      layer_list(ImageListBox.SelectedIndex, out index).RemoveAt(index);
    }

    /// <summary>
    /// The animation whose sheet the preview draws an animation with: its own with Use Own
    /// Spritesheet checked, else the selected animation's.
    /// </summary>
    private int preview_sheet_index(int animation)
    {
      return OwnSpritesheetCheckbox.Checked || Index < 0 ? animation : Index;
    }

    /// <summary>
    /// Points the preview at a valid entry of the preview list, queues its sheet and restarts it.
    /// </summary>
    private void fix_preview_animation()
    {
      lock (Animation_Update_Lock)
      {
        Animation_Index = Math.Max(0, Math.Min(Animation_Index, Animations.Count - 1));
        int sheet_index = preview_sheet_index(animation_index);
        Bitmap sheet = sheet_index < 0 || sheet_index >= animation_data.Count ? null : load_sheet(animation_data[sheet_index].filename);
        if (New_Animation_Bitmap != null)
          New_Animation_Bitmap.Dispose();
        New_Animation_Bitmap = sheet;
        if (sheet == null && Animation_Bitmap != null)
        {
          Animation_Bitmap.Dispose();
          Animation_Bitmap = null;
        }
        Animation_Frame = 0;
        Animation_Timer = 0;
        Hit_Time = 0;
        Immediate_Refresh = true;
      }
    }

    /// <summary>
    /// Advances playback by the tick update_animation just counted.
    /// </summary>
    private void update_animation_frame()
    {
      Battle_Animation_Data anim = animation_data[animation_index];
      if (Animation_Frame < 0 || Animation_Frame >= anim.frame_count)
      {
        Animation_Frame = 0;
        Animation_Timer = 0;
        Immediate_Refresh = true;
        return;
      }
      if (Animation_Timer < anim.Frames[Animation_Frame].time)
        return;
      Animation_Timer = 0;
      Immediate_Refresh = true;
      if (Animation_Frame < anim.frame_count - 1)
      {
        Animation_Frame++;
        return;
      }
      // The hit animation pauses before the next one plays: a looping one loops, others hold.
      if (Animations.Count > 0 && Hit_Animation == Animation_Index && Hit_Time < HIT_PAUSE_TIME)
      {
        if (anim.loop)
          Animation_Frame = 0;
        else
          Hit_Time += Math.Max(1, anim.Frames[Animation_Frame].time);
        return;
      }
      Hit_Time = 0;
      if (Animations.Count == 0)
        Animation_Frame = 0;
      else if (Animation_Index < Animations.Count - 1)
      {
        Animation_Index++;
        fix_preview_animation();
      }
      else if (Repeat)
      {
        Animation_Index = 0;
        fix_preview_animation();
      }
      else
      {
        Playing = false;
        Animation_Timer = 0;
      }
    }

    /// <summary>
    /// Draws a frame of an animation of the current group onto target, at a tick of that frame.
    /// With scene set the battle background, platforms, opponent and hud are drawn around it;
    /// without, the rest stays transparent.
    /// </summary>
    private void refresh_animation(int animation, int frame, int tick, Size cell_size, Bitmap sheet, Bitmap target, bool scene)
    {
      using (Graphics g = Graphics.FromImage(target))
      {
        g.Clear(Color.Transparent);
        if (scene)
          AnimationRenderer.draw_scene(g, animation_data[animation], frame, tick, cell_size, sheet, Ranged, Spell, Show_Hud,
            Background, Ranged ? Platform_Ranged : Platform_Melee, Avoid ? AttackingTarget : Target, Hud);
        else
          AnimationRenderer.draw_animation(g, animation_data[animation], frame, tick, cell_size, sheet, AnimationRenderer.battler_origin(Ranged, Spell));
      }
    }

    private bool compare_pixels(Bitmap a, Bitmap b, Rectangle rect_a, Point loc_b)
    {
      return TactileImageEditing.Image_Editing.compare_pixels(a, b, rect_a.Location, loc_b, rect_a.Size);
    }

    private void CurrentFramePictureBox_Paint(object sender, PaintEventArgs e)
    {
      e.Graphics.Clear(CurrentFramePictureBox.BackColor);
      if (Index < 0 || FramesListBox.SelectedIndex < 0 || FramesListBox.SelectedIndex >= animation_data[Index].frame_count)
        return;
      Point origin = AnimationRenderer.battler_origin(false, false);
      lock (Current_Bitmap_Lock)
      {
        using (Bitmap canvas = new Bitmap(CANVAS_SIZE.Width, CANVAS_SIZE.Height))
        {
          using (Graphics g = Graphics.FromImage(canvas))
          {
            Bitmap sheet = New_Current_Animation_Bitmap != null ? New_Current_Animation_Bitmap : Current_Animation_Bitmap;
            AnimationRenderer.draw_animation(g, animation_data[Index], FramesListBox.SelectedIndex, 0, cell_data_size(Index), sheet, origin);
            // The battler's axis.
            g.DrawLine(Pens.Red, origin.X - 4, origin.Y, origin.X + 4, origin.Y);
            g.DrawLine(Pens.Red, origin.X, origin.Y - 4, origin.X, origin.Y + 4);
          }
          e.Graphics.DrawImage(canvas, AnimationRenderer.canvas_rect(CurrentFramePictureBox.ClientSize));
        }
      }
    }

    private void PreviewPictureBox_Paint(object sender, PaintEventArgs e)
    {
      e.Graphics.Clear(PreviewPictureBox.BackColor);
      lock (Animation_Update_Lock)
      {
        int animation = animation_index;
        if (Animation_Data.Count == 0 || animation < 0 || animation >= animation_data.Count || animation_data[animation].frame_count == 0)
          return;
        int frame = Math.Max(0, Math.Min(Animation_Frame, animation_data[animation].frame_count - 1));
        Bitmap sheet = New_Animation_Bitmap != null ? New_Animation_Bitmap : Animation_Bitmap;
        Size cell_size = cell_data_size(preview_sheet_index(animation));
        using (Bitmap canvas = new Bitmap(CANVAS_SIZE.Width, CANVAS_SIZE.Height))
        {
          refresh_animation(animation, frame, Animation_Timer, cell_size, sheet, canvas, true);
          e.Graphics.DrawImage(canvas, AnimationRenderer.canvas_rect(PreviewPictureBox.ClientSize));
        }
      }
    }

    /// <summary>
    /// Puts the selected animations on the clipboard as serialized text.
    /// </summary>
    private void copy_animation()
    {
      if (Index < 0)
        return;
      List<Battle_Animation_Data> copied = AnimationListBox.SelectedIndices.Cast<int>().Select(x => animation_data[x]).ToList();
      StringBuilder text = new StringBuilder();
      using (XmlWriter writer = XmlWriter.Create(text))
        IntermediateSerializer.Serialize(writer, copied, null);
      Clipboard_Text = text.ToString();
      try { Clipboard.SetData(CLIPBOARD_FORMAT, Clipboard_Text); }
      catch (System.Runtime.InteropServices.ExternalException) { }
    }

    /// <summary>
    /// The last copied animations, for when the system clipboard can't hold the format.
    /// </summary>
    private static string Clipboard_Text;

    /// <summary>
    /// Pastes the copied animations over the selected slot and the ones after it.
    /// </summary>
    private void paste_animation()
    {
      if (Index < 0)
        return;
      string text = Clipboard.GetData(CLIPBOARD_FORMAT) as string ?? Clipboard_Text;
      if (text == null)
        return;
      List<Battle_Animation_Data> pasted;
      using (XmlReader reader = XmlReader.Create(new StringReader(text)))
        pasted = IntermediateSerializer.Deserialize<List<Battle_Animation_Data>>(reader, null);
      Updating = true;
      Thread.Sleep(1);
      wait_for_drawing();
      lock (Animation_Update_Lock)
      {
        for (int i = 0; i < pasted.Count && Index + i < animation_data.Count; i++)
        {
          pasted[i].id = animation_data[Index + i].id;
          animation_data[Index + i] = pasted[i];
        }
      }
      changed = true;
      refresh_animation_rows();
      select_animation();
      Updating = false;
    }

    /// <summary>
    /// Empties the selected slots.
    /// </summary>
    private void clear_animation()
    {
      if (Index < 0)
        return;
      Updating = true;
      Thread.Sleep(1);
      wait_for_drawing();
      lock (Animation_Update_Lock)
      {
        foreach (int i in AnimationListBox.SelectedIndices)
          animation_data[i] = new Battle_Animation_Data { id = animation_data[i].id };
      }
      changed = true;
      refresh_animation_rows();
      select_animation();
      Updating = false;
    }

    /// <summary>
    /// Rewrites the animation list rows in place, keeping the selection.
    /// </summary>
    private void refresh_animation_rows()
    {
      for (int i = 0; i < animation_data.Count; i++)
        AnimationListBox.Items[i] = string.Format("{0}: {1}", add_leading_zeroes(i + 1, 4), animation_data[i].name);
      refresh_preview_list();
    }

    /// <summary>
    /// Shows the selected animation (the first selected one, or none) for editing.
    /// </summary>
    private void select_animation()
    {
      Index = AnimationListBox.SelectedIndices.Count > 0 ? AnimationListBox.SelectedIndices[0] : -1;
      refresh_animation_data();
      enable_animation_controls(Index >= 0);
      refresh_current_sheet();
      refresh_current_frame();
      if (Animations.Count == 0)
        fix_preview_animation();
      refresh_current_image();
    }

    /// <summary>
    /// Saves the animation data to the selected file.
    /// </summary>
    /// <param name="animation_filename">Animation data Filename.</param>
    /// <param name="group_filename">Animation group data Filename.</param>
    private void save_animations(string animation_filename, string group_filename)
    {
      Dictionary<int, Battle_Animation_Data> animations = new Dictionary<int, Battle_Animation_Data>();
      Dictionary<string, int> groups = new Dictionary<string, int>();
      int index = 0;
      for (int i = 0; i < Animation_Data.Count; i++)
      {
        for (int j = 0; j < Animation_Data[i].Count; j++)
        {
          // Empty slots are skipped. A slot with no frames and no name is kept only if it is the
          // last in its group, which keeps the group's extent recoverable from the saved ids.
          if (Animation_Data[i][j].frame_count > 0 || Animation_Data[i][j].name != "" || j == Animation_Data[i].Count - 1)
          {
            // Ids are 1-based and offset by the total size of all earlier groups, counting skipped
            // slots too. With groups of 10 and 5 slots, the second group's third entry gets id 10
            // + 2 + 1 = 13.
            animations.Add(index + j + 1, Animation_Data[i][j]);
            // The stored animation object is mutated in place, so the live data takes on the saved
            // id.
            animations[index + j + 1].id = index + j + 1;
          }
        }
        // The group maps to the zero-based offset of its first slot, so its first animation's id
        // is offset + 1. Adding a duplicate group name throws here, before either file is written.
        groups.Add(Animation_Groups[i], index);
        index += Animation_Data[i].Count;
      }
      XmlWriterSettings settings = new XmlWriterSettings();
      settings.Indent = true;
      using (XmlWriter xmlWriter = XmlWriter.Create(animation_filename, settings))
      {
        IntermediateSerializer.Serialize(xmlWriter, animations, null);
      }
      using (XmlWriter xmlWriter = XmlWriter.Create(group_filename, settings))
      {
        IntermediateSerializer.Serialize(xmlWriter, groups, null);
      }
      // The changed flag is cleared only after both files are written without throwing.
      changed = false;
    }

    /// <summary>
    /// Adds leading zeroes to the specified number.
    /// </summary>
    /// <param name="source_number">Source Number.</param>
    /// <param name="places">Amount of spaces to place (Max 20).</param>
    /// <returns>Zero-padded representation of the specified number.</returns>
    private string add_leading_zeroes(int source_number, int places)
    {
      // The places count is clamped to 1 through 20 so the "D" format string stays valid even when
      // the caller passes zero, a negative value, or the result of a log of zero.
      places = Math.Max(1, places);
      places = Math.Min(20, places);
      return source_number.ToString(String.Format("D{0}", places));
    }

    /// <summary>
    /// Copies the data from one instance to a new instance.
    /// </summary>
    /// <param name="source">Data to Copy.</param>
    /// <returns>Copy of the specified data.</returns>
    private Battle_Frame_Image_Data copy_image_data(Battle_Frame_Image_Data source)
    {
      // Field-by-field copy, so the new layer can be edited without touching the source object.
      // Any field added to the type must also be added here, or copies will silently drop it.
      return new Battle_Frame_Image_Data() { blend_mode = source.blend_mode, flipped = source.flipped, frame_id = source.frame_id, loc = source.loc, opacity = source.opacity, parent_index = source.parent_index, rotation = source.rotation, scale = source.scale };
    }

    /// <summary>
    /// Copies the data from one instance to a new instance.
    /// </summary>
    /// <param name="source">Data to Copy.</param>
    /// <returns>Copy of the specified data.</returns>
    private Battle_Animation_Tween_Data copy_tween_data(Battle_Animation_Tween_Data source)
    {
      // Same field-by-field copy for tween entries. A field left out here is lost on copy.
      return new Battle_Animation_Tween_Data() { layer = source.layer, data = source.data, start_frame = source.start_frame, function = source.function, end_frame = source.end_frame, interval_type = source.interval_type, interval = source.interval, magnitude = source.magnitude, period = source.period, offset = source.offset };
    }

    /// <summary>
    /// Exports all frames of the currently-selected animation.
    /// </summary>
    /// <param name="filename">Export Filename.</param>
    private void export_images(string filename, bool hq)
    {
      string directory = Path.GetDirectoryName(filename);
      string name = Path.GetFileNameWithoutExtension(filename);
      name = name.Replace(' ', '_');
      int current_index = 0;
      int total_count = 0;
      for (int i = 0; i < Animations.Count; i++)
      {
        // In high-quality mode a tweened animation is sampled every tick, so it adds its duration
        // to the count. Otherwise it adds one image per frame.
        if (animation_data[Animations[i]].has_tween_data & hq)
        {
          total_count += animation_data[Animations[i]].duration;
        }
        else
        {
          total_count += animation_data[Animations[i]].frame_count;
        }
      }
      // Digit count for the zero-padded file index, taken from the largest index written
      // (total_count - 1). With 120 frames the largest index is 119, Log10 gives 2.07, and the
      // result is 3 digits, so names run 000 to 119. When total_count is 1 the log argument is 0
      // and the cast yields a value that add_leading_zeroes clamps to at least 1.
      int leading_zeroes = (int)Math.Log10(total_count - 1) + 1;
      using (Bitmap bmp1 = new Bitmap(CANVAS_SIZE.Width, CANVAS_SIZE.Height))
      {
        using (StreamWriter writer = new StreamWriter(filename))
        {
          for (int anim = 0; anim < Animations.Count; anim++)
          {
            // Each animation is cut from the sheet the preview shows it with, at that sheet's
            // cell size.
            int sheet_index = preview_sheet_index(Animations[anim]);
            Size size = cell_data_size(sheet_index);
            Bitmap sheet = load_sheet(animation_data[sheet_index].filename);
            if (animation_data[Animations[anim]].has_tween_data & hq)
            {
              int previous_time = 0;
              for (int i = 0; i < animation_data[(Animations[anim])].frame_count; i++)
              {
                for (int j = 0; j < animation_data[Animations[anim]].Frames[i].time; j++)
                {
                  using (Bitmap bmp2 = new Bitmap(CANVAS_SIZE.Width, CANVAS_SIZE.Height))
                  {
                    refresh_animation(Animations[anim], i, j, size, sheet, bmp2, false);
                    // The first tick of a tweened animation only seeds bmp1 as the pending image.
                    // Nothing is written until a later tick differs from it or the animation ends.
                    if ((i == 0 && j == 0))
                    {
                      using (Graphics g = Graphics.FromImage(bmp1))
                      {
                        g.Clear(Color.Transparent);
                        g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
                        g.DrawImage(bmp2, new Rectangle(Point.Empty, CANVAS_SIZE), new Rectangle(Point.Empty, CANVAS_SIZE), GraphicsUnit.Pixel);
                      }
                      // previous_time counts how many ticks the pending image in bmp1 has stayed
                      // unchanged. Each new pending image starts at 1.
                      previous_time = 1;
                    }
                    else if (!compare_pixels(bmp1, bmp2, new Rectangle(0, 0, CANVAS_SIZE.Width, CANVAS_SIZE.Height), Point.Empty))
                    {
                      // images different
                      string file_name = string.Format("{0}{1}.png", name, add_leading_zeroes(current_index, leading_zeroes));
                      // Ticks are converted to hundredths of a second at 60 ticks per second and
                      // then to seconds. For 3 ticks: 3 × 10/6 = 5, divided by 100 gives 0.05. It
                      // is the pending image bmp1 that is saved, not the newly rendered bmp2.
                      writer.WriteLine((Math.Round((previous_time * (10.0f / 6.0f))) / 100).ToString() + " " + file_name);
                      bmp1.Save(Path.Combine(directory, file_name), System.Drawing.Imaging.ImageFormat.Png);
                      current_index++;
                      // bmp2 is disposed at the end of this tick, so its pixels are drawn into
                      // bmp1 to keep them as the new pending image.
                      using (Graphics g = Graphics.FromImage(bmp1))
                      {
                        g.Clear(Color.Transparent);
                        g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
                        g.DrawImage(bmp2, new Rectangle(Point.Empty, CANVAS_SIZE), new Rectangle(Point.Empty, CANVAS_SIZE), GraphicsUnit.Pixel);
                      }
                      previous_time = 1;
                    }
                    else
                    {
                      // images the same
                      previous_time++;
                    }
                    // The last tick of the animation flushes whatever is still pending. It saves
                    // bmp2, which at this point matches bmp1 or has just replaced it.
                    if (i == animation_data[Animations[anim]].frame_count - 1 && j == animation_data[Animations[anim]].Frames[i].time - 1)
                    {
                      string file_name = string.Format("{0}{1}.png", name, add_leading_zeroes(current_index, leading_zeroes));
                      writer.WriteLine((Math.Round((previous_time * (10.0f / 6.0f))) / 100).ToString() + " " + file_name);
                      bmp2.Save(Path.Combine(directory, file_name), System.Drawing.Imaging.ImageFormat.Png);
                      current_index++;
                    }
                  }
                }
              }
            }
            else
            {
              for (int i = 0; i < animation_data[(Animations[anim])].frame_count; i++)
              {
                using (Bitmap bmp2 = new Bitmap(CANVAS_SIZE.Width, CANVAS_SIZE.Height))
                {
                  refresh_animation(Animations[anim], i, 0, size, sheet, bmp2, false);
                  string file_name = string.Format("{0}{1}.png", name, add_leading_zeroes(current_index, leading_zeroes));
                  // Without tweening, each frame is one image, and its display time is the frame's
                  // tick count converted at 60 ticks per second.
                  writer.WriteLine((Math.Round(animation_data[Animations[anim]].Frames[i].time * (10.0f / 6.0f)) / 100).ToString() + " " + file_name);
                  bmp2.Save(Path.Combine(directory, file_name), System.Drawing.Imaging.ImageFormat.Png);
                  current_index++;
                }
              }
            }
            if (sheet != null)
              sheet.Dispose();
          }
        }
      }
    }

    /// <summary>
    /// Gets the cell size for the selected source image.
    /// </summary>
    /// <param name="animationIndex">Animation index from the animation data to get the cell data size value for.</param>
    /// <returns>Cell Size for the specified source image.</returns>
    private Size cell_data_size(int animationIndex)
    {
      string filename = animation_data[animationIndex].filename;
      // Animation filenames use '/' as the separator. They are converted to the platform separator
      // and given ".png" to match the keys used in Cell_Data.
      filename = filename.Replace('/', Path.DirectorySeparatorChar);
      filename += ".png";
      return cell_data_size(filename);
    }

    /// <summary>
    /// Gets the cell size for the selected source image.
    /// </summary>
    /// <param name="filename">Image Filename.</param>
    /// <returns>Cell Size for the specified source image.</returns>
    private Size cell_data_size(string filename)
    {
      // An image with no cell data falls back to the default CELL_SIZE.
      if (!Cell_Data.ContainsKey(filename))
        return CELL_SIZE;
      return Cell_Data[filename].size;
    }

    /// <summary>
    /// Clears the preview animation list.
    /// </summary>
    private void clear_preview()
    {
      Animations.Clear();
      refresh_preview_list();
      PreviewListBox.SelectedIndex = -1;
      RemovePreviewButton.Enabled = false;
      // With the list now empty, the maximum becomes -1. The hit value is read back from the
      // control afterward because the new maximum can clamp it.
      PreviewHitUpDown.Maximum = Animations.Count - 1;
      Hit_Animation = (int)PreviewHitUpDown.Value;
    }

    /// <summary>
    /// Refreshes the preview list.
    /// </summary>
    private void refresh_preview_list()
    {
      PreviewListBox.Items.Clear();
      for (int i = 0; i < Animations.Count; i++)
      {
        PreviewListBox.Items.Add(AnimationListBox.Items[Animations[i]]);
      }
    }

    /// <summary>
    /// Refreshes the animation list.
    /// </summary>
    private void refresh_animation_list()
    {
      AnimationListBox.Items.Clear();
      for (int i = 0; i < Animation_Data[Group_Index].Count; i++)
      {
        AnimationListBox.Items.Add(string.Format("{0}: {1}", add_leading_zeroes(i + 1, 4), Animation_Data[Group_Index][i].name));
      }
    }

    /// <summary>
    /// Refreshes all data displayed from the battle animation data.
    /// </summary>
    private void refresh_animation_data()
    {
      // When nothing is selected, a blank animation is used so the controls still show empty
      // values.
      Battle_Animation_Data anim = (Index == -1 ? new Battle_Animation_Data() : animation_data[Index]);
      AnimationNameTextBox.Text = anim.name;
      GraphicNameTextBox.Text = anim.filename;
      LoopCheckBox.Checked = anim.loop;
      RemoveFrameButton.Enabled = CopyFrameButton.Enabled = anim.frame_count > 0;
      FramesListBox.Items.Clear();
      for (int i = 0; i < anim.frame_count; i++)
      {
        FramesListBox.Items.Add("");
        refresh_frames_list_box(i, anim.Frames[i].time, anim.Frames[i].Lower_Frames.Count + anim.Frames[i].Upper_Frames.Count, anim.Frames[i].sounds.Count);
      }
      TweeningListBox.Items.Clear();
      if (Index >= 0)
      {
        for (int i = 0; i < animation_data[Index].Tween_Data.Count; i++)
        {
          TweeningListBox.Items.Add("");
          refresh_tweening_list_box(i);
        }
      }
      if (anim.frame_count > 0)
      {
        enable_frame_controls(true);
        FramesListBox.SelectedIndex = 0;
      }
      // setup_tweening runs before the tween count is checked.
      anim.setup_tweening();
      if (anim.Tween_Data.Count > 0)
      {
        enable_tweening_controls(true);
        TweeningListBox.SelectedIndex = 0;
        refresh_tween_data();
      }
      else
      {
        enable_tweening_controls(false);
      }
      refresh_current_frame();
    }

    /// <summary>
    /// Refreshes the data displayed for the selected frame.
    /// </summary>
    private void refresh_frames_list_box(int index)
    {
      refresh_frames_list_box(index, animation_data[Index].Frames[FramesListBox.SelectedIndex].time);
    }

    /// <summary>
    /// Refreshes the data displayed for the selected frame.
    /// </summary>
    /// <param name="time">Current frame time.</param>
    private void refresh_frames_list_box(int index, int time)
    {
      refresh_frames_list_box(index, time, animation_data[Index].Frames[FramesListBox.SelectedIndex].Lower_Frames.Count + animation_data[Index].Frames[FramesListBox.SelectedIndex].Upper_Frames.Count);
    }

    /// <summary>
    /// Refreshes the data displayed for the selected frame.
    /// </summary>
    /// <param name="layers">Current frame layer count.</param>
    private void refresh_frames_list_box(int index, int time, int layers)
    {
      refresh_frames_list_box(index, time, layers, animation_data[Index].Frames[FramesListBox.SelectedIndex].sounds.Count);
    }

    /// <summary>
    /// Refreshes the data displayed for the selected frame.
    /// </summary>
    /// <param name="sounds">Current frame sources count.</param>
    private void refresh_frames_list_box(int index, int time, int layers, int sounds)
    {
      FramesListBox.Items[index] = (add_leading_zeroes(index + 1, 2) + ": " + time.ToString() + " frames, " + layers.ToString() + " layers, " + sounds.ToString() + " sounds");
    }

    /// <summary>
    /// Refreshes the data displayed for the selected frame.
    /// </summary>
    private void refresh_current_frame()
    {
      if (FramesListBox.SelectedIndex < 0)
      {
        CurrentFramePictureBox.Invalidate();
        enable_frame_controls(false);
        enable_layer_controls(false);
        enable_sound_controls(false);
        return;
      }
      enable_frame_controls(true);
      Battle_Frame_Data frame = animation_data[Index].Frames[FramesListBox.SelectedIndex];
      Size size = cell_data_size(Index);
      lock (Current_Bitmap_Lock)
      {
        // The pending bitmap is preferred over the current one because it takes effect on the next
        // update. The maximum frame index is the number of cells in the sheet minus one. For a
        // 256×128 sheet with 64×64 cells, that is 2 × 4 - 1 = 7.
        if ((New_Current_Animation_Bitmap != null ? New_Current_Animation_Bitmap : Current_Animation_Bitmap) != null)
        {
          FrameIndexUpDown.Maximum = (((New_Current_Animation_Bitmap != null ? New_Current_Animation_Bitmap : Current_Animation_Bitmap).Height / size.Height) * ((New_Current_Animation_Bitmap != null ? New_Current_Animation_Bitmap : Current_Animation_Bitmap).Width / size.Width)) - 1;
        }
      }
      refresh_current_image();
      FrameTimeUpDown.Value = (decimal)frame.time;
      FlashTimeUpDown.Value = (decimal)frame.flash[0];
      FlashDurationUpDown.Value = (decimal)frame.flash[1];
      PanTimeUpDown.Value = (decimal)frame.pan;
      RemoveImageButton.Enabled = frame.Upper_Frames.Count > 0 || frame.Lower_Frames.Count > 0;
      ImageListBox.Items.Clear();
      int index = 0;
      // The list shows upper layers first, topmost at the top, followed by lower layers in
      // reverse. List row r therefore maps to Upper[count - 1 - r], and so on.
      for (int i = frame.Upper_Frames.Count - 1; i >= 0; i--)
      {
        ImageListBox.Items.Add("");
        refresh_layers_list_box(index, i + frame.Lower_Frames.Count, true, frame.Upper_Frames[i].frame_id, frame.Upper_Frames[i].loc.X, frame.Upper_Frames[i].loc.Y);
        index++;
      }
      // Sounds are sorted by time before the list is rebuilt, so list positions match indices into
      // frame.sounds.
      sort_sounds(frame);
      refresh_sounds_list_box();
      for (int i = frame.Lower_Frames.Count - 1; i >= 0; i--)
      {
        ImageListBox.Items.Add("");
        refresh_layers_list_box(index, i, false, frame.Lower_Frames[i].frame_id, frame.Lower_Frames[i].loc.X, frame.Lower_Frames[i].loc.Y);
        index++;
      }
      if (frame.Upper_Frames.Count > 0 || frame.Lower_Frames.Count > 0)
      {
        enable_layer_controls(true);
        ImageListBox.SelectedIndex = 0;
      }
      refresh_current_layer();
      if (frame.sounds.Count > 0)
      {
        enable_sound_controls(true);
        SoundsListView.Items[0].Selected = true;
      }
      refresh_sounds();
    }

    /// <summary>
    /// Refreshes the data displayed for the selected layer.
    /// </summary>
    /// <param name="index">Layer Index to refresh.</param>
    private void refresh_layers_list_box(int index)
    {
      Battle_Frame_Image_Data layer = get_layer_data(index);
      refresh_layers_list_box(index, (index < animation_data[Index].Frames[FramesListBox.SelectedIndex].Upper_Frames.Count), layer.frame_id, layer.loc.X, layer.loc.Y);
    }

    /// <summary>
    /// Refreshes the data displayed for the selected layer.
    /// </summary>
    /// <param name="index">Layer Index to refresh.</param>
    /// <param name="upper">Upper/Lower layer flag.</param>
    private void refresh_layers_list_box(int index, bool upper)
    {
      Battle_Frame_Image_Data layer = get_layer_data(index);
      refresh_layers_list_box(index, upper, layer.frame_id, layer.loc.X, layer.loc.Y);
    }

    /// <summary>
    /// Refreshes the data displayed for the selected layer.
    /// </summary>
    /// <param name="index">Layer Index to refresh.</param>
    /// <param name="frame_id">Displayed Frame Id.</param>
    private void refresh_layers_list_box(int index, int frame_id)
    {
      Battle_Frame_Image_Data layer = get_layer_data(index);
      refresh_layers_list_box(index, (index < animation_data[Index].Frames[FramesListBox.SelectedIndex].Upper_Frames.Count), frame_id, layer.loc.X, layer.loc.Y);
    }

    /// <summary>
    /// Refreshes the data displayed for the selected layer.
    /// </summary>
    /// <param name="index">Layer Index to refresh.</param>
    /// <param name="loc">Layer display coordinates.</param>
    private void refresh_layers_list_box(int index, Vector2 loc)
    {
      Battle_Frame_Image_Data layer = get_layer_data(index);
      refresh_layers_list_box(index, (index < animation_data[Index].Frames[FramesListBox.SelectedIndex].Upper_Frames.Count), layer.frame_id, loc.X, loc.Y);
    }

    /// <summary>
    /// Refreshes the data displayed for the selected layer.
    /// </summary>
    /// <param name="index">Layer Index to refresh.</param>
    /// <param name="upper">Upper/Lower layer flag.</param>
    /// <param name="frame_id">Displayed Frame Id.</param>
    /// <param name="x">X Layer display coordinate.</param>
    /// <param name="y">Y Layer display coordinate.</param>
    private void refresh_layers_list_box(int index, bool upper, int frame_id, float x, float y)
    {
      // The displayed image index counts from the bottom of the list, which makes it the layer's
      // index in the combined lower-then-upper order.
      refresh_layers_list_box(index, ImageListBox.Items.Count - (index + 1), upper, frame_id, x, y);
    }

    /// <summary>
    /// Refreshes the data displayed for the selected layer.
    /// </summary>
    /// <param name="index">Layer Index to refresh.</param>
    /// <param name="image_index">Displayed Image Index.</param>
    /// <param name="upper">Upper/Lower layer flag.</param>
    /// <param name="frame_id">Displayed Frame Id.</param>
    /// <param name="x">X Layer display coordinate.</param>
    /// <param name="y">Y Layer display coordinate.</param>
    private void refresh_layers_list_box(int index, int image_index, bool upper, int frame_id, float x, float y)
    {
      ImageListBox.Items[index] = string.Format("{0} ({5}): {1}, index: {2}, pos: {3} {4}", image_index, (upper ? "Upper" : "Lower"), frame_id, x, y, animation_data[Index].Frames[FramesListBox.SelectedIndex].image_data(image_index).parent_index);
    }

    /// <summary>
    /// Refreshes the data displayed for the selected layer.
    /// </summary>
    private void refresh_current_layer()
    {
      if (animation_data[Index].frame_count == 0)
        return;
      if (ImageListBox.SelectedIndex < 0)
      {
        enable_layer_controls(false);
        return;
      }
      Battle_Frame_Image_Data layer;
      if (ImageListBox.SelectedIndex < animation_data[Index].Frames[FramesListBox.SelectedIndex].Upper_Frames.Count)
        layer = animation_data[Index].Frames[FramesListBox.SelectedIndex].Upper_Frames[animation_data[Index].Frames[FramesListBox.SelectedIndex].Upper_Frames.Count - (1 + ImageListBox.SelectedIndex)];
      else
        layer = animation_data[Index].Frames[FramesListBox.SelectedIndex].Lower_Frames[animation_data[Index].Frames[FramesListBox.SelectedIndex].Lower_Frames.Count - (1 + ImageListBox.SelectedIndex - animation_data[Index].Frames[FramesListBox.SelectedIndex].Upper_Frames.Count)];
      // The maximum only ever grows. It is rounded up to a multiple of 5 so a layer's existing
      // frame_id always fits; for example, 12 raises it to 15.
      FrameIndexUpDown.Maximum = Math.Max(FrameIndexUpDown.Maximum, (int)Math.Ceiling(layer.frame_id / (float)5) * 5);
      UpperLayerCheckBox.Checked = (ImageListBox.SelectedIndex < animation_data[Index].Frames[FramesListBox.SelectedIndex].Upper_Frames.Count);
      FrameIndexUpDown.Value = (decimal)layer.frame_id;
      XPosUpDown.Value = (decimal)((int)layer.loc.X);
      YPosUpDown.Value = (decimal)((int)layer.loc.Y);
      XScaleUpDown.Value = (decimal)((int)(layer.scale.X * 100));
      YScaleUpDown.Value = (decimal)((int)(layer.scale.Y * 100));
      ParentUpDown.Maximum = animation_data[Index].Frames[FramesListBox.SelectedIndex].Lower_Frames.Count + animation_data[Index].Frames[FramesListBox.SelectedIndex].Upper_Frames.Count - 1;
      ParentUpDown.Value = (decimal)(layer.parent_index);
      FlippedCheckBox.Checked = layer.flipped;
      OpacityUpDown.Value = (decimal)(layer.opacity);
      BlendModeComboBox.SelectedIndex = layer.blend_mode;
      RotationUpDown.Value = (decimal)((int)layer.rotation);
    }

    /// <summary>
    /// Sorts the sounds in the specified frame.
    /// </summary>
    /// <param name="frame_data">Battle Frame Data.</param>
    private void sort_sounds(Battle_Frame_Data frame_data)
    {
      // Sorts ascending by time. The comparison uses subtraction, which assumes keys are small
      // enough not to overflow.
      frame_data.sounds.Sort((a, b) => { return a.Key - b.Key; });
    }

    /// <summary>
    /// Refreshes the data displayed for the selected sound.
    /// </summary>
    private void refresh_sounds_list_box()
    {
      SoundsListView.Items.Clear();
      for (int i = 0; i < animation_data[Index].Frames[FramesListBox.SelectedIndex].sounds.Count; i++)
      {
        SoundsListView.Items.Add(new ListViewItem());
        SoundsListView.Items[i].SubItems.Add(new ListViewItem.ListViewSubItem(SoundsListView.Items[i], ""));
        // Sound times are stored zero-based and shown one-based.
        refresh_sounds_list_box(i, animation_data[Index].Frames[FramesListBox.SelectedIndex].sounds[i].Key + 1, animation_data[Index].Frames[FramesListBox.SelectedIndex].sounds[i].Value);
      }
    }

    /// <summary>
    /// Refreshes the data displayed for the selected sound.
    /// </summary>
    private void refresh_sounds_list_box(int index)
    {
      refresh_sounds_list_box(index, animation_data[Index].Frames[FramesListBox.SelectedIndex].sounds[index].Key + 1, animation_data[Index].Frames[FramesListBox.SelectedIndex].sounds[index].Value);
    }

    /// <summary>
    /// Refreshes the data displayed for the selected sound.
    /// </summary>
    private void refresh_sounds_list_box(int index, int time)
    {
      refresh_sounds_list_box(index, time, animation_data[Index].Frames[FramesListBox.SelectedIndex].sounds[index].Value);
    }

    /// <summary>
    /// Refreshes the data displayed for the selected sound.
    /// </summary>
    /// <param name="name">Sound to refresh list to.</param>
    private void refresh_sounds_list_box(int index, string name)
    {
      refresh_sounds_list_box(index, animation_data[Index].Frames[FramesListBox.SelectedIndex].sounds[index].Key + 1, name);
    }

    /// <summary>
    /// Refreshes the data displayed for the selected sound.
    /// </summary>
    /// <param name="index">Index of sound to refresh list item for.</param>
    /// <param name="time">Time to refresh list to.</param>
    /// <param name="name">Sound to refresh list to.</param>
    private void refresh_sounds_list_box(int index, int time, string name)
    {
      SoundsListView.Items[index].Text = time.ToString();
      SoundsListView.Items[index].SubItems[1].Text = name;
    }

    /// <summary>
    /// Refreshes the data displayed for the selected sound.
    /// </summary>
    private void refresh_sounds()
    {
      if (SoundsListView.SelectedIndices.Count <= 0)
      {
        enable_sound_controls(false);
        return;
      }
      enable_sound_controls(true);
      Battle_Frame_Data frame = animation_data[Index].Frames[FramesListBox.SelectedIndex];
      SoundNameTextBox.Text = frame.sounds[SoundsListView.SelectedIndices[0]].Value;
      SoundTimeUpDown.Value = (decimal)frame.sounds[SoundsListView.SelectedIndices[0]].Key + 1;
    }

    /// <summary>
    /// Refreshes the data displayed for the selected tweening.
    /// </summary>
    private void refresh_tweening_list_box()
    {
      refresh_tweening_list_box(TweeningListBox.SelectedIndex);
    }

    /// <summary>
    /// Refreshes the data displayed for the selected tweening.
    /// </summary>
    /// <param name="index">Tween to refresh.</param>
    private void refresh_tweening_list_box(int index)
    {
      // The tween's data enum value is used directly as an index into the type combo box, so the
      // combo's item order must match the enum order.
      TweeningListBox.Items[index] = string.Format("{0}: {1}", animation_data[Index].Tween_Data[index].layer, TweeningTypeComboBox.Items[(int)animation_data[Index].Tween_Data[index].data]);
    }

    /// <summary>
    /// Refreshes the data displayed for the selected tweening.
    /// </summary>
    private void refresh_tween_data()
    {
      if (TweeningListBox.SelectedIndex < 0)
      {
        enable_tweening_controls(false);
        return;
      }
      enable_tweening_controls(true);
      Frame_Tween_Functions func = animation_data[Index].Tween_Data[TweeningListBox.SelectedIndex].function;
      // Period and offset only apply to sine functions. enable_tweening_controls leaves these two
      // controls alone when enabling, so this switch decides their state.
      switch (func)
      {
        case Frame_Tween_Functions.Sine_In:
        case Frame_Tween_Functions.Sine_Out:
          TweeningPeriodUpDown.Enabled = true;
          TweeningOffsetUpDown.Enabled = true;
          break;
        default:
          TweeningPeriodUpDown.Enabled = false;
          TweeningOffsetUpDown.Enabled = false;
          break;
      }
      TweeningLayerUpDown.Value = animation_data[Index].Tween_Data[TweeningListBox.SelectedIndex].layer;
      TweeningTypeComboBox.SelectedIndex = (int)animation_data[Index].Tween_Data[TweeningListBox.SelectedIndex].data;
      TweeningStartUpDown.Value = animation_data[Index].Tween_Data[TweeningListBox.SelectedIndex].start_frame + 1;
      TweeningEndUpDown.Value = animation_data[Index].Tween_Data[TweeningListBox.SelectedIndex].end_frame + 1;
      TweeningFunctionComboBox.SelectedIndex = (int)animation_data[Index].Tween_Data[TweeningListBox.SelectedIndex].function;
      TweeningIntervalComboBox.SelectedIndex = (int)animation_data[Index].Tween_Data[TweeningListBox.SelectedIndex].interval_type;
      TweeningIntervalUpDown.Value = (decimal)animation_data[Index].Tween_Data[TweeningListBox.SelectedIndex].interval;
      TweeningMagnitudeUpDown.Value = (decimal)animation_data[Index].Tween_Data[TweeningListBox.SelectedIndex].magnitude;
      TweeningPeriodUpDown.Value = (decimal)animation_data[Index].Tween_Data[TweeningListBox.SelectedIndex].period;
      TweeningOffsetUpDown.Value = (decimal)animation_data[Index].Tween_Data[TweeningListBox.SelectedIndex].offset;
    }

    /// <summary>
    /// Refreshes the current image being modified.
    /// </summary>
    private void refresh_current_image()
    {
      CurrentFramePictureBox.Invalidate();
      if (!Playing)
        PreviewPictureBox.Invalidate();
    }

    /// <summary>
    /// Enables or disables the animation data editing controls.
    /// </summary>
    /// <param name="enabled">Controls enabled flag.</param>
    private void enable_animation_controls(bool enabled)
    {
      AnimationNameTextBox.Enabled = enabled;
      GraphicNameTextBox.Enabled = enabled;
      LoopCheckBox.Enabled = enabled;
      AddFrameButton.Enabled = enabled;
      FrameUpDown.Enabled = enabled;
      AddPreviewButton.Enabled = enabled;
      AddTweenButton.Enabled = enabled;
    }

    /// <summary>
    /// Enables or disables the frame data editing controls.
    /// </summary>
    /// <param name="enabled">Controls enabled flag.</param>
    private void enable_frame_controls(bool enabled)
    {
      FrameTimeUpDown.Enabled = enabled;
      FlashTimeUpDown.Enabled = enabled;
      FlashDurationUpDown.Enabled = enabled;
      PanTimeUpDown.Enabled = enabled;
      AddImageButton.Enabled = enabled;
      AddSoundButton.Enabled = enabled;
    }

    /// <summary>
    /// Enables or disables the layer editing controls.
    /// </summary>
    /// <param name="enabled">Controls enabled flag.</param>
    private void enable_layer_controls(bool enabled)
    {
      LayerUpDown.Enabled = enabled;
      RemoveImageButton.Enabled = enabled;
      FrameIndexUpDown.Enabled = enabled;
      UpperLayerCheckBox.Enabled = enabled;
      XPosUpDown.Enabled = enabled;
      YPosUpDown.Enabled = enabled;
      XScaleUpDown.Enabled = enabled;
      YScaleUpDown.Enabled = enabled;
      ParentUpDown.Enabled = enabled;
      FlippedCheckBox.Enabled = enabled;
      OpacityUpDown.Enabled = enabled;
      BlendModeComboBox.Enabled = enabled;
    }

    /// <summary>
    /// Enables or disables the sound editing controls.
    /// </summary>
    /// <param name="enabled">Controls enabled flag.</param>
    private void enable_sound_controls(bool enabled)
    {
      SoundNameTextBox.Enabled = enabled;
      SoundNameBrowseButton.Enabled = enabled;
      RemoveSoundButton.Enabled = enabled;
      SoundTimeUpDown.Enabled = enabled;
    }

    /// <summary>
    /// Enables or disables the tweening editing controls.
    /// </summary>
    /// <param name="enabled">Controls enabled flag.</param>
    private void enable_tweening_controls(bool enabled)
    {
      RemoveTweenButton.Enabled = enabled;
      TweeningListBox.Enabled = enabled;
      TweeningLayerUpDown.Enabled = enabled;
      TweeningTypeComboBox.Enabled = enabled;
      TweeningStartUpDown.Enabled = enabled;
      TweeningEndUpDown.Enabled = enabled;
      TweeningFunctionComboBox.Enabled = enabled;
      TweeningIntervalComboBox.Enabled = enabled;
      TweeningIntervalUpDown.Enabled = enabled;
      TweeningMagnitudeUpDown.Enabled = enabled;
      // When enabling, period and offset are left as they are, because refresh_tween_data sets
      // them from the selected function.
      if (!enabled)
      {
        TweeningPeriodUpDown.Enabled = enabled;
        TweeningOffsetUpDown.Enabled = enabled;
      }
    }

    /// <summary>
    /// Performs updates related to processing.
    /// </summary>
    private void update()
    {
      DateTime previousTime = DateTime.UtcNow;
      while (!StopAnimationThread)
      {
        if (!Loading)
        {
          DateTime currentTime = DateTime.UtcNow;
          Time += (float)(currentTime - previousTime).TotalSeconds;
          previousTime = currentTime;
          // PlaybackSpeedDivisor scales the 60 Hz tick. A divisor of 2 gives one update every 1/30
          // second.
          float interval = PlaybackSpeedDivisor / 60.0f;
          if (Time >= interval)
          {
            // The leftover time is carried into the next tick but capped at one interval. After a
            // stall, the loop catches up by at most one extra tick instead of replaying every
            // missed one.
            Time = Math.Min(Time - interval, interval);
            if (Playing && !Updating)
            {
              lock (Animation_Update_Lock)
              {
                update_animation();
              }
            }
          }
          Thread.Sleep(1);
          // While the group is changing, the loop blocks here. It still exits if the thread is
          // asked to stop.
          while (Changing_Group && !StopAnimationThread)
          {
            Thread.Sleep(1);
          }
        }
      }
    }

    /// <summary>
    /// Updates the image data drawing on the control, and the current image being modified.
    /// </summary>
    private void update_animation()
    {
      Drawing = true;
      // New bitmaps are handed over from other code through the New_* fields. The new bitmap is
      // copied, and then the incoming one is disposed and cleared, so each is consumed exactly
      // once.
      if (New_Animation_Bitmap != null)
      {
        if (Animation_Bitmap != null)
          Animation_Bitmap.Dispose();
        Animation_Bitmap = new Bitmap(New_Animation_Bitmap);
        New_Animation_Bitmap.Dispose();
        New_Animation_Bitmap = null;
      }
      lock (Current_Bitmap_Lock)
      {
        if (New_Current_Animation_Bitmap != null)
        {
          if (Current_Animation_Bitmap != null)
            Current_Animation_Bitmap.Dispose();
          Current_Animation_Bitmap = new Bitmap(New_Current_Animation_Bitmap);
          New_Current_Animation_Bitmap.Dispose();
          New_Current_Animation_Bitmap = null;
        }
      }
      Animation_Timer++;
      bool animations_loaded = false;
      if (Animation_Data.Count > 0)
      {
        if (Animations.Count == 0)
        {
          if (animation_index != -1)
          {
            // With no preview list, playback depends only on the selected animation having frames.
            animations_loaded = (animation_data.Count > 0 && animation_data[animation_index].Frames.Count > 0);
          }
        }
        else
        {
          // Check if any animation is a valid battle animation
          for (int i = 0; i < Animations.Count; i++)
          {
            // Preview entries may point past the current group's data, so each is bounds-checked
            // before use.
            if (Animations[i] < animation_data.Count && animation_data[Animations[i]].frame_count > 0)
            {
              animations_loaded = true;
              break;
            }
          }
        }
      }
      if (animations_loaded)
      {
        // The hit timer advances only for a looping animation whose selected entry is the hit
        // animation.
        if (animation_data[animation_index].loop && Hit_Animation == Animation_Index)
        {
          Hit_Time++;
        }
        update_animation_frame();
        if (High_Quality || Immediate_Refresh)
        {
          // The picture box belongs to the UI thread.
          if (PreviewPictureBox.IsHandleCreated)
            PreviewPictureBox.BeginInvoke(new Action(PreviewPictureBox.Invalidate));
          Immediate_Refresh = false;
        }
        if (Playing && Sound_On)
        {
          foreach (Sound_Data key in animation_data[animation_index].Frames[Animation_Frame].sounds)
          {
            // A sound plays only on the exact tick its time key matches the frame timer.
            if (key.Key == Animation_Timer)
            {
              // Names longer than the "Battle_Step" prefix and starting with it resolve to the
              // step directory with "0.ogg" appended. All others resolve to the battle sound
              // directory.
              string file = (key.Value.Length > "Battle_Step".Length && key.Value.Substring(0, "Battle_Step".Length) == "Battle_Step" ? Path.Combine(Step_Sound_Directory, key.Value + "0.ogg") : Path.Combine(Battle_Sound_Directory, key.Value + ".ogg"));
              if (File.Exists(file))
              {
                // Players are reused in a ring of 16. The player being replaced is stopped and
                // disposed first, so at most 16 sounds overlap.
                if (Ogg_Players[Current_Sound_Player] != null)
                {
                  Ogg_Players[Current_Sound_Player].stop();
                  Ogg_Players[Current_Sound_Player].Dispose();
                }
                byte[] output = null;
                try
                {
                  // The whole file is read into memory so the reader doesn't hold the file open
                  // during playback.
                  using (var fsSource = File.Open(file, FileMode.Open, FileAccess.Read, FileShare.Read))
                  {
                    output = new byte[fsSource.Length];
                    fsSource.Read(output, 0, output.Length);
                  }
                }
                catch (NullReferenceException)
                {
                }
                if (output != null)
                {
                  VorbisWaveReader reader = new VorbisWaveReader(new MemoryStream(output), true, 100);
                  Ogg_Players[Current_Sound_Player] = new OggPlayer(reader, new WaveOut());
                  Ogg_Players[Current_Sound_Player].play();
                  // The ring advances only after a sound actually starts.
                  Current_Sound_Player = (Current_Sound_Player + 1) % 16;
                }
              }
            }
          }
        }
      }
      Drawing = false;
    }
  }
}
