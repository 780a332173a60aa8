/*
 * Tracks frame timing: each Run call adds one frame's duration to running totals and refreshes the
 * frame count once per whole unit of accumulated time.
 */
namespace IxraLio
{
    public sealed class Time
    {
        private int _fpsCounter;
        private double _fpsTimeCount;

        public int Fps { get; private set; }

        public double FrameTime { get; private set; }

        public double TotalTime { get; private set; }

        public void Run(double frameTime)
        {
            FrameTime = frameTime;
            _fpsTimeCount += frameTime;
            TotalTime += frameTime;
            _fpsCounter++;
            if (_fpsTimeCount >= 1)
            {
                Fps = _fpsCounter;
                // Subtracting instead of zeroing keeps leftover time; three 0.4 frames reach 1.2,
                // set Fps to 3 and carry 0.2.
                _fpsTimeCount--;
                _fpsCounter = 0;
            }
        }
    }
}
