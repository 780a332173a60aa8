/*
 * Mirrors the export path for loading. ImportAsync runs the subclass's Import on a new thread, and
 * exceptions are reported through InvokeError and logged rather than escaping. A subclass delivers
 * its loaded model with InvokeImportResult, which raises OnImportResult on that worker thread.
 */
using System;
using System.Threading;
using IxraLio;
using IxraLio.Editor;

namespace AniVoxel.IO
{
    public abstract class Importer : BlockingProgressTask<RenderTaskData>
    {
        public event Action<VOXAModel> OnImportResult;

        public Thread ImportAsync(string filePath, ImportOptions options)
        {
            Thread thread = new Thread(() => _tryImport(filePath, options));
            thread.Start();
            return thread;
        }

        private void _tryImport(string filePath, ImportOptions options)
        {
            try
            {
                Import(filePath, options);
            }
            catch (Exception e)
            {
                InvokeError(e.Message);
                Log.Error(e.ToString(), true);
            }
        }

        protected abstract void Import(string filePath, ImportOptions options);
        /// <summary>
        /// Does nothing when no handler is subscribed.
        /// </summary>
        protected void InvokeImportResult(VOXAModel result) => OnImportResult?.Invoke(result);
    }
}
