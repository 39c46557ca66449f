/*
 * Wraps a Collection of AvailableGasItem rows. The constructor creates it empty, so items is
 * non-null until someone assigns null through the setter.
 */
using System.Collections.ObjectModel;

namespace Logbook.Code.Controller.Entities
{
    public class AvailableGasCollection
    {
        public AvailableGasCollection()
        {
            this.items = new Collection<AvailableGasItem>();
        }

        private Collection<AvailableGasItem> itemList;
        public Collection<AvailableGasItem> items
        {
            get { return itemList; }
            set { itemList = value; }
        }
    }
}
