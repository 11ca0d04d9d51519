/*
 * Defines the steps every launcher follows. Launch checks the request, lets a subclass find its
 * executable and fill in the command-line arguments, starts the process, then runs a subclass hook
 * for work after the start. Subclasses supply GetPlayerPath and SetStartInfo, and may override
 * GetFilePathFromServer and PostStartAction, which otherwise do nothing. Any failure inside Launch
 * is rethrown as one Exception that names the player, with the original exception as its inner
 * exception.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace VidLauncher
{
    internal abstract class MediaPlayerLauncher
    {
        private readonly string _playerName;

        protected void Logger(string lines)
        {
        }

        /// <summary>
        /// Set by SwitchLauncher's constructor. Launch reads it before asking the server for a
        /// replacement path.
        /// </summary>
        protected bool _flag_mode = false;

        protected abstract string GetPlayerPath();
        protected abstract void SetStartInfo(LaunchInfo launchInfo, ref ProcessStartInfo startInfo);

        public MediaPlayerLauncher(string playerName)
        {
            _playerName = playerName;
        }

        public void Launch(LaunchInfo launchInfo)
        {
            Process process = null;
            try
            {
                // Check for missing mandatory info
                if (   launchInfo == null
                    || String.IsNullOrEmpty(launchInfo.HostInfo)
                    || String.IsNullOrEmpty(launchInfo.ApiVersion)
                    || String.IsNullOrEmpty(launchInfo.StartTimeMillis)
                    || String.IsNullOrEmpty(launchInfo.VideoPath))
                {
                    // This check runs first, so a request missing any of the four fields never
                    // reaches the registry or the server.
                    throw new ArgumentException("Some mandatory parameters are missing.");
                }

                // A file path never contains a double quote; it would end the quoted argument
                if (launchInfo.VideoPath.IndexOf('"') >= 0)
                {
                    throw new ArgumentException("The video path is not valid.");
                }

                // Replace the video path
                if (this._playerName == "Switch" && launchInfo.VideoPath != null && _flag_mode)
                    if (!launchInfo.VideoPath.EndsWith(".flags"))
                    {
                        // This runs before SetStartInfo, so a returned path, such as a cached
                        // .flags report, is the path the subclass builds its arguments from. A
                        // null result keeps the original path.
                        string filePath = GetFilePathFromServer(launchInfo);
                        if (filePath != null)
                            launchInfo.VideoPath = filePath;
                    }

                // Check for the player path
                string playerPath = GetPlayerPath();
                if (String.IsNullOrEmpty(playerPath) || !File.Exists(playerPath))
                {
                    throw new FileNotFoundException("Player not found on this machine.");
                }

                ProcessStartInfo startInfo = new ProcessStartInfo();
                // SetStartInfo runs before FileName is assigned, so the located player path
                // overwrites any FileName a subclass sets.
                SetStartInfo(launchInfo, ref startInfo);
                startInfo.FileName = playerPath;
                // If a subclass leaves Arguments empty, no process is started, but PostStartAction
                // still runs. SwitchLauncher relies on this when a running instance already serves
                // the file.
                if (startInfo.Arguments.Length > 0)
                {
                    process = Process.Start(startInfo);
                }

                PostStartAction();
            }
            catch (Exception e)
            {
                string errorMessage = String.Format("Unable to launch the selected player ({0}) due to the following error: {1}",
                    _playerName, e.Message);
                if (process != null && process.StartInfo != null && !String.IsNullOrEmpty(process.StartInfo.Arguments))
                {
                    errorMessage += String.Format("\n\nArguments: {0}", process.StartInfo.Arguments);
                }
                throw new Exception(errorMessage, e);
            }
            finally
            {
                if (process != null)
                    process.Dispose();
            }
        }

        protected virtual Process GetProcess(string options)
        {
            return null;
        }

        protected virtual string GetFilePathFromServer(LaunchInfo launchInfo)
        {
            return null;
        }

        protected virtual void PostStartAction() { }
    }

}
