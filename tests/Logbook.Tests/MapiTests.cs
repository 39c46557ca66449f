using System;
using System.IO;
using Logbook.Code.View.Helpers;
using Xunit;

namespace Logbook.Tests
{
    public class MapiTests : IDisposable
    {
        public void Dispose()
        {
            Environment.SetEnvironmentVariable("MAPI_OUTBOX", null);
        }

        [Fact]
        public void SendMailPopup_HandsTheMailToTheMailProgram()
        {
            var outbox = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "outbox-" + Guid.NewGuid().ToString("N"))).FullName;
            Environment.SetEnvironmentVariable("MAPI_OUTBOX", outbox);
            var mapi = new MAPI();
            mapi.AddAttachment("/data/Cobalt.zip");
            mapi.AddRecipientTo("to@example.org");
            mapi.AddRecipientCC("cc@example.org");

            mapi.SendMailPopup("send mail", "body text");

            var mail = File.ReadAllText(Assert.Single(Directory.GetFiles(outbox)));
            Assert.Contains("To: to@example.org", mail);
            Assert.Contains("Cc: cc@example.org", mail);
            Assert.Contains("Attachment: /data/Cobalt.zip", mail);
        }

        [Fact]
        public void SendMailPopup_MailProgramFails_Throws()
        {
            Environment.SetEnvironmentVariable("MAPI_OUTBOX", null);

            Assert.Throws<Exception>(() => new MAPI().SendMailPopup("send mail", "body text"));
        }
    }
}
