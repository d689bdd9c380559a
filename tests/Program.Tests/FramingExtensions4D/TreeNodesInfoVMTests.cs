/*
 * Checks how the framing tree view model picks captions, icon URIs, preview image names and
 * visibility for each frame host type, material and layout, and how it pushes these onto tab
 * collections. Trees come from the constructor or from the static GetFloorInfo, GetLogInfo,
 * GetSidingInfo, GetVerticalSidingInfo, GetBattenInfo and GetNailerInfo factories. SetTo and
 * SetTabNames then walk a collection of tabs and their rule parameter providers, matching by TAG.
 * Some results depend on shared global flags (frame host type, concrete tool, open-all-tree),
 * which tests set before building a tree.
 */
using Autodesk.Revit.DB.Structure;
using RenraNix.Revit.FramingExtensions4D;
using RenraNix.Revit.FramingExtensions4D.Classes.DataClasses;
using RenraNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using RenraNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using RenraNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.OpeningFraming;
using RenraNix.Revit.FramingExtensions4D.Classes.IUiExtentions;
using RenraNix.Revit.FramingExtensions4D.Forms;
using RenraNix.Revit.FramingExtensions4D.Forms.RP;
using RenraNix.Wpf.Extensions.ObservableCollections;
using Xunit;

namespace Program.Tests.FramingExtensions4D
{
    /// <summary>
    /// Joining the global state collection stops xUnit from running these tests in parallel with
    /// other classes in that collection that change the same static flags.
    /// </summary>
    [Collection(GlobalStateCollection.Name)]
    public class TreeNodesInfoVMTests : GlobalState
    {
        /// <summary>
        /// Pack URI prefix of the tree icons; an expected icon is this prefix, an optional layout
        /// subfolder and the file name, e.g. Tree + "RoofFrame\\Noging.png".
        /// </summary>
        private const string Tree = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\";

        /// <summary>
        /// Builds a tab whose TAG is the enum name, which is how SetTo and SetTabNames find it, and
        /// whose Name is "old" so a test can tell whether SetTo replaced the caption.
        /// </summary>
        private static NameIRuleParameterProviderExtended Tab(TreeRpxEnum tag, params IRuleParameterExtendedProvider[] providers)
        {
            var tab = new NameIRuleParameterProviderExtended { TAG = tag.ToString(), Name = "old" };
            // With no providers the tab keeps its default RuleParamProvider, as the plain tabs in
            // the SetTo tests do.
            if (providers.Length > 0)
            {
                tab.RuleParamProvider = new ObservableCollectionEx<IRuleParameterExtendedProvider>();
                foreach (var provider in providers)
                {
                    tab.RuleParamProvider.Add(provider);
                }
            }
            return tab;
        }

        [Fact]
        public void RoofFrame_GivesTheRoofCaptionsIconsPreviewsAndVisibility()
        {
            // Set to roof as well, so the global frame type and the constructor argument agree.
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameType.ROOF_FRAME;

            var tree = new TreeNodesInfoVM(FrameHostType.RoofFrame);

            // Without a material argument the constructor gives the wood configuration.
            Assert.Equal((FrameHostType.RoofFrame, ConfigurationType.Wood), (tree.Ft, tree.Ct));
            Assert.Equal("Rafters and plates", tree.WallFraming.DisplayName);
            Assert.Equal("Ridge joist", tree.Ridge.DisplayName);
            // Roof icons come from the RoofFrame subfolder, and Nogging2 is the continuous nogging
            // node.
            Assert.Equal(Tree + "RoofFrame\\Noging.png", tree.Nogging.ResourceImage);
            Assert.Equal(Tree + "RoofFrame\\ContinuousNoging.png", tree.Nogging2.ResourceImage);
            Assert.Equal(("RoofWallFrame", "RoofNogging", "RoofOpeningFrame", "Bracing"),
                (tree.CommonSettings.PreviewResourceImage, tree.Nogging.PreviewResourceImage, tree.OpeningFraming.PreviewResourceImage, tree.Brace.PreviewResourceImage));
            // Roof frames show the ridge node and hide the L connection and door framing nodes.
            Assert.True(tree.Ridge.IsVisible);
            Assert.False(tree.LConnection.IsVisible);
            Assert.False(tree.DoorFraming.IsVisible);
        }

