/*
 * Base for tabs whose pictures switch while the pointer rests on a group caption. A subclass sets
 * BaseImagePath and BaseImageName, then calls SetDefaultImages, which writes TabOutterImage from a
 * 3D file name and TabInnerImage from a 2D one. MouseEnterCommand and MouseLeaveCommand are
 * created on first access. Enter appends suffixes taken from a UiGroupCaption to those names, and
 * leave restores the defaults. Every path goes through GetBaseImagePath, which may swap the image
 * root folder depending on the global frame host type and the steel tool flag.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Windows.Input;
using RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using RenraNix.CommonControls.UI.TreeConfiguration.Classes;
using RenraNix.Wpf.Extensions.Base;
using RenraNix.Wpf.Extensions.EventsHandlers.WeakAction;

namespace RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs {
    /// <summary>
    /// Базовый класс для вкладок при наведении на которые происходит изменения изображение secondary и primary элементов справа
    /// </summary>
    public class MouseMoveChangeImageTabBase: TreeViewTabProviderWithAddRemove {

        #region CNC 

        public int SelectedTypeTabIndex     { get; set; }


        #endregion

        #region Properties

        /// <summary>
        /// Public fields read each time an image path is built, so a subclass must assign both
        /// before SetDefaultImages. The path must end with a separator, because the name is
        /// appended directly.
        /// </summary>
        public string BaseImagePath = "";

        public string BaseImageName = "";

        #endregion

        #region Vars 

        private ICommand _mouseEnterCommand;
        private ICommand _mouseLeaveCommand;

        #endregion

        #region Constructors

        /// <summary>
        /// Passes null for both actions, so tabs made through this constructor get no add or remove
        /// actions.
        /// </summary>
        public MouseMoveChangeImageTabBase() : base(null, null) {

        }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, 
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction) : base(addTabAction, removeTabAction) {

        }

        /// <summary>
        /// Also forwards the two functions that decide whether adding or removing a tab is allowed.
        /// </summary>
        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab) {

        }

        #endregion

        #region Commands

        /// <summary>
        /// Recomputes both images from the current fields; calling it again after changing
        /// BaseImagePath or BaseImageName refreshes the tab.
        /// </summary>
        public void SetDefaultImages() {
            SetSecondaryImage();
            SetPrimaryImage();
        }

        /// <summary>
        /// Установка картинки в правой части вкладки слева от вкладки
        /// </summary>
        /// <param name="parameter"></param>
        private void SetSecondaryImage(string parameter = null) {
            // A null, empty or whitespace parameter selects the plain 3D file; otherwise the
            // parameter becomes a suffix. For example, base name LConnectionTree_Tab2 with
            // parameter A gives LConnectionTree_Tab2_3D_A.png.
            if (!string.IsNullOrWhiteSpace(parameter)) {
                TabOutterImage = $"{GetBaseImagePath()}{BaseImageName}_3D_{parameter}.png";
            }
            else {
                TabOutterImage = $"{GetBaseImagePath()}{BaseImageName}_3D.png";
            }
        }

        /// <summary>
        /// Rewrites BaseImagePath only when it contains the default root text exactly, because
        /// string.Replace does an ordinal match; any other path is returned unchanged. The branch
        /// is chosen first by whether the path contains NonSheathingParts, then by frame host type,
        /// then by the steel tool flag.
        /// </summary>
        private string GetBaseImagePath() {

            // Default root text for sheathing images; the branches below replace this prefix with
            // a variant folder.
            string toolPath = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images";

            // Paths for parts without sheathing use their own Images root, so the replacement
            // targets that prefix instead.
            if (BaseImagePath.Contains("NonSheathingParts")) {
                toolPath = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images";

                // For any frame host type other than wooden, the folder is chosen by the tool:
                // steel gives ImagesFloorMetal, otherwise ImagesFloorWood.
                if (GLOBAL_STATE.FRAME_HOST_TYPE != FrameType.WOODEN_FRAME) {
                    if (GLOBAL_STATE.IsSteelTool()) {
                        return BaseImagePath.Replace(toolPath, "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorMetal");

                    }
                    else {
                        return BaseImagePath.Replace(toolPath, "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorWood");

                    }

                }
                else if (GLOBAL_STATE.IsSteelTool()) {
                    // On a wooden frame only the steel tool changes the folder, to ImagesM;
                    // without it, control falls through to the unchanged path.
                    return BaseImagePath.Replace(toolPath, "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesM");

                }
            }
            else {

                if (GLOBAL_STATE.FRAME_HOST_TYPE != FrameType.WOODEN_FRAME) {
                    if (GLOBAL_STATE.IsSteelTool()) {
                        return BaseImagePath.Replace(toolPath, "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorMetal");

                    }
                    else {
                        return BaseImagePath.Replace(toolPath, "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorWood");

                    }

                }
                else if (GLOBAL_STATE.IsSteelTool()) {
                    // For example, with a wooden frame and the steel tool,
                    // ...Resources\Images\Tabs\CNC\ becomes ...Resources\ImagesM\Tabs\CNC\.
                    return BaseImagePath.Replace(toolPath, "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesM");

                }

            }

            // Reached for a wooden frame without the steel tool, so the subclass path is used as
            // given.
            return BaseImagePath;

        }

        /// <summary>
        /// Установка картинки в центральной части вкладки 
        /// </summary>
        /// <param name="parameter"></param>
        private void SetPrimaryImage(string parameter = null) {
            // Builds the inner image in the same way as the secondary one, but with a _2D suffix,
            // so each picture needs both a 2D and a 3D file.
            if (!string.IsNullOrWhiteSpace(parameter)) {
                TabInnerImage = $"{GetBaseImagePath()}{BaseImageName}_2D_{parameter}.png";
            }
            else {
                TabInnerImage = $"{GetBaseImagePath()}{BaseImageName}_2D.png";

            }
        }

        /// <summary>
        /// "Mouse move grouping box"
        /// </summary>
        [XmlIgnore]
        public ICommand MouseEnterCommand {
            // Creates the command on first read and reuses it afterwards; assigning through the
            // setter replaces it. XmlIgnore keeps the command out of XML serialization.
            get {
                if (_mouseEnterCommand == null)
                    _mouseEnterCommand = new RelayCommandWithRS(param => {
                        MouseEnter(param);
                    });
                return _mouseEnterCommand;
            }
            set => _mouseEnterCommand = value;
        }

        /// <summary>
        /// Also kept out of XML serialization; like the enter command, it is created lazily on
        /// first read.
        /// </summary>
        [XmlIgnore]
        public ICommand MouseLeaveCommand {
            get {
                if (_mouseLeaveCommand == null)
                    _mouseLeaveCommand = new RelayCommandWithRS(param => {
                        MouseLeave(param);
                    });
                return _mouseLeaveCommand;
            }
            set => _mouseLeaveCommand = value;
        }

        #endregion

        #region Methods

        private void MouseEnter(object param) {
            // Any exception while the images are being set is caught and discarded, so a failed
            // hover leaves whatever images were already assigned.
            try {
                // If the parameter is null or not a UiGroupCaption, nothing changes, so the tab
                // keeps its current images.
                if (param != null) {
                    var uiGroupCaption = param as UiGroupCaption;
                    if (uiGroupCaption != null) {
                        if (!string.IsNullOrWhiteSpace(uiGroupCaption.DisplayImage)) {
                            SetPrimaryImage(uiGroupCaption.DisplayImage);
                        }
                        else {
                            SetPrimaryImage();
                        }
                        // Each image falls back to its default independently, so a caption can
                        // change only the primary picture, only the secondary one, or both.
                        if (!string.IsNullOrWhiteSpace(uiGroupCaption.DisplayImageSecondary)) {
                            SetSecondaryImage(uiGroupCaption.DisplayImageSecondary);
                        }
                        else {
                            SetSecondaryImage();
                        }
                    }
                }
            }
            catch {
            }
        }

        private void MouseLeave(object param) {
            // Ignores the parameter and restores both default images, undoing any suffix applied
            // on enter.
            SetDefaultImages();
        }

        #endregion
    }
}
