/*
 * Checks that calling Preloader.Load leaves the styles assembly loaded in the current application
 * domain.
 */
using System;
using System.Linq;
using RenraNix.Wpf.Preload;
using Xunit;

namespace Program.Tests.WpfPreload
{
    public class PreloaderTests
    {
        [Fact]
        public void Load_LeavesTheStylesLibraryLoaded()
        {
            Preloader.Load();

            // Matches by simple name only, so any loaded version of that assembly passes.
            Assert.Contains(AppDomain.CurrentDomain.GetAssemblies(), assembly => assembly.GetName().Name == "RenraNix.Wpf.Styles");
        }
    }
}
