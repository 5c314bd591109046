/*
 * Extends IControlSurface with rescaling, either by default or by an explicit factor, plus redraw
 * requests and events for readiness, completion and StatusArgs progress.
 */
using System;

namespace Constants
{
    internal interface IScalableControl : IControlSurface, IDisposable
    {
        void Rescale();

        void Rescale(double factor);

        void Refresh();

        void Invalidate();

        event EventHandler<EventArgs> Ready;

        event EventHandler<EventArgs> Finished;

        event EventHandler<StatusArgs> Progress;

        event EventHandler<StatusArgs> StatusChanged;
    }
}
