using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace Ac.Mui
{
    /// <summary>
    /// Reads an assembly's own translations: its embedded Strings.resx, whose resource is named
    /// "&lt;assembly name&gt;.Strings.resources". A code without a translation gives the caller's default.
    /// </summary>
    public static class Localization
    {
        private const string StringsResourceSuffix = ".Strings";

        /// <summary>
        /// Each assembly's translations, read once; null for an assembly without a Strings.resx.
        /// </summary>
        private static readonly ConcurrentDictionary<Assembly, ResourceManager> Translations = new ConcurrentDictionary<Assembly, ResourceManager>();

        /// <summary>
        /// The calling assembly's translation of the code, else the code itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode)
        {
            return Translate(Assembly.GetCallingAssembly(), mlCode) ?? mlCode;
        }

        /// <summary>
        /// The assembly's translation of the code, else defaultValue. context, excludeMlCode and simple
        /// change nothing in this plain form.
        /// </summary>
        public static string GetString(Assembly assembly, string mlCode, string defaultValue, string context, bool excludeMlCode, bool simple)
        {
            return Translate(assembly, mlCode) ?? defaultValue;
        }

        /// <summary>
        /// The assembly's translation of the code (else defaultValue, else the code), with the arguments
        /// formatted into it. parameterName, parameterAttribute and simple change nothing in this plain form.
        /// </summary>
        public static string GetString(Assembly assembly, string name, object[] arguments, string parameterName, string defaultValue, string parameterAttribute, bool simple)
        {
            var text = Translate(assembly, name) ?? defaultValue ?? name;
            return arguments == null || arguments.Length == 0
                ? text
                : string.Format(CultureInfo.CurrentCulture, text, arguments);
        }

        /// <summary>
        /// Replaces the text of the container and of every control under it that is a code with its
        /// translation from the container's assembly; other texts stay.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            SetControlsText(container, container.GetType().Assembly);
        }

        private static void SetControlsText(Control control, Assembly assembly)
        {
            var text = string.IsNullOrEmpty(control.Text) ? null : Translate(assembly, control.Text);
            if (text != null)
            {
                control.Text = text;
            }

            foreach (Control child in control.Controls)
            {
                SetControlsText(child, assembly);
            }
        }

        private static string Translate(Assembly assembly, string mlCode)
        {
            if (string.IsNullOrEmpty(mlCode))
            {
                return null;
            }

            var translations = Translations.GetOrAdd(assembly, a =>
            {
                var baseName = a.GetName().Name + StringsResourceSuffix;
                return a.GetManifestResourceInfo(baseName + ".resources") == null ? null : new ResourceManager(baseName, a);
            });
            return translations?.GetString(mlCode, CultureInfo.InvariantCulture);
        }
    }
}
