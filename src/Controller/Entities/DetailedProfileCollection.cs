/*
 * Wraps a Collection of DetailedProfileItem that the constructor creates empty, so items stays
 * non-null unless a caller assigns null through the setter.
 */
using System.Collections.ObjectModel;

namespace Logbook.Code.Controller.Entities
{
    public class DetailedProfileCollection
    {
        public DetailedProfileCollection()
        {
            items = new Collection<DetailedProfileItem>();
        }

        private Collection<DetailedProfileItem> itemList;
        public Collection<DetailedProfileItem> items
        {
            get { return itemList; }
            set { itemList = value; }
        }
    }
}
