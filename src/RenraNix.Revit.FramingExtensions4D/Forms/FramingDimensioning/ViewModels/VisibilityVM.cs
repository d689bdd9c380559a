/*
 * Holds the Front, Side and Back visibility toggles for dimensioning, each raising
 * PropertyChanged. SettingsChangeed matches the PropertyChanged handler signature and enforces a
 * rule: while Side or Back is on, Front is forced on and marked read-only; when both are off,
 * Front becomes editable. Front and Side start on, Back starts off.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace RenraNix.Revit.FramingExtensions4D.Forms.FramingDimensioning.ViewModels
{
    public class VisibilityVM : INotifyPropertyChanged
    {
        bool _back;

        public VisibilityVM()
        {
        }

        /// <summary>
        /// Copies only the three toggles. IncludePrecastConcreateToConreate and the read-only flag
        /// keep their defaults, unlike GetCopy.
        /// </summary>
        public VisibilityVM(VisibilityVM from)
        {
            this.Back = from.Back;
            this.Front = from.Front;
            this.Side = from.Side;
        }

        bool _front = true;

        public bool Front
        {
            get { return _front; }
            set
            {
                _front = value;
                OnPropertyChanged("Front");
            }
        }

        bool _side = true;

        public bool Side
        {
            get { return _side; }
            set
            {
                _side = value;
                OnPropertyChanged("Side");
            }
        }

        public bool Back
        {
            get { return _back; }
            set
            {
                _back = value;
                OnPropertyChanged("Back");
            }
        }

        public bool IncludePrecastConcreateToConreate { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Starts true, which matches the default state of Side on.
        /// </summary>
        bool _isMainGeomentryFrontReadOnly = true;

        /// <summary>
        /// True whenever Side or Back is on.
        /// </summary>
        [XmlIgnore]
        public bool IsMainGeomentryFrontReadOnly
        {
            get { return _isMainGeomentryFrontReadOnly; }
            set
            {
                _isMainGeomentryFrontReadOnly = value;
                OnPropertyChanged(nameof(IsMainGeomentryFrontReadOnly));
            }
        }

        /// <summary>
        /// Example: with Side off, Back on and Front off, the flag becomes true and Front is set to
        /// true; with Side and Back both off, the flag becomes false and Front keeps its value. If
        /// this handler is subscribed to this object's own PropertyChanged, each assignment
        /// re-enters it, and the guards stop the assignments from repeating.
        /// </summary>
        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                // Make sure first one is always checked
                if (!(this.Side || this.Back))
                {
                    if (IsMainGeomentryFrontReadOnly) IsMainGeomentryFrontReadOnly = false;
                }
                else
                {
                    if (!IsMainGeomentryFrontReadOnly) IsMainGeomentryFrontReadOnly = true;
                    if (!this.Front) this.Front = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// A shallow copy of every field, including the read-only flag and
        /// IncludePrecastConcreateToConreate. The PropertyChanged delegate is copied too, so the
        /// clone notifies the original's subscribers.
        /// </summary>
        public VisibilityVM GetCopy()
        {
            return (VisibilityVM)MemberwiseClone();
        }
    }
}
