using System;
using System.Collections.Generic;
using System.Threading;

namespace Eldalio.AccuRad.ManagementCenter.Client.Utils
{
  /// <summary>
  /// Represents a common language runtime event that allows to
  /// notify invocation list with their respective SynchronizationContext
  /// </summary>
  public class SynchronizedEvent<TEventArgs> where TEventArgs : EventArgs
  {
    /// <summary>
    /// Handlers run in the order they were added. Adding the same handler twice makes it run twice,
    /// and RemoveHandler drops every copy.
    /// </summary>
    private readonly List<SynchronizedHandler> _handlers = new List<SynchronizedHandler>();

    public bool HasHandler => _handlers.Count > 0;

    /// <param name="synchronizationContext">Defaults to SynchronizationContext.Current</param>
    public void AddHandler(EventHandler<TEventArgs> handler, SynchronizationContext synchronizationContext = null)
    {
      lock (_handlers)
      {
        _handlers.Add(new SynchronizedHandler(handler, synchronizationContext ?? SynchronizationContext.Current));
      }
    }

    public void RemoveHandler(EventHandler<TEventArgs> handler)
    {
      lock (_handlers)
      {
        _handlers.RemoveAll(e => e.Handler == handler);
      }

    }

    /// <summary>
    /// Invoke enumerates a copy of the list taken under the lock, so adding or removing a handler
    /// during Invoke takes effect on the next call.
    /// </summary>
    public void Invoke(object sender, TEventArgs e)
    {
      SynchronizedHandler[] handlers;
      lock (_handlers)
      {
        handlers = _handlers.ToArray();
      }
      foreach (var synchronizedHandler in handlers)
      {
        // A handler runs inline when it has no captured context or when it is already on its own
        // context. Otherwise the call is posted and returns before the handler has run.
        if (synchronizedHandler.SynchronizationContext == null || synchronizedHandler.SynchronizationContext == SynchronizationContext.Current)
        {
          synchronizedHandler.Handler.Invoke(sender, e);
        }
        else
        {
          synchronizedHandler.SynchronizationContext.Post(sh =>
          {
            ((SynchronizedHandler)sh).Handler.Invoke(sender, e);
          }, synchronizedHandler);
        }
      }
    }

    private readonly struct SynchronizedHandler
    {
      public EventHandler<TEventArgs> Handler { get; }
      public SynchronizationContext SynchronizationContext { get; }

      public SynchronizedHandler(EventHandler<TEventArgs> handler, SynchronizationContext synchronizationContext)
      {
        Handler = handler;
        SynchronizationContext = synchronizationContext;
      }
    }
  }
}
