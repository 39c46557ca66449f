/*
 * Holds LoginEntity items in a BindingList that is null until assigned. A BindingList raises
 * ListChanged when its entries change, and bound controls follow that event.
 */
using System.ComponentModel;

namespace Logbook.Code.Controller.Entities
{
    public class LoginCollectionEntity
    {
        private BindingList<LoginEntity> loginList = null;
        public BindingList<LoginEntity> LoginList
        {
            get { return loginList; }
            set { loginList = value; }
        }
    }
}
