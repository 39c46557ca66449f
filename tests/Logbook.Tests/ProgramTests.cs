using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Logbook.Code.Controller;
using Logbook.Code.View;
using MdbStore.Readers;
using MdbStore.Updaters;
using Xunit;

namespace Logbook.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void FirstStartCopiesAndConvertsTheDatabaseAndALaterStartKeepsIt()
        {
            var folder = Path.Combine(Path.GetTempPath(), "logbook-start-" + System.Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            ResourcesLocation.CobaltBaseDirectory = folder;
            ResourcesLocation.HexFileDirectory = folder + "hexfiles" + Path.DirectorySeparatorChar;
            ResourcesLocation.DataBasePath = folder;
            ResourcesLocation.DataBaseName = "Cobalt.mdb";
            ResourcesLocation.ApplicationStartDirectory = System.AppDomain.CurrentDomain.BaseDirectory;

            Start();
            Assert.True(Directory.Exists(ResourcesLocation.HexFileDirectory));
            var id = new LoginRepository().AddNewuser("Ann", "secret");

            Start();
            Assert.Equal(id, new LoginRepository().AllUsers().LoginList.Single().Id);
        }

        private static void Start()
        {
            foreach (var step in new[] { "SetupDirectory", "ConvertDatabase" })
                typeof(Program).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        [Fact]
        public void LoginRepositoryAddsListsAndDeletesUsers()
        {
            TestDatabase.UseNew();
            var repository = new LoginRepository();
            Assert.Null(repository.AllUsers());

            var id = repository.AddNewuser("Ann", "secret");
            var user = repository.AllUsers().LoginList.Single();
            Assert.Equal(new object[] { id, "Ann", "secret" }, new object[] { user.Id, user.Name, user.Password });

            repository.DeleteUser(id);
            Assert.Null(repository.AllUsers());
        }

        [Fact]
        public void LoginViewRefusesAWrongPasswordAndAcceptsTheRightOne()
        {
            TestDatabase.UseNew();
            var repository = new LoginRepository();
            var id = repository.AddNewuser("Ann", "secret");
            using (var login = new LoginView(repository))
            {
                login.Show();
                login.txtPassword.Text = "wrong";
                login.btnLogin.PerformClick();
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
                Assert.NotEmpty(login.lblMessage.Text);

                login.txtPassword.Text = "secret";
                login.btnLogin.PerformClick();
                Assert.Equal(DialogResult.OK, login.DialogResult);
                Assert.Equal(id, login.UserId);
                Assert.Equal("Ann", login.UserName);
            }
        }
    }
}
