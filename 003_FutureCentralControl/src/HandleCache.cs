/*
 * Keeps one shared CacheHandle per distinct TuningParameters key and creates it on first request
 * under a lock. Concurrent callers with equal parameters therefore receive the same instance.
 */
using System;
using System.Collections.Generic;
using System.Threading;

internal sealed class HandleCache
{
    private readonly object syncRoot = new object();
    /// <summary>
    /// The dictionary is created lazily on the first lookup. Entries are never removed, so every
    /// handle lives as long as this cache does.
    /// </summary>
    private Dictionary<TuningParameters, CacheHandle> handles;

    internal CacheHandle GetOrCreateHandle(TuningParameters parameters)
    {
        if (parameters == null)
        {
            throw new ArgumentNullException();
        }

        var lockObject = syncRoot;
        Monitor.Enter(lockObject);
        try
        {
            if (handles == null)
            {
                handles = new Dictionary<TuningParameters, CacheHandle>();
            }

            if (!handles.TryGetValue(parameters, out var handle))
            {
                handle = new CacheHandle(parameters);
                handles[parameters] = handle;
            }

            return handle;
        }
        finally
        {
            Monitor.Exit(lockObject);
        }
    }
}
