using System;
using System.Diagnostics;

namespace VCUtils
{
    /// <summary>Measures the block of the using statement it wraps and logs it at debug level.</summary>
    public class Instrument : IDisposable
    {
        private readonly Stopwatch _stopwatch = Stopwatch.StartNew();
        private readonly string _name;

        public Instrument()
        {
            var method = new StackFrame(1).GetMethod();
            _name = method == null ? "?" : method.DeclaringType?.Name + "." + method.Name;
        }

        public void Dispose()
        {
            _stopwatch.Stop();
            VCUtils.LogDebug("{0} took {1} ms", _name, _stopwatch.ElapsedMilliseconds);
        }
    }
}
