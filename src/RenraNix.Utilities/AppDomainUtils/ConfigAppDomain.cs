/*
 * Keeps string settings as named data slots on the current AppDomain, so code loaded into the same
 * domain can read values stored elsewhere. SetValue and GetValue are the only members that touch
 * the AppDomain; every other member reads or writes one fixed key through them. InitAppDomain
 * stores the language, help URL, product and sub-product, and clears the active function. The path
 * helpers in ApplicationData and the product checks here then read those values back. Getters fall
 * back to a default while a key is unset.
 */
using Ac.Products;
using RenraNix.ProgressBar;
using RenraNix.Utilities.WebUtils;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace RenraNix.Utilities.AppDomainUtils
{
    /// <summary>
    /// в этом классе методы работающие с хранением данных в оперативной памяти
    /// </summary>
    public class ConfigAppDomain
    {
        /// <summary>
        /// этот путь может завесить от настроек проекта, его менят программа если виден файл LibraryPath
        /// </summary>
        /// <returns></returns>
        public static string GetComponentLibaryPathToMetricOrImperial()
        {
            // This key has no setter in this class; an empty string is returned until something
            // else stores it.
            return GetValue("PelreLiaRevitBidExtentionsG49.LibraryPathFull", "");
        }

        /// <summary>
        /// Writes the ".LibraryPath" key, which GetComponentLibaryPath reads back; the
        /// ".LibraryPathFull" key read above is a separate slot.
        /// </summary>
        public static void SetComponentLibaryPath(string path)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsG49.LibraryPath", path);
            }
            catch
            {

            }
        }

        public static string GetComponentLibaryPath()
        {
            return GetValue("PelreLiaRevitBidExtentionsG49.LibraryPath", "");
        }

        public static void SetComponentLibaryPathDomain(string path)
        {
            try
            {
                SetValue("RenraNix.Domain.LibraryPath", path);
            }
            catch
            {

            }
        }

        /// <summary>
        /// GetValue catches its own exceptions, so this returns either the stored text or "".
        /// </summary>
        public static string GetComponentLibaryPathDomain()
        {
            try
            {
                return GetValue("RenraNix.Domain.LibraryPath", "");
            }
            catch
            {

            }
            return "";
        }

        /// <summary>
        /// No member of this class writes "Ac.Domain.DataFolderPath", so this returns "" until some
        /// other code stores it.
        /// </summary>
        public static string GetComponentDataFolderPathDomain()
        {
            try
            {
                return GetValue("Ac.Domain.DataFolderPath", "");
            }
            catch
            {

            }
            return "";
        }

        /// <summary>
        /// The field is public, static and not readonly, so reassigning it changes the slot used by
        /// both SetDesiredLanguage and GetDesiredLanguage.
        /// </summary>
        public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";

        /// <summary>
        /// Failures are swallowed, so a value may silently not be stored.
        /// </summary>
        public static void SetValue(string code, string value)
        {
            try
            {
                // SetData stores the value only in the current AppDomain and replaces any earlier
                // value under the same key.
                AppDomain.CurrentDomain.SetData(code, value);
            }
            catch
            {

            }
        }

        /// <summary>
        /// A stored value is returned as its ToString text; a missing key or any exception gives
        /// defaulValue.
        /// </summary>
        public static string GetValue(string code, string defaulValue)
        {
            try
            {
                // GetData gives null for a key that was never set, and also for one set to null.
                // For example, after SetValue("k", null), GetValue("k", "x") returns "x".
                object value = AppDomain.CurrentDomain.GetData(code);
                if (value != null)
                {
                    return value.ToString();
                }
                return defaulValue;
            }
            catch
            {

            }
            return defaulValue;
        }

        public static bool IsSmartDocumentation()
        {
            // Either sub-product key equal to "DOCUMENTATION" marks the documentation product; the
            // match is exact and case-sensitive.
            if (GetValue("ApplicationData_SubProductG49", "") == "DOCUMENTATION")
            {
                return true;
            }
            if (GetValue("ApplicationData_SubProductG49CLT", "") == "DOCUMENTATION")
            {
                return true;
            }
            return false;
        }

        public static bool IsWoodFramingClt()
        {
            // Only the main sub-product key is checked, and only the exact values "CLT" and "OAK";
            // "clt" does not match.
            if (GetValue("ApplicationData_SubProductG49", "") == "CLT" || GetValue("ApplicationData_SubProductG49", "") == "OAK")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// ApplicationData.GetFileName uses this check to choose the static sub-product folder key.
        /// </summary>
        public static bool IsWoodFramingCltOrSmartDocumentation()
        {
            if (IsWoodFramingClt())
            {
                return true;
            }
            if (IsSmartDocumentation())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Must run before any path helper, since ApplicationData reads the product and sub-product
        /// folder names stored here.
        /// </summary>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductG49, string ApplicationData_SubProductG49, string HelpURL)
        {
            try
            {
                // Each SetValue call swallows its own errors, so this catch is reached only if
                // Progress.HideCancelButton throws, and then the active function is not cleared.
                SetValue("PelreLiaRevitBidExtentionsG49.LocalizationLanguage", LocalizationLanguage);
                SetValue("PelreLiaRevitBidExtentionsG49.HelpURL", HelpURL);
                // These two keys are the ones ApplicationData reads for folder names. The
                // sub-product value also drives IsSmartDocumentation and IsWoodFramingClt.
                SetValue("ApplicationData_ProductG49", ApplicationData_ProductG49);
                SetValue("ApplicationData_SubProductG49", ApplicationData_SubProductG49);
                // The active function is reset to empty so a value from an earlier command does
                // not remain.
                Progress.HideCancelButton();
                SetValue("PelreLiaRevitBidExtentionsG49.ActiveFunction", "");//clear property
            }
            catch (Exception)
            {

            }
        }

        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductG49, string ApplicationData_SubProductG49, string HelpURL, string ComponentDisplayName)
        {
            InitAppDomain(LocalizationLanguage, ApplicationData_ProductG49, ApplicationData_SubProductG49, HelpURL);
            // The display name is stored after the base initialisation, so the language, product
            // keys and cleared active function are already set when it is written.
            SetComponentDisplayName(ComponentDisplayName);
        }

        public static void SetComponentDisplayName(string ComponentDisplayName)
        {
            SetValue("PelreLiaRevitBidExtentionsG49.ComponentDisplayName", ComponentDisplayName);
        }

        public static void SetComponentName(string componentName)
        {
            SetValue("PelreLiaRevitBidExtentionsG49.ComponentName", componentName);
        }


        public static string GetComponentDisplayName()
        {
            return GetValue("PelreLiaRevitBidExtentionsG49.ComponentDisplayName", "");
        }

        /// <summary>
        /// InitAppDomain resets this key to "", so a value set here lasts only until the next
        /// initialisation.
        /// </summary>
        public static void SetActiveFunction(string value)
        {
            SetValue("PelreLiaRevitBidExtentionsG49.ActiveFunction", value);
        }

        public static string GetActiveFunction()
        {
            return GetValue("PelreLiaRevitBidExtentionsG49.ActiveFunction", "");
        }

        public static string GetComponentName()
        {
            // Unlike most getters here, an unset name gives "tools4revit" rather than an empty
            // string.
            return GetValue("PelreLiaRevitBidExtentionsG49.ComponentName", "tools4revit");
        }

        public static void SetDisplayVersion(string displayVersion)
        {
            SetValue("PelreLiaRevitBidExtentionsG49.DisplayVersion", displayVersion);
        }

        public static string GetDisplayVersion()
        {
            return GetValue("PelreLiaRevitBidExtentionsG49.DisplayVersion", "");
        }

        public static void SetComponentProgramDataForlder(string programDataForlder)
        {
            SetValue("PelreLiaRevitBidExtentionsG49.ProgramDataForlder", programDataForlder);
        }

        public static string GetComponentProgramDataForlder()
        {
            return GetValue("PelreLiaRevitBidExtentionsG49.ProgramDataForlder", "");
        }



        public static void ShowHelp()
        {
            try
            {
                string strUri = GetHelpUrl("");
                // GetHelpUrl never returns null with this default, so an empty URL still reaches
                // OpenLink.
                if (strUri != null)
                {
                    HttpLinkLauncher.OpenLink(strUri);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// ShowHelp passes "", so an unset help URL gives an empty string rather than null.
        /// </summary>
        public static string GetHelpUrl(string defaultValue = "")
        {
            return GetValue("PelreLiaRevitBidExtentionsG49.HelpURL", defaultValue);
        }

        public static void SetComponentLibraryUnitType(string unitType)
        {
            try
            {
                // The unit type uses its own key prefix, separate from the library path keys
                // above.
                SetValue("Ac.RevitTRME.Extentions.LibraryUnitType", unitType);
            }
            catch
            {
                
            }
        }
        public static string GetComponentLibraryUnitType()
        {
            try
            {
                return GetValue("Ac.RevitTRME.Extentions.LibraryUnitType", "");
            }
            catch
            {
            }
            return "";
        }

        public static string GetHelpAdress(Ac.Products.Component component)
        {
            try
            {
                // The help address is stored under the component's AppGuid value followed by
                // "HelpUrl"; a missing or blank AppGuid gives an empty string.
                Ac.Products.Parameter AppGuidParameter = component.Parameters.Find(x => { return x.Key == "AppGuid"; });
                // Find returns the first parameter whose Key is exactly "AppGuid". A null
                // component throws NullReferenceException, which the catch below turns into an
                // empty string.
                if (AppGuidParameter != null && !String.IsNullOrWhiteSpace(AppGuidParameter.Value))
                {
                    // For example, an AppGuid of "abc" reads the key "abcHelpUrl".
                    string helpURL = GetValue(AppGuidParameter.Value + "HelpUrl", "");
                    // A stored URL made only of whitespace is treated the same as a missing one.
                    if (!String.IsNullOrWhiteSpace(helpURL))
                    {
                        return helpURL;
                    }
                }
            }
            catch
            {

            }
            return String.Empty;
        }

        public static void SetDesiredLanguage(string twoLetterIsoLanguage)
        {
            // A blank language falls back to "en" so readers always get a code.
            if (String.IsNullOrWhiteSpace(twoLetterIsoLanguage))
            {
                twoLetterIsoLanguage = "en";
            }
            SetValue(DesiredLanguageDomainKey, twoLetterIsoLanguage);
        }

        public static string GetDesiredLanguage(string defaultValue = "en")
        {
            // The "en" default matches the fallback in SetDesiredLanguage, so readers get "en"
            // whether the key is unset or was set blank.
            return GetValue(DesiredLanguageDomainKey, defaultValue);
        }

        /// <summary>
        /// Like DesiredLanguageDomainKey, these key fields are public and writable. Changing one
        /// redirects every later read through its getter.
        /// </summary>
        public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";
        public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";

        public static string GetDockVendorDomainValue(string defaultValue)
        {
            return GetValue(SmartDockVendorDomainKey, defaultValue);
        }

        public static string GetPanelNameBySmartDock()
        {
            // "TOOLS 4 BIM" is returned while no panel name has been stored under the key.
            return GetValue(SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");
        }
    }
}
