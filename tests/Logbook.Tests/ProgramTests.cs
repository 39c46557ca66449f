/*
 * Drives the program's start-up steps, the login store, the login dialog and the main window's
 * dive tree, often through private members reached by reflection. Each test first calls
 * TestDatabase.UseNew or sets ResourcesLocation itself, because these static paths decide which
 * database the repositories and views open. The tree tests set _currentUserId and call
 * FillTreeView directly in place of a login.
 */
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
            // All static locations are set before Start, because the start steps work from them
            // and earlier tests may have left other values behind.
            ResourcesLocation.CobaltBaseDirectory = folder;
            ResourcesLocation.HexFileDirectory = folder + "hexfiles" + Path.DirectorySeparatorChar;
            ResourcesLocation.DataBasePath = folder;
            ResourcesLocation.DataBaseName = "Cobalt.mdb";
            ResourcesLocation.ApplicationStartDirectory = System.AppDomain.CurrentDomain.BaseDirectory;

            Start();
            Assert.True(Directory.Exists(ResourcesLocation.HexFileDirectory));
            var id = new LoginRepository().AddNewuser("Ann", "secret");

            // A second start over an existing database must keep it, so the single login still has
            // the id it got after the first start.
            Start();
            Assert.Equal(id, new LoginRepository().AllUsers().LoginList.Single().Id);
        }

        private static void Start()
        {
            // Runs the two private start steps in this fixed order, with folder setup first.
            foreach (var step in new[] { "SetupDirectory", "ConvertDatabase" })
                typeof(Program).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        [Fact]
        public void LoginRepositoryAddsListsAndDeletesUsers()
        {
            TestDatabase.UseNew();
            var repository = new LoginRepository();
            // With no users, AllUsers returns null rather than an empty list, and the same holds
            // again once the only user is deleted.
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
                // Show is needed because Button.PerformClick raises Click only on a control that
                // can be selected, which requires it to be visible.
                login.Show();
                login.txtPassword.Text = "wrong";
                login.btnLogin.PerformClick();
                // A wrong password leaves DialogResult other than OK and fills lblMessage, and the
                // form still accepts a second try.
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
                Assert.NotEmpty(login.lblMessage.Text);

                login.txtPassword.Text = "secret";
                login.btnLogin.PerformClick();
                Assert.Equal(DialogResult.OK, login.DialogResult);
                Assert.Equal(id, login.UserId);
                Assert.Equal("Ann", login.UserName);
            }
        }
        [Fact]
        public void SelectedDiveIsSelectedAgainAfterTheTreeIsRebuilt()
        {
            TestDatabase.UseNew();
            TestDatabase.StoreDive("Anna", 1, new System.DateTime(2020, 5, 1, 10, 0, 0));
            var diveId = TestDatabase.StoreDive("Anna", 2, new System.DateTime(2020, 5, 2, 10, 0, 0));
            using (var view = new MainView())
            {
                // Dives are stored under login 1, so the private current user id is set to match.
                typeof(MainView).GetField("_currentUserId", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(view, 1L);
                var fillTreeView = typeof(MainView).GetMethod("FillTreeView", BindingFlags.NonPublic | BindingFlags.Instance);
                var tree = (TreeView)typeof(MainView).GetField("tvInformationWindow", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
                fillTreeView.Invoke(view, null);

                // The third-level node is expanded, and its second child, which the assertion
                // expects to be the dive stored second, is selected before the rebuild.
                tree.Nodes[0].Nodes[0].Nodes[0].Expand();
                tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[0].Nodes[1];
                fillTreeView.Invoke(view, null);

                // After the rebuild, the selection is found again by dive id through the node's
                // Tag, and the expanded branch stays open.
                Assert.Equal(diveId, ((SmallType)((NodeSpecification)tree.SelectedNode.Tag).Data).Id);
                Assert.True(tree.Nodes[0].Nodes[0].Nodes[0].IsExpanded);
            }
        }

        /// <summary>
        /// Reads a private MainView field by name, and Call does the same for private methods with
        /// the given arguments.
        /// </summary>
        private static object Field(MainView view, string name)
        {
            return typeof(MainView).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
        }

        private static void Call(MainView view, string method, params object[] arguments)
        {
            typeof(MainView).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, arguments);
        }

        [Fact]
        public void ComputerUsersWhoseDivesAreAllInTheTrashLeaveTheTree()
        {
            TestDatabase.UseNew();
            foreach (var name in new[] { "Anna", "Ben" })
            {
                var diveId = TestDatabase.StoreDive(name, 1, new System.DateTime(2020, 5, 1, 10, 0, 0));
                new UpdateDiveAsDeletedReader(diveId, 1, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType).ExecuteUpdate();
            }
            using (var view = new MainView())
            {
                typeof(MainView).GetField("_currentUserId", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(view, 1L);
                Call(view, "FillTreeView");

                var tree = (TreeView)Field(view, "tvInformationWindow");
                // With each user's only dive flagged 1, neither computer user keeps a node under
                // the first root, while the second root lists two entries.
                Assert.Empty(tree.Nodes[0].Nodes);
                Assert.Equal(2, tree.Nodes[1].Nodes.Count);
            }
        }

        [Fact]
        public void UnitMenuChecksTheChosenUnitsWhateverNodeIsSelected()
        {
            TestDatabase.UseNew();
            using (var view = new MainView())
            {
                // The unit handler runs with whatever node FillTreeView leaves selected, and it
                // must still check the menu item.
                Call(view, "FillTreeView");
                Call(view, "asOnCobaltToolStripMenuItem_Click", null, System.EventArgs.Empty);

                Assert.True(((ToolStripMenuItem)Field(view, "asOnCobaltToolStripMenuItem")).Checked);
            }
        }

        [Fact]
        public void TheFlashButtonOpensTheFlashPanelAndTheDividerBesideLogoutDoesNot()
        {
            TestDatabase.UseNew();
            using (var view = new MainView())
            {
                var panelGraph = (Panel)Field(view, "panelGraph");
                ((ToolStripItem)Field(view, "toolStripSeparator6")).PerformClick();
                Assert.DoesNotContain(panelGraph.Controls.Cast<Control>(), c => c is AtomicFlashPanel);

                ((ToolStripItem)Field(view, "tsFlashUnit")).PerformClick();
                Assert.Contains(panelGraph.Controls.Cast<Control>(), c => c is AtomicFlashPanel);
            }
        }

        [Fact]
        public void DiveGoesToTheTrashAndBack()
        {
            TestDatabase.UseNew();
            var diveId = TestDatabase.StoreDive("Anna", 1, new System.DateTime(2020, 5, 1, 10, 0, 0));

            // The second argument sets the deleted flag: 1 moves the dive to the trash and 0
            // brings it back, as IsViewDeleted then shows.
            new UpdateDiveAsDeletedReader(diveId, 1, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType).ExecuteUpdate();
            Assert.True(AllDivesRepository.AllDiveHeaders(1).Single().IsViewDeleted);

            new UpdateDiveAsDeletedReader(diveId, 0, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType).ExecuteUpdate();
            Assert.False(AllDivesRepository.AllDiveHeaders(1).Single().IsViewDeleted);
        }

        [Fact]
        public void EmptyingTheTrashRemovesTheDiveWithItsSamplesOnly()
        {
            TestDatabase.UseNew();
            var diveId = TestDatabase.StoreDive("Anna", 1, new System.DateTime(2020, 5, 1, 10, 0, 0));
            var otherId = TestDatabase.StoreDive("Anna", 2, new System.DateTime(2020, 5, 2, 10, 0, 0));

            new DeleteDiveReader(diveId, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType).ExecuteInsert();

            Assert.Equal(otherId, AllDivesRepository.AllDiveHeaders(1).Single().Id);
            // Each stored dive has one sample, so the kept dive yields exactly one segment and the
            // removed dive yields none.
            Assert.Empty(ProfileInformation.SegmentsFromDiveId(diveId));
            Assert.Single(ProfileInformation.SegmentsFromDiveId(otherId));
        }
    }
}
