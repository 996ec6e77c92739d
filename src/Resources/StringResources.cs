// The program's texts and settings. The real strings are hidden: a text that a person reads
// returns a placeholder that names it, and a value the code works with returns a neutral
// working value.
namespace Resources
{
    public static class StringResources
    {
        #region Strings
        // Title-bar icon colour on hover.
        public static string GetString02()
        {
            return "#FF2196F3";
        }

        // Title-bar icon colour otherwise.
        public static string GetString03()
        {
            return "#FFFFFFFF";
        }

        // Subkey below GetString06 that holds the stored folder.
        public static string GetString05()
        {
            return "Path";
        }

        // Key that InstallPathFinder opens.
        public static string GetString06()
        {
            return "SOFTWARE\\Launcher\\Client";
        }

        // Value that holds the stored folder.
        public static string GetString07()
        {
            return "InstallPath";
        }

        // First subkey that GetCefSharpPath tries.
        public static string GetString08()
        {
            return "Browser";
        }

        // Second subkey that GetCefSharpPath tries.
        public static string GetString09()
        {
            return "BrowserLegacy";
        }

        // Link colour on hover.
        public static string GetString10()
        {
            return "#FF64B5F6";
        }

        // Link colour otherwise.
        public static string GetString11()
        {
            return "#FFBDBDBD";
        }

        // First link.
        public static string GetString12()
        {
            return "https://example.com/";
        }

        // Second link.
        public static string GetString13()
        {
            return "https://example.com/help";
        }

        // Third link.
        public static string GetString14()
        {
            return "https://example.com/community";
        }

        // The program's own key, created by Next.
        public static string GetString16()
        {
            return "SOFTWARE\\Launcher";
        }

        // Value that holds the stored folder.
        public static string GetString17()
        {
            return "InstallPath";
        }

        // Error-log file on the desktop.
        public static string GetString19()
        {
            return "\\LauncherError.txt";
        }

        public static string GetString20()
        {
            return "String20";
        }

        public static string GetString21()
        {
            return "String21";
        }

        public static string GetString22()
        {
            return "String22";
        }

        public static string GetString23()
        {
            return "String23";
        }

        public static string GetString32()
        {
            return "String32";
        }

        public static string GetString33()
        {
            return "String33";
        }

        public static string GetString34()
        {
            return "String34";
        }

        public static string GetString35()
        {
            return "String35";
        }

        // Client executable that the folder check looks for.
        public static string GetString36()
        {
            return "\\Client.exe";
        }

        public static string GetString37()
        {
            return "String37";
        }

        // The program's own key.
        public static string GetString38()
        {
            return "SOFTWARE\\Launcher";
        }

        // Subkey below GetString38.
        public static string GetString39()
        {
            return "Client";
        }

        // Subkey below GetString39.
        public static string GetString40()
        {
            return "Path";
        }

        public static string GetString41()
        {
            return "String41";
        }

        // Client file that is hashed.
        public static string GetString42()
        {
            return "\\Client.dat";
        }

        public static string GetString43()
        {
            return "String43";
        }

        public static string GetString44()
        {
            return "String44";
        }

        public static string GetString46()
        {
            return "String46";
        }

        public static string GetString47()
        {
            return "String47";
        }

        // Value that holds the client version.
        public static string GetString51()
        {
            return "Version";
        }

        // Version value.
        public static string GetString52()
        {
            return "Standard";
        }

        // Version value.
        public static string GetString53()
        {
            return "Alternate";
        }

        // Version value.
        public static string GetString54()
        {
            return "Latest";
        }

        // Key left by an earlier layout; the splash removes GetString38 when it is there.
        public static string GetString78()
        {
            return "SOFTWARE\\Launcher\\Legacy";
        }

        public static string GetString79()
        {
            return "String79";
        }

        public static string GetString80()
        {
            return "String80";
        }

        // Digest of the first known client.
        public static string GetString88()
        {
            return "c00f0c4675b91fb8b918e4079a0b1bac";
        }

        // Digest of the second known client.
        public static string GetString89()
        {
            return "a13a40f51bb5a8bd2a918d20d2e1fa41";
        }

        // Digest of the third known client.
        public static string GetString90()
        {
            return "71ccb7a35a452ea8153b6d920f9f190e";
        }

        // Separator that BitConverter.ToString puts between bytes.
        public static string GetString91()
        {
            return "-";
        }

        public static string GetString92()
        {
            return "String92";
        }

        public static string GetString93()
        {
            return "String93";
        }
        #endregion
    }
}
