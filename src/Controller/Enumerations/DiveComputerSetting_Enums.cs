namespace Logbook.Code.Controller.Enumerations
{
    public enum FirstNextDive
    {
        FirstDive = 0,
        NextDive = 1
    }

    /// <summary>
    /// Metric is 0, so an unset Units value means metric; the numbers do not follow declaration
    /// order.
    /// </summary>
    public enum Units
    {
        /// <summary>
        /// Feet, PSI, F
        /// </summary>
        Imperial = 1,
        /// <summary>
        /// Meters, Bar, Celcius
        /// </summary>
        Metric = 0,
        /// <summary>
        /// Units as on the Dive Computer
        /// </summary>
        AsOnDiveComputer = 2
    }
}
