/*
 * Checks the configuration tab providers: each tab's tag, caption and default 2D and 3D preview
 * paths, how hovering a group caption swaps the previews and leaving restores them, how the image
 * folder changes with the steel tool and the frame host type, and the tab builder. The class
 * belongs to the global-state collection, so xUnit does not run it in parallel with other tests
 * that touch GLOBAL_STATE. The GlobalState base resets the wooden frame and turns the steel tool
 * off before and after each test.
 */
using System;
using System.Collections.Generic;
using RenraNix.CommonControls.UI.TreeConfiguration.Classes;
using RenraNix.Revit.FramingExtensions4D;
using RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F;
using RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;
using RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;
using RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared;
using RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V;
using RenraNix.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using Xunit;

namespace Program.Tests.FramingExtensions4D
{
    [Collection(GlobalStateCollection.Name)]
    public class TabsTests : GlobalState
    {
        /// <summary>
        /// Root of every expected pack URI; segments use backslashes, and image stems below get
        /// _2D.png or _3D.png appended.
        /// </summary>
        private const string Resources = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\";
        private const string Tabs = Resources + "Images\\Tabs\\";

        /// <summary>
        /// Each row gives a factory, the expected TAG, the caption and an image stem under Tabs. A
        /// factory is passed rather than a tab, so each case builds its tab inside the test, after
        /// GlobalState has reset.
        /// </summary>
        public static IEnumerable<object[]> TabKinds()
        {
            object[] Row(Func<TreeViewTabProviderWithAddRemove> create, string tag, string caption, string image) => new object[] { create, tag, caption, image };
            yield return Row(() => new ConnectionTabProvider(), "PartConnectionSettingsWithSecondaryTab", "T connection, inner sheathing", "T\\TConnectionTree_Tab1");
            yield return Row(() => new LOuterCornerOuterTabProvider(), "PartConnectionSettingsWithSecondaryTab", "Outer corner, outer sheathing", "L\\Outer-Corner-Outer-Sheating\\LConnectionTree_Tab3");
            yield return Row(() => new VInnerCornerOuterTab(), "PartConnectionSettingsWithSecondaryTab", "Inner corner, outer sheathing", "V\\Inner-Corner-Outer-Sheating\\LConnectionTree_Tab4");
            yield return Row(() => new FreeStartEndOuter(), "PartEndConnectionSettingsTab", "Start and end connection, outer sheathing", "EndConnection\\Start-End-Connection-Outer\\EndConnectionTree_Tab2");
            yield return Row(() => new SheatingMarkInnerTabProvider(), "SheatingMarkTab", "Inner sheathing", "SheathingLayout\\Sheathing_LayoutTree_Tab1");
            yield return Row(() => new SplitSettingsTabProvider(), "SplitSettingsTab", "Special Layout", "SheathingLayout\\Sheathing_LayoutTree_Tab2");
            yield return Row(() => new SheatingDimensionsTabProvider(), "SheathingDimensionsTree_Tab1", "Sheathing dimensions", "SheatingDimensions\\SheathingDimensionsTree_Tab1");
            yield return Row(() => new NailersMarkingConfigTabProvider(), "NailersMarkingConfigTab", "Position Marking", "CNC\\NailersMarking_Tab");
            // The caption code globalCaptionInnerSheating is expected to show as "Inner
            // sheathing".
            yield return Row(() => new InteriorSheatingNailingTab("globalCaptionInnerSheating", "", "unknownCode", "Nailing"), "InteriorSheatingNailingTab", "Inner sheathing", "CNC\\CNC_Nailing_Tab1");
        }

        [Theory]
        [MemberData(nameof(TabKinds))]
        public void Tab_HasItsTagCaptionAndDefaultPreviews(Func<TreeViewTabProviderWithAddRemove> create, string tag, string caption, string image)
        {
            var tab = create();

            Assert.Equal((tag, caption), (tab.TAG, tab.DisplayName));
            // For the T row, the inner image is expected to be Tabs plus
            // T\TConnectionTree_Tab1_2D.png, and the outer image the same stem with _3D.png.
            Assert.Equal((Tabs + image + "_2D.png", Tabs + image + "_3D.png"), (tab.TabInnerImage, tab.TabOutterImage));
        }

        [Fact]
        public void SmartDetailsTabs_HaveTheirTagsAndImages()
        {
            // Null for all four arguments is enough for the tags and default inner images checked
            // here.
            var end = new PointEndFacesTab(null, null, null, null);
            var side = new PointSideFacesTab(null, null, null, null);
            const string smartDetails = "pack://application:,,,/RenraNix.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\";
            // Smart-details images sit in their own folder and end in _2D_EN.png.
            Assert.Equal(("PointEndFacesTab", smartDetails + "PointEndFacesTree_Tab1_2D_EN.png"), (end.TAG, end.TabInnerImage));
            Assert.Equal(("PointSideFacesTab", smartDetails + "PointSideFacesTree_Tab1_2D_EN.png"), (side.TAG, side.TabInnerImage));
        }

