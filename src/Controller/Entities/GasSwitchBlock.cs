/*
 * Groups AvailableGas entries in a list that stays null until a caller assigns one.
 */
using System.Collections.Generic;

namespace Logbook.Code.Controller.Entities
{
    public class GasSwitchBlock
    {
        private List<AvailableGas> item;
        public List<AvailableGas> Item
        {
            get { return item; }
            set { item = value; }
        }
    }
}
