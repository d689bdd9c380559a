/*
 * Models one dimensioning row for a view position: which position it is, whether dimensions are
 * created there, and whether they join with other positions. Only CreateDimensions raises
 * PropertyChanged. Name is a localized label computed from Position and is not serialized.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Ac.Mui;
using RenraNix.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;
using RenraNix.Revit.FramingExtensions4D.Annotations;
using Autodesk.Revit.DB;

namespace RenraNix.Revit.FramingExtensions4D.Forms.FramingDimensioning.ViewModels
{
    public class DimensionSideAndJoinBetweenItem: INotifyPropertyChanged
    {
        /// <summary>
        /// A public field, so assigning it raises no notification, and a bound Name does not
        /// refresh when it changes.
        /// </summary>
        public DimensionElementsInViewPosition Position;
        private bool _createDimensions;
        public bool CreateDimensions
        {
            get => _createDimensions;
            set
            {
                _createDimensions = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// This auto-property raises no change notification, so the UI only sees its value when the
        /// binding first reads it.
        /// </summary>
        public bool JoinDimensionsBetweenPositions { get; set; }
        public event PropertyChangedEventHandler PropertyChanged;

        [XmlIgnore]
        public string Name
        {
            get
            {
                // Front, Back and Side map to localized labels; any other value shows the enum
                // member's name.
                switch (Position)
                {
                    case DimensionElementsInViewPosition.Front:
                        return Localization.GetString("labelFrontElementsInView");
                    case DimensionElementsInViewPosition.Back:
                        return Localization.GetString("labelBackElementsInView");
                    case DimensionElementsInViewPosition.Side:
                        return Localization.GetString("labelSideElementsInView");
                    default:
                        return Position.ToString();
                }
            }
        }

        public DimensionSideAndJoinBetweenItem()
        {
            
        }
        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
