using System.Linq;
using Logbook.Code.Controller.Entities;

namespace Logbook.Code.Controller
{
    public static class Serial
    {
        /// <summary>
        /// The newest dive header of that computer and computer user, or null when there is none.
        /// </summary>
        public static DiveHeader Retrieve(long userId, string serial, string computerUserName)
        {
            return AllDivesRepository.AllDiveHeaders(userId)
                .Where(d => d.SerialNummer == serial && d.Username == computerUserName)
                .OrderByDescending(d => d.DiveStartTime)
                .FirstOrDefault();
        }
    }
}
