/*
 * Draws an editing guide for an integer bounding box: an optional outline of its twelve edges and
 * optional grid lines on its six faces. The camera position decides which parts appear, by testing
 * which side of each face's plane it is on. All geometry is offset from bounds.Min and sized by
 * Width, Height and Depth, and every segment is drawn with lineBatch.Draw.
 */
using IxraLio;
using IxraLio.Rendering;

namespace AniVoxel
{
    public static class LineBatchUtils
    {
        /// <summary>
        /// Extension method on LineBatch. With show, a line is drawn every unit; with only
        /// showBigLines, just every tenth line is drawn. showBounds adds the outline independently
        /// of the grid.
        /// </summary>
        public static void DrawVoxelGrid(this LineBatch lineBatch, Vector3 cameraPosition,
            BoundingAABBi bounds, bool show, bool showBigLines, bool showBounds)
        {
            var boundsMin = ((Point3)bounds.Min).ToVector();
            var boundsMax = ((Point3)bounds.Max).ToVector();

            // Each edge is drawn when the camera is on the inner side of at least one of the two
            // faces meeting at it, so an edge is left out only when the camera is beyond both. The
            // vertical tests compare against 0 and bounds.Height, while X and Z compare against
            // the box's min and max.
            if (showBounds)
            {
                if (cameraPosition.Z > boundsMin.Z || cameraPosition.Y > 0f)
                    lineBatch.Draw(boundsMin,
                        boundsMin + new Vector3(bounds.Width, 0, 0), Color.White);

                if (cameraPosition.Z > boundsMin.Z || cameraPosition.Y < bounds.Height)
                    lineBatch.Draw(boundsMin + new Vector3(0, bounds.Height, 0),
                        boundsMin + new Vector3(bounds.Width, bounds.Height, 0), Color.White);

                if (cameraPosition.Z < boundsMax.Z || cameraPosition.Y > 0f)
                    lineBatch.Draw(boundsMin + new Vector3(0, 0, bounds.Depth),
                        boundsMin + new Vector3(bounds.Width, 0, bounds.Depth), Color.White);

                if (cameraPosition.Z < boundsMax.Z || cameraPosition.Y < bounds.Height)
                    lineBatch.Draw(boundsMin + new Vector3(0, bounds.Height, bounds.Depth),
                        boundsMax, Color.White);

                if (cameraPosition.X > boundsMin.X || cameraPosition.Z > boundsMin.Z)
                    lineBatch.Draw(boundsMin,
                        boundsMin + new Vector3(0, bounds.Height, 0), Color.White);

                if (cameraPosition.X < boundsMax.X || cameraPosition.Z > boundsMin.Z)
                    lineBatch.Draw(boundsMin + new Vector3(bounds.Width, 0, 0),
                        boundsMin + new Vector3(bounds.Width, bounds.Height, 0), Color.White);

                if (cameraPosition.X > boundsMin.X || cameraPosition.Z < boundsMax.Z)
                    lineBatch.Draw(boundsMin + new Vector3(0, 0, bounds.Depth),
                        boundsMin + new Vector3(0, bounds.Height, bounds.Depth)
                        , Color.White);

                if (cameraPosition.X < boundsMax.X || cameraPosition.Z < boundsMax.Z)
                    lineBatch.Draw(boundsMin + new Vector3(bounds.Width, 0, bounds.Depth),
                        boundsMax, Color.White);

                if (cameraPosition.X > boundsMin.X || cameraPosition.Y > 0f)
                    lineBatch.Draw(boundsMin,
                        boundsMin + new Vector3(0, 0, bounds.Depth), Color.White);

                if (cameraPosition.X > boundsMin.X || cameraPosition.Y < bounds.Height)
                    lineBatch.Draw(boundsMin + new Vector3(0, bounds.Height, 0),
                        boundsMin + new Vector3(0, bounds.Height, bounds.Depth), Color.White);

                if (cameraPosition.X < boundsMax.X || cameraPosition.Y > 0f)
                    lineBatch.Draw(boundsMin + new Vector3(bounds.Width, 0, 0),
                        boundsMin + new Vector3(bounds.Width, 0, bounds.Depth), Color.White);

                if (cameraPosition.X < boundsMax.X || cameraPosition.Y < bounds.Height)
                    lineBatch.Draw(boundsMin + new Vector3(bounds.Width, bounds.Height, 0),
                        boundsMax, Color.White);
            }

            // With show, unit lines are gray and every tenth line takes finalColor; without show,
            // only every tenth line is drawn. Example: show and showBigLines give gray unit lines
            // with white ones at offsets 0, 10 and 20. show alone gives all gray lines, and
            // showBigLines alone gives white lines at 0, 10 and 20.
            if (show || showBigLines)
            {
                const int divider = 10;
                var divider2 = show ? 1 : divider;
                var gray = new Color(128, 128, 128, 255);
                var finalColor = showBigLines ? Color.White : gray;

                // The floor grid lies in the minimum Y plane and is drawn as two line sets, one
                // per horizontal axis, while the camera is above that plane.
                if (cameraPosition.Y > boundsMin.Y)
                {
                    // Offsets run up to the extent inclusive, so both edges of the face get a line
                    // when the extent is a multiple of the step. i % divider counts from
                    // bounds.Min, not from world zero.
                    for (var i = 0; i <= bounds.Width; i += divider2)
                        lineBatch.Draw(boundsMin + new Vector3(i, 0, 0), boundsMin + new Vector3(i, 0, bounds.Depth),
                            i % divider == 0 ? finalColor : gray);

                    for (var i = 0; i <= bounds.Depth; i += divider2)
                        lineBatch.Draw(boundsMin + new Vector3(0, 0, i), boundsMin + new Vector3(bounds.Width, 0, i),
                            i % divider == 0 ? finalColor : gray);
                }

                // The ceiling grid sits at Min.Y + Height and is drawn while the camera is below
                // bounds.Max.Y; with the camera between the two planes, both floor and ceiling
                // appear.
                if (cameraPosition.Y < boundsMax.Y)
                {
                    for (var i = 0; i <= bounds.Width; i += divider2)
                        lineBatch.Draw(boundsMin + new Vector3(i, bounds.Height, 0),
                            boundsMin + new Vector3(i, bounds.Height, bounds.Depth),
                            i % divider == 0 ? finalColor : gray);

                    for (var i = 0; i <= bounds.Depth; i += divider2)
                        lineBatch.Draw(boundsMin + new Vector3(0, bounds.Height, i),
                            boundsMin + new Vector3(bounds.Width, bounds.Height, i),
                            i % divider == 0 ? finalColor : gray);
                }

                // The wall grid at the minimum X plane is shown while the camera is on its
                // positive side.
                if (cameraPosition.X > boundsMin.X)
                {
                    for (var i = 0; i <= bounds.Height; i += divider2)
                        lineBatch.Draw(boundsMin + new Vector3(0, i, 0), boundsMin + new Vector3(0, i, bounds.Depth),
                            i % divider == 0 ? finalColor : gray);

                    for (var i = 0; i <= bounds.Depth; i += divider2)
                        lineBatch.Draw(boundsMin + new Vector3(0, 0, i), boundsMin + new Vector3(0, bounds.Height, i),
                            i % divider == 0 ? finalColor : gray);
                }

                // The opposite X wall sits at Min.X + Width and is shown while the camera is below
                // Max.X.
                if (cameraPosition.X < boundsMax.X)
                {
                    for (var i = 0; i <= bounds.Height; i += divider2)
                        lineBatch.Draw(boundsMin + new Vector3(bounds.Width, i, 0),
                            boundsMin + new Vector3(bounds.Width, i, bounds.Depth),
                            i % divider == 0 ? finalColor : gray);

                    for (var i = 0; i <= bounds.Depth; i += divider2)
                        lineBatch.Draw(boundsMin + new Vector3(bounds.Width, 0, i),
                            boundsMin + new Vector3(bounds.Width, bounds.Height, i),
                            i % divider == 0 ? finalColor : gray);
                }

                // The wall at the minimum Z plane is shown while the camera's Z exceeds Min.Z.
                if (cameraPosition.Z > boundsMin.Z)
                {
                    for (var i = 0; i <= bounds.Height; i += divider2)
                        lineBatch.Draw(boundsMin + new Vector3(0, i, 0), boundsMin + new Vector3(bounds.Width, i, 0),
                            i % divider == 0 ? finalColor : gray);

                    for (var i = 0; i <= bounds.Width; i += divider2)
                        lineBatch.Draw(boundsMin + new Vector3(i, 0, 0), boundsMin + new Vector3(i, bounds.Height, 0),
                            i % divider == 0 ? finalColor : gray);
                }

                // The wall at Min.Z + Depth is shown while the camera's Z is below Max.Z.
                if (cameraPosition.Z < boundsMax.Z)
                {
                    for (var i = 0; i <= bounds.Height; i += divider2)
                        lineBatch.Draw(boundsMin + new Vector3(0, i, bounds.Depth),
                            boundsMin + new Vector3(bounds.Width, i, bounds.Depth),
                            i % divider == 0 ? finalColor : gray);

                    for (var i = 0; i <= bounds.Width; i += divider2)
                        lineBatch.Draw(boundsMin + new Vector3(i, 0, bounds.Depth),
                            boundsMin + new Vector3(i, bounds.Height, bounds.Depth),
                            i % divider == 0 ? finalColor : gray);
                }
            }
        }
    }
}
