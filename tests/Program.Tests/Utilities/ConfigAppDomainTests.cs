/*
 * Checks the app domain configuration helpers: InitAppDomain storing language, help address, tool
 * folder and display name, reading a component's help address through its AppGuid parameter, and
 * the desired language default. The base class gives each test a unique product and clears its
 * known keys and folder afterwards.
 */
using System.IO;
using Ac.Products;
using RenraNix.ProgressBar;
using RenraNix.Utilities.AppDomainUtils;
using Xunit;

namespace Program.Tests.Utilities
{
    [Collection(AppDomainCollection.Name)]
    public class ConfigAppDomainTests : AppDataFolder
    {
        [Fact]
        public void InitAppDomain_StoresValuesHidesCancelAndClearsActiveFunction()
        {
            // Set first so the test can see InitAppDomain clear it.
            ConfigAppDomain.SetActiveFunction("Numbering");

            ConfigAppDomain.InitAppDomain("de", Product, "Roofs", "https://help.example/roofs", "Roof Tools");

            Assert.Equal("de", ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsG49.LocalizationLanguage", ""));
            Assert.Equal("https://help.example/roofs", ConfigAppDomain.GetHelpUrl());
            // The product and sub-product passed in make the tool folder ProductFolder/Roofs.
            Assert.Equal(Path.Combine(ProductFolder, "Roofs"), ApplicationData.GetApplicationDataAndToolFolder());
            Assert.Equal("Roof Tools", ConfigAppDomain.GetComponentDisplayName());
            // InitAppDomain also hides the progress bar's cancel button.
            Assert.False(Progress.IsCancelButtonVisible);
            Assert.Equal("", ConfigAppDomain.GetActiveFunction());
        }

        [Fact]
        public void GetHelpAdress_ReadsTheAddressStoredUnderTheAppGuid()
        {
            var component = new Component();
            // Without an AppGuid parameter the address is empty.
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(component));

            component.Parameters.Add(new Parameter("AppGuid", "6f1c"));
            // The address is stored under the AppGuid value followed by HelpUrl.
            ConfigAppDomain.SetValue("6f1cHelpUrl", "https://help.example/walls");
            Assert.Equal("https://help.example/walls", ConfigAppDomain.GetHelpAdress(component));
        }

        [Fact]
        public void SetDesiredLanguage_Blank_StoresEnglish()
        {
            ConfigAppDomain.SetDesiredLanguage(" ");

            // A blank language is stored as English, so the default passed to the getter is not
            // used.
            Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage("fr"));
        }
    }
}