        [Fact]
        public void WallAndWoodFloorFrames_KeepTheirPreviewsAndSteelSwapsNoggingForBridging()
        {
            // Wood wall frames use icons straight under the tree folder and preview names without
            // a prefix.
            var wood = new TreeNodesInfoVM(FrameHostType.WallFrame);
            Assert.Equal("Wall Framing", wood.WallFraming.DisplayName);
            Assert.Equal("F connection", wood.FConnection.DisplayName);
            Assert.Equal((Tree + "Noging.png", "Nogging"), (wood.Nogging.ResourceImage, wood.Nogging.PreviewResourceImage));

            // Steel puts bridging in place of nogging on both nogging nodes, in icon and preview
            // alike.
            var steel = new TreeNodesInfoVM(FrameHostType.WallFrame, StructuralMaterialType.Steel);
            Assert.Equal((Tree + "Bridging.png", "Bridging"), (steel.Nogging.ResourceImage, steel.Nogging.PreviewResourceImage));
            Assert.Equal((Tree + "Bridging.png", "Bridging"), (steel.Nogging2.ResourceImage, steel.Nogging2.PreviewResourceImage));

            // Floor frames preview bridging on Nogging2 even in wood.
            Assert.Equal("FloorBridging", new TreeNodesInfoVM(FrameHostType.FloorFrame).Nogging2.PreviewResourceImage);
        }

        [Fact]
        public void GetFloorInfo_PrefixesThePreviewsWithFloor()
        {
            var tree = TreeNodesInfoVM.GetFloorInfo();

            // In the floor tree the LConnection node previews the opening frame image.
            Assert.Equal(("FloorWallFrame", "FloorNogging", "FloorBridging", "FloorOpeningFrame"),
                (tree.CommonSettings.PreviewResourceImage, tree.Nogging.PreviewResourceImage, tree.Nogging2.PreviewResourceImage, tree.LConnection.PreviewResourceImage));
            Assert.Equal("Details on joists", tree.DetailsOnStud.DisplayName);
        }

        [Fact]
        public void Layouts_GiveTheirOwnNodes()
        {
            // Log layout: configuration WoodLog, the Nogging node captioned "Wood Log", door
            // framing previewed with the cut bottom plate, and the brace node hidden.
            var log = TreeNodesInfoVM.GetLogInfo(FrameHostType.RoofFrame);
            Assert.Equal((ConfigurationType.WoodLog, "Wood Log", "LogWallFraming_Bottom_Plate_Cut"), (log.Ct, log.Nogging.DisplayName, log.DoorFraming.PreviewResourceImage));
            Assert.False(log.Brace.IsVisible);

            // The siding layout depends on the host: on floors it becomes flooring with icons from
            // Floor_Flooring, on walls plain "Siding".
            var flooring = TreeNodesInfoVM.GetSidingInfo(FrameHostType.FloorFrame);
            Assert.Equal(("Transverse flooring", "Longitudinal flooring"), (flooring.Nogging.DisplayName, flooring.VerticalNogging.DisplayName));
            Assert.Equal(Tree + "Floor_Flooring\\Common_Settings.png", flooring.CommonSettings.ResourceImage);
            Assert.Equal("Siding", TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame).Nogging.DisplayName);

            var vertical = TreeNodesInfoVM.GetVerticalSidingInfo(FrameHostType.WallFrame);
            Assert.Equal((ConfigurationType.VerticalSiding, "VerticalSidingWallFrame"), (vertical.Ct, vertical.CommonSettings.PreviewResourceImage));

            // Roof battens take icons from Roof_Batten; on walls the Nogging node is captioned as
            // a horizontal nailer.
            var roofBatten = TreeNodesInfoVM.GetBattenInfo(FrameHostType.RoofFrame);
            Assert.Equal(("Batten", Tree + "Roof_Batten\\Noging.png"), (roofBatten.Nogging.DisplayName, roofBatten.Nogging.ResourceImage));
            Assert.Equal("Horizontal nailer", TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame).Nogging.DisplayName);

