/*
 * Defines an abstract window that platform subclasses implement, exposing state such as size,
 * fullscreen, clipboard and drag-drop, plus operations like Show and HandleEvents. Subclasses
 * report resize, drag-drop and closing to subscribers by calling the protected Invoke helpers.
 */
namespace IxraLio
{
    using System;
    using IxraLio.Platforms;

    public abstract class Window
    {
        public abstract bool Visible { get; }

        public abstract bool Disposed { get; }

        public abstract bool Fullscreen { get; set; }

        public abstract object Handle { get; }

        public abstract Sizei TotalPixelSize { get; set; }

        public abstract Point2 Position { get; }

        public abstract string Text { get; set; }

        public abstract bool DragDropEnabled { get; set; }

        public abstract string Clipboard { get; set; }

        public abstract void SetSystemCursor(SystemCursor cursor);
        public abstract void SetIcon(string filePath);
        public abstract void Maximize();
        public abstract void Show();
        public abstract void HandleEvents();
        public abstract void Dispose();

        public event Action<int, int> OnResize;
        public event Action<string[]> OnDragDrop;
        public event Func<bool> OnClosing;

        protected void InvokeResize(int width, int height)
        {
            // Raising with no subscribers does nothing.
            OnResize?.Invoke(width, height);
        }
        protected void InvokeDragDrop(string[] fileNames)
        {
            OnDragDrop?.Invoke(fileNames);
        }
        protected bool InvokeClosing()
        {
            // With no subscriber this yields true; with several, a multicast Func returns only the
            // last handler's value.
            return OnClosing?.Invoke() ?? true;
        }
    }
}
