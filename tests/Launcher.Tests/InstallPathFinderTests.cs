using Launcher;
using Microsoft.Win32;
using Resources;
using Xunit;

namespace Launcher.Tests
{
    public class InstallPathFinderTests
    {
        #region Path lookup
        /// <summary>
        /// The folder that Next stores is the one the client-folder window pre-fills, machine-wide
        /// first and per user after; each case removes the keys it wrote.
        /// </summary>
        [Fact]
        public void ReadsTheFolderWhereNextStoresIt()
        {
            const string folder = @"D:\Games\Client Folder ";

            // Stored as Button_Next_Click stores it.
            Registry.LocalMachine.CreateSubKey(StringResources.GetString16());
            Registry.LocalMachine.OpenSubKey(StringResources.GetString38(), true).
                CreateSubKey(StringResources.GetString39()).CreateSubKey(StringResources.GetString40()).
                SetValue(StringResources.GetString17(), folder);
            try
            {
                Assert.Equal(folder, InstallPathFinder.GetPlayerPath());
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(StringResources.GetString38(), false);
            }

            // Only a per-user value.
            Registry.CurrentUser.CreateSubKey(StringResources.GetString06()).CreateSubKey(StringResources.GetString05()).
                SetValue(StringResources.GetString07(), folder);
            try
            {
                Assert.Null(InstallPathFinder.GetPlayerPath());
                Assert.Equal(folder, InstallPathFinder.Get_User_Client_Value());
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(StringResources.GetString38(), false);
            }

            // GetCefSharpPath takes the first subkey whose value is a string.
            var key = Registry.LocalMachine.CreateSubKey(StringResources.GetString06());
            try
            {
                key.CreateSubKey(StringResources.GetString08()).SetValue(StringResources.GetString07(), "first");
                key.CreateSubKey(StringResources.GetString09()).SetValue(StringResources.GetString07(), "second");
                Assert.Equal("first", InstallPathFinder.GetCefSharpPath());

                key.CreateSubKey(StringResources.GetString08()).SetValue(StringResources.GetString07(), 7, RegistryValueKind.DWord);
                Assert.Equal("second", InstallPathFinder.GetCefSharpPath());
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(StringResources.GetString38(), false);
            }
        }
        #endregion
    }
}
