using IxraLio.Platforms;


namespace IxraLio.Cameras
{
    /// <summary>
    /// Base of the cameras. A camera is bound to the window whose pixel size it projects for, and
    /// its Update rebuilds View, Projection and ViewProjection, which renderers read.
    /// </summary>
    public abstract class Camera
    {
        protected readonly Window Window;


        protected Camera(Window window)
        {
            Window = window;
        }


        public Matrix View { get; protected set; } = Matrix.Identity;

        public Matrix Projection { get; protected set; } = Matrix.Identity;

        /// <summary>
        /// View multiplied by Projection (row vectors: the view is applied first).
        /// </summary>
        public Matrix ViewProjection { get; protected set; } = Matrix.Identity;



        public abstract void Update(Time time, InputContext input);
    }
}
