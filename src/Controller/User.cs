using System.Linq;
using Logbook.Code.Controller.Entities;

namespace Logbook.Code.Controller
{
    public static class User
    {
        /// <summary>
        /// Deleted dives count too. No dive has an empty user name, so "" gives an empty
        /// UserInformation.
        /// </summary>
        public static UserInformation Retrieve(long userId, string computerUserName)
        {
            var dives = AllDivesRepository.AllDiveHeaders(userId).Where(d => d.Username == computerUserName).OrderByDescending(d => d.DiveStartTime).ToList();
            var info = new UserInformation { NumberOfDives = dives.Count };
            if (dives.Count > 0)
            {
                info.Name = dives[0].Username;
                info.ContactInformation = dives[0].ContactInformation;
                info.BirthDate = dives[0].BirthData;
                info.Gender = dives[0].Gender;
            }
            return info;
        }
    }
}
