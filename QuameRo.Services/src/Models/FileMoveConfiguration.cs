/*
 * Holds settings for a file move: a date-time string, a suffix, a target directory for output
 * files and an optional warning, all set through the constructor.
 */
using System;

namespace QuameRo.Services.Models {
    internal class FileMoveConfiguration {
        public string DateTime { get; private set; }
        public string Suffix { get; private set; }
        public string OutputFileDirMoveTo { get; private set; }
        public string Warning { get; private set; }

        public FileMoveConfiguration(string dateTime, string suffix, string outputFileDirMoveTo, string warning) {
            this.DateTime = dateTime;
            this.Suffix = suffix;
            this.OutputFileDirMoveTo = outputFileDirMoveTo;
            this.Warning = warning;
        }

        /// <summary>
        /// A null or empty warning string counts as having none.
        /// </summary>
        internal bool HasWarning() {
            return !String.IsNullOrEmpty(Warning);
        }
    }
}
