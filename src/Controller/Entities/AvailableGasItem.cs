/*
 * Describes one gas as display-ready text: every property is a string tagged with a
 * LocalizedDisplayName attribute that carries its label. Because all values are strings, numbers
 * such as pressures, consumption and the PPO2 limit must be formatted before they are assigned;
 * nothing here parses, checks or converts them.
 */
namespace Logbook.Code.Controller.Entities
{
    public class AvailableGasItem
    {
        private string mixName;
        [LocalizedDisplayName("Mix number")]
        public string MixName
        {
            get { return mixName; }
            set { mixName = value; }
        }

        /// <summary>
        /// Like the pressures, the hose state is text rather than a bool, so whoever fills it
        /// chooses any yes/no wording.
        /// </summary>
        private string onTheHose;
        [LocalizedDisplayName("Hose connected")]
        public string OnTheHose
        {
            get { return onTheHose; }
            set { onTheHose = value; }
        }

        private string tankName;
        [LocalizedDisplayName("Tank")]
        public string TankName
        {
            get { return tankName; }
            set { tankName = value; }
        }

        private string gasName;
        [LocalizedDisplayName("gas name")]
        public string GasName
        {
            get { return gasName; }
            set { gasName = value; }
        }

        private string startPressure;
        [LocalizedDisplayName("Pressure start")]
        public string StartPressure
        {
            get { return startPressure; }
            set { startPressure = value; }
        }

        private string endPressure;
        [LocalizedDisplayName("Pressue end")]
        public string EndPressure
        {
            get { return endPressure; }
            set { endPressure = value; }
        }
        
        private string consumption;
        [LocalizedDisplayName("Tot. Consumption")]
        public string Consumption
        {
            get { return consumption; }
            set { consumption = value; }
        }

        /// <summary>
        /// The explicit null matches the default for a string field, so PPO2Limit and
        /// AverageConsumption start out the same as every other property here.
        /// </summary>
        private string pPO2Limit = null;
        [LocalizedDisplayName("Max PPO2")]
        public string PPO2Limit
        {
            get { return pPO2Limit; }
            set { pPO2Limit = value; }
        }

        private string averageConsumption = null;
        [LocalizedDisplayName("Avg. Consumption")]
        public string AverageConsumption
        {
            get { return averageConsumption; }
            set { averageConsumption = value; }
        }
    }
}
