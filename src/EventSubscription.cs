/*
 * Turns an unsubscribe action into an IDisposable whose Dispose simply invokes that action.
 */
using System;

internal sealed class EventSubscription : IDisposable
{
    private readonly Action unsubscribe;

    public EventSubscription(Action unsubscribe)
    {
        this.unsubscribe = unsubscribe;
    }

    public void Dispose()
    {
        unsubscribe();
    }
}
