/*
 * Keeps string settings under fixed keys in the current AppDomain and reads them back. SetValue
 * and GetValue are the only methods that touch the domain; most others are thin getters and
 * setters over one key, and a few compare the stored subproduct value. InitAppDomain writes the
 * product and subproduct keys that ApplicationData's path builders read, so until it runs those
 * paths come from resource defaults. Reads give the supplied default whenever the key is missing
 * or the lookup throws. Writes swallow every error, so a failed store goes unnoticed.
 */
using ValviRex;
using GarvoLio.Utilities.WebUtils;
using System;

namespace GarvoLio.Utilities.AppDomainUtils
{
    /// <summary>
    /// All of these settings are stored in the current AppDomain's data slots, so they are shared
    /// by every add-in loaded into that domain and last only for the life of the process.
    /// </summary>
    public class ConfigAppDomain
    {
        /// <summary>
        /// These three keys are public static fields rather than constants, so any code that
        /// reassigns one changes where every later get and set reads and writes.
        /// </summary>
        public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";

        public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";

        public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";

        /// <summary>
        /// This reads LibraryPathFull, a different key from the LibraryPath key that
        /// SetComponentLibaryPath writes. This class never writes LibraryPathFull, so the result is
        /// "" until some value is stored under it.
        /// </summary>
        public static string GetComponentLibaryPathToMetricOrImperial()
        {
            return GetValue("PelreLiaRevitBidExtentionsSip40.LibraryPathFull", "");
        }

