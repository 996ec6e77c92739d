using Microsoft.Win32;
using Resources;

namespace Launcher
{
    class InstallPathFinder
    {
        /// <summary>
        /// Reads a string value from a fixed set of subkeys under LocalMachine. The first subkey
        /// whose value is a string wins.
        /// </summary>
        public static string GetPlayerPath()
        {
            var subKeys = new[] { StringResources.GetString05() };
            string playerPath = null;
            foreach (var subKey in subKeys)
            {
                try
                {
                    var playerKey = Registry.LocalMachine.OpenSubKey(StringResources.GetString06()).OpenSubKey(subKey);
                    if (playerKey != null)
                    {
                        // A value that exists but isn't a string reads as null, and the search
                        // moves on.
                        playerPath = playerKey.GetValue(StringResources.GetString07()) as string;
                        if (playerPath != null)
                            break;
                    }
                }
                catch
                {
                }
            }
            return playerPath;
        }

        /// <summary>
        /// Reads the same subkey and value as GetPlayerPath, but from CurrentUser; null when
        /// there is none.
        /// </summary>
        public static string Get_User_Client_Value()
        {
            string playerPath = null;
            try
            {
                var playerKey = Registry.CurrentUser.OpenSubKey(StringResources.GetString06()).OpenSubKey(StringResources.GetString05());
                if (playerKey != null)
                {
                    playerPath = playerKey.GetValue(StringResources.GetString07()) as string;
                }
            }
            catch
            {
            }
            return playerPath;
        }

        public static string GetCefSharpPath()
        {
            // These two subkeys are tried in this order.
            var subKeys = new[] { StringResources.GetString08(), StringResources.GetString09() };
            string playerPath = null;
            foreach (var subKey in subKeys)
            {
                try
                {
                    var playerKey = Registry.LocalMachine.OpenSubKey(StringResources.GetString06()).OpenSubKey(subKey);
                    if (playerKey != null)
                    {
                        playerPath = playerKey.GetValue(StringResources.GetString07()) as string;
                        if (playerPath != null)
                            break;
                    }
                }
                catch
                {
                }
            }
            return playerPath;
        }
    }
}
