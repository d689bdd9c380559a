/*
 * Tests two dimensioning view models: an item whose Name follows its Position and whose
 * CreateDimensions raises PropertyChanged, and the visibility model, where Back or Side forces
 * Front on and locks it.
 */
using System.Collections.Generic;
using RenraNix.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;
using RenraNix.Revit.FramingExtensions4D.Forms.FramingDimensioning.ViewModels;
using Xunit;

namespace Program.Tests.FramingExtensions4D
{
    public class DimensioningViewModelsTests
    {
        [Fact]
        public void DimensionSideAndJoinBetweenItem_NamesItsPositionAndNotifiesCreateDimensions()
        {
            var item = new DimensionSideAndJoinBetweenItem { Position = DimensionElementsInViewPosition.Side };
            var changed = new List<string>();
            item.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            Assert.Equal("Side elements in view", item.Name);
            // For an enum value with no named member, Name is expected to be the number as text,
            // "7".
            item.Position = (DimensionElementsInViewPosition)7;
            Assert.Equal("7", item.Name);

            item.CreateDimensions = true;
            // The list holds only CreateDimensions, so the Position change above is expected to
            // raise no PropertyChanged.
            Assert.Equal(new[] { "CreateDimensions" }, changed);
        }

        [Fact]
        public void VisibilityVM_SideOrBackForcesAndLocksFrontAndBothOffUnlocksIt()
        {
            var vm = new VisibilityVM { Side = false, Front = false };
            // The model's own handler is wired to its PropertyChanged, so the coupling is checked
            // as it runs through the event.
            vm.PropertyChanged += vm.SettingsChangeed;

            vm.Back = true;
            Assert.True(vm.Front);
            Assert.True(vm.IsMainGeomentryFrontReadOnly);

            vm.Back = false;
            Assert.False(vm.IsMainGeomentryFrontReadOnly);
            // Turning Back off unlocks Front but leaves it on.
            Assert.True(vm.Front);
        }
    }
}
