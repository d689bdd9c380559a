/*
 * Empty class whose only member is a parameterless constructor that does nothing.
 */
using Ac.Mui;

using System.Windows;
using System.Windows.Forms;

namespace RenraNix.SmartBrowser.Mui;

public class SmartBrowserMuiHack {

    public SmartBrowserMuiHack() {
    }
}
