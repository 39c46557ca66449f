/*
 * Lets the user pick a logbook user from the repository's list and check the typed password, or
 * add or delete a user. The constructor labels every control in the current language, then calls
 * Reset to fill the list. A correct login stores UserId and UserName and closes with OK. A wrong
 * one only shows a message and leaves the dialog open. The repository is the shared state: add and
 * delete change it, and Reset reads it back.
 */
using System;
using System.Windows.Forms;
using Logbook.Code.Controller;
using Logbook.Code.Controller.Entities;

namespace Logbook.Code.View
{
    /// <summary>
    /// Logs a logbook user in. Adding or deleting a user closes the dialog with Retry, so that the
    /// caller calls Reset and shows it again with the new list.
    /// </summary>
    public partial class LoginView : Form
    {
        private readonly LoginRepository _repository;

        /// <summary>
        /// Left at its default until a login succeeds, so read it only after an OK result.
        /// </summary>
        public long UserId { get; private set; }

        public string UserName { get; private set; }

        public LoginView(LoginRepository repository)
        {
            _repository = repository;
            InitializeComponent();
            Text = Program.Language.GetValue("ProgramTitle");
            lblUser.Text = Program.Language.GetValue("User");
            lblPassword.Text = Program.Language.GetValue("Password");
            btnLogin.Text = Program.Language.GetValue("Login");
            btnCancel.Text = Program.Language.GetValue("Cancel");
            btnDelete.Text = Program.Language.GetValue("DeleteUser");
            grpNewUser.Text = Program.Language.GetValue("NewUser");
            lblNewName.Text = Program.Language.GetValue("Name");
            lblNewPassword.Text = Program.Language.GetValue("Password");
            btnAdd.Text = Program.Language.GetValue("AddUser");
            Reset();
        }

        /// <summary>
        /// Reads the users again and clears what was typed.
        /// </summary>
        public void Reset()
        {
            var logins = _repository.AllUsers();
            // If AllUsers returns null, the combo box shows no users, and pressing login then
            // shows the wrong-password message.
            cbUsers.DataSource = logins == null ? null : logins.LoginList;
            cbUsers.DisplayMember = "Name";
            txtPassword.Text = string.Empty;
            txtNewName.Text = string.Empty;
            txtNewPassword.Text = string.Empty;
            lblMessage.Text = string.Empty;
            // Clears the Retry left by an earlier add or delete, so that it is not taken as this
            // showing's result.
            DialogResult = DialogResult.None;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            var user = cbUsers.SelectedItem as LoginEntity;
            // A null item covers an empty list. The password must match exactly, so case and
            // spaces count.
            if (user == null || user.Password != txtPassword.Text)
            {
                lblMessage.Text = Program.Language.GetValue("WrongPassword");
                return;
            }
            UserId = user.Id;
            UserName = user.Name;
            DialogResult = DialogResult.OK;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A name of only spaces is refused. The name is stored trimmed, so " Ann " becomes
            // "Ann", but the password is stored as typed.
            if (txtNewName.Text.Trim().Length == 0)
            {
                lblMessage.Text = Program.Language.GetValue("NameIsEmpty");
                return;
            }
            _repository.AddNewuser(txtNewName.Text.Trim(), txtNewPassword.Text);
            DialogResult = DialogResult.Retry;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            var user = cbUsers.SelectedItem as LoginEntity;
            if (user == null)
                return;
            // Nothing is deleted unless the user answers Yes. With No the dialog stays open.
            if (MessageBox.Show(Program.Language.GetValue("DeleteUserAreYouSure") + " " + user.Name,
                                Program.Language.GetValue("ProgramTitle"), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                _repository.DeleteUser(user.Id);
                DialogResult = DialogResult.Retry;
            }
        }
    }
}
