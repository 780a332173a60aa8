/*
 * Keeps an orthographic projection sized to the window's pixel size, rebuilt on every window
 * resize, and recombines it with a view translated by Position on each Update.
 */
using IxraLio.Platforms;


namespace IxraLio.Cameras
{
    public class Camera2D : Camera
    {

        public Vector3 Position { get; protected set; }



        public Camera2D(Window window) : base(window)
        {
            Position = Vector3.Zero;
            Sizei windowSize = window.TotalPixelSize;
            OnResize(windowSize.Width, windowSize.Height);

            window.OnResize += OnResize;
        }


        private void OnResize(int width, int height)
        {
            Projection = Matrix.CreateOrthographic(width, height, 1);
            // A resize resets View to identity, so the Position offset is missing from
            // ViewProjection until the next Update.
            View = Matrix.Identity;
            ViewProjection = Matrix.Multiply(View, Projection);
        }



        public override void Update(Time time, InputContext input)
        {
            View = Matrix.CreateTranslation(Position.X, Position.Y, Position.Z);
            ViewProjection = Matrix.Multiply(View, Projection);
        }





    }
}
