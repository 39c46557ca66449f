namespace MdbStore.DTO
{
    /// <summary>
    /// One row of Logins.
    /// </summary>
    public class CobaltLoginData
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string Password { get; set; }
    }
}