            // GetNailerInfo keeps the configuration type it is given, here Siding, while previews
            // carry the Nailer prefix.
            var nailer = TreeNodesInfoVM.GetNailerInfo(FrameHostType.FloorFrame, ConfigurationType.Siding);
            Assert.Equal((ConfigurationType.Siding, "NailerWallFrame"), (nailer.Ct, nailer.CommonSettings.PreviewResourceImage));
            Assert.True(nailer.TConnection.IsVisible);
        }

        [Fact]
        public void ConcreteTool_HidesRidgeBraceAndHorizontalNoggingUnlessTheWholeTreeIsOpen()
        {
            // With the concrete tool on, the siding tree hides ridge, brace and nogging and the
            // nailer tree hides nogging; one combined assert checks that none of the four is
            // visible.
            GLOBAL_STATE.CONCRETE_TOOL = true;
            var siding = TreeNodesInfoVM.GetSidingInfo(FrameHostType.FloorFrame);
            var nailer = TreeNodesInfoVM.GetNailerInfo(FrameHostType.WallFrame, ConfigurationType.Wood);
            Assert.False(siding.Ridge.IsVisible || siding.Brace.IsVisible || siding.Nogging.IsVisible || nailer.Nogging.IsVisible);

            // The open-all-tree setting overrides the concrete tool: the rebuilt trees must show
            // all four nodes.
            GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
            siding = TreeNodesInfoVM.GetSidingInfo(FrameHostType.FloorFrame);
            nailer = TreeNodesInfoVM.GetNailerInfo(FrameHostType.WallFrame, ConfigurationType.Wood);
            Assert.True(siding.Ridge.IsVisible && siding.Brace.IsVisible && siding.Nogging.IsVisible && nailer.Nogging.IsVisible);
        }

        [Fact]
        public void SetTo_PushesCaptionIconAndVisibilityOntoTheTabsByTag()
        {
            var tree = TreeNodesInfoVM.GetLogInfo(FrameHostType.WallFrame);
            var common = Tab(TreeRpxEnum.CommonSettings);
            var bridging = Tab(TreeRpxEnum.Bridging);
            var holes = Tab(TreeRpxEnum.VerHoleElements);
            var other = Tab(TreeRpxEnum.AdditionalDetails);

            // SetTo matches tabs to nodes by TAG: the Bridging tab takes the Nogging node's
            // caption and icon, and the vertical holes tab is hidden in the log layout.
            tree.SetTo(new ObservableCollectionEx<NameIRuleParameterProviderExtended> { common, bridging, holes, other });

            Assert.Equal(("Common settings", Tree + "Log\\Common_Settings.png"), (common.Name, common.ImageResourceName));
            Assert.Equal(("Wood Log", Tree + "Log\\Noging.png"), (bridging.Name, bridging.ImageResourceName));
            Assert.False(holes.IsVisible);
            // The AdditionalDetails tab keeps the "old" name the Tab helper gave it.
            Assert.Equal("old", other.Name);
        }

        [Fact]
        public void SetTo_WithTheWholeTreeOpen_LeavesVisibilityAlone()
        {
            // Same tree and tab as the previous test but with the whole tree open, so the tab is
            // not hidden while its caption is still replaced.
            GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
            var holes = Tab(TreeRpxEnum.VerHoleElements);

            TreeNodesInfoVM.GetLogInfo(FrameHostType.WallFrame).SetTo(new ObservableCollectionEx<NameIRuleParameterProviderExtended> { holes });

            Assert.True(holes.IsVisible);
            Assert.Equal("Vertical service holes", holes.Name);
        }

        [Fact]
        public void GetPreviewImage_NamesThePreviewOfATabAndStudType()
        {
            // Preview names join layout prefix, tab name and a stud type suffix: Batten +
            // DoorFraming + _King_Studs.
            var batten = TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame);
            Assert.Equal("BattenDoorFraming_King_Studs", batten.GetPreviewImage("DoorFraming", StudType.KingStud));
            // The OpeningFraming tab maps to the WindowFraming name and a header stud adds
            // _Header; a nogging stud on the Nogging tab adds no suffix.
            Assert.Equal("BattenWindowFraming_Header", batten.GetPreviewImage("OpeningFraming", StudType.TopSupportHeaderStud));
            Assert.Equal("BattenNogging", batten.GetPreviewImage("Nogging", StudType.NoggingStud));

            var floor = TreeNodesInfoVM.GetFloorInfo();
            // Floor trees prefix Floor, and a top stud gives _Top_Plate.
            Assert.Equal("FloorWallFraming_Top_Plate", floor.GetPreviewImage("WallFraming", StudType.TopStud));
            // The wood configuration adds no prefix, giving WallFraming_Vertical_Stud.
            Assert.Equal("WallFraming_Vertical_Stud", new TreeNodesInfoVM(FrameHostType.WallFrame) { Ct = ConfigurationType.Wood }.GetPreviewImage("WallFraming", StudType.VerticalStud));
        }

        [Fact]
        public void GetPreviewImage_DoorSillsBottomPlatesAndFallbacks()
        {
            var log = TreeNodesInfoVM.GetLogInfo(FrameHostType.WallFrame);

            // A door sill uses the window sill preview: Log + WindowFraming + _Sill.
            Assert.Equal("LogWindowFraming_Sill", log.GetPreviewImage("DoorFraming", StudType.SillStud));
            // Stud types with no image of their own fall back to the preview of the tab's node,
            // for doors and windows alike.
            Assert.Equal(log.DoorFraming.PreviewResourceImage, log.GetPreviewImage("DoorFraming", StudType.BottomCripleStud));
            Assert.Equal(log.WindowFraming.PreviewResourceImage, log.GetPreviewImage("WindowFraming", StudType.TopStud));
            // Bottom plate tabs append their own name after the layout's WallFraming_ part, so the
            // cut and not-cut variants differ only in that suffix.
            Assert.Equal("LogWallFraming_Bottom_Plate__Not_Cut", log.GetPreviewImage("Bottom_Plate__Not_Cut", StudType.BottomStud));
            Assert.Equal("LogWallFraming_Bottom_Plate", log.GetPreviewImage("Bottom_Plate", StudType.BottomStud));
            // An L connection with an INVALID stud type gives the layout's OpeningFrame preview.
            Assert.Equal("LogOpeningFrame", log.GetPreviewImage("LConnection", StudType.INVALID));
            // With configuration NONE there is no prefix, and a ridge tab with a wall end stud
            // falls back to plain OpeningFrame.
            Assert.Equal("OpeningFrame", new TreeNodesInfoVM(FrameHostType.WallFrame) { Ct = ConfigurationType.NONE }.GetPreviewImage("Ridge", StudType.WallEndFEnd));
        }

        [Fact]
        public void SetTabNames_RenamesTheSubTabsByStudType()
        {
            // Double tabs are named from the stud type, King Studs for a king stud; with INVALID
            // the GroupName is used.
            var king = new DoubleTabOpeningRuleParameterProviderBase { TAG = "King", StudsType = StudType.KingStud };
            var plates = new DoubleTabOpeningRuleParameterProviderBase { TAG = "Plates", GroupName = "Plates group", StudsType = StudType.INVALID };
            // Nogging providers are counted by Index: 0 gives no numeral, 3 gives Roman IV, and
            // the block with Index 1 gets Arabic 2; steel names them all Bridging.
            var first = new NoggingInfoVM { TAG = "Nogging", StudsType = StudType.NoggingStud, Index = 0 };
            var fourth = new NoggingInfoVM { TAG = "Nogging", StudsType = StudType.NoggingStud, Index = 3 };
            var block = new NoggingBlockVm { TAG = "Block", StudsType = StudType.NoggingStud, Index = 1 };
            var tree = new TreeNodesInfoVM(FrameHostType.WallFrame);

            // The CommonSettings tab has no providers, and the call still completes.
            tree.SetTabNames(new ObservableCollectionEx<NameIRuleParameterProviderExtended> { Tab(TreeRpxEnum.WindowFraming, king, plates, first, fourth, block), Tab(TreeRpxEnum.CommonSettings) }, StructuralMaterialType.Steel);

            Assert.Equal(("King Studs", "Plates group"), (king.DisplayName, plates.DisplayName));
            Assert.Equal(("Bridging", "Bridging IV", "Bridging 2"), (first.DisplayName, fourth.DisplayName, block.DisplayName));
        }

        [Fact]
        public void SetTabNames_SkipsTheKeptTagsAndRenamesNestedDoubleTabLists()
        {
            // Every provider starts as "kept" with Index 1, so a renamed one reads Nogging II, as
            // the nested one does.
            NoggingInfoVM Nogging(string tag) => new NoggingInfoVM { TAG = tag, StudsType = StudType.NoggingStud, DisplayName = "kept", Index = 1 };
            var skippedTab = Nogging("x");
            var customName = Nogging(TreeRpxEnum.CustomDisplayName.ToString());
            var customSill = Nogging(TreeRpxEnum.CustomHeaderSill.ToString());
            var nested = Nogging("x");
            var nestedSill = Nogging(TreeRpxEnum.CustomHeaderSill.ToString());
            var opening = new DoubleTabOpeningRuleParameterProviderBase { TAG = TreeRpxEnum.JoinedTrimmerCustomType.ToString(), StudsType = StudType.TrimmerStud, DisplayName = "kept" };
            // Only a rule parameter whose value is a provider list is walked; the string value is
            // passed over.
            opening.RuleParameters.Add(new RuleParameterExtended { ValueObject = "not a list" });
            // The nested list holds a null entry, which is skipped, a plain nogging that is
            // renamed, and a CustomHeaderSill one that keeps its name.
            opening.RuleParameters.Add(new RuleParameterExtended { ValueObject = new ObservableCollectionEx<IRuleParameterExtendedProvider> { null, nested, nestedSill } });

            // The null tab is skipped, and so are the providers of the DetailsOnStud tab and those
            // tagged CustomDisplayName, CustomHeaderSill or JoinedTrimmerCustomType, though the
            // last one's nested lists are still visited.
            new TreeNodesInfoVM(FrameHostType.WallFrame).SetTabNames(new ObservableCollectionEx<NameIRuleParameterProviderExtended>
            {
                null, Tab(TreeRpxEnum.DetailsOnStud, skippedTab), Tab(TreeRpxEnum.DoorFraming, customName, customSill, opening),
            }, StructuralMaterialType.Wood);

            Assert.Equal(new[] { "kept", "kept", "kept", "kept", "kept" },
                new[] { skippedTab.DisplayName, customName.DisplayName, customSill.DisplayName, opening.DisplayName, nestedSill.DisplayName });
            // Wood material and Index 1 give Nogging II.
            Assert.Equal("Nogging II", nested.DisplayName);
        }
    }
}
