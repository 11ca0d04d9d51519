/*
 * Runs one post-processing command to completion on a thread the caller starts, collecting a
 * capped amount of its combined stdout and stderr. The caller fills the public fields and wires
 * Output to the process's output and error events before starting Run. Run records which step
 * failed in errorMessage, and in its finally block deletes the listed files, reports the outcome
 * for taskId to the ATS service client and disposes the process.
 */
using System;
using System.Text;
using System.Diagnostics;
using System.ComponentModel;
using System.IO;

namespace QuameRo.Services
{
    class PostProcessThread
    {
        /// <summary>
        /// Character cap on collected output; the check happens before appending, so the buffer can
        /// pass it by one line plus the truncation marker.
        /// </summary>
        const int MaxLen = 1024;
        public Process process;
        public AtsServiceClient atsService;
        public int taskId;
        public string[] deleteFiles;

        StringBuilder output = new StringBuilder();

        public void Output(object sendingProcess, DataReceivedEventArgs outLine)
        {
            // stdout and stderr arrive on two threads at once
            lock (output)
            {
                // Once the length is over the cap, the marker has already been appended, so every
                // later line is dropped.
                if (output.Length > MaxLen)
                {
                    // Ignore extra output after max length hit.
                    return;
                }

                // Collect the command output.
                if (outLine.Data != null)
                {
                    output.Append(outLine.Data + "\n");
                }

                // Example: at 1000 characters, a 50-character line plus its newline brings the
                // length to 1051, over 1024, so the marker is appended once; the next call returns
                // at the early check.
                if ( output.Length > MaxLen )
                {
                    output.Append( "\n\n<output truncated>" );
                }
            }
        }

        public void Run()
        {
            // errorMessage is set before each risky step, so if a Win32Exception escapes, the text
            // naming the step that failed is what gets reported.
            string errorMessage = null;
            int exitCode = -1;

            try
            {
                errorMessage = "Can't start post proccess command \"" + process.StartInfo.FileName + "\"";
                process.Start();

                // Echo stdout and stderr
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();

                errorMessage = "Error waiting for post process command to finish";
                // Waits with no timeout; the asynchronous readers keep calling Output while the
                // command runs.
                process.WaitForExit();
                var cmdAndArgs = process.StartInfo.FileName + " " + process.StartInfo.Arguments;

                exitCode = process.ExitCode;
                // Only exit code 0 counts as success and reports a null message; any other code
                // reports the code, command line and collected output.
                if (exitCode == 0)
                {
                    errorMessage = null;
                }
                else
                {
                    errorMessage = String.Format("Post process step completed with return code {0}.\nCommand was: {1}\n\nOutput:\n{2}", exitCode, cmdAndArgs, output);
                }
            }
            catch (Win32Exception)
            {
            }
            finally
            {
                // Delete any files necessary.
                foreach (string file in deleteFiles)
                {
                    // Each deletion is tried on its own and its failure ignored, so one locked
                    // file does not stop the rest or the report.
                    try
                    {
                        File.Delete(file);
                    }
                    catch
                    {
                    }
                }

                try
                {
                    // Close on success; on any exception the client is aborted instead, since a
                    // faulted WCF channel cannot be closed gracefully.
                    atsService.PostProcessingFinished(taskId, errorMessage);
                    atsService.Close();
                }
                catch ( Exception e )
                {
                    VCUtils.VCUtils.LogError( "Exception calling PostProcessingFinished: {0}", e );
                    atsService.Abort();
                }
                process.Dispose();
            }
        }
    }
}
