using System;

namespace Logbook.Code.Controller.Entities
{
    /// <summary>
    /// One logbook user as the login dialog lists it.
    /// </summary>
    public class LoginEntity
    {
        public Int64 Id { get; set; }

        public string Name { get; set; }

        public string Password { get; set; }
    }
}
