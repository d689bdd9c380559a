/*
 * Minimal tree tab that only stores a caption and tag given by the caller, with no images and no
 * hover commands.
 */
using System.Xml.Serialization;
using RenraNix.CommonControls.UI.TreeConfiguration.Classes;

namespace RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs {
    public class TreeWindowTab : TreeViewTabProviderBase {
        #region Constructors 

        public TreeWindowTab(string displayName, string tag) {
            TAG = tag;
            DisplayName = displayName;
        }

        #endregion


    }
}
