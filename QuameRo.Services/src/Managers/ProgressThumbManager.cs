using System;
using System.Threading;
using DalleTra;

namespace QuameRo.Services.Managers
{
    /// <summary>
    /// The live thumbnail of one running task. A viewer asking for the current thumb makes ats
    /// send thumbs (Requirements) for a while; ats pushes them here.
    /// </summary>
    public class ProgressThumbManager
    {
        private readonly object _lock = new object();
        private byte[] _latest;
        private DateTime _pushedAtUtc = DateTime.MinValue;
        private DateTime _wantedUntilUtc = DateTime.MinValue;
        private int _intervalMs = SetProgressThumbResult.Default.PollIntervalMs;

        public void PushThumb(byte[] jpeg)
        {
            lock (_lock)
            {
                _latest = jpeg;
                _pushedAtUtc = DateTime.UtcNow;
                Monitor.PulseAll(_lock);
            }
        }

        /// <summary>What ats should do: send a thumb at the viewer's interval while one is watching.</summary>
        public SetProgressThumbResult Requirements()
        {
            lock (_lock)
            {
                return DateTime.UtcNow < _wantedUntilUtc
                    ? new SetProgressThumbResult(_intervalMs, true)
                    : SetProgressThumbResult.Default;
            }
        }

        /// <summary>
        /// Waits up to timeoutMs for a thumb pushed after this call, then returns the latest one
        /// (null when none was ever pushed).
        /// </summary>
        public byte[] Current(int timeoutMs, int intervalMs)
        {
            lock (_lock)
            {
                var askedUtc = DateTime.UtcNow;
                _intervalMs = intervalMs > 0 ? intervalMs : _intervalMs;
                _wantedUntilUtc = askedUtc.AddMilliseconds(Math.Max(timeoutMs, 0) + _intervalMs);
                var deadline = askedUtc.AddMilliseconds(Math.Max(timeoutMs, 0));
                while (_pushedAtUtc < askedUtc)
                {
                    var left = deadline - DateTime.UtcNow;
                    if (left <= TimeSpan.Zero)
                        break;
                    Monitor.Wait(_lock, left);
                }
                return _latest;
            }
        }
    }
}
