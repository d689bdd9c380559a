/*
 * Holds and applies the captions, tree icons, preview picture names and visibility flags for the
 * framing settings tree. Each TreeNodesInfoVM keeps one TreeNodeInfoVM per tab. The field
 * initializers give shared defaults, and the static Get*Info factories overwrite them for floor,
 * roof, log, nailer, siding, vertical siding and batten layouts, several of them built on top of
 * another (log, then siding, then vertical siding or batten). The internal SetTo copies each
 * node's caption, icon and visibility onto the live tab with the matching TAG, and SetTabNames
 * renames the sub-tabs through GetTabName. GetPreviewImage turns Ct, Ft, a tab tag and a stud type
 * into a preview resource name. Captions and visibility read GLOBAL_STATE and GLOBAL_SETTINGS when
 * each call runs, not later.
 */
using RenraNix.Revit.FramingExtensions4D.Classes.DataClasses;
using RenraNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using Config = RenraNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using RenraNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using RenraNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using RenraNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.OpeningFraming;
using RenraNix.Revit.FramingExtensions4D.Classes.IUiExtentions;
using RenraNix.Revit.FramingExtensions4D.Classes.Mark;
using RenraNix.Revit.FramingExtensions4D.Classes.Utils;
using RenraNix.Revit.FramingExtensions4D.Forms.RP;
using RenraNix.Wpf.Extensions.ObservableCollections;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using System;
using System.Linq;
using System.Text;

