/*
 * Shared fixture for tests of the application data and app domain helpers: each test points the
 * product value at a fresh folder name, and the values and the folder are removed afterwards.
 * Classes in the app domain collection run one after another because the values they set are
 * shared across the app domain.
 */
using System;
using System.IO;
using RenraNix.Utilities.AppDomainUtils;
using Xunit;

namespace Program.Tests.Utilities
{
    [CollectionDefinition(Name)]
    public class AppDomainCollection
    {
        public const string Name = "App domain values";
    }

    /// <summary>
    /// Points the product folder at a unique name, with the sub-product "Framing", and removes the
    /// folder and the values afterwards.
    /// </summary>
    public abstract class AppDataFolder : IDisposable
    {
        /// <summary>
        /// Every key a test may set, not only the two the constructor sets, so that Dispose clears
        /// all of them.
        /// </summary>
        protected static readonly string[] Keys =
        {
            "ApplicationData_ProductG49", "ApplicationData_SubProductG49",
            "ApplicationData_SubProductG49StaticFolder", "ApplicationData_SubProductG49_HACK",
        };

        /// <summary>
        /// A new Guid per instance, and xUnit makes one instance per test, so no two tests share a
        /// product folder.
        /// </summary>
        protected readonly string Product = "Program.Tests." + Guid.NewGuid().ToString("N");

        protected AppDataFolder()
        {
            ConfigAppDomain.SetValue("ApplicationData_ProductG49", Product);
            ConfigAppDomain.SetValue("ApplicationData_SubProductG49", "Framing");
        }

        protected string ProductFolder => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Product);

        /// <summary>The path with the system's separators, for comparison.</summary>
        protected static string Plain(string path) => path.Replace('\\', Path.DirectorySeparatorChar);

        public void Dispose()
        {
            foreach (string key in Keys)
            {
                ConfigAppDomain.SetValue(key, null);
            }
            // Deleted recursively, so subfolders such as Framing go as well.
            if (Directory.Exists(ProductFolder))
            {
                Directory.Delete(ProductFolder, true);
            }
        }
    }

    /// <summary>
    /// Minimal type with one property for XML round trips.
    /// </summary>
    public class Settings
    {
        public string Name { get; set; }
    }
}
