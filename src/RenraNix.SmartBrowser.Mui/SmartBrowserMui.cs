/*
 * Thin static wrappers over Ac.Mui.Localization that look up localized strings for a chosen
 * assembly and push localized text onto a Windows Forms control tree.
 */
using Ac.Mui;

using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Forms;

namespace RenraNix.SmartBrowser.Mui;

public static class SmartBrowserMui {
    /// <summary>
    /// NoInlining keeps this method as its own stack frame, so GetExecutingAssembly resolves to
    /// this method's assembly rather than to that of a caller it was inlined into.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string GetString(string mlCode, string defaultValue = "")
    {
        return Ac.Mui.Localization.GetString(
            assembly: Assembly.GetExecutingAssembly(),
            mlCode: mlCode,
            defaultValue: defaultValue,
            context: default,
            excludeMlCode: default,
            simple: default);
    }

    /// <summary>
    /// Strings resolve against the caller's assembly. NoInlining keeps this frame, so
    /// GetCallingAssembly reports the code that called GetString.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string GetString(string name, object[] arguments) {
        return Ac.Mui.Localization.GetString(
            assembly: Assembly.GetCallingAssembly(),
            name: name,
            arguments: arguments,
            parameterName: default,
            defaultValue: default,
            parameterAttribute: default,
            simple: default);
    }

    public static void SetControlsText(System.Windows.Forms.Control container) {
	    Ac.Mui.Localization.SetControlsText(container);
    }
}
