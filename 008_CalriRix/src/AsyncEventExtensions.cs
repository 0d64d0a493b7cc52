/*
 * Raises an async event by calling every subscribed handler with the same source, arguments and
 * token. It returns one task that completes when all handler tasks complete, or an already
 * completed task when there are no subscribers.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace CalriRix {
    public static class AsyncEventExtensions {
        public static Task InvokeAsync(this AsyncEventHandler handler, object source, System.EventArgs e, CancellationToken token = default) {

            // WhenAll enumerates the Select, so each handler is invoked in subscription order and
            // runs up to its first await before the next starts. The combined task faults if any
            // handler's task faults.
            return handler != null ? Task.WhenAll(handler.GetInvocationList().Cast<AsyncEventHandler>().Select(callback => callback.Invoke(source, e, token))) : Task.CompletedTask;
        }

        public static Task InvokeAsync<TEventArgs>(this AsyncEventHandler<TEventArgs> handler, object source, TEventArgs e, CancellationToken token) where TEventArgs : System.EventArgs {

            return handler != null ? Task.WhenAll(handler.GetInvocationList().Cast<AsyncEventHandler<TEventArgs>>().Select(callback => callback.Invoke(source, e, token))) : Task.CompletedTask;
        }
    }
}
