/*
 * Holds the three delegates that a platform's Run override works with: a running check, a body and
 * an end action.
 */
using System;

namespace IxraLio.Platforms;

public abstract class GameLoop(Func<bool> isRunning, Action loopBody, Action loopEnd)
{
    protected readonly Func<bool> IsRunning = isRunning;
    protected readonly Action LoopBody = loopBody;
    protected readonly Action LoopEnd = loopEnd;

    public abstract void Run();
}
