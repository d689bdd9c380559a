using RenraNix.ElementUtils;
using RenraNix.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using RenraNix.Revit.FramingExtensions4D.Resources.ML;
using RenraNix.WorkshopDrawings.Assembly.Log;
using Autodesk.Revit.DB;

namespace RenraNix.Revit.FramingExtensions4D.Classes.WorkShop
{
    #region ViewConfigItem

    /// <summary>
    /// Renames a drawing view to prefix + name and reports whether that exact name ended up on the
    /// view.
    /// </summary>
    public class ViewConfigItem
    {
        #region ViewName by setting new ViewName

        /// <summary>
        /// Устанавливает имя vi_View (возвращает false в случае неудачи).
        /// </summary>
        /// <param name="viewNamePrefix">Префикс устанавливается всегда</param>
        /// <param name="addErrorsToLog">Делать ли запись в лог ошибок</param>
        public bool SetViewName(View view, string name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true)
        {
            try
            {
                if (view != null && !string.IsNullOrWhiteSpace(viewNamePrefix + name))
                {
                    if (tryToSetOtherNameIfFailedToSetPassedOne)
                    {
                        string newName = name;

                        // Перестраховываемся от случаев, когда name заканчивается на приставку типа " 2", " 3":
                        string defaultName = newName;
                        // Strips trailing digits so numbered retries build on the base name; for
                        // "Section 2" the base becomes "Section ", and retries give "Section 1",
                        // "Section 2" and so on.
                        while (defaultName.Length > 1 && char.IsDigit(defaultName[defaultName.Length - 1]))
                            defaultName = defaultName.Substring(0, defaultName.Length - 1);

                        // At most 50 attempts; the loop stops as soon as the view reports the
                        // requested name.
                        for (int counter = 1; counter <= 50; counter++)
                        {
                            try
                            {
                                view.SetViewName(viewNamePrefix + newName);

                                if (view.GetViewName() == viewNamePrefix + newName)
                                    break;

                                else
                                {
                                    // Adds one separating space before the counter, only if the
                                    // base does not already end with one.
                                    if (defaultName[defaultName.Length - 1] != ' ')
                                        defaultName += " ";

                                    newName = defaultName + counter.ToString();
                                }
                            }
                            catch
                            {
                                // When renaming throws, the next attempt uses the stripped base
                                // plus the counter, so "Plan" becomes "Plan1".
                                newName = defaultName + counter.ToString();
                            }
                        }
                    }
                    else
                    {
                        // A taken name throws; the check below then reports it.
                        try { view.SetViewName(viewNamePrefix + name); }
                        catch { }
                    }

                    // Checks against the originally requested name, so an applied numbered
                    // alternative still returns false and is logged.
                    if (view.GetViewName() != viewNamePrefix + name)
                    {
                        // Запись в WorkshopLog Сообщения об ошибке установки имени
                        if (addErrorsToLog)
                        {
                            AssemblyErrorLoger.Log(ReportItemType.error, view,
                                string.Format(SmartAssembliesML
                                .GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed),
                                viewNamePrefix + name));
                        }

                        return false;
                    }
                }
            }
            catch { }

            // Returns true when the view is null, prefix plus name is blank, the view took the
            // name, or an exception outside renaming is swallowed.
            return true;
        }

        #endregion //ViewName by setting new ViewName
    }

    #endregion //ViewConfigItem
}
