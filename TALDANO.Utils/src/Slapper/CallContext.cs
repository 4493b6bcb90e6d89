/*
 * Stores named values that flow with async execution. Each name gets one shared AsyncLocal slot,
 * created on the first SetData. GetData gives null for unknown names. FreeNamedDataSlot drops the
 * slot itself, so the next SetData for that name starts a fresh one.
 */
using System.Collections.Concurrent;
using System.Threading;

namespace TALDANO.Utils.Slapper
{
    internal static class CallContext
    {
        private static readonly ConcurrentDictionary<string, AsyncLocal<object>> State = new ConcurrentDictionary<string, AsyncLocal<object>>();

        public static void SetData(string name, object data) =>
            State.GetOrAdd(name, _ => new AsyncLocal<object>()).Value = data;

        public static object GetData(string name) =>
            State.TryGetValue(name, out AsyncLocal<object> data) ? data.Value : null;

        public static bool FreeNamedDataSlot(string key)
        {
            return State.TryRemove(key, out _);
        }
    }
}
