using System;

namespace Logbook.Code.Controller.Entities
{
    /// <summary>
    /// A computer user as the newest of his dives describes him. With no dives every member keeps
    /// its default and NumberOfDives is 0.
    /// </summary>
    public class UserInformation
    {
        public string Name { get; set; }

        public string ContactInformation { get; set; }

        public DateTime BirthDate { get; set; }

        public ushort Gender { get; set; }

        public int NumberOfDives { get; set; }
    }
}
