/*
 * Combo box view model for picking a point face-or-host filter. The selected value is read from
 * and written straight to a FilterElementsConfiguration model, with no local copy. Init fills
 * three localized choices. Visibility is shown only at Pro smart dimension proficiency.
 */
using System.Windows;
using RenraNix.CommonControls.UI.DisplayModel;
using RenraNix.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using Localization = Ac.Mui.Localization;
using System.Collections.ObjectModel;

namespace RenraNix.Revit.FramingExtensions4D.Forms.FramingDimensioning.ViewModels.ExpandOverrides
{
    public class PointBasedFaceOrHostedFilterComboboxVm : ComboBoxVm<PointFaceOrHostBasedFilter>
    {
        private readonly FilterElementsConfiguration _model;
        public Visibility IsVisible
        {
            // The proficiency level is checked on every read, so a visibility set through
            // SetVisibility only appears while the global level is Pro, and is Collapsed
            // otherwise.
            get => GLOBAL_SETTINGS.UserProficiencySmartDimensions == CommonControls.UI.UserProficiencyLevel.Pro ? _isVisible : Visibility.Collapsed;
            private set => SetProperty(ref _isVisible, value);
        }
        private Visibility _isVisible = Visibility.Collapsed;

        public PointBasedFaceOrHostedFilterComboboxVm(FilterElementsConfiguration model)
        {
            _model = model;
            Init();
        }

        /// <summary>
        /// CurrentItem depends on the model, which this constructor leaves null.
        /// </summary>
        public PointBasedFaceOrHostedFilterComboboxVm()
        {
            Init();
        }

        private void Init()
        {
            // Each entry pairs the enum name as its key, a localized caption and the enum value
            // itself.
            AvailableItems = new ObservableCollection<DisplayModel<PointFaceOrHostBasedFilter>>
            {
                new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.All.ToString(),Localization.GetString("globalCaptionAll"),PointFaceOrHostBasedFilter.All),
                new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.OnlyFaceBased.ToString(),Localization.GetString("globalCaptionOnlyFaceBased"), PointFaceOrHostBasedFilter.OnlyFaceBased),
                new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.OnlyHosted.ToString(),Localization.GetString("globalCaptionOnlyHosted"), PointFaceOrHostBasedFilter.OnlyHosted),
            };
        }

        public override PointFaceOrHostBasedFilter CurrentItem
        {
            // There is no backing field, so the model is the single source of the selection and a
            // change made here is already in the configuration.
            get => _model.FaceOrHostBasedFilter;
            set
            {
                _model.FaceOrHostBasedFilter = value;
                OnPropertyChanged(nameof(CurrentItem));
            }
        }

        public void SetVisibility(Visibility visibility)
        {
            // The value is stored even below Pro level and shows once the global level is Pro.
            IsVisible = visibility;
        }
    }
}
