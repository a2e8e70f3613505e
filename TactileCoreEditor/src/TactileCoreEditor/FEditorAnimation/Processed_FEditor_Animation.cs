using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using TactileLibrary;

namespace TactileCoreEditor.FEditorAnimation
{
    /// <summary>
    /// Turns the parsed modes of an FEditor animation into battle animations, one or more per
    /// call, kept in the order of the calls. A missing mode (null) gives a blank animation.
    /// </summary>
    internal class Processed_FEditor_Animation
    {
        /// <summary>
        /// Class name the user entered; it begins each animation's name.
        /// </summary>
        private readonly string ClassName;
        /// <summary>
        /// Sheet file name without extension; every animation uses it as its graphic.
        /// </summary>
        private readonly string SheetName;
        private readonly List<FeditorAnimFrame> Frames;

        /// <summary>
        /// The converted animations, in the order they were processed.
        /// </summary>
        internal List<Battle_Animation_Data> Animations { get; private set; }

        internal Processed_FEditor_Animation(string class_name, string className, List<FeditorAnimFrame> frames)
        {
            ClassName = class_name;
            SheetName = className;
            Frames = frames;
            Animations = new List<Battle_Animation_Data>();
        }

        /// <summary>
        /// Mode 9.
        /// </summary>
        internal bool process_idle_data(List<FEditor_Anim_Data> idle)
        {
            return add_animation("Idle", idle);
        }

        /// <summary>
        /// Mode 7.
        /// </summary>
        internal bool process_avoid_data(List<FEditor_Anim_Data> avoid)
        {
            return add_animation("Avoid", avoid);
        }

        /// <summary>
        /// Adds an animation with no frames, holding the place of one FEditor has no mode for.
        /// </summary>
        internal void add_blank_anim()
        {
            Animations.Add(new_animation(""));
        }

        /// <summary>
        /// Modes 10 and 11; either one that is missing falls back to the idle (mode 9).
        /// </summary>
        internal bool process_other_idles_data(List<FEditor_Anim_Data> idle2, List<FEditor_Anim_Data> idle3, List<FEditor_Anim_Data> idle)
        {
            return add_animation("Idle 2", idle2 ?? idle) &&
                add_animation("Idle 3", idle3 ?? idle);
        }

        /// <summary>
        /// Mode 8.
        /// </summary>
        internal bool process_ranged_avoid_data(List<FEditor_Anim_Data> avoid)
        {
            return add_animation("Ranged Avoid", avoid);
        }

        /// <summary>
        /// A pair of modes with the same frame times (1 and 2, or 3 and 4 for a crit) becomes one
        /// animation: each frame shows the second mode's image under the first one's. With single
        /// set, the first mode stands alone (mode 12, the missed attack).
        /// </summary>
        internal bool process_attack_data(List<FEditor_Anim_Data> anim, List<FEditor_Anim_Data> underAnim, bool crit = false, bool single = false)
        {
            string name = single ? "Miss" : (crit ? "Crit" : "Attack");
            if (single || anim == null || underAnim == null)
                return add_animation(name, anim ?? underAnim);
            if (anim.Count != underAnim.Count || !valid_frames(anim) || !valid_frames(underAnim))
                return false;

            Battle_Animation_Data animation = new_animation(name);
            for (int i = 0; i < anim.Count; i++)
            {
                Battle_Frame_Data frame = new Battle_Frame_Data { time = anim[i].Time };
                add_images(frame, underAnim[i].Frame_Id);
                add_images(frame, anim[i].Frame_Id);
                animation.Frames.Add(frame);
            }
            Animations.Add(animation);
            return true;
        }

