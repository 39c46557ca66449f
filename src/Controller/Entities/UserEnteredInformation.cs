/*
 * Carries user-entered dive details for data binding: each pick list is a BindingList of strings
 * paired with an int selection value, while Notes has no selection value; BindingList raises
 * change notifications that bound controls pick up.
 */
using System.ComponentModel;

namespace Logbook.Code.Controller.Entities
{
    public class UserEnteredInformation
    {
        public int SelectedLocation { get; set; }

        public BindingList<string> Location { get; set; }

        public int SelectedSite { get; set; }

        public BindingList<string> Site { get; set; }

        public int SelectedWeather { get; set; }

        public BindingList<string> Weather { get; set; }

        public int SelectedVisibility { get; set; }

        public BindingList<string> Visibility { get; set; }

        public int SelectedBuddy { get; set; }

        public BindingList<string> Buddy { get; set; }

        public BindingList<string> Notes { get; set; }

        public UserEnteredInformation ()
        { }
    }
}
