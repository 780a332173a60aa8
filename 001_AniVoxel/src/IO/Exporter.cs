/*
 * Runs a subclass's model export on a newly started background thread. Any exception that escapes
 * Export is caught on that thread, its message is passed to InvokeError, and the full exception is
 * logged. Subclasses implement Export and can use the two static helpers to build per-animation
 * and per-frame file names from one base path.
 */
using System;
using System.Threading;
using IxraLio;
using IxraLio.Editor;
using IxraLio.Utilities;

namespace AniVoxel.IO
{
    public abstract class Exporter : BlockingProgressTask<RenderTaskData>
    {
        /// <summary>
        /// Starts the thread and returns at once without waiting. The returned thread lets the
        /// caller join or poll it.
        /// </summary>
        public Thread ExportAsync(VOXAModel model, string filePath, ExportOptions options)
        {
            Thread thread = new Thread(() => _tryExport(model, filePath, options));
            thread.Start();
            return thread;
        }

        private void _tryExport(VOXAModel model, string filePath, ExportOptions options)
        {
            try
            {
                Export(model, filePath, options);
            }
            catch (Exception e)
            {
                InvokeError(e.Message);
                Log.Error(e.ToString(), true);
            }
        }

        protected abstract void Export(VOXAModel model, string filePath, ExportOptions options);

        protected static string _getAnimationFileName(string filePath, ArmatureAnimation animation)
        {
            // Example: an animation with Id 3 and Name "Walk" passes the suffix "_3_Walk" to
            // AddSuffixToFileName.
            return filePath.AddSuffixToFileName("_" + animation.Id + "_" + animation.Name);
        }

        protected static string _getFrameFileName(string filePath, ArmatureAnimation animation, int frame)
        {
            // Same as the animation name plus the frame number. For example, frame 7 gives
            // "_3_Walk_f7".
            return filePath.AddSuffixToFileName("_" + animation.Id + "_" + animation.Name + "_f" + frame);
        }
    }
}
