/*
 * Maps a player name, compared case-insensitively, to its launcher. A null, empty or unknown name
 * falls back to MpcLauncher, and the "(flags)" variant builds SwitchLauncher in flag mode.
 */
namespace VidLauncher
{
    internal class MediaPlayerLauncherFactory
    {
        public MediaPlayerLauncher Create(string playerName)
        {
            if (string.IsNullOrEmpty(playerName))
            {
                return new MpcLauncher();
            }

            switch (playerName.ToLower())
            {
                case "folder":
                    return new FolderLauncher();
                case "switch":
                    return new SwitchLauncher(false);
                case "switch(flags)":
                    return new SwitchLauncher(true);
                case "vamp":
                    return new VampLauncher();
                default:
                    return new MpcLauncher();

            }
        }
    }
}
