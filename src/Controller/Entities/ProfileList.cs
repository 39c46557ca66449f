/*
 * Holds the values of one profile sample rather than a collection: depth, runtime, gas name,
 * temperature, tank pressure and the PPo2, Cns, Otu and Sac readings, each as a string. Whoever
 * fills it supplies any number formatting or units, since nothing here parses or checks the text,
 * and every property starts null.
 */
using System;

namespace Logbook.Code.Controller.Entities
{
    public class ProfileList
    {
        /// <summary>
        /// Declaring the parameterless constructor keeps one available even if constructors with
        /// parameters are added later.
        /// </summary>
        public ProfileList() { }

        private String depth;
        public String Depth
        {
            get { return depth; }
            set { depth = value; }
        }

        private String runtime;
        public String Runtime
        {
            get { return runtime; }
            set { runtime = value; }
        }

        private String gasname;
        public String Gasname
        {
            get { return gasname; }
            set { gasname = value; }
        }

        private String temperature;
        public String Temperature
        {
            get { return temperature; }
            set { temperature = value; }
        }

        private String tankpressure;
        public String TankPressure
        {
            get { return tankpressure; }
            set { tankpressure = value; }
        }

        private String ppo2;
        public String PPo2
        {
            get { return ppo2; }
            set { ppo2 = value; }
        }

        private String cns;
        public String Cns
        {
            get { return cns; }
            set { cns = value; }
        }

        private String otu;
        public String Otu
        {
            get { return otu; }
            set { otu = value; }
        }

        private String sac;
        public String Sac
        {
            get { return sac; }
            set { sac = value; }
        }
    }
}
