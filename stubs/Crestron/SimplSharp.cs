// Stand-in for the Crestron SDK (host), written for this project; not Crestron's code.
// Crestron.SimplSharp: locks, events, timers and logging as the project's files call them.

using System;
using System.Threading;

namespace Crestron.SimplSharp
{
    /// <summary>A re-entrant lock (Enter/Leave on the same thread).</summary>
    public class CCriticalSection
    {
        private readonly object gate = new object();

        public void Enter() { Monitor.Enter(gate); }

        public void Leave()
        {
            if (Monitor.IsEntered(gate)) Monitor.Exit(gate);
        }
    }

    /// <summary>A mutex that may be released from any thread.</summary>
    public class CMutex
    {
        private readonly SemaphoreSlim sem = new SemaphoreSlim(1, 1);

        public CMutex() { }

        public bool WaitForMutex() { sem.Wait(); return true; }

        public void ReleaseMutex()
        {
            try { sem.Release(); } catch (SemaphoreFullException) { }
        }

        public void Close() { }
    }

    /// <summary>An auto-reset event, initially not set.</summary>
    public class CEvent
    {
        private readonly AutoResetEvent ev = new AutoResetEvent(false);

        public CEvent() { }

        public bool Set() { return ev.Set(); }

        public bool Reset() { return ev.Reset(); }

        public bool Wait(int timeOutInMs) { return ev.WaitOne(timeOutInMs < 0 ? Timeout.Infinite : timeOutInMs); }

        public void Close() { }
    }

    public delegate void CTimerCallbackFunction(object userSpecific);

    /// <summary>
    /// Calls the callback with its state on a worker thread after dueMs, then every periodMs
    /// when periodMs &gt; 0. Stop halts it, Reset restarts it, Dispose ends it for good.
    /// </summary>
    public class CTimer : IDisposable
    {
        private readonly CTimerCallbackFunction callback;
        private readonly object state;
        private readonly object gate = new object();
        private Timer timer;
        private bool disposed;

        public CTimer(CTimerCallbackFunction callbackFunction, object userSpecific, long dueTime, long repeatPeriod)
        {
            callback = callbackFunction;
            state = userSpecific;
            timer = new Timer(Tick, null, Timeout.Infinite, Timeout.Infinite);
            Reset(dueTime, repeatPeriod);
        }

        private void Tick(object unused)
        {
            if (disposed) return;
            try { callback?.Invoke(state); }
            catch (Exception e) { ErrorLog.Error("CTimer callback: {0}", e); }
        }

        public void Reset(long dueTime, long repeatPeriod)
        {
            lock (gate)
            {
                if (disposed) return;
                timer.Change(Math.Max(0, dueTime), repeatPeriod > 0 ? repeatPeriod : Timeout.Infinite);
            }
        }

        public void Stop()
        {
            lock (gate)
            {
                if (disposed) return;
                timer.Change(Timeout.Infinite, Timeout.Infinite);
            }
        }

        public void Dispose()
        {
            lock (gate)
            {
                if (disposed) return;
                disposed = true;
                timer.Dispose();
            }
        }
    }

    public static class ErrorLog
    {
        /// <summary>Writes one line to Console.Error; with no arguments the text is written as is.</summary>
        public static void Error(string message, params object[] args)
        {
            Console.Error.WriteLine(Text.Format(message, args));
        }
    }

    public static class CrestronConsole
    {
        public static void PrintLine(string message, params object[] args)
        {
            Console.Out.WriteLine(Text.Format(message, args));
        }
    }

    internal static class Text
    {
        /// <summary>string.Format only when there are arguments (text may hold braces).</summary>
        internal static string Format(string fmt, object[] args)
        {
            if (fmt == null) return string.Empty;
            if (args == null || args.Length == 0) return fmt;
            try { return string.Format(fmt, args); }
            catch (FormatException) { return fmt; }
        }
    }
}
