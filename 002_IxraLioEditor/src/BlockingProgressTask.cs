/*
 * Base for a task that reports progress (step, TotalSteps, message), errors and success through
 * events, and hands callbacks to subscribers through OnSubmitRenderTask. Each Invoke helper does
 * nothing when no handler is attached.
 */
using System;

namespace IxraLio.Editor
{
    public abstract class BlockingProgressTask<T>
    {
        public abstract int TotalSteps { get; }

        protected void InvokeProgress(int step, string message) => OnProgress?.Invoke(step, TotalSteps, message);
        protected void InvokeError(string message) => OnError?.Invoke(message);
        protected void InvokeSuccess() => OnSuccess?.Invoke();
        protected void InvokeSubmitRenderTask(Action<T> callback) => OnSubmitRenderTask?.Invoke(callback);

        public event Action<int, int, string> OnProgress;
        public event Action<string> OnError;
        public event Action OnSuccess;

        public event Action<Action<T>> OnSubmitRenderTask;
    }
}
