/*
 * Renames a Revit view to a prefixed name, optionally retrying with numbered variants when the
 * name read back after a rename does not match, and reports success as a boolean. A mismatch is
 * written to the assembly error log with a localized message unless logging is turned off.
 */
using Autodesk.Revit.DB;
using GarvoLio.ElementUtils;
using GarvoLio.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using GarvoLio.Revit.FramingExtensions4D.Resources.ML;

namespace GarvoLio.Revit.FramingExtensions4D.Classes.WorkShop
{
    public class ViewConfigItem
    {
        /// <summary>
        /// Returns false when the read-back name differs from viewNamePrefix + name or when an
        /// exception escapes, and true otherwise.
        /// </summary>
        public bool SetViewName(View view, string name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false,
            bool addErrorsToLog = true)
        {
            try
            {
                if (view != null && !string.IsNullOrWhiteSpace(viewNamePrefix + name))
                {
                    if (tryToSetOtherNameIfFailedToSetPassedOne)
                    {
                        string currentName = name;
                        string nameNumericElement = currentName;
                        // Strips trailing digits to get the base for numbered retries, e.g.
                        // "Section 12" gives "Section " and "Plan" stays "Plan".
                        while (nameNumericElement.Length > 0 && char.IsDigit(nameNumericElement[nameNumericElement.Length - 1]))
                        {
                            nameNumericElement = nameNumericElement.Substring(0, nameNumericElement.Length - 1);
                        }
                        // The first pass tries the name as passed, and each pass whose name does
                        // not stick builds the next candidate from the base and i, so at most 50
                        // names are tried.
                        for (int i = 1; i <= 50; i++)
                        {
                            try
                            {
                                view.SetViewName(viewNamePrefix + currentName);
                                if (view.GetViewName() == viewNamePrefix + currentName)
                                {
                                    break;
                                }
                                else
                                {
                                    // Ensures one space before the number: "Plan" leads to "Plan
                                    // 1", while "Section " leads to "Section 1".
                                    if (nameNumericElement.Length == 0 || nameNumericElement[nameNumericElement.Length - 1] != ' ')
                                    {
                                        nameNumericElement += " ";
                                    }
                                    currentName = nameNumericElement + i;
                                    continue;
                                }
                            }
                            catch
                            {
                                // After an exception, the candidate is the untrimmed name plus i
                                // with no space, e.g. "Plan" at i=3 gives "Plan3".
                                currentName = name + i;
                            }
                        }
                    }
                    else
                    {
                        view.SetViewName(viewNamePrefix + name);
                    }
                    // Compares against the originally requested name, not the last candidate
                    // tried.
                    if (view.GetViewName() != viewNamePrefix + name)
                    {
                        if (addErrorsToLog)
                        {
                            AssemblyErrorLoger.Log(WorkshopDrawings.Assembly.Log.ReportItemType.Error, view,
                                string.Format(SmartAssembliesML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed), viewNamePrefix + name));
                        }
                        return false;
                    }
                }
            }
            catch
            {
                // An exception from the direct rename or from logging also yields false.
                return false;
            }
            // Also reached when the view is null or when the combined name is blank.
            return true;
        }
    }
}
