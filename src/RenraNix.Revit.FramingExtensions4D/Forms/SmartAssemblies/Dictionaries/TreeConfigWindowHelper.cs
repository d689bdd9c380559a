/*
 * Loads XAML resource dictionaries from this assembly by pack URI and merges them into a
 * TreeConfigMainWindow's resources, so that keys the window's content uses can be found.
 * SetTemplateDictionaries covers the combo box, header, smart assembly, part, joint, hip/valley,
 * dimensioning, marking and numbering templates. SetTrussNumberingTemplateDictionaries adds the
 * truss member mark tab templates on their own. Each call adds new dictionary instances, so
 * calling a method twice merges duplicates.
 */
using RenraNix.CommonControls.UI.TreeConfiguration;
using System;
using System.Windows;

namespace RenraNix.Revit.FramingExtensions4D.Forms.SmartAssemblies.Dictionaries
{
    public static class TreeConfigWindowHelper
    {
        public static void SetTemplateDictionaries(TreeConfigMainWindow window)
        {
            // Setting Source loads the XAML at once, so a missing or malformed resource throws
            // here, before any dictionary has been merged into the window.
            var comboBoxResources = new ResourceDictionary() { Source = new Uri("pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\ComboBox.xaml", UriKind.RelativeOrAbsolute) };
            var newHeaderResources = new ResourceDictionary() { Source = new Uri("pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\HeaderTemplates.xaml", UriKind.RelativeOrAbsolute) };
            var configTemplates = new ResourceDictionary() { Source = new Uri("pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\Templates.xaml", UriKind.RelativeOrAbsolute) };
            var smartAssembliesConfigTemplates = new ResourceDictionary() { Source = new Uri("pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\ConfigTemplates.xaml", UriKind.RelativeOrAbsolute) };

            var partTabTemplates = new ResourceDictionary() { Source = new Uri("pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\View\\TabTemplates.xaml", UriKind.RelativeOrAbsolute) };

            //Joints
            var customJoinVmTabTemplates = new ResourceDictionary() { Source = new Uri("pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Classes\\Joins\\CustomFramingJoins\\ViewModel\\CustomJoinVmTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            var hipValleyConfigVmTabTemplates = new ResourceDictionary() { Source = new Uri("pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Classes\\Roof\\HipValley\\HipValleyConfigVmTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            var framingDimensionTabTemplates = new ResourceDictionary() { Source = new Uri("pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\FramingDimensioning\\UI\\Resources\\TemplateResources\\TabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            var markingConfigTemplates = new ResourceDictionary() { Source = new Uri("pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Classes\\CNC\\MarkingConfig\\Templates.xaml", UriKind.RelativeOrAbsolute) };
            var numberingTemplates = new ResourceDictionary() { Source = new Uri("pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Classes\\Mark\\NumberingSetup\\View\\NumberingSetupTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            var trussNumbering = new ResourceDictionary() { Source = new Uri("pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\TrussRT\\TrussMemberMark\\View\\TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute) };

            // WPF looks up merged dictionaries from the last added back to the first, so a key
            // defined in more than one of them comes from the later dictionary. Keys defined
            // directly in the window's own resources win over all merged ones. Reordering these
            // calls can therefore change which template is used.
            window.Resources.MergedDictionaries.Add(comboBoxResources);
            window.Resources.MergedDictionaries.Add(newHeaderResources);
            window.Resources.MergedDictionaries.Add(configTemplates);
            window.Resources.MergedDictionaries.Add(smartAssembliesConfigTemplates);
            window.Resources.MergedDictionaries.Add(partTabTemplates);

            // The joint, hip/valley, framing dimension, marking and numbering tab templates follow
            // the general dictionaries, so any key they share with those dictionaries resolves to
            // these versions.
            window.Resources.MergedDictionaries.Add(customJoinVmTabTemplates);
            window.Resources.MergedDictionaries.Add(hipValleyConfigVmTabTemplates);
            window.Resources.MergedDictionaries.Add(framingDimensionTabTemplates);
            window.Resources.MergedDictionaries.Add(markingConfigTemplates);
            window.Resources.MergedDictionaries.Add(numberingTemplates);
        }

        /// <summary>
        /// Merges only the truss member mark templates. It does not depend on
        /// SetTemplateDictionaries having run, and it can be used together with it.
        /// </summary>
        public static void SetTrussNumberingTemplateDictionaries(TreeConfigMainWindow window)
        {
            var trussNumbering = new ResourceDictionary() { Source = new Uri("pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\TrussRT\\TrussMemberMark\\View\\TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            window.Resources.MergedDictionaries.Add(trussNumbering);
        }

    }
}