        /// <summary>
        /// A pair of modes whose frame times differ becomes one animation cut at every frame change
        /// of either mode, so each piece shows the image each mode has at that time. A mode that
        /// has ended shows nothing.
        /// </summary>
        internal bool process_asynchronous_attack_data(List<FEditor_Anim_Data> anim, List<FEditor_Anim_Data> underAnim, bool crit = false)
        {
            string name = crit ? "Crit" : "Attack";
            if (anim == null || underAnim == null)
                return add_animation(name, anim ?? underAnim);
            if (!valid_frames(anim) || !valid_frames(underAnim))
                return false;

            List<int> starts = frame_starts(anim), underStarts = frame_starts(underAnim);
            List<int> cuts = starts.Concat(underStarts).Distinct().OrderBy(x => x).ToList();
            int end = System.Math.Max(anim.Sum(x => x.Time), underAnim.Sum(x => x.Time));

            Battle_Animation_Data animation = new_animation(name);
            for (int i = 0; i < cuts.Count && cuts[i] < end; i++)
            {
                int next = i + 1 < cuts.Count ? cuts[i + 1] : end;
                Battle_Frame_Data frame = new Battle_Frame_Data { time = next - cuts[i] };
                add_images(frame, frame_at(underAnim, underStarts, cuts[i]));
                add_images(frame, frame_at(anim, starts, cuts[i]));
                animation.Frames.Add(frame);
            }
            Animations.Add(animation);
            return true;
        }

        /// <summary>
        /// Mode 5, or mode 6 for a crit.
        /// </summary>
        internal bool process_ranged_attack_data(List<FEditor_Anim_Data> anim, bool crit = false)
        {
            return add_animation(crit ? "Ranged Crit" : "Ranged Attack", anim);
        }

        private Battle_Animation_Data new_animation(string name)
        {
            return new Battle_Animation_Data
            {
                name = string.IsNullOrEmpty(name) ? "" : string.Format("{0} {1}", ClassName, name),
                filename = SheetName
            };
        }

        private bool add_animation(string name, List<FEditor_Anim_Data> anim)
        {
            Battle_Animation_Data animation = new_animation(name);
            if (anim != null)
            {
                if (!valid_frames(anim))
                    return false;
                foreach (FEditor_Anim_Data data in anim)
                {
                    Battle_Frame_Data frame = new Battle_Frame_Data { time = data.Time };
                    add_images(frame, data.Frame_Id);
                    animation.Frames.Add(frame);
                }
            }
            Animations.Add(animation);
            return true;
        }

        private bool valid_frames(List<FEditor_Anim_Data> anim)
        {
            return anim.All(x => x.Frame_Id >= -1 && x.Frame_Id < Frames.Count);
        }

        /// <summary>
        /// Adds the image of a frame, and the other half of a double-wide image after it. Every
        /// cell is centred on the point FEditor centres its battler on, so each image sits at the
        /// battler's axis with no offset.
        /// </summary>
        private void add_images(Battle_Frame_Data frame, int frameId)
        {
            if (frameId < 0)
                return;
            frame.Upper_Frames.Add(image_data(Frames[frameId].Id));
            if (Frames[frameId].DoubleFrame)
                frame.Upper_Frames.Add(image_data(Frames[frameId].LowerFrameId));
        }

        private static Battle_Frame_Image_Data image_data(int frameId)
        {
            return new Battle_Frame_Image_Data
            {
                frame_id = frameId,
                loc = new Vector2(0, 0),
                scale = new Vector2(1, 1),
                opacity = 255,
                parent_index = -1
            };
        }

        private static List<int> frame_starts(List<FEditor_Anim_Data> anim)
        {
            var result = new List<int>();
            int time = 0;
            foreach (FEditor_Anim_Data data in anim)
            {
                result.Add(time);
                time += data.Time;
            }
            return result;
        }

        private static int frame_at(List<FEditor_Anim_Data> anim, List<int> starts, int time)
        {
            for (int i = anim.Count - 1; i >= 0; i--)
                if (starts[i] <= time)
                    return time < starts[i] + anim[i].Time ? anim[i].Frame_Id : -1;
            return -1;
        }
    }
}
