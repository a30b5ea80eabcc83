/*
 * Holds the result of a transfer: a byte array that can be filled once, plus an optional wait
 * handle that is signaled when the array arrives. An asynchronous caller attaches the event first.
 * The producer then calls SetBuffer, which checks the length against GetExpectedLength and sets
 * the event. GetBuffer throws until that has happened.
 */
using System;
using System.Threading;

internal abstract class TransferBuffer
{
    protected bool synchronous;
    protected byte[] buffer;
    protected EventWaitHandle completionEvent;

    public TransferBuffer(bool isSynchronous)
    {
        synchronous = isSynchronous;
    }

    public virtual bool HasBuffer()
    {
        return buffer != null;
    }

    public virtual bool IsSynchronous()
    {
        return synchronous;
    }

    public bool HasCompletionEvent()
    {
        return completionEvent != null;
    }

    public abstract int GetExpectedLength();

    public abstract int WriteTo(byte[] target, int offset);

    public virtual int GetVersion()
    {
        return 1;
    }

    public void SetCompletionEvent(EventWaitHandle waitHandle)
    {
        if (waitHandle == null)
        {
            throw new ArgumentNullException(StringResolver.ResolveString(1991868890));
        }

        // Only asynchronous instances accept an event, and each instance accepts only one; a
        // second call throws InvalidOperationException.
        if (synchronous)
        {
            throw new ArgumentException(StringResolver.ResolveString(1991868911));
        }

        if (completionEvent != null)
        {
            throw new InvalidOperationException();
        }

        completionEvent = waitHandle;
        // Reset leaves the handle unsignaled. If the event is attached after SetBuffer has already
        // run, this instance never sets it.
        completionEvent.Reset();
    }

    public virtual byte[] GetBuffer()
    {
        if (buffer == null)
        {
            throw new InvalidOperationException();
        }

        return buffer;
    }

    public EventWaitHandle GetCompletionEvent()
    {
        if (completionEvent == null)
        {
            throw new InvalidOperationException();
        }

        return completionEvent;
    }

    public virtual void SetBuffer(byte[] data)
    {
        if (data == null)
        {
            throw new ArgumentNullException(StringResolver.ResolveString(1991868920));
        }

        // The length must match exactly. With an expected length of 1, a two-byte array throws.
        if (data.Length != GetExpectedLength())
        {
            throw new ArgumentOutOfRangeException(StringResolver.ResolveString(1991868429));
        }

        if (buffer != null)
        {
            throw new InvalidOperationException();
        }

        buffer = data;
        completionEvent?.Set();
    }
}