// ReSharper disable once CheckNamespace
namespace RenraNix.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Holds one TreeNodeInfoVM per settings tree tab, giving caption, icon, preview picture and
    /// visibility. The static Get*Info methods fill it in for each material layout and host type.
    /// </summary>
    public class TreeNodesInfoVM
    {
        #region Properties

        /// <summary>
        /// Configuration type. GetPreviewImage uses it to choose the preview prefix, and GetTabName
        /// uses it for captions.
        /// </summary>
        private Config.ConfigurationType ct;

        /// <summary>
        /// Host type read by GetPreviewImage's Wood case, where anything other than WallFrame adds
        /// the "Floor" prefix. SetTo copies it between instances, so after the main constructor it
        /// can differ from the ft argument that was passed in.
        /// </summary>
        public FrameHostType Ft
        {
            get { return _ft; }
            set { _ft = value; }
        }

        /// <summary>
        /// Read by GetPreviewImage to choose the prefix, and passed by SetTabNames to GetTabName.
        /// The factories set it. GetVerticalSidingInfo and GetBattenInfo change it only after the
        /// siding steps they build on have run, so those steps saw Siding here.
        /// </summary>
        public Config.ConfigurationType Ct
        {
            get { return ct; }
            set { ct = value; }
        }

        /// <summary>
        /// Like every node property below, the setter replaces the node reference. SetTo uses these
        /// setters, so after SetTo two instances can point at the same node object.
        /// </summary>
        public TreeNodeInfoVM CommonSettings
        {
            get { return _commonSettings; }
            set { _commonSettings = value; }
        }

        /// <summary>
        /// Its caption comes from GLOBAL_STATE in the parameterless constructor, not from the "Wall
        /// Framing" text in its initializer.
        /// </summary>
        public TreeNodeInfoVM WallFraming
        {
            get { return _wallFraming; }
            set { _wallFraming = value; }
        }

        public TreeNodeInfoVM WindowFraming
        {
            get { return _windowFraming; }
            set { _windowFraming = value; }
        }

        public TreeNodeInfoVM DoorFraming
        {
            get { return _doorFraming; }
            set { _doorFraming = value; }
        }

        public TreeNodeInfoVM OpeningFraming
        {
            get { return _openingFraming; }
            set { _openingFraming = value; }
        }

        public TreeNodeInfoVM LConnection
        {
            get { return _lConnection; }
            set { _lConnection = value; }
        }

        public TreeNodeInfoVM TConnection
        {
            get { return _tConnection; }
            set { _tConnection = value; }
        }

        public TreeNodeInfoVM FConnection
        {
            get { return _fConnection; }
            set { _fConnection = value; }
        }

        public TreeNodeInfoVM VConnection
        {
            get { return _vConnection; }
            set { _vConnection = value; }
        }

        /// <summary>
        /// Hidden by the log factory and shown by the wood floor and roof factories. The siding and
        /// batten factories tie it to IsConcreteVisible.
        /// </summary>
        public TreeNodeInfoVM Ridge
        {
            get { return _ridge; }
            set { _ridge = value; }
        }

        /// <summary>
        /// Also drives the Bridging tab in the internal SetTo. It is the node that the steel branch
        /// of the main constructor switches to the bridging picture.
        /// </summary>
        public TreeNodeInfoVM Nogging
        {
            get { return _nogging; }
            set { _nogging = value; }
        }

        /// <summary>
        /// Drives both the Nogging2 tab and the Bridging2 tab when the nodes are pushed to the live
        /// tree.
        /// </summary>
        public TreeNodeInfoVM Nogging2
        {
            get { return _nogging2; }
            set { _nogging2 = value; }
        }

        public TreeNodeInfoVM VerticalNogging
        {
            get { return _verticalNogging; }
            set { _verticalNogging = value; }
        }

        public TreeNodeInfoVM CutOpenings
        {
            get { return _cutOpenings; }
            set { _cutOpenings = value; }
        }

        public TreeNodeInfoVM HorAdditionalElements
        {
            get { return _horAdditionalElements; }
            set { _horAdditionalElements = value; }
        }

        /// <summary>
        /// Pushed to the tab whose TAG is TreeRpxEnum.VerHoleElements. The property name and the
        /// tab tag differ, so matching depends on that pairing and not on this name.
        /// </summary>
        public TreeNodeInfoVM VertHolesElements
        {
            get { return _vertHolesElements; }
            set { _vertHolesElements = value; }
        }

        public TreeNodeInfoVM DetailsOnStud
        {
            get { return _detailsOnStud; }
            set { _detailsOnStud = value; }
        }

        public TreeNodeInfoVM DetailsOnHorElements
        {
            get { return _detailsOnHorElements; }
            set { _detailsOnHorElements = value; }
        }

        public TreeNodeInfoVM VerAdditionalElements
        {
            get { return _verAdditionalElements; }
            set { _verAdditionalElements = value; }
        }

        public TreeNodeInfoVM Brace
        {
            get { return _brace; }
            set { _brace = value; }
        }

        #endregion

        #region Real Node

        /// <summary>
        /// Builds the tree for a host type. After this() has built the defaults, roof and floor
        /// hosts replace every node with the ones from GetRoofInfo or GetFloorInfo, passed by
        /// reference through SetTo. The nodes this() created for them are then dropped. A wall
        /// frame keeps the defaults, and every host type other than WallFrame or RoofFrame is
        /// treated as a floor.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, Autodesk.Revit.DB.Structure.StructuralMaterialType mt = StructuralMaterialType.Wood) : this()
        {
            // Stored first, so the wall case keeps it. For roof and floor hosts, the SetTo below
            // overwrites it with RoofFrame or FloorFrame. A host that is neither WallFrame nor
            // RoofFrame therefore ends with Ft equal to FloorFrame, while the icon folder further
            // down still uses the name of the ft argument.
            Ft = ft;

            // this() has already run by this point. Each factory builds its own instance, which
            // runs this() a second time and reads GLOBAL_STATE again. Only the factory's nodes are
            // kept.
            switch (ft)
            {
                case FrameHostType.WallFrame:
                    {
                        // Walls keep the field-initializer icons and previews and the captions set
                        // by this(). Ct is not assigned on this path.
                        break;
                    }
                case FrameHostType.RoofFrame:
                    {
                        // SetTo replaces every node reference and copies Ct (Wood) and Ft
                        // (RoofFrame). The nodes created by this instance's own field initializers
                        // are no longer referenced by it.
                        GetRoofInfo().SetTo(this);
                        break;
                    }
                default:
                    {
                        // Also reached for FloorFrame itself. Through SetTo, Ct becomes Wood and
                        // Ft becomes FloorFrame.
                        GetFloorInfo().SetTo(this);
                        break;
                    }
            }
           
            // Steel swaps the nogging icons for the bridging picture. This must run before the
            // host-specific block below, because on floors and roofs that block sets ResourceImage
            // again. There only the steel TAG and preview names are kept.
            if(mt == StructuralMaterialType.Steel)
            {
                // For walls this icon stays. For floors and roofs the host-folder block below
                // replaces it, and only the TAG and preview set here survive. After SetTo,
                // _nogging is the factory's node, so this mutates that shared object.
                _nogging.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                // The same text the field initializer produces from TreeRpxEnum.Nogging, so
                // matching by TAG does not change.
                _nogging.TAG = "Nogging";
                // On floors and roofs this replaces the prefixed name from the factory, so a steel
                // floor previews "Bridging" instead of "FloorNogging".
                _nogging.PreviewResourceImage = "Bridging";

                // Nogging2 gets the same icon, TAG and preview as Nogging. On a steel floor its
                // prefixed "FloorBridging" becomes plain "Bridging", and on a steel roof
                // "RoofBridging" does the same.
                _nogging2.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging2.TAG = "Nogging";
                _nogging2.PreviewResourceImage = "Bridging";
            }

            // Tests the ft argument, not Ft, because SetTo may already have replaced Ft with
            // FloorFrame.
            if (ft != FrameHostType.WallFrame)
            {
                // The enum name is used as a folder name. RoofFrame gives
                // ...\Tree\RoofFrame\Noging.png and ...\Tree\RoofFrame\ContinuousNoging.png, so
                // renaming an enum member breaks these icon paths.
                var hostFolder = ft.ToString();
                // For FloorFrame and RoofFrame this is the same path the factory already set, so
                // it changes the result only after the steel block above has replaced the icon.
                _nogging.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\"+hostFolder+"\\Noging.png";
                // The same holds for Nogging2. Wood floors and roofs keep the factory path, and
                // steel ones lose the shared Bridging icon here.
                _nogging2.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\"+hostFolder+"\\ContinuousNoging.png";
            }
        }
        
        /// <summary>
        /// Floor is the default until a constructor or factory sets the host type.
        /// GetPreviewImage's Wood case relies on this value.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;
        /// <summary>
        /// Field initializers run before any constructor body, so every node exists by the time
        /// this() renames the connection nodes.
        /// </summary>
        private TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings"), "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png",
            tag: TreeRpxEnum.CommonSettings.ToString(),
            previewImageResourceName: "WallFrame");

        /// <summary>
        /// The floor and roof factories prefix its preview, turning "OpeningFrame" into
        /// "FloorOpeningFrame" or "RoofOpeningFrame". Log and siding layouts keep it unprefixed.
        /// </summary>
        private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing", "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png",
             TreeRpxEnum.WallFraming.ToString(), previewImageResourceName: TreeRpxEnum.OpeningFrame.ToString());

        /// <summary>
        /// The opening, window, L, T, F, V and ridge nodes all start with the "OpeningFrame"
        /// preview. They show the same picture until a factory or GetPreviewImage gives a more
        /// specific name.
        /// </summary>
        private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming"), 
            "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png",
            TreeRpxEnum.WindowFraming.ToString(), previewImageResourceName:
            TreeRpxEnum.OpeningFrame.ToString());

        /// <summary>
        /// The only framing node whose default preview is its own enum name, "DoorFraming".
        /// GetFloorInfo turns it into "FloorDoorFraming".
        /// </summary>
        private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming"), 
            "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png",
            TreeRpxEnum.DoorFraming.ToString(),previewImageResourceName: TreeRpxEnum.DoorFraming.ToString());

        private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming"), 
            "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png",
            TreeRpxEnum.OpeningFraming.ToString(),previewImageResourceName: TreeRpxEnum.OpeningFrame.ToString());

        /// <summary>
        /// this() looks up the same key again after all initializers have run. The value set here
        /// only matters between the two lookups.
        /// </summary>
        private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionLConnection"), 
            "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png", TreeRpxEnum.LConnection.ToString(),
            previewImageResourceName: TreeRpxEnum.OpeningFrame.ToString());

        private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionTConnection"), 
            "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png", TreeRpxEnum.TConnection.ToString(),
            previewImageResourceName: TreeRpxEnum.OpeningFrame.ToString());

        private TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection"),
            "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png",
            TreeRpxEnum.FConnection.ToString(),
            previewImageResourceName: TreeRpxEnum.OpeningFrame.ToString());

        private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree"), "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png", TreeRpxEnum.VConnection.ToString(),
            previewImageResourceName: TreeRpxEnum.OpeningFrame.ToString());

        /// <summary>
        /// The floor and roof factories replace this caption with the "globalCaptionRidgeStudFloor"
        /// key and make the node visible.
        /// </summary>
        private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud"), "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png", TreeRpxEnum.Ridge.ToString(),
            previewImageResourceName: TreeRpxEnum.OpeningFrame.ToString());

        /// <summary>
        /// Many nodes share the "Nogging" TAG, set by the third constructor argument. TAG alone
        /// does not identify one of these nodes.
        /// </summary>
        private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1"),
            "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", TreeRpxEnum.Nogging.ToString(),
            previewImageResourceName: TreeRpxEnum.Nogging.ToString());

        /// <summary>
        /// The default preview name is Bridging. GetFloorInfo and GetRoofInfo prefix it, giving for
        /// example "FloorBridging".
        /// </summary>
        private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2"),
            "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", TreeRpxEnum.Nogging.ToString(),
            previewImageResourceName: TreeRpxEnum.Bridging.ToString());

        /// <summary>
        /// The wood floor and roof factories prefix this to "FloorSecondaryNoggingNotAlternating"
        /// or "RoofSecondaryNoggingNotAlternating". The log, siding and batten factories replace it
        /// outright.
        /// </summary>
        private TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree"), "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png", TreeRpxEnum.Nogging.ToString(),
            previewImageResourceName: "SecondaryNoggingNotAlternating");

        /// <summary>
        /// This node and the extra-element and detail nodes after it are not prefixed by the floor
        /// and roof factories. Their previews keep the plain enum names, such as
        /// "HorizontalServiceHoles".
        /// </summary>
        private TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles"), "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png", TreeRpxEnum.Nogging.ToString(),
            previewImageResourceName: TreeRpxEnum.HorizontalServiceHoles.ToString());

        private TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements"), "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png", TreeRpxEnum.Nogging.ToString(),
            previewImageResourceName: TreeRpxEnum.AddHorElement.ToString());

        private TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles"), "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", TreeRpxEnum.Nogging.ToString(),
            previewImageResourceName: TreeRpxEnum.AddVerHoles.ToString());

        /// <summary>
        /// By default it shares the VerticalHoles icon with the vertical-hole node and the
        /// AddDetailsonHorizontal preview with the horizontal-details node. The floor and roof
        /// factories give it the DetailsOnHorizontal icon from their folder.
        /// </summary>
        private TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud"), "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", TreeRpxEnum.Nogging.ToString(),
            previewImageResourceName: TreeRpxEnum.AddDetailsonHorizontal.ToString());

        private TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal"), "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png", TreeRpxEnum.Nogging.ToString(),
            previewImageResourceName: TreeRpxEnum.AddDetailsonHorizontal.ToString());

        /// <summary>
        /// GetFloorInfo and GetRoofInfo set the same caption key again after construction.
        /// </summary>
        private TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud"), "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png", 
            tag: TreeRpxEnum.Nogging.ToString(),
            previewImageResourceName: TreeRpxEnum.AddVerElement.ToString());

        /// <summary>
        /// "Bracing" is the one framing preview that the floor and roof factories leave unprefixed.
        /// </summary>
        private TreeNodeInfoVM _brace = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing"), "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png", TreeRpxEnum.Brace.ToString(),
            previewImageResourceName: TreeRpxEnum.Bracing.ToString());

        /// <summary>
        /// Captions depend on GLOBAL_STATE at the time of construction, both the host string and
        /// whether it is a roof. A node built under one host keeps that caption after the state
        /// changes.
        /// </summary>
        public TreeNodesInfoVM()
        {
            // The host string from GLOBAL_STATE and the localized word for framing, joined by a
            // space. For example, a host string "Floor" gives "Floor " plus the localized text.
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming");
            // Checked after the first assignment, so a roof ends with the roof-specific caption
            // only.
            if (GLOBAL_STATE.IsRoof())
            {
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof");
            }
            // Resets the connection captions from localization. FConnection ends up with the
            // "globalCaptionFConnection" key rather than the free-end key used in its initializer.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection");
            // All four connection captions are read through the properties. Because this is the
            // parameterless constructor, these are still the initializer's own nodes.
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection");
        }
        #endregion

        #region UseDefaultInfoInfoBoxes

        /// <summary>
        /// Floor defaults for wood. Every preview name except Brace gets "Floor" put in front, so
        /// "Nogging" becomes "FloorNogging" and "OpeningFrame" becomes "FloorOpeningFrame". The
        /// prefix is added to the current value, so it must be applied only once to a fresh
        /// instance.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            // A fresh instance, so each prefix below is applied once. this() runs here, so the
            // WallFraming caption follows GLOBAL_STATE rather than the FloorFrame host set next.
            var treeInfo = new TreeNodesInfoVM();
            // Set explicitly so GetPreviewImage's Wood case adds the "Floor" prefix. The main
            // constructor copies the value through SetTo.
            treeInfo.Ft = FrameHostType.FloorFrame;
            treeInfo.Ct = Config.ConfigurationType.Wood;
            // Every node except the extra-element previews is pointed at the FloorFrame icon
            // folder. The node names and file names stay the same as in the shared Tree folder.
            treeInfo.CommonSettings.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";
            treeInfo.WallFraming.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";
            treeInfo.WindowFraming.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";
            treeInfo.DoorFraming.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";
            treeInfo.OpeningFraming.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";
            treeInfo.LConnection.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";
            treeInfo.TConnection.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";
            treeInfo.FConnection.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";
            treeInfo.VConnection.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";
            treeInfo.Ridge.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";
            // For FloorFrame, the main constructor writes this same path again after a steel
            // override.
            treeInfo.Nogging.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
            treeInfo.Nogging2.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            // Vertical nogging reuses the continuous nogging icon of the floor folder, the same
            // file as Nogging2.
            treeInfo.VerticalNogging.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            treeInfo.Brace.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";
            treeInfo.HorAdditionalElements.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
            treeInfo.VerAdditionalElements.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
            treeInfo.CutOpenings.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
            treeInfo.DetailsOnHorElements.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            // DetailsOnStud uses the DetailsOnHorizontal icon, the same file as the node above.
            treeInfo.DetailsOnStud.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            treeInfo.VertHolesElements.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";
            // This is set before the prefix step and is not prefixed again, so it stays
            // "FloorWallFrame".
            treeInfo.CommonSettings.PreviewResourceImage = "FloorWallFrame";
            treeInfo.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            // Floor-specific caption keys for the detail and service-hole tabs. GetRoofInfo uses
            // these same keys for roofs.
            treeInfo.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            treeInfo.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            treeInfo.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            treeInfo.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");
            // Window framing is shown, while door framing and the L, T and V connections are
            // hidden. Nodes not listed here, such as FConnection, Brace and the extra-element
            // nodes, keep whatever IsVisible TreeNodeInfoVM gave them.
            treeInfo.WindowFraming.IsVisible = true;
            treeInfo.DoorFraming.IsVisible = false;
            treeInfo.Ridge.IsVisible = true;
            treeInfo.LConnection.IsVisible = false;
            treeInfo.TConnection.IsVisible = false;
            treeInfo.VConnection.IsVisible = false;
            treeInfo.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");
            // Worked values: WindowFraming "OpeningFrame" becomes "FloorOpeningFrame", DoorFraming
            // "DoorFraming" becomes "FloorDoorFraming", and Nogging2 "Bridging" becomes
            // "FloorBridging".
            var hostPrefix = "Floor";
            treeInfo.WallFraming.PreviewResourceImage = hostPrefix + treeInfo.WallFraming.PreviewResourceImage;
            treeInfo.WindowFraming.PreviewResourceImage = hostPrefix + treeInfo.WindowFraming.PreviewResourceImage;
            treeInfo.DoorFraming.PreviewResourceImage = hostPrefix + treeInfo.DoorFraming.PreviewResourceImage;
            treeInfo.OpeningFraming.PreviewResourceImage = hostPrefix + treeInfo.OpeningFraming.PreviewResourceImage;
            treeInfo.LConnection.PreviewResourceImage = hostPrefix + treeInfo.LConnection.PreviewResourceImage;
            treeInfo.TConnection.PreviewResourceImage = hostPrefix + treeInfo.TConnection.PreviewResourceImage;
            treeInfo.FConnection.PreviewResourceImage = hostPrefix + treeInfo.FConnection.PreviewResourceImage;
            treeInfo.VConnection.PreviewResourceImage = hostPrefix + treeInfo.VConnection.PreviewResourceImage;
            treeInfo.Ridge.PreviewResourceImage = hostPrefix + treeInfo.Ridge.PreviewResourceImage;
            treeInfo.Nogging.PreviewResourceImage = hostPrefix + treeInfo.Nogging.PreviewResourceImage;
            treeInfo.Nogging2.PreviewResourceImage = hostPrefix + treeInfo.Nogging2.PreviewResourceImage;
            // VerticalNogging becomes "FloorSecondaryNoggingNotAlternating".
            treeInfo.VerticalNogging.PreviewResourceImage = hostPrefix + treeInfo.VerticalNogging.PreviewResourceImage;
            // Brace keeps its unprefixed preview name "Bracing" on floors.
            treeInfo.Brace.PreviewResourceImage = treeInfo.Brace.PreviewResourceImage;
            // CutOpenings and the additional-element, hole and detail nodes keep their unprefixed
            // previews from the field initializers.
            return treeInfo;
        }

        /// <summary>
        /// Roof defaults for wood. This mirrors GetFloorInfo with "Roof" as the prefix: "Nogging"
        /// becomes "RoofNogging". It also uses the floor localization keys for ridge and detail
        /// captions.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            // this() runs under whatever GLOBAL_STATE holds. A roof state gives WallFraming the
            // roof caption, and any other state gives it the host string caption.
            var treeInfo = new TreeNodesInfoVM();
            // RoofFrame is not WallFrame, so GetPreviewImage's Wood case also uses the "Floor"
            // prefix for this instance. The "Roof" prefix below affects only PreviewResourceImage.
            treeInfo.Ft = FrameHostType.RoofFrame;
            treeInfo.Ct = Config.ConfigurationType.Wood;
            treeInfo.CommonSettings.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Common_Settings.png";
            treeInfo.WallFraming.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Wall_Framing.png";
            treeInfo.WindowFraming.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Window_Framing.png";
            treeInfo.DoorFraming.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Door_Framing.png";
            treeInfo.OpeningFraming.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Opening_Framing.png";
            treeInfo.LConnection.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\L_Connections.png";
            treeInfo.TConnection.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\T_Connections.png";
            treeInfo.FConnection.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Free_End_Connection.png";
            treeInfo.VConnection.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\V_Connections.png";
            treeInfo.Ridge.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Ridge.png";
            treeInfo.Nogging.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Noging.png";
            treeInfo.Nogging2.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            treeInfo.VerticalNogging.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            treeInfo.Brace.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Bracing.png";
            treeInfo.HorAdditionalElements.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddHor.png";
            treeInfo.VerAdditionalElements.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddVer.png";
            treeInfo.CutOpenings.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\CutOpenings.png";
            treeInfo.DetailsOnHorElements.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            treeInfo.DetailsOnStud.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            treeInfo.VertHolesElements.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\VerticalHoles.png";
            // Set whole and not included in the prefix step, like "FloorWallFrame" in the floor
            // factory.
            treeInfo.CommonSettings.PreviewResourceImage = "RoofWallFrame";
            treeInfo.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            treeInfo.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            treeInfo.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            treeInfo.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            treeInfo.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");
            // The same visibility set as GetFloorInfo, so roof and floor trees show the same tabs.
            treeInfo.WindowFraming.IsVisible = true;
            treeInfo.DoorFraming.IsVisible = false;
            treeInfo.Ridge.IsVisible = true;
            treeInfo.LConnection.IsVisible = false;
            treeInfo.TConnection.IsVisible = false;
            treeInfo.VConnection.IsVisible = false;
            treeInfo.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");
            var hostPrefix = "Roof";
            // For example, WindowFraming "OpeningFrame" becomes "RoofOpeningFrame", and Nogging2
            // "Bridging" becomes "RoofBridging".
            treeInfo.WallFraming.PreviewResourceImage = hostPrefix + treeInfo.WallFraming.PreviewResourceImage;
            treeInfo.WindowFraming.PreviewResourceImage = hostPrefix + treeInfo.WindowFraming.PreviewResourceImage;
            treeInfo.DoorFraming.PreviewResourceImage = hostPrefix + treeInfo.DoorFraming.PreviewResourceImage;
            treeInfo.OpeningFraming.PreviewResourceImage = hostPrefix + treeInfo.OpeningFraming.PreviewResourceImage;
            treeInfo.LConnection.PreviewResourceImage = hostPrefix + treeInfo.LConnection.PreviewResourceImage;
            treeInfo.TConnection.PreviewResourceImage = hostPrefix + treeInfo.TConnection.PreviewResourceImage;
            treeInfo.FConnection.PreviewResourceImage = hostPrefix + treeInfo.FConnection.PreviewResourceImage;
            treeInfo.VConnection.PreviewResourceImage = hostPrefix + treeInfo.VConnection.PreviewResourceImage;
            treeInfo.Ridge.PreviewResourceImage = hostPrefix + treeInfo.Ridge.PreviewResourceImage;
            treeInfo.Nogging.PreviewResourceImage = hostPrefix + treeInfo.Nogging.PreviewResourceImage;
            treeInfo.Nogging2.PreviewResourceImage = hostPrefix + treeInfo.Nogging2.PreviewResourceImage;
            treeInfo.VerticalNogging.PreviewResourceImage = hostPrefix + treeInfo.VerticalNogging.PreviewResourceImage;
            treeInfo.Brace.PreviewResourceImage = treeInfo.Brace.PreviewResourceImage;
            return treeInfo;
        }

        /// <summary>
        /// Log layout. It is always built from the wall-frame defaults, whatever ft is passed.
        /// Siding, vertical siding and batten start from this result, so changes here reach them
        /// unless they override the same property.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            // mt defaults to Wood, so the steel bridging block does not run for the log, siding,
            // vertical siding or batten layouts. Ft ends as WallFrame, and every node starts from
            // the shared icons.
            var treeInfo = new TreeNodesInfoVM(FrameHostType.WallFrame);
            // WoodLog gives GetPreviewImage the "Log" prefix. GetSidingInfo later replaces it with
            // Siding, which maps to the same prefix.
            treeInfo.Ct = Config.ConfigurationType.WoodLog;
            treeInfo.CommonSettings.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
            treeInfo.CommonSettings.PreviewResourceImage = "LogWallFrame";
            treeInfo.WallFraming.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";
            treeInfo.WindowFraming.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
            // Window, opening and all three nogging previews point to one shared "LogOpeningFrame"
            // picture.
            treeInfo.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.DoorFraming.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
            treeInfo.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.OpeningFraming.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
            treeInfo.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.LConnection.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";
            treeInfo.TConnection.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";
            treeInfo.FConnection.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";
            treeInfo.VConnection.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";
            treeInfo.Ridge.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";
            treeInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.Nogging.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            treeInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.Nogging2.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            treeInfo.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            // Vertical nogging gets the Log folder's secondary nogging icon. GetBattenInfo's wall
            // branch writes this same path back.
            treeInfo.VerticalNogging.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
            // A fixed English caption, not looked up through localization.
            treeInfo.Nogging.DisplayName = "Wood Log";
            treeInfo.Brace.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";
            // Brace and Ridge are hidden and all four connection nodes are shown. GetSidingInfo
            // later recomputes Brace and Ridge through IsConcreteVisible for the layouts built on
            // this one.
            treeInfo.Brace.IsVisible = false;
            treeInfo.Ridge.IsVisible = false;
            treeInfo.LConnection.IsVisible = true;
            treeInfo.TConnection.IsVisible = true;
            treeInfo.VConnection.IsVisible = true;
            treeInfo.FConnection.IsVisible = true;
            // Service holes and detail tabs are hidden and additional elements shown.
            // GetSidingInfo shows CutOpenings again.
            treeInfo.CutOpenings.IsVisible = false;
            treeInfo.HorAdditionalElements.IsVisible = true;
            treeInfo.DetailsOnStud.IsVisible = false;
            treeInfo.VerAdditionalElements.IsVisible = true;
            treeInfo.VertHolesElements.IsVisible = false;
            treeInfo.DetailsOnHorElements.IsVisible = false;

            // Replaces the "LogOpeningFrame" door preview set above. The last assignment wins.
            treeInfo.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            // Every connection uses the log opening picture. GetBattenInfo later replaces these
            // with batten names.
            treeInfo.LConnection.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.TConnection.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.FConnection.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.VConnection.PreviewResourceImage = "LogOpeningFrame";

            // Replaces the Log folder icon set above for Nogging2 with the shared tree icon.
            treeInfo.Nogging2.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";

            // WallFraming, WindowFraming and the connection captions stay as this() set them. Only
            // the Nogging caption is replaced.
            return treeInfo;
        }

        /// <summary>
        /// Nailer layout on the wall-frame defaults. ft is not used. cf is stored as Ct before the
        /// visibility helpers are called.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, Config.ConfigurationType cf)
        {
            // Built as a wall whatever ft is. Ct is set before IsHorizontalNoggingVisible is
            // called, although that helper does not read it.
            var treeInfo = new TreeNodesInfoVM(FrameHostType.WallFrame);
            treeInfo.Ct = cf;
            treeInfo.CommonSettings.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
            // The only preview this factory changes. Every other node keeps its field-initializer
            // preview, such as "OpeningFrame" for windows.
            treeInfo.CommonSettings.PreviewResourceImage = "NailerWallFrame";
            treeInfo.WallFraming.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";
            treeInfo.WindowFraming.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";
            treeInfo.DoorFraming.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";
            treeInfo.OpeningFraming.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";
            treeInfo.LConnection.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";
            treeInfo.TConnection.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";
            treeInfo.FConnection.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";
            treeInfo.VConnection.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";
            treeInfo.Ridge.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";
            treeInfo.Nogging.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            // Nogging2 uses the same Nail folder Noging.png icon as Nogging.
            treeInfo.Nogging2.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            treeInfo.VerticalNogging.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";
            treeInfo.Brace.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";
            // Unlike the log layout, the nailer layout leaves Ridge and the L, F and V connection
            // visibility as TreeNodeInfoVM created them.
            treeInfo.Brace.IsVisible = false;
            // In the concrete tool this node is hidden unless OPEN_ALL_TREE is set.
            treeInfo.Nogging.IsVisible = IsHorizontalNoggingVisible(treeInfo.Ct);
            treeInfo.Nogging2.IsVisible = true;
            treeInfo.TConnection.IsVisible = false;
            // Detail, hole and cut-opening tabs are hidden, and both additional-element tabs are
            // shown.
            treeInfo.DetailsOnStud.IsVisible = false;
            treeInfo.CutOpenings.IsVisible = false;
            treeInfo.HorAdditionalElements.IsVisible = true;
            treeInfo.VerAdditionalElements.IsVisible = true;
            treeInfo.VertHolesElements.IsVisible = false;
            treeInfo.DetailsOnHorElements.IsVisible = false;
            // This later assignment overrides the one above, so TConnection ends up visible.
            treeInfo.TConnection.IsVisible = true;
            // GetPreviewImage picks its prefix from the cf stored in Ct. A value with no case
            // there leaves the prefix empty.
            return treeInfo;
        }


        /// <summary>
        /// Vertical siding builds on siding, which builds on log. Only the properties set here
        /// differ from siding. Ct is changed after GetSidingInfo has already used Siding for its
        /// visibility checks.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            // Inherits every siding setting for this ft, including the Floor_Flooring or
            // Roof_Flooring icons on non-wall hosts, except those replaced below.
            var treeInfo = GetSidingInfo(ft);
            // Changes GetPreviewImage's prefix from "Log" to "VerticalSiding".
            treeInfo.Ct = Config.ConfigurationType.VerticalSiding;
            // Replaces "SidingWallFrame" on walls and "FlooringWallFrame" on floors and roofs.
            treeInfo.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            treeInfo.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            // VConnection is not in this list, so on every host it keeps "LogOpeningFrame", set by
            // GetLogInfo and, on walls, again by GetSidingInfo.
            treeInfo.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            treeInfo.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            treeInfo.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            treeInfo.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";

            // Applied for every host, so floors and roofs lose the "_Flooring" Common_Settings
            // icon that GetSidingInfo gave Nogging2.
            treeInfo.Nogging2.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            // On walls this turns Nogging2's siding preview "NoggingNotAlternating" back into
            // "LogOpeningFrame". On floors and roofs the value was already "LogOpeningFrame".
            treeInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            // Overwritten on the next line, so VerticalNoging.png is the icon that is used.
            treeInfo.VerticalNogging.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
            treeInfo.VerticalNogging.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            // The common settings node shows the vertical nogging picture on every host.
            treeInfo.CommonSettings.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            // Captions and visibility come unchanged from GetSidingInfo.
            return treeInfo;
        }

        /// <summary>
        /// Siding layout on top of the log layout. Floor and roof hosts switch to the
        /// "&lt;Host&gt;_Flooring" icon folder. Any non-wall host other than RoofFrame uses
        /// "Floor", giving for example ...\Tree\Floor_Flooring\Common_Settings.png.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            // Log defaults first: Ct is WoodLog, the icons come from the Log folder, and Nogging
            // has the "Wood Log" caption, which is replaced next.
            var treeInfo = GetLogInfo(ft);
            // Siding maps to the same "Log" preview prefix as WoodLog in GetPreviewImage.
            treeInfo.Ct = Config.ConfigurationType.Siding;
            treeInfo.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // The second argument is passed along with the localization key, presumably as a
            // default.
            treeInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Roofing");
            // Floors and roofs replace this caption in the branch below. GetBattenInfo replaces it
            // again on every host.
            treeInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding");
            if (ft != FrameHostType.WallFrame)
            {
                // Example: FloorFrame, and any other host that is neither wall nor roof, gives
                // "Floor", so icons come from "Floor_Flooring". RoofFrame gives "Roof_Flooring".
                var hostName = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    hostName = "Roof";
                }
                treeInfo.CommonSettings.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Flooring\\Common_Settings.png";
                treeInfo.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                treeInfo.WallFraming.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Flooring\\Wall_Framing.png";
                treeInfo.WindowFraming.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Flooring\\Window_Framing.png";
                // Window, door and opening previews become "LogOpeningFrame". For the door this
                // replaces the log value "LogWallFraming_Bottom_Plate_Cut".
                treeInfo.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                treeInfo.DoorFraming.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Flooring\\Door_Framing.png";
                treeInfo.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                treeInfo.OpeningFraming.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Flooring\\Opening_Framing.png";
                treeInfo.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
                treeInfo.LConnection.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Flooring\\L_Connections.png";
                treeInfo.TConnection.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Flooring\\T_Connections.png";
                treeInfo.FConnection.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Flooring\\Free_End_Connection.png";
                treeInfo.VConnection.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Flooring\\V_Connections.png";
                treeInfo.Ridge.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Flooring\\Ridge.png";
                treeInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
                // The flooring nogging nodes use the common settings icon of the flooring folder.
                treeInfo.Nogging.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Flooring\\Common_Settings.png";
                treeInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                treeInfo.Nogging2.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Flooring\\Common_Settings.png";
                treeInfo.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                treeInfo.VerticalNogging.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Flooring\\FLFlooring.png";
                // A fixed English caption for the second nogging node, not looked up through
                // localization.
                treeInfo.Nogging2.DisplayName = "Flooring";
                treeInfo.Brace.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Flooring\\Bracing.png";
                treeInfo.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                // WallFraming and WindowFraming are shown, door framing is hidden, and of the
                // connections only FConnection stays visible.
                treeInfo.WallFraming.IsVisible = true;
                treeInfo.WindowFraming.IsVisible = true;
                treeInfo.DoorFraming.IsVisible = false;
                treeInfo.LConnection.IsVisible = false;
                treeInfo.FConnection.IsVisible = true;
                // This is computed again after the if/else, so the later call decides the final
                // value.
                treeInfo.Ridge.IsVisible = IsRidgeVisible(treeInfo.Ct);
                
                treeInfo.VConnection.IsVisible = false;
                treeInfo.TConnection.IsVisible = false;
                treeInfo.Nogging2.IsVisible = true;
                treeInfo.Brace.IsVisible = false;

                treeInfo.VerticalNogging.IsVisible = true;
                // Depends only on IsConcreteVisible, the same helper GetNailerInfo uses.
                treeInfo.Nogging.IsVisible = IsHorizontalNoggingVisible(treeInfo.Ct);
                treeInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring");
                treeInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring");

                // Additional-element and cut-opening icons come from the plain "<Host>Frame"
                // folder, not from "_Flooring", for example ...\Tree\RoofFrame\AddVer.png.
                treeInfo.VerAdditionalElements.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "Frame\\AddVer.png";
                treeInfo.HorAdditionalElements.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "Frame\\AddHor.png";
                treeInfo.CutOpenings.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "Frame\\CutOpenings.png";
            }
            else
            {
                // Wall branch: the nogging nodes keep the shared icons and receive their own
                // previews.
                treeInfo.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                // Overwritten below by VerticalNoging.png in the same branch.
                treeInfo.VerticalNogging.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";

                treeInfo.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                treeInfo.Nogging2.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                treeInfo.VerticalNogging.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
                // These are the same door and connection previews GetLogInfo already set, written
                // again for the wall case.
                treeInfo.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                treeInfo.LConnection.PreviewResourceImage = "LogOpeningFrame";
                treeInfo.TConnection.PreviewResourceImage = "LogOpeningFrame";
                treeInfo.FConnection.PreviewResourceImage = "LogOpeningFrame";
                treeInfo.VConnection.PreviewResourceImage = "LogOpeningFrame";
                // The L, T and F connections are shown. VConnection keeps its visible state from
                // GetLogInfo.
                treeInfo.LConnection.IsVisible = true;
                treeInfo.FConnection.IsVisible = true;
                treeInfo.Ridge.IsVisible = IsRidgeVisible(treeInfo.Ct);
                treeInfo.TConnection.IsVisible = true;
            }
            // These apply to every host and override any earlier value for the same nodes,
            // including those set by GetLogInfo.
            treeInfo.CutOpenings.IsVisible = true;
            // Final Ridge value. The helper does not read Ct, so this call and the one in the
            // branch give the same result as long as GLOBAL_STATE and OPEN_ALL_TREE do not change
            // between them.
            treeInfo.Ridge.IsVisible = IsRidgeVisible(treeInfo.Ct);
            treeInfo.HorAdditionalElements.IsVisible = true;
            treeInfo.VerAdditionalElements.IsVisible = true;
            // On floors and roofs this replaces the Brace hide set in the branch. On walls, the
            // Brace that GetLogInfo hid becomes visible again outside the concrete tool.
            treeInfo.Brace.IsVisible = IsBraceVisible(treeInfo.Ct);
            // Detail and vertical-hole tabs stay hidden on every siding-based layout, including
            // vertical siding and batten built on this result.
            treeInfo.DetailsOnStud.IsVisible = false;
            treeInfo.VertHolesElements.IsVisible = false;
            treeInfo.DetailsOnHorElements.IsVisible = false;
            return treeInfo;
        }

        private static bool IsRidgeVisible(Config.ConfigurationType ct)
        {

            return IsConcreteVisible();
        }
        private static bool IsBraceVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        private static bool IsHorizontalNoggingVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// True unless the concrete tool is active. OPEN_ALL_TREE makes it true in every case. The
        /// ct parameters of the three helpers above are not read, so ridge, brace and horizontal
        /// nogging visibility depend only on this.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            return !GLOBAL_STATE.IsConcreteTool() || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }

        /// <summary>
        /// Batten layout on top of siding. Every preview name is first set to the batten set, then
        /// floor and roof hosts get the "&lt;Host&gt;_Batten" icons. Walls get the horizontal
        /// nailer captions and icons instead.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            // Siding first, so visibility and captions come from there unless overridden below.
            // GetSidingInfo's final block has already set Brace and CutOpenings.
            var treeInfo = GetSidingInfo(ft);
            // Batting gives GetPreviewImage the "Batten" prefix.
            treeInfo.Ct = Config.ConfigurationType.Batting;
            // Both branches below set their own CommonSettings preview: "BattenWallFrame" on
            // floors and roofs, "HorizontalNailerWallFrame" on walls.
            treeInfo.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // A fixed caption that replaces the localized siding caption. The branches below may
            // replace it again.
            treeInfo.Nogging.DisplayName = "Roofing";
            treeInfo.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.VConnection.PreviewResourceImage = "BattenOpeningFrame";
            if (ft != FrameHostType.WallFrame)
            {
                // The same host naming as GetSidingInfo. RoofFrame gives "Roof_Batten", and every
                // other non-wall host gives "Floor_Batten".
                var hostName = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    hostName ="Roof";
                }
                treeInfo.CommonSettings.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\"+hostName+"_Batten\\Common_Settings.png";
                treeInfo.WallFraming.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Batten\\Wall_Framing.png";
                treeInfo.WindowFraming.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\"+hostName+"_Batten\\Window_Framing.png";
                treeInfo.DoorFraming.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\"+hostName+"_Batten\\Door_Framing.png";
                treeInfo.OpeningFraming.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\"+hostName+"_Batten\\Opening_Framing.png";
                treeInfo.LConnection.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Batten\\L_Connections.png";
                treeInfo.TConnection.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Batten\\T_Connections.png";
                treeInfo.FConnection.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Batten\\Free_End_Connection.png";
                treeInfo.VConnection.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Batten\\V_Connections.png";
                treeInfo.Ridge.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Batten\\Ridge.png";
                // Both nogging nodes use the same _Batten Noging.png icon.
                treeInfo.Nogging.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\"+hostName+"_Batten\\Noging.png";
                treeInfo.Nogging2.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\"+hostName+"_Batten\\Noging.png";
                // Vertical nogging on a floor or roof uses the "<Host>Frame" folder rather than
                // "_Batten".
                treeInfo.VerticalNogging.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\"+hostName+"Frame\\ContinuousNoging.png";
                treeInfo.Brace.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostName + "_Batten\\Bracing.png";
                treeInfo.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                // Replaces the fixed "Roofing" caption set above.
                treeInfo.Nogging.DisplayName = "Batten";
                // The L, T and F connections switch to "BattenFreeEnd". VConnection keeps
                // "BattenOpeningFrame".
                treeInfo.LConnection.PreviewResourceImage = "BattenFreeEnd";
                treeInfo.TConnection.PreviewResourceImage = "BattenFreeEnd";
                treeInfo.FConnection.PreviewResourceImage = "BattenFreeEnd";
                treeInfo.WallFraming.IsVisible = true;
                treeInfo.LConnection.IsVisible = false;
                treeInfo.FConnection.IsVisible = true;
                treeInfo.Ridge.IsVisible = IsRidgeVisible(treeInfo.Ct);
                treeInfo.TConnection.IsVisible = false;
                // The second nogging node is hidden on batten floors and roofs. It still holds the
                // "Flooring" caption from GetSidingInfo.
                treeInfo.Nogging2.IsVisible = false;
                treeInfo.VerticalNogging.IsVisible = true;
            }
            else
            {

                // Walls take the Log folder's secondary nogging icon, replacing the VerticalSiding
                // icon set by GetSidingInfo.
                treeInfo.VerticalNogging.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";

                // Both nogging nodes get horizontal nailer captions in place of the siding and
                // fixed captions.
                treeInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer");
                treeInfo.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2");

                // Overwritten on the next line by the HorizontalNailer icon.
                treeInfo.Nogging.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";

                treeInfo.Nogging.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                // On walls, the common settings node shows the horizontal nailer nogging picture.
                treeInfo.CommonSettings.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                // Nogging2 gets the shared tree icon, the same one GetSidingInfo's wall branch
                // set.
                treeInfo.Nogging2.ResourceImage = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                treeInfo.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
                treeInfo.LConnection.IsVisible = true;
                treeInfo.FConnection.IsVisible = true;
                // TConnection is not changed here, so it keeps the visible state from
                // GetSidingInfo's wall branch.
                treeInfo.Ridge.IsVisible = IsRidgeVisible(treeInfo.Ct);
            }
            // Applies to every host and replaces any vertical nogging caption set by
            // GetSidingInfo.
            treeInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree");

            // Captions for CutOpenings, the additional-element and detail nodes stay as the field
            // initializers made them. The log, siding and batten factories do not change them.
            return treeInfo;
        }


        #endregion

        #region Setter

        /// <summary>
        /// Copies the node references, not clones, into the target. Afterwards both instances share
        /// the same TreeNodeInfoVM objects, so a change made through one shows in the other. A null
        /// target does nothing.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo == null)
            {
                return;
            }
            // Ct and Ft are copied first, so GetPreviewImage on the target follows the source's
            // prefix rules.
            TreeInfo.Ct = Ct;
            TreeInfo.Ft = Ft;
            // From here on, the target's setters replace its own nodes, and the target no longer
            // refers to its earlier nodes.
            TreeInfo.CommonSettings  = CommonSettings;
            TreeInfo.WallFraming     = WallFraming;
            TreeInfo.WindowFraming   = WindowFraming;
            TreeInfo.DoorFraming     = DoorFraming;
            TreeInfo.OpeningFraming  = OpeningFraming;
            TreeInfo.LConnection     = LConnection;
            TreeInfo.TConnection     = TConnection;
            TreeInfo.FConnection     = FConnection;
            TreeInfo.VConnection     = VConnection;
            TreeInfo.Ridge           = Ridge;
            TreeInfo.Nogging         = Nogging;
            TreeInfo.Nogging2        = Nogging2;
            TreeInfo.VerticalNogging = VerticalNogging;
            TreeInfo.Brace           = Brace;
            TreeInfo.CutOpenings = CutOpenings;
            TreeInfo.HorAdditionalElements = HorAdditionalElements;
            TreeInfo.VerAdditionalElements = VerAdditionalElements;
            TreeInfo.VertHolesElements = VertHolesElements;
            TreeInfo.DetailsOnHorElements = DetailsOnHorElements;
            // Passing the same instance as source and target leaves it as it was.
            TreeInfo.DetailsOnStud = DetailsOnStud;

        }

        #endregion

        #region UpdateNodes

        /// <summary>
        /// Pushes caption, icon and visibility onto the live tabs, matched by TAG against
        /// TreeRpxEnum names. Each lookup has its own try so that one failing tab does not stop the
        /// rest. A tab that is not in the collection gives null from FirstOrDefault, and the
        /// per-node SetTo skips it.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            // A null TreeTabs makes each lookup throw, and each try swallows it, so a null
            // collection changes nothing.
            try
            {
                // FirstOrDefault updates only the first tab with the given TAG. Later tabs with
                // the same TAG keep their values.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == TreeRpxEnum.CommonSettings.ToString()), CommonSettings);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == TreeRpxEnum.WallFraming.ToString()), WallFraming);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == TreeRpxEnum.WindowFraming.ToString()), WindowFraming);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == TreeRpxEnum.DoorFraming.ToString()), DoorFraming);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == TreeRpxEnum.OpeningFraming.ToString()), OpeningFraming);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == TreeRpxEnum.LConnection.ToString()), LConnection);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == TreeRpxEnum.TConnection.ToString()), TConnection);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == TreeRpxEnum.FConnection.ToString()), FConnection);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == TreeRpxEnum.VConnection.ToString()), VConnection);
            }
            catch
            {
            }
            
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == TreeRpxEnum.Ridge.ToString()), Ridge);
            }
            catch
            {
            }
            try
            {
                // Matches tabs tagged Nogging. The node's own TAG plays no part in the lookup.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == TreeRpxEnum.Nogging.ToString()), Nogging);
            }
            catch
            {
            }
            try
            {
                // Nogging2 tabs are found by TreeRpxEnum.Nogging2, while the Nogging2 node's own
                // TAG is the Nogging name.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == TreeRpxEnum.Nogging2.ToString()), Nogging2);
            }
            catch
            { 
            }
            try
            { 
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == TreeRpxEnum.VerticalNogging.ToString()), VerticalNogging);
            }
            catch
            {
            }
            // Bridging tabs take their text and icon from the Nogging node, so a steel bridging
            // tab and a wood nogging tab share one caption source.
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == TreeRpxEnum.Bridging.ToString()), Nogging);
            }
            catch
            {
            }
            // Bridging2 is likewise driven by Nogging2.
            try
            { 
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == TreeRpxEnum.Bridging2.ToString()), Nogging2);
            }
            catch
            {
            }
            try
            {
                // CutOpenings and the remaining tabs are matched by their own TreeRpxEnum names.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == TreeRpxEnum.CutOpenings.ToString()), CutOpenings);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == TreeRpxEnum.Brace.ToString()), Brace);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == TreeRpxEnum.HorAdditionalElements.ToString()), HorAdditionalElements);
            }
            catch
            {
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == TreeRpxEnum.VerAdditionalElements.ToString()), VerAdditionalElements);
            }
            catch
            {
            }

            try
            {
                // The tab tag is VerHoleElements and the node is VertHolesElements. This pairing
                // is what connects them.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == TreeRpxEnum.VerHoleElements.ToString()), VertHolesElements);
            }
            catch
            {
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == TreeRpxEnum.DetailsOnHorElements.ToString()), DetailsOnHorElements);
            }
            catch
            {
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == TreeRpxEnum.DetailsOnStud.ToString()), DetailsOnStud);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes one node's data onto a real tab. A null tab is ignored and any exception is
        /// swallowed, so a broken node leaves the tab as it was rather than stopping the tree.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                // Checked inside the try, so a null nodeInfo paired with a real tab also ends in
                // the catch, before any assignment.
                if (realNode == null)
                {
                    return;
                }

                // Name is written before the image, so if the image setter throws, the tab keeps
                // the new name with its old image.
                realNode.Name = nodeInfo.DisplayName;
                realNode.ImageResourceName = nodeInfo.ResourceImage;

                // With OPEN_ALL_TREE set, visibility is left untouched, so every tab keeps
                // whatever visibility it already had and the IsVisible flags here have no effect.
                if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                {
                    // Only visibility is gated. Name and image are written even when OPEN_ALL_TREE
                    // is set.
                    realNode.IsVisible = nodeInfo.IsVisible;
                }
            }
            catch
            {
                
            }
        }

        #endregion

        #region GetPreviwImages

        /// <summary>
        /// Maps a tab tag and stud type to a preview image resource name. The prefix comes from Ct:
        /// VerticalSiding gives "VerticalSiding", WoodLog and Siding give "Log", Batting gives
        /// "Batten", and Wood gives "Floor" unless the host is a wall. Any other Ct, and Wood on a
        /// wall, leaves the prefix empty. For example, Batting with "DoorFraming" and KingStud
        /// yields "BattenDoorFraming_King_Studs".
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            // An empty prefix yields bare names such as "WindowFraming_Header". Those resources
            // must exist for Wood walls and for configuration types with no case below.
            var rootTag = "";
            switch (Ct)
            {
                case Config.ConfigurationType.VerticalSiding:
                    {
                        rootTag = "VerticalSiding";
                        break;
                    }
                case Config.ConfigurationType.WoodLog:
                case Config.ConfigurationType.Siding:
                    {
                        rootTag = "Log";
                        break;
                    }
                case Config.ConfigurationType.Batting:
                    {
                        rootTag = "Batten";
                        break;
                    }
                case Config.ConfigurationType.Wood:
                    {
                        // Uses Ft, which defaults to FloorFrame. A Wood roof also gets "Floor", so
                        // a roof header gives "FloorWindowFraming_Header".
                        if(Ft != FrameHostType.WallFrame)
                        {
                            rootTag = "Floor";
                        }
                        break;
                    }
            }
            try
            {
                // Tags are compared as exact strings. A tag with different casing or spelling
                // falls to the default branch.
                switch (tag)
                {
                    case "OpeningFraming":
                    case "WindowFraming":
                        {
                            switch (studType)
                            {
                                case StudType.HeaderStud:
                                    {
                                        // Example: Ct Wood, Ft FloorFrame, tag "OpeningFraming"
                                        // and HeaderStud give "Floor" + "WindowFraming" +
                                        // "_Header" = "FloorWindowFraming_Header". Opening tabs
                                        // reuse the window pictures.
                                        return rootTag + TreeRpxEnum.WindowFraming + "_Header";
                                    }
                                case StudType.KingStud:
                                    {
                                        return rootTag + TreeRpxEnum.WindowFraming + "_King_Studs";
                                    }
                                case StudType.SillStud:
                                    {
                                        return rootTag + TreeRpxEnum.WindowFraming + "_Sill";
                                    }
                                case StudType.TrimmerStud:
                                    {
                                        return rootTag + TreeRpxEnum.WindowFraming + "_Trimmer_Studs";
                                    }
                                case StudType.TopTrimmerStud:
                                    {
                                        return rootTag + TreeRpxEnum.WindowFraming + "_Top_Trimmer_Studs";
                                    }
                                case StudType.BottomCripleStud:
                                    {
                                        return rootTag + TreeRpxEnum.WindowFraming + "_Bottom_Cripple_Studs";
                                    }
                                case StudType.TopCrippleStud:
                                    {
                                        return rootTag + TreeRpxEnum.WindowFraming + "_Top_Cripple_Studs";
                                    }
                                case StudType.BottomTrimmerStud:
                                    {
                                        return rootTag + TreeRpxEnum.WindowFraming + "_Bottom_Trimmer_Studs";
                                    }
                                case StudType.TopSupportHeaderStud:
                                    {
                                        // Shares the header picture with HeaderStud.
                                        return rootTag + TreeRpxEnum.WindowFraming + "_Header";
                                    }
                            }

                            // A stud type with no case here, for example TopStud on a window,
                            // falls back to the node's own preview name.
                            return WindowFraming.PreviewResourceImage;
                        }
                    case "DoorFraming":
                        {
                            switch (studType)
                            {
                                case StudType.HeaderStud:
                                    {
                                        // Example: Ct WoodLog with KingStud gives
                                        // "LogDoorFraming_King_Studs".
                                        return rootTag + TreeRpxEnum.DoorFraming + "_Header";
                                    }
                                case StudType.KingStud:
                                    {
                                        return rootTag + TreeRpxEnum.DoorFraming + "_King_Studs";
                                    }
                                case StudType.SillStud:
                                    {
                                        // Door sills reuse the window sill picture, so no
                                        // "DoorFraming_Sill" resource is looked up.
                                        return rootTag + TreeRpxEnum.WindowFraming + "_Sill";
                                    }
                                case StudType.TrimmerStud:
                                    {
                                        return rootTag + TreeRpxEnum.DoorFraming + "_Trimmer_Studs";
                                    }
                                case StudType.TopTrimmerStud:
                                    {
                                        return rootTag + TreeRpxEnum.DoorFraming + "_Top_Trimmer_Studs";
                                    }
                                case StudType.TopCrippleStud:
                                    {
                                        return rootTag + TreeRpxEnum.DoorFraming + "_Top_Cripple_Studs";
                                    }
                                case StudType.TopSupportHeaderStud:
                                    {
                                        // Door support headers share the door header picture.
                                        return rootTag + TreeRpxEnum.DoorFraming + "_Header";
                                    }
                            }
                            // Door stud types without a case, for example BottomCripleStud and
                            // BottomTrimmerStud, fall back to the door node's preview.
                            return DoorFraming.PreviewResourceImage;
                        }
                    default:
                        {
                            switch (studType)
                            {
                                case StudType.TopStud:
                                    {
                                        // Example: Ct VerticalSiding gives
                                        // "VerticalSidingWallFraming_Top_Plate", and Wood on a
                                        // wall gives "WallFraming_Top_Plate".
                                        return rootTag + "WallFraming_Top_Plate";
                                    }
                                case StudType.BottomStud:
                                    {
                                        // For bottom plates, the tag chooses the variant.
                                        // "Bottom_Plate_Cut" and "Bottom_Plate__Not_Cut" (with the
                                        // double underscore) must match exactly. Any other tag
                                        // gets the plain bottom plate image.
                                        switch (tag) {
                                            case "Bottom_Plate_Cut":
                                                {
                                                    return rootTag + "WallFraming_Bottom_Plate_Cut";
                                                }
                                            case "Bottom_Plate__Not_Cut":
                                                {
                                                    return rootTag + "WallFraming_Bottom_Plate__Not_Cut";
                                                }
                                            default:
                                                {
                                                    // Example: Batting with tag "WallFraming" gives
                                                    // "BattenWallFraming_Bottom_Plate".
                                                    return rootTag + "WallFraming_Bottom_Plate";
                                                }
                                        }
                                        
                                    }
                                case StudType.NoggingStud:
                                    {
                                        // Nogging previews are the prefix plus the raw tag, so
                                        // "Log" with "Nogging" gives "LogNogging".
                                        return rootTag + tag;
                                    }
                                case StudType.VerticalStud:
                                    {
                                        // Example: Ct Siding gives "LogWallFraming_Vertical_Stud".
                                        return rootTag + "WallFraming_Vertical_Stud";
                                    }
                                // Wall end studs and any unknown stud type share the generic
                                // opening-frame preview, for example "LogOpeningFrame".
                                case StudType.WallEndFEnd:
                                default:
                                    {
                                        return rootTag + TreeRpxEnum.OpeningFrame;
                                    }
                            }
                        }
                }
            }
            catch
            {
            }

            // This point is reached only when an exception was swallowed above. Every path in the
            // switch returns.
            return OpeningFraming.PreviewResourceImage;
        }

        #endregion

        #region RootTree tab name
        
        

            /// <summary>
            /// Renames the sub-tabs inside each tree tab to the stud-type-specific captions for the
            /// current configuration and material. Tabs without rule providers and the detail, hole
            /// and additional-element tabs are skipped, so their names are left as built. Every
            /// level has its own try, so one failing provider does not stop the others.
            /// </summary>
            public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {
            // The outer try guards only the loop itself. Failures for one tab are caught inside,
            // so the loop moves on to the next tab.
            try
            {
                if (treeTabs != null)
                {
                    foreach (var rp in treeTabs)
                    {
                        try
                        {
                            if (rp?.RuleParamProvider == null)
                            {
                                continue;
                            }
                            // Five tags are skipped. VerAdditionalElements and CutOpenings are not
                            // among them, so their sub-tabs are renamed.
                            if(rp.TAG == TreeRpxEnum.DetailsOnHorElements.ToString()
                                || rp.TAG == TreeRpxEnum.VerHoleElements.ToString()
                                || rp.TAG == TreeRpxEnum.DetailsOnStud.ToString()
                                || rp.TAG == TreeRpxEnum.AdditionalDetails.ToString()
                                || rp.TAG == TreeRpxEnum.HorAdditionalElements.ToString()
                                ) {
                                continue;
                            }

                            foreach (var rpp in rp.RuleParamProvider)
                            {
                                // The custom display name entry keeps its own caption and is not
                                // renamed, nor searched for nested tabs.
                                if(rpp.TAG == TreeRpxEnum.CustomDisplayName.ToString()) {
                                    continue;
                                }
                                // Custom header/sill and the joined trimmer entries keep their
                                // names. Their nested tabs are still visited below when they are
                                // double-tab openings.
                                if(rpp.TAG != "CustomHeaderSill" && rpp.TAG != TreeRpxEnum.JoinedOpeningBottomTrimmer.ToString() && rpp.TAG != TreeRpxEnum.JoinedTrimmerCustomType.ToString())
                                {
                                    // Ct and mt together pick the caption. The group name is the
                                    // fallback when no stud-type caption is found.
                                    var tabName = GetTabName(Ct, rpp.TAG, rpp.GroupName, rpp.StudsType, mt);
                                
                                    if(rpp is NoggingInfoVM noggingInfo)
                                    {
                                        // Nogging entries get a roman numeral after the base name.
                                        // The helper's name says the first index is skipped, so
                                        // the first nogging should keep the bare name.
                                        rpp.DisplayName = tabName+ NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingInfo.Index);
                                    }
                                    else
                                    if (rpp is NoggingBlockVm noggingBlock)
                                    {
                                        // Nogging blocks add their own index string to the base
                                        // name.
                                        rpp.DisplayName = tabName+noggingBlock.GetIndexString();
                                    }
                                    else
                                    {
                                        // Providers that are neither nogging type take the base
                                        // caption unchanged.
                                        rpp.DisplayName = tabName;
                                    }
                                }

                                // Double-tab openings hold further providers inside rule parameter
                                // values. Only values that are ObservableCollectionEx of
                                // IRuleParameterExtendedProvider are renamed. Other parameter
                                // values are skipped.
                                if(rpp is DoubleTabOpeningRuleParameterProviderBase doubleTabOpening)
                                {
                                    // A failure while walking the nested lists stops the rest of
                                    // that opening's values, but not the outer loop over
                                    // providers.
                                    try {
                                        foreach (var item in doubleTabOpening.RuleParameters)
                                        {
                                            // Values of any other type, including null, fail the
                                            // pattern check and are skipped.
                                            if (!(item.ValueObject is ObservableCollectionEx<IRuleParameterExtendedProvider> providersList))
                                            {
                                                continue;
                                            }
                                            foreach (var provider in providersList)
                                            {
                                                // Null entries, custom header/sill and custom
                                                // display name entries are left as they are inside
                                                // the nested lists too.
                                                if(provider == null || provider.TAG == TreeRpxEnum.CustomHeaderSill.ToString() || provider.TAG == TreeRpxEnum.CustomDisplayName.ToString())
                                                {
                                                    continue;
                                                }
                                                // Unlike the top level, joined trimmer entries found
                                                // here are renamed, because this filter removes only
                                                // null, CustomHeaderSill and CustomDisplayName
                                                // entries.
                                                var tabName = GetTabName(Ct, provider.TAG, provider.GroupName, provider.StudsType, mt);

                                                if(provider is NoggingInfoVM noggingInfo2)
                                                {
                                                    // Nested noggings get the same roman-numeral suffix
                                                    // as top-level ones.
                                                    provider.DisplayName = tabName+ NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingInfo2.Index);
                                                }
                                                else
                                                if(provider is NoggingBlockVm noggingBlock2)
                                                {
                                                    provider.DisplayName = tabName + noggingBlock2.GetIndexString();
                                                }
                                                else
                                                {
                                                    provider.DisplayName = tabName;
                                                }
                                            }
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                            }
                        }
                        catch
                        {

                        }

                    }
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Returns the stud-type caption from StudTypeUtilities. It falls back to the provider's
        /// group name when the stud type is INVALID, when the lookup returns blank or whitespace,
        /// or when it throws. So a tab always keeps a usable name as long as its group name has
        /// one.
        /// </summary>
        private string GetTabName(Config.ConfigurationType ct, string tabTag, string defaultValue, StudType st, StructuralMaterialType mt)
        {
            try
            {
                // INVALID skips the lookup and goes straight to the group name.
                if(st != StudType.INVALID)
                {
                    var studTypeName = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);

                    if (!string.IsNullOrWhiteSpace(studTypeName))
                    {
                        return studTypeName;
                    }
                }
            }
            catch
            {

            }
            // With a null group name this returns null. Plain providers then get a null
            // DisplayName, and nogging entries get only their suffix.
            return defaultValue;
        }
        #endregion
    }

}
