/*
 * Logger passes each call straight to the static VCUtils log, so code that takes an ILogger can be
 * given another implementation.
 */
using System;

namespace VCUtils
{
    public interface ILogger
    {
        void Error(Exception e, string format, params object[] args);
        void Warn(string format, params object[] args);
    }

    /// <summary>The injectable face of the VCUtils log.</summary>
    public class Logger : ILogger
    {
        public void Error(Exception e, string format, params object[] args)
        {
            VCUtils.LogError(e, format, args);
        }

        public void Warn(string format, params object[] args)
        {
            VCUtils.LogWarn(format, args);
        }
    }
}
