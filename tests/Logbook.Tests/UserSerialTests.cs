/*
 * Stores three dives for two computer users under login 1, then checks the per-user dive counts
 * and the serial panel built from Serial.Retrieve.
 */
using System;
using Logbook.Code.Controller;
using Logbook.Code.View;
using Xunit;

namespace Logbook.Tests
{
    public class UserSerialTests
    {
        [Fact]
        public void UserAndSerialPanelsDescribeTheNewestDive()
        {
            TestDatabase.UseNew();
            TestDatabase.StoreDive("Anna", 2, new DateTime(2020, 5, 2, 10, 0, 0));
            TestDatabase.StoreDive("Anna", 1, new DateTime(2020, 5, 1, 10, 0, 0));
            TestDatabase.StoreDive("Ben", 7, new DateTime(2021, 1, 1, 9, 0, 0));

            var anna = User.Retrieve(1, "Anna");
            var ben = User.Retrieve(1, "Ben");
            Assert.Equal("Anna", anna.Name);
            Assert.Equal(2, anna.NumberOfDives);
            Assert.Equal("Ben", ben.Name);
            Assert.Equal(1, ben.NumberOfDives);
            // An empty computer user name matches no dives and gives a count of zero.
            Assert.Equal(0, User.Retrieve(1, "").NumberOfDives);

            var panel = new SerialInformationPanel { SerialHeader = Serial.Retrieve(1, "12345", "Anna") };
            // The serial 12345 is shown in the heading as 0001-2345.
            Assert.EndsWith("0001-2345", panel.lblHeading.Text);
            // The last dive number is 2 although that dive was stored first, so the number comes
            // from the dives themselves, not from the order they were stored in.
            Assert.Contains(Program.Language.GetValue("LastDiveNumber") + " 2\n", panel.lblInfo.Text);
        }
    }
}
