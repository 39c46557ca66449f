/*
 * Exercises the MAPI mail helper through the MAPI_OUTBOX variable, which names a folder that
 * receives each mail as a file, and also the main window's mail-database menu handler. xUnit
 * builds a new instance per test and calls Dispose after it, so the variable is cleared before the
 * next test.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Logbook.Code.View;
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
            // With an outbox set, one sent mail becomes one file that lists its To, Cc and
            // attachment lines.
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
        public void MailingAMissingDatabaseShowsTheErrorInsteadOfEndingTheProgram()
        {
            TestDatabase.UseNew();
            ResourcesLocation.DataBaseName = "Missing.mdb";
            var shown = 0;
            using (var view = new MainView())
            using (var closer = new Timer { Interval = 100 })
            {
                // A WinForms timer only ticks while a message loop runs, such as a modal error
                // box. Closing and counting every open form lets the handler return and proves
                // that something was shown.
                closer.Tick += (o, e) => { foreach (var form in Application.OpenForms.Cast<Form>().ToList()) { form.Close(); shown++; } };
                closer.Start();
                // The handler is private, so it is invoked through reflection with a null sender.
                typeof(MainView).GetMethod("tsEmailDatabase_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { null, EventArgs.Empty });
            }
            Assert.NotEqual(0, shown);
        }

        [Fact]
        public void SendMailPopup_MailProgramFails_Throws()
        {
            Environment.SetEnvironmentVariable("MAPI_OUTBOX", null);

            // Without an outbox, the send fails with a plain Exception, which Assert.Throws
            // matches by exact type.
            Assert.Throws<Exception>(() => new MAPI().SendMailPopup("send mail", "body text"));
        }
    }
}
