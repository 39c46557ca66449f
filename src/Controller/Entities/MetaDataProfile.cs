/*
 * Holds one dive's descriptive data for data binding. Numeric and time values are kept as
 * preformatted strings. Location, site, weather, visibility and buddy each pair a BindingList of
 * strings with an int selection property. Only the Selected* properties, Buddy and Notes raise
 * PropertyChanged, so replacing any other property, such as Location or MaxDepth, after binding
 * does not notify the view.
 */
using System.ComponentModel;

namespace Logbook.Code.Controller.Entities
{
    public class MetaDataProfile : INotifyPropertyChanged
    {
        public long DiveId { get; set; }
        /// <summary>
        /// These strings are stored exactly as assigned, with no parsing, validation or unit
        /// handling.
        /// </summary>
        public string TotalNrDives { get; set; }
        public string TotalDivesInDC { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string Runtime { get; set; }
        public string SurfaceTime { get; set; }
        public string TotalCns { get; set; }
        public string MaxDepth { get; set; }
        public string AverageDepth { get; set; }
        public string StartGas { get; set; }
        public string DesatureationTime { get; set; }
        public AvailableGasCollection GasMixBoard { get; set; }
        /// <summary>
        /// The setter raises PropertyChanged on every assignment, even one that repeats the current
        /// value.
        /// </summary>
        private int _selectedLocation;
        public int SelectedLocation
        {
            get
            {
                return _selectedLocation;
            }
            set
            {
                _selectedLocation = value;
                OnPropertyChanged("SelectedLocation");
            }
        }
        public BindingList<string> Location { get; set; }
        private int _selectedSite;
        public int SelectedSite
        {
            get
            {
                return _selectedSite;
            }
            set
            {
                _selectedSite = value;
                OnPropertyChanged("SelectedSite");
            }
        }
        public BindingList<string> Site { get; set; }
        private int _selectedWeather;
        public int SelectedWeather
        {
            get
            {
                return _selectedWeather;
            }
            set
            {
                _selectedWeather = value;
                OnPropertyChanged("SelectedWeather");
            }
        }
        public BindingList<string> Weather { get; set; }
        private int _selectedVisibility;
        public int SelectedVisibility
        {
            get
            {
                return _selectedVisibility;
            }
            set
            {
                _selectedVisibility = value;
                OnPropertyChanged("SelectedVisibility");
            }
        }
        public BindingList<string> Visibility { get; set; }
        /// <summary>
        /// The Buddy setter announces "ChangedBuddyList" rather than "Buddy", so subscribers must
        /// match that name to react to a replaced list. Edits inside the list are reported only by
        /// BindingList's own ListChanged event.
        /// </summary>
        private BindingList<string> _buddy;
        public BindingList<string> Buddy
        {
            get
            {
                return _buddy;
            }
            set
            {
                _buddy = value;
                OnPropertyChanged("ChangedBuddyList");
            }
        }
        private int _selectedBuddy;
        public int SelectedBuddy
        {
            get
            {
                return _selectedBuddy;
            }
            set
            {
                _selectedBuddy = value;
                OnPropertyChanged("SelectedBuddy");
            }
        }
        private string _notes;
        public string Notes
        {
            get
            {
                return _notes;
            }
            set
            {
                _notes = value;
                OnPropertyChanged("Notes");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given name, or does nothing when no handler is attached.
        /// The name is passed through unchecked, so each caller decides what listeners see.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
