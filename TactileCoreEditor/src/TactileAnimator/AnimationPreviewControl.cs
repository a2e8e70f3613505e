/*
 * Plays a list of battle animations in a preview pane, driven by a background thread that advances
 * frames and repaints. set_base_images loads the backdrop and sound folders, and set_animation
 * loads a sheet and its animations and restarts playback. The update thread ticks
 * update_animation, which moves through frames and animations, pauses on the hit animation and
 * starts sounds. OnPaint draws the current frame through AnimationRenderer. Animation_Lock guards
 * the list, sheet, backdrop and position shared by the thread, the UI thread and the setters, and
 * the volatile flags carry play, repaint and shutdown requests between them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NAudio.Wave;
using NVorbis.NAudioSupport;
using TactileLibrary;
using TactileCoreEditor.TactileBattleSpriteEditor;

namespace TactileAnimator
{
    /// <summary>
    /// The animator's preview pane as a control: plays a list of battle animations in the battle
    /// scene, pausing on the hit animation, with their sounds.
    /// </summary>
    public class AnimationPreviewControl : UserControl
    {
        internal bool RangedAnim { get; set; }
        internal bool AnimIsSpell { get; set; }
        internal bool HighQuality { get; set; }
        internal bool Repeat { get; set; }
        internal bool ShowHud { get; set; }
        internal bool SoundOn { get; set; } = true;
        /// <summary>
        /// Each tick lasts PlaybackSpeedDivisor / 60 seconds, so 1 gives 60 ticks per second and 2
        /// gives 30.
        /// </summary>
        internal int PlaybackSpeedDivisor { get; set; } = 1;

        /// <summary>
        /// These stay empty until set_base_images runs, and set_animation builds its sheet path
        /// from Animations_Directory.
        /// </summary>
        private string Animations_Directory = "", Battle_Sound_Directory = "", Step_Sound_Directory = "";
        /// <summary>
        /// The control owns these bitmaps and disposes them when they are replaced and in Dispose.
        /// </summary>
        private Bitmap Background, Platform_Melee, Platform_Ranged, Hud, Target, AttackingTarget;

        private object Animation_Lock = new object();
        private List<Battle_Animation_Data> Animations = new List<Battle_Animation_Data>();
        private Bitmap Sheet;
        private Size Cell_Size = TactileAnimatorForm.CELL_SIZE;
        /// <summary>
        /// Index of the animation that holds on its end for the hit pause; -1 pauses none.
        /// </summary>
        private int Hit_Animation = -1;
        /// <summary>
        /// The timer starts at -1 so that the first tick raises it to 0 and the first frame's
        /// tick-0 sounds play.
        /// </summary>
        private int Animation_Index, Animation_Frame, Animation_Timer = -1, Hit_Time;
        /// <summary>
        /// Volatile because the animation thread reads and writes these outside Animation_Lock.
        /// </summary>
        private volatile bool Playing = true, Refresh_Needed, StopAnimationThread;
        private Thread Animation_Thread;
        /// <summary>
        /// A ring of players, so up to 16 sounds overlap and the seventeenth stops the oldest.
        /// </summary>
        private OggPlayer[] Ogg_Players = new OggPlayer[16];
        private int Current_Sound_Player;

        public AnimationPreviewControl()
        {
            DoubleBuffered = true;
            BackColor = Color.Black;
        }

        internal void set_base_images(string animationsDirectory, string battleSoundDirectory, string stepSoundDirectory, string battlebacksDirectory, string editorContentDirectory)
        {
            lock (Animation_Lock)
            {
                Animations_Directory = animationsDirectory;
                Battle_Sound_Directory = battleSoundDirectory;
                Step_Sound_Directory = stepSoundDirectory;
                // The old bitmaps are disposed before new ones are loaded; load_backdrop puts a
                // 1x1 blank in place of any missing image, so Background is set from here on.
                dispose_backdrop();
                AnimationRenderer.load_backdrop(battlebacksDirectory, editorContentDirectory,
                    out Background, out Platform_Melee, out Platform_Ranged, out Hud, out Target, out AttackingTarget);
            }
        }

        internal void set_animation(Dictionary<string, Battler_Sprite_Cell_Data> cellData, List<Battle_Animation_Data> animations, string filename, int hitAnimation)
        {
            // The file is read outside the lock so painting doesn't wait on it; a missing sheet is
            // null, and draw_layers then draws no layers.
            Bitmap sheet = AnimationRenderer.load_bitmap(Path.Combine(Animations_Directory, filename + ".png"));
            string key = filename + ".png";
            lock (Animation_Lock)
            {
                if (Sheet != null)
                    Sheet.Dispose();
                Sheet = sheet;
                // Cell data is keyed by the sheet's file name with ".png"; an unknown sheet uses
                // the editor's default cell size.
                Cell_Size = cellData.ContainsKey(key) ? cellData[key].size : TactileAnimatorForm.CELL_SIZE;
                // Only the list is copied, not the animations in it, which setup_tweening then
                // prepares in place.
                Animations = new List<Battle_Animation_Data>(animations);
                foreach (Battle_Animation_Data animation in Animations)
                    animation.setup_tweening();
                Hit_Animation = hitAnimation;
                restart();
            }
            // A stopped preview gets no repaint from the thread, so this shows the new first
            // frame.
            Invalidate();
        }

        internal void play()
        {
            lock (Animation_Lock)
            {
                // A call while already playing keeps the current position; only a stopped preview
                // starts over.
                if (!Playing)
                    restart();
                Playing = true;
            }
        }

        internal void stop()
        {
            lock (Animation_Lock)
            {
                Playing = false;
                // Stopping rewinds to the first frame of the first animation, not a pause.
                restart();
            }
            Invalidate();
        }

        /// <summary>
        /// Callers hold Animation_Lock.
        /// </summary>
        private void restart()
        {
            Animation_Index = 0;
            Animation_Frame = 0;
            Animation_Timer = -1;
            Hit_Time = 0;
            Refresh_Needed = true;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            StopAnimationThread = false;
            // Each new handle gets its own thread; OnHandleDestroyed joins the old one first.
            Animation_Thread = new Thread(update);
            Animation_Thread.IsBackground = true;
            Animation_Thread.Start();
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            stop_thread();
            base.OnHandleDestroyed(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The thread is joined before the players and bitmaps it uses are disposed.
                stop_thread();
                for (int i = 0; i < Ogg_Players.Length; i++)
                    if (Ogg_Players[i] != null)
                    {
                        Ogg_Players[i].stop();
                        Ogg_Players[i].Dispose();
                        Ogg_Players[i] = null;
                    }
                if (Sheet != null)
                    Sheet.Dispose();
                dispose_backdrop();
            }
            base.Dispose(disposing);
        }

        private void stop_thread()
        {
            if (Animation_Thread != null)
            {
                StopAnimationThread = true;
                // The thread sees the flag at its next loop check and ends.
                Animation_Thread.Join();
                Animation_Thread = null;
            }
        }

        private void dispose_backdrop()
        {
            foreach (Bitmap bitmap in new[] { Background, Platform_Melee, Platform_Ranged, Hud, Target, AttackingTarget })
                if (bitmap != null)
                    bitmap.Dispose();
        }

        /// <summary>
        /// Ticks at 60 per second, divided by the playback speed.
        /// </summary>
        private void update()
        {
            DateTime previous = DateTime.UtcNow;
            float time = 0;
            while (!StopAnimationThread)
            {
                DateTime now = DateTime.UtcNow;
                time += (float)(now - previous).TotalSeconds;
                previous = now;
                float interval = PlaybackSpeedDivisor / 60.0f;
                if (time >= interval)
                {
                    // The remainder carries over but is capped at one interval, so after a long
                    // stall at most one extra tick follows instead of a burst: with interval 1/60
                    // and a one-second stall, time becomes 1/60, giving one more tick on the next
                    // loop.
                    time = Math.Min(time - interval, interval);
                    if (Playing)
                    {
                        lock (Animation_Lock)
                            update_animation();
                        // Without HighQuality the pane repaints only when restart or next_frame
                        // set Refresh_Needed, so tweens and flashes within a frame don't show.
                        if ((HighQuality || Refresh_Needed) && IsHandleCreated)
                        {
                            Refresh_Needed = false;
                            // Invalidate must run on the UI thread; BeginInvoke queues it without
                            // waiting.
                            BeginInvoke(new Action(Invalidate));
                        }
                    }
                }
                Thread.Sleep(1);
            }
        }

        private void update_animation()
        {
            // This also keeps an empty list from being indexed.
            if (!Animations.Exists(x => x.frame_count > 0))
                return;
            Battle_Animation_Data animation = Animations[Animation_Index];
            Animation_Timer++;
            if (Animation_Hit_Looping(animation))
                Hit_Time++;
            // A frame whose time is 3 shows for timer values 0, 1 and 2 and moves on when the
            // timer reaches 3; an animation with no frames is skipped at once.
            if (animation.frame_count == 0 || Animation_Timer >= animation.Frames[Animation_Frame].time)
            {
                if (!next_frame())
                    return;
                // next_frame leaves the timer at 0, so the new frame's tick-0 sounds play on this
                // same tick.
                animation = Animations[Animation_Index];
            }
            if (SoundOn && animation.frame_count > 0)
                foreach (Sound_Data sound in animation.Frames[Animation_Frame].sounds)
                    if (sound.Key == Animation_Timer)
                        play_sound(sound.Value);
        }

        private bool Animation_Hit_Looping(Battle_Animation_Data animation)
        {
            return animation.loop && Hit_Animation == Animation_Index;
        }

        /// <summary>
        /// Moves to the next frame; false when playback stopped at the end.
        /// </summary>
        private bool next_frame()
        {
            Battle_Animation_Data animation = Animations[Animation_Index];
            Animation_Timer = 0;
            Refresh_Needed = true;
            if (Animation_Frame < animation.frame_count - 1)
            {
                Animation_Frame++;
                return true;
            }
            // At the end of the hit animation, playback holds until Hit_Time reaches
            // HIT_PAUSE_TIME: a looping one replays from frame 0 while update_animation counts
            // ticks, and a non-looping one repeats its last frame, adding that frame's time each
            // pass, at least 1, so a zero-time frame still lets the pause end.
            if (animation.frame_count > 0 && Hit_Animation == Animation_Index && Hit_Time < TactileAnimatorForm.HIT_PAUSE_TIME)
            {
                if (animation.loop)
                    Animation_Frame = 0;
                else
                    Hit_Time += Math.Max(1, animation.Frames[Animation_Frame].time);
                return true;
            }
            Hit_Time = 0;
            Animation_Frame = 0;
            if (Animation_Index < Animations.Count - 1)
                Animation_Index++;
            else if (Repeat)
                Animation_Index = 0;
            else
            {
                // With no Repeat, the preview stops on the last frame of the last animation, and
                // returning false skips that tick's sounds; play() then starts over because
                // Playing is false.
                Animation_Frame = Math.Max(0, animation.frame_count - 1);
                Playing = false;
                return false;
            }
            return true;
        }

        private void play_sound(string name)
        {
            // Step sounds are numbered variants in their own folder.
            string file = (name.Length > "Battle_Step".Length && name.StartsWith("Battle_Step") ?
                Path.Combine(Step_Sound_Directory, name + "0.ogg") : Path.Combine(Battle_Sound_Directory, name + ".ogg"));
            if (!File.Exists(file))
                return;
            if (Ogg_Players[Current_Sound_Player] != null)
            {
                Ogg_Players[Current_Sound_Player].stop();
                Ogg_Players[Current_Sound_Player].Dispose();
            }
            // The whole file is read into memory, so the player never holds the file open.
            VorbisWaveReader reader = new VorbisWaveReader(new MemoryStream(File.ReadAllBytes(file)), true, 100);
            Ogg_Players[Current_Sound_Player] = new OggPlayer(reader, new WaveOut());
            Ogg_Players[Current_Sound_Player].play();
            Current_Sound_Player = (Current_Sound_Player + 1) % Ogg_Players.Length;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            lock (Animation_Lock)
            {
                // Nothing is drawn, leaving the black background, until the backdrop is loaded or
                // while the current animation has no frames.
                if (Background == null || Animation_Index >= Animations.Count || Animations[Animation_Index].frame_count == 0)
                    return;
                Battle_Animation_Data animation = Animations[Animation_Index];
                // The frame is clamped to the animation's last frame.
                int frame = Math.Min(Animation_Frame, animation.frame_count - 1);
                // Scenes are drawn on a canvas of fixed size and copied at 1:1, centred, so
                // resizing the control doesn't scale them.
                using (Bitmap canvas = new Bitmap(TactileAnimatorForm.CANVAS_SIZE.Width, TactileAnimatorForm.CANVAS_SIZE.Height))
                {
                    using (Graphics g = Graphics.FromImage(canvas))
                        AnimationRenderer.draw_scene(g, animation, frame, Math.Max(0, Animation_Timer), Cell_Size, Sheet,
                            RangedAnim, AnimIsSpell, ShowHud, Background, RangedAnim ? Platform_Ranged : Platform_Melee, Target, Hud);
                    e.Graphics.DrawImage(canvas, AnimationRenderer.canvas_rect(ClientSize));
                }
            }
        }
    }
}
