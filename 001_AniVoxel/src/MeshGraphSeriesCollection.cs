/*
 * Holds per-frame visibility and smear strength for one mesh in one animation, indexed by 1-based
 * frame number up to the animation's FrameLength. Each accessor first pads its list with defaults
 * (visible true, strength 0) up to FrameLength, so reads also grow the list. Frames outside
 * 1..FrameLength read as false or 0, and writes to them are dropped.
 */
using System.Collections.Generic;

namespace AniVoxel
{
    /// <summary>
    /// Graph series collection corresponding to mesh (object) properties animations, one per object per animation.
    /// </summary>
    public class MeshGraphSeriesCollection
    {
        public readonly ArmatureAnimation Animation;
        public readonly int MeshId;
        public readonly List<byte> SmearFrameStrengthSeries = new();
        public readonly List<bool> VisibilitySeries = new();

        public MeshGraphSeriesCollection(ArmatureAnimation animation, int meshId)
        {
            Animation = animation;
            MeshId = meshId;
        }

        /// <summary>
        /// Values are copied into new lists bound to the given animation; if its FrameLength is
        /// larger, the next access pads them.
        /// </summary>
        public MeshGraphSeriesCollection Copy(ArmatureAnimation animation)
        {
            var result = new MeshGraphSeriesCollection(animation, MeshId);

            result.SmearFrameStrengthSeries.AddRange(SmearFrameStrengthSeries);
            result.VisibilitySeries.AddRange(VisibilitySeries);

            return result;
        }

        public bool IsVisible(int frame)
        {
            // Example: with FrameLength 4 and an empty series, IsVisible(3) pads the list to four
            // true entries and returns entry 2.
            if (frame < 1 || frame > Animation.FrameLength)
                return false;

            // Padding only adds entries, so a list longer than FrameLength keeps its extra values.
            while (VisibilitySeries.Count < Animation.FrameLength)
                VisibilitySeries.Add(true);

            return VisibilitySeries[frame - 1];
        }

        public void SetVisible(int frame, bool isVisible)
        {
            if (frame < 1 || frame > Animation.FrameLength)
                return;

            while (VisibilitySeries.Count < Animation.FrameLength)
                VisibilitySeries.Add(true);

            VisibilitySeries[frame - 1] = isVisible;
        }

        public byte GetSmearFrameStrength(int frame)
        {
            if (frame < 1 || frame > Animation.FrameLength)
                return 0;

            while (SmearFrameStrengthSeries.Count < Animation.FrameLength)
                SmearFrameStrengthSeries.Add(0);

            return SmearFrameStrengthSeries[frame - 1];
        }

        public void SetSmearFrameStrength(int frame, byte strength)
        {
            if (frame < 1 || frame > Animation.FrameLength)
                return;

            while (SmearFrameStrengthSeries.Count < Animation.FrameLength)
                SmearFrameStrengthSeries.Add(0);

            SmearFrameStrengthSeries[frame - 1] = strength;
        }
    }
}
