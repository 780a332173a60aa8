using System.Linq;
using System.Runtime.CompilerServices;
using IxraLio.Platforms;

namespace IxraLio.Graphics
{
    /// <summary>
    /// The base class from which graphics resources are derived. This includes textures, index buffers, vertex buffers, etc.
    /// </summary>
    public abstract class GraphicsResource
    {
        /// <summary>
        /// The <see cref="GraphicsDevice"/> that was used to create this <see cref="GraphicsResource"/>.
        /// </summary>
        protected readonly GraphicsDevice GraphicsDevice;

        /// <summary>
        /// Guards against double disposal, which would unregister and delete GL objects twice.
        /// </summary>
        private bool _isDisposed;

        protected GraphicsResource(GraphicsDevice graphicsDevice)
        {
            GraphicsDevice = graphicsDevice;
            // Registration lets the device dispose any resource still alive when the device itself
            // is disposed.
            graphicsDevice.RegisterResource(this);
        }

        #region Protected Members
        /// <summary>
        /// The <see cref="GraphicsContext"/> of the <see cref="GraphicsDevice"/>, used to make OpenGL calls.
        /// </summary>
        protected GraphicsContext GL => GraphicsDevice.GL;

        protected abstract void DisposeResource();
        #endregion
        public void Dispose()
        {
            if (_isDisposed) return;
            // Unregistering first keeps the device list from holding a resource whose GL objects
            // are gone.
            GraphicsDevice.UnregisterResource(this);
            DisposeResource();

            _isDisposed = true;
        }
    }
}
