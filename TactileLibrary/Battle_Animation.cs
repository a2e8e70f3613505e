using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;

namespace TactileLibrary
{
    /// <summary>A sound played at a tick within a frame.</summary>
    public struct Sound_Data
    {
        /// <summary>Tick within the frame, 0-based.</summary>
        public int Key;
        /// <summary>Sound name.</summary>
        public string Value;

        public Sound_Data(int key, string value) { Key = key; Value = value; }
    }

    /// <summary>One image layer of a battle animation frame.</summary>
    public struct Battle_Frame_Image_Data
    {
        /// <summary>-1 = unset.</summary>
        public int frame_id;
        public Vector2 loc;
        /// <summary>(1, 1) = normal size.</summary>
        public Vector2 scale;
        public int opacity;
        /// <summary>Combined index of the parent layer; -1 = none.</summary>
        public int parent_index;
        public int rotation;
        public int blend_mode;
        public bool flipped;
    }

    public struct Battle_Animation_Tween_Data
    {
        /// <summary>Combined layer index.</summary>
        public int layer;
        public Frame_Tween_Types data;
        public int start_frame;
        /// <summary>Exclusive.</summary>
        public int end_frame;
        public Frame_Tween_Functions function;
        public Frame_Tween_Intervals interval_type;
        public int interval;
        public float magnitude;
        public int period;
        public int offset;
    }

    public class Battle_Frame_Data
    {
        public int time = 1;
        public int pan;
        /// <summary>[0] time, [1] duration.</summary>
        public int[] flash = new int[2];
        public List<Sound_Data> sounds = new List<Sound_Data>();
        public List<Battle_Frame_Image_Data> Upper_Frames = new List<Battle_Frame_Image_Data>();
        public List<Battle_Frame_Image_Data> Lower_Frames = new List<Battle_Frame_Image_Data>();

        public int layer_count => Lower_Frames.Count + Upper_Frames.Count;

        /// <summary>Layer by combined index: Lower_Frames first, then Upper_Frames.</summary>
        public Battle_Frame_Image_Data image_data(int i) =>
            i < Lower_Frames.Count ? Lower_Frames[i] : Upper_Frames[i - Lower_Frames.Count];

        /// <summary>Call before removing layer i: links to it are cleared, later indices shift down.</summary>
        public void fix_delete_parent(int i) =>
            remap_parents(parent => parent == i ? -1 : parent > i ? parent - 1 : parent);

        /// <summary>Call before layer i is moved to the end of Upper_Frames.</summary>
        public void fix_switch_to_upper_parent(int i) => fix_move_parent(i, layer_count - 1);

        /// <summary>Call before layer i is moved to the end of Lower_Frames.</summary>
        public void fix_switch_to_lower_parent(int i) => fix_move_parent(i, i < Lower_Frames.Count ? Lower_Frames.Count - 1 : Lower_Frames.Count);

        private void fix_move_parent(int from, int to)
        {
            remap_parents(parent =>
            {
                if (parent < 0) return parent;
                if (parent == from) return to;
                int index = parent > from ? parent - 1 : parent;
                return index >= to ? index + 1 : index;
            });
        }

        private void remap_parents(Func<int, int> remap)
        {
            foreach (var layers in new[] { Lower_Frames, Upper_Frames })
                for (int j = 0; j < layers.Count; j++)
                {
                    var layer = layers[j];
                    if (layer.parent_index >= 0)
                        layer.parent_index = remap(layer.parent_index);
                    layers[j] = layer;
                }
        }
    }

    public class Battle_Animation_Data
    {
        public int id;
        public string name = "";
        public string filename = "";
        public bool loop;
        public List<Battle_Frame_Data> Frames = new List<Battle_Frame_Data>();
        public List<Battle_Animation_Tween_Data> Tween_Data = new List<Battle_Animation_Tween_Data>();

        // Derived tween state, rebuilt by setup_tweening; not serialized.
        private int[] FrameStartTicks = new int[0];
        private List<Battle_Animation_Tween_Data> ActiveTweens = new List<Battle_Animation_Tween_Data>();

        public int frame_count => Frames.Count;
        /// <summary>Total ticks of all frames.</summary>
        public int duration => Frames.Sum(x => Math.Max(0, x.time));
        /// <summary>True if any tween covers at least one frame.</summary>
        public bool has_tween_data => Tween_Data.Any(x => x.end_frame > x.start_frame);

        /// <summary>Rebuilds frame start ticks and the list of valid tweens; call after every tween or frame edit.</summary>
        public void setup_tweening()
        {
            FrameStartTicks = new int[Frames.Count + 1];
            for (int i = 0; i < Frames.Count; i++)
                FrameStartTicks[i + 1] = FrameStartTicks[i] + Math.Max(0, Frames[i].time);
            ActiveTweens = Tween_Data
                .Where(x => x.end_frame > x.start_frame && x.start_frame >= 0 && x.start_frame < Frames.Count)
                .ToList();
        }

        /// <summary>First tick of a frame; the frame start ticks are rebuilt first if the frames changed.</summary>
        public int frame_start_tick(int frame)
        {
            if (FrameStartTicks.Length != Frames.Count + 1) setup_tweening();
            return FrameStartTicks[Math.Max(0, Math.Min(frame, FrameStartTicks.Length - 1))];
        }

        /// <summary>Sum of the active tweens' offsets for a layer property at a tick.</summary>
        public float tween_value(int layer, Frame_Tween_Types type, int tick)
        {
            if (FrameStartTicks.Length != Frames.Count + 1) setup_tweening();
            float total = 0;
            foreach (var tween in ActiveTweens.Where(x => x.layer == layer && x.data == type))
            {
                int start = frame_start_tick(tween.start_frame), end = frame_start_tick(Math.Min(tween.end_frame, Frames.Count));
                if (tick < start || tick >= end) continue;
                int elapsed = tick - start;
                if (tween.interval_type == Frame_Tween_Intervals.Frame)
                    elapsed = Enumerable.Range(tween.start_frame, Frames.Count - tween.start_frame).Count(f => frame_start_tick(f + 1) <= tick);
                int steps = elapsed / Math.Max(1, tween.interval);
                switch (tween.function)
                {
                    case Frame_Tween_Functions.Sine_In:
                    case Frame_Tween_Functions.Sine_Out:
                        double angle = 2 * Math.PI * (steps + tween.offset) / Math.Max(1, tween.period);
                        total += tween.magnitude * (float)(tween.function == Frame_Tween_Functions.Sine_In ? Math.Sin(angle) : Math.Cos(angle));
                        break;
                    case Frame_Tween_Functions.Modulo:
                        total += tween.magnitude * (steps % Math.Max(1, tween.period));
                        break;
                    default:
                        total += tween.magnitude * steps;
                        break;
                }
            }
            return total;
        }
    }
}
