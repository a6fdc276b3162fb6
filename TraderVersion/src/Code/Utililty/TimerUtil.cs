/*
 * Runs an action once after a delay, on a thread-pool thread. Callers marshal to the UI thread
 * themselves (the order lists wrap the action in Invoke).
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace TraderVersion.Code.Utililty
{
    public class TimerUtil
    {
        // A timer nothing refers to may be collected before it fires, so pending ones are kept here.
        private static readonly HashSet<System.Threading.Timer> pending = new HashSet<System.Threading.Timer>();

        public static void SetTimeout(Action action, int milliseconds)
        {
            System.Threading.Timer timer = null;
            timer = new System.Threading.Timer(state =>
            {
                lock (pending)
                {
                    pending.Remove(timer);
                }
                timer.Dispose();
                action();
            }, null, Timeout.Infinite, Timeout.Infinite);

            lock (pending)
            {
                pending.Add(timer);
            }
            timer.Change(Math.Max(0, milliseconds), Timeout.Infinite);
        }
    }
}