        [Fact]
        public void MouseEnterShowsTheGroupsImagesAndMouseLeaveRestoresTheDefaults()
        {
            var tab = new CncNailingTab();
            const string cnc = Tabs + "CNC\\CNC_Nailing_Tab1";

            // Hovering a group caption appends _Spacing to the 2D stem and _Edge to the 3D stem.
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "Spacing", DisplayImageSecondary = "Edge" });
            Assert.Equal((cnc + "_2D_Spacing.png", cnc + "_3D_Edge.png"), (tab.TabInnerImage, tab.TabOutterImage));

            // An argument that is not a UiGroupCaption leaves the images as they were.
            tab.MouseEnterCommand.Execute("not a group");
            Assert.Equal(cnc + "_2D_Spacing.png", tab.TabInnerImage);

            // A caption with no primary image and a whitespace-only secondary image brings back
            // both defaults.
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImageSecondary = " " });
            Assert.Equal((cnc + "_2D.png", cnc + "_3D.png"), (tab.TabInnerImage, tab.TabOutterImage));

            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "Spacing" });
            // MouseLeave with a null parameter restores both defaults after a hover.
            tab.MouseLeaveCommand.Execute(null);
            Assert.Equal((cnc + "_2D.png", cnc + "_3D.png"), (tab.TabInnerImage, tab.TabOutterImage));
        }

        [Fact]
        public void ImageFolders_SwitchForFloorHostsAndTheSteelTool()
        {
            // With the steel tool on and the default wooden wall host, the Images folder becomes
            // ImagesM.
            GLOBAL_STATE.STEEL_TOOL = true;
            Assert.Equal(Resources + "ImagesM\\Tabs\\T\\TConnectionTree_Tab1_2D.png", new ConnectionTabProvider().TabInnerImage);

            GLOBAL_STATE.FRAME_HOST_TYPE = FrameType.FLOOR_FRAME;
            // A floor host with the steel tool gives ImagesFloorMetal; a new tab is built after
            // each switch.
            Assert.Equal(Resources + "ImagesFloorMetal\\Tabs\\T\\TConnectionTree_Tab1_2D.png", new ConnectionTabProvider().TabInnerImage);

            GLOBAL_STATE.STEEL_TOOL = false;
            // A floor host without the steel tool gives ImagesFloorWood.
            Assert.Equal(Resources + "ImagesFloorWood\\Tabs\\T\\TConnectionTree_Tab1_3D.png", new ConnectionTabProvider().TabOutterImage);
        }

        [Fact]
        public void NonSheathingPartImages_UseTheirOwnFolders()
        {
            const string parts = Resources + "NonSheathingParts\\";
            // A custom BaseImagePath under NonSheathingParts also has its Images folder swapped,
            // checked after SetDefaultImages runs again.
            var tab = new CncNailingTab { BaseImagePath = parts + "Images\\Tabs\\Studs\\", BaseImageName = "Stud" };
            GLOBAL_STATE.STEEL_TOOL = true;

            tab.SetDefaultImages();
            Assert.Equal(parts + "ImagesM\\Tabs\\Studs\\Stud_2D.png", tab.TabInnerImage);

            // ROOF_FRAME is expected to use the same ImagesFloorMetal folder as a floor host.
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameType.ROOF_FRAME;
            tab.SetDefaultImages();
            Assert.Equal(parts + "ImagesFloorMetal\\Tabs\\Studs\\Stud_2D.png", tab.TabInnerImage);
        }

        [Fact]
        public void AddRemoveConfigurationTabBuilder_BuildsATabFromWhatWasSet()
        {
            var data = new object();

            // InitNew starts a builder, each Set call returns it for chaining, and Build makes the
            // tab.
            var tab = AddRemoveConfigurationTabBuilder.InitNew().SetTagName("NailingPattern").SetDisplayName("Pattern").SetDataContext(data).Build();

            Assert.Equal(("NailingPattern", "Pattern"), (tab.TAG, tab.DisplayName));
            // With no inner image set, the tab defaults to the siding nailing image and hides the
            // outer image.
            Assert.Equal(Tabs + "CNC\\SidingNailing_Tab_2D.png", tab.TabInnerImage);
            Assert.False(tab.TabOutterImageVisible);
            // The data context is kept as the same object, not a copy.
            Assert.Same(data, tab.Data);
            // An inner image that was set explicitly is used as given, with no folder or suffix
            // added.
            Assert.Equal("Other", AddRemoveConfigurationTabBuilder.InitNew().SetTabInnerImage("Other").Build().TabInnerImage);
        }
    }
}
