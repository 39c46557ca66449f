/*
 * Holds one row of a detailed dive profile as preformatted text, with each column caption looked
 * up in the language resources through LocalizedDisplayNameAttribute, so a grid bound to a list of
 * these shows translated headings.
 */
namespace Logbook.Code.Controller.Entities
{
    public class DetailedProfileItem
    {
        /// <summary>
        /// All values are strings, so any unit conversion or number formatting has to happen before
        /// they are assigned here.
        /// </summary>
        [LocalizedDisplayName ("Time")]
        public string Time { get; set; }
        
        [LocalizedDisplayName ("Depth")]
        public string Depth { get; set; }

        [LocalizedDisplayName ("GasName")]
        public string GasName { get; set; }

        [LocalizedDisplayName ("NDL")]
        public string Ndl { get; set; }

        [LocalizedDisplayName ("TankPressure")]
        public string TankPressure { get; set; }

        [LocalizedDisplayName ("Temperature")]
        public string Temperature { get; set; }

        [LocalizedDisplayName ("PPO2")]
        public string PPO2 { get; set; }

        [LocalizedDisplayName ("CNS")]
        public string CNS { get; set; }
        
        [LocalizedDisplayName ("OTU")]
        public string OTU { get; set; }
        
        [LocalizedDisplayName ("SAC")]
        public string Sac { get; set; }
        
        [LocalizedDisplayName ("RMV")]
        public string Rmv { get; set; }
        
        [LocalizedDisplayName ("Violations")]
        public string Violations { get; set; }

        public DetailedProfileItem ()
        { }
    }
}