        public static void SetComponentLibaryPath(string path)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsSip40.LibraryPath", path);
            }
            catch { }
        }

        public static string GetComponentLibaryPath()
        {
            return GetValue("PelreLiaRevitBidExtentionsSip40.LibraryPath", "");
        }

        /// <summary>
        /// GarvoLio.Domain.LibraryPath is a separate slot from the LibraryPath key above, so the
        /// two library paths are stored and read independently.
        /// </summary>
        public static void SetComponentLibaryPathDomain(string path)
        {
            try
            {
                SetValue("GarvoLio.Domain.LibraryPath", path);
            }
            catch { }
        }

        public static string GetComponentLibaryPathDomain()
        {
            try
            {
                return GetValue("GarvoLio.Domain.LibraryPath", "");
            }
            catch{ }
            return "";
        }

        /// <summary>
        /// This class only reads the FenvoTro.DataFolderPath key, so the result is "" until a value
        /// is stored under it.
        /// </summary>
        public static string GetComponentDataFolderPathDomain()
        {
            try
            {
                return GetValue("FenvoTro.DataFolderPath", "");
            }
            catch { }
            return "";
        }

        /// <summary>
        /// SetData replaces any earlier value under the same key. Storing null empties the slot, so
        /// GetValue returns its default afterwards.
        /// </summary>
        public static void SetValue(string code, string value)
        {
            try
            {
                AppDomain.CurrentDomain.SetData(code, value);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Any stored object is returned through ToString(); when the slot is empty or reading it
        /// throws, the default is returned.
        /// </summary>
        public static string GetValue(string code, string defaulValue)
        {
            try
            {
                var val = AppDomain.CurrentDomain.GetData(code);

                if (val != null)
                    return val.ToString();
                else
                    return defaulValue;
            }
            catch { }

            return defaulValue;
        }

        /// <summary>
        /// The comparison is exact and case-sensitive, so "documentation" would not match. The
        /// result is true when either the main subproduct key or the CLT key holds DOCUMENTATION.
        /// </summary>
        public static bool IsSmartDocumentation()
        {
            if (GetValue("ApplicationData_SubProductSip40", "") == "DOCUMENTATION")
                return true;

            if (GetValue("ApplicationData_SubProductSip40CLT", "") == "DOCUMENTATION")
                return true;

            return false;
        }

        public static bool IsWoodFramingClt()
        {
            // Only the main subproduct key is checked here, whereas IsSmartDocumentation also
            // checks the CLT key.
            if (GetValue("ApplicationData_SubProductSip40", "") == "CLT" || GetValue("ApplicationData_SubProductSip40", "") == "OAK")
                return true;

            return false;
        }

        /// <summary>
        /// The result is true for a CLT or OAK main subproduct, or for DOCUMENTATION under either
        /// key. ApplicationData.GetFileName uses this check to switch to the StaticFolder
        /// subproduct key.
        /// </summary>
        public static bool IsWoodFramingCltOrSmartDocumentation()
        {
            if (IsWoodFramingClt())
                return true;

            if (IsSmartDocumentation())
                return true;

            return false;
        }

        /// <summary>
        /// Only the four given keys and ActiveFunction are written. The CLT, StaticFolder and _HACK
        /// subproduct keys are left untouched, so any values stored there earlier stay in effect
        /// for the path builders and the checks above.
        /// </summary>
        public static void InitAppDomain(
            string LocalizationLanguage,
            string ApplicationData_ProductSip40,
            string ApplicationData_SubProductSip40,
            string HelpURL)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsSip40.LocalizationLanguage", LocalizationLanguage);
                SetValue("PelreLiaRevitBidExtentionsSip40.HelpURL", HelpURL);
                SetValue("ApplicationData_ProductSip40", ApplicationData_ProductSip40);
                SetValue("ApplicationData_SubProductSip40", ApplicationData_SubProductSip40);

                // This runs before ActiveFunction is cleared. If it throws, ActiveFunction is not
                // reset, although the four values above have already been stored.
                GarvoLio.ProgressBar.Progress.HideCancelButton();

                // The empty string is also the default that GetActiveFunction returns, so a reader
                // cannot tell a reset from a key that was never set.
                ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsSip40.ActiveFunction", "");
            }
            catch ( Exception)
            {
            }
        }

        public static void InitAppDomain(
            string LocalizationLanguage,
            string ApplicationData_ProductSip40,
            string ApplicationData_SubProductSip40,
            string HelpURL,
            string ComponentDisplayName)
        {
            // The display name is stored after the first overload returns. That overload swallows
            // its own errors, so the name is written even when the earlier steps failed.
            InitAppDomain(LocalizationLanguage, ApplicationData_ProductSip40, ApplicationData_SubProductSip40, HelpURL);
            SetComponentDisplayName(ComponentDisplayName);

        }

        

        public static void SetComponentDisplayName(string ComponentDisplayName)
        {
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsSip40.ComponentDisplayName", ComponentDisplayName);
        }

        public static void SetComponentName(string componentName)
        {
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsSip40.ComponentName", componentName);
        }

        public static string GetComponentDisplayName()
        {
            return GetValue("PelreLiaRevitBidExtentionsSip40.ComponentDisplayName", "");
        }

        public static void SetActiveFunction(   string value)
        {
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsSip40.ActiveFunction", value);
        }

        public static string GetActiveFunction()
        {
            return GetValue("PelreLiaRevitBidExtentionsSip40.ActiveFunction", "");
        }

        public static string GetComponentName()
        {
            // When nothing is stored, this falls back to the default "tools4revit".
            return GetValue("PelreLiaRevitBidExtentionsSip40.ComponentName", "tools4revit");
        }

        public static void SetDisplayVersion(string displayVersion)
        {
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsSip40.DisplayVersion", displayVersion);
        }

        public static string GetDisplayVersion()
        {
            return GetValue("PelreLiaRevitBidExtentionsSip40.DisplayVersion", "");
        }

        public static void SetComponentProgramDataForlder(string programDataForlder)
        {
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsSip40.ProgramDataForlder", programDataForlder);
        }

        public static string GetComponentProgramDataForlder()
        {
            return GetValue("PelreLiaRevitBidExtentionsSip40.ProgramDataForlder", "");
        }

        public static void ShowHelp()
        {
            string url = "";
            try
            {
                url = ConfigAppDomain.GetHelpUrl();
                // GetValue with a default of "" never returns null, so an empty URL still gets
                // past this check and is passed to OpenLink.
                if (url != null)
                {
                    HttpLinkLauncher.OpenLink(url);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Unlike most getters here, the caller chooses the default. ShowHelp passes none, so it
        /// receives "" when no URL is stored.
        /// </summary>
        public static string GetHelpUrl(string defaultValue = "")
        {
            return GetValue("PelreLiaRevitBidExtentionsSip40.HelpURL", defaultValue);
        }

        public static void SetComponentLibraryUnitType(string unitType)
        {
            try
            {
                SetValue("VelriDor.Extentions.LibraryUnitType", unitType);
            }
            catch { }
        }

        public static string GetComponentLibraryUnitType()
        {
            try
            {
                return GetValue("VelriDor.Extentions.LibraryUnitType", "");
            }
            catch { }
            return "";
        }

        public static string GetHelpAdress(Component component)
        {
            try
            {
                // The help URL is looked up under the component's AppGuid value followed by
                // "HelpUrl". A missing or blank GUID or URL gives an empty string.
                var appGuid = component.Parameters.Find(x => x.Key == "AppGuid");

                // A null component or parameter list throws inside the try and is caught, so it
                // also yields an empty string.
                if (appGuid != null && !string.IsNullOrWhiteSpace(appGuid.Value))
                {
                    string helpUrl = ConfigAppDomain.GetValue(appGuid.Value + "HelpUrl", "");

                    if (!string.IsNullOrWhiteSpace(helpUrl))
                    {
                        return helpUrl;
                    }
                }
            }
            catch { }

            return string.Empty;
        }

        public static void SetDesiredLanguage(string twoLetterIsoLanguage)
        {
            // Null or blank input is stored as "en", which is the same default the getter uses.
            if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage))
                twoLetterIsoLanguage = "en";

            ConfigAppDomain.SetValue(DesiredLanguageDomainKey, twoLetterIsoLanguage);
        }

        /// <summary>
        /// The default is returned only when nothing is stored under the key. SetDesiredLanguage
        /// never stores a blank value, so once it has run this returns a real code.
        /// </summary>
        public static string GetDesiredLanguage(string defaultValue = "en")
        {
            return ConfigAppDomain.GetValue(DesiredLanguageDomainKey, defaultValue);
        }

        /// <summary>
        /// The caller supplies the fallback here, whereas GetPanelNameBySmartDock below has its
        /// own.
        /// </summary>
        public static string GetDockVendorDomainValue(string defaultValue)
        {
            return ConfigAppDomain.GetValue(SmartDockVendorDomainKey, defaultValue);
        }
        /// <summary>
        /// When no panel name is stored, this returns "TOOLS 4 BIM". The key comes from a mutable
        /// static field, so reassigning that field changes the slot this reads.
        /// </summary>
        public static string GetPanelNameBySmartDock()
        {
            return ConfigAppDomain.GetValue(SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");
        }
    }
}
