namespace Logbook.Code.View
{
    partial class LoginView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblUser = new System.Windows.Forms.Label();
            this.cbUsers = new System.Windows.Forms.ComboBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnLogin = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.grpNewUser = new System.Windows.Forms.GroupBox();
            this.lblNewName = new System.Windows.Forms.Label();
            this.txtNewName = new System.Windows.Forms.TextBox();
            this.lblNewPassword = new System.Windows.Forms.Label();
            this.txtNewPassword = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.grpNewUser.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(12, 15);
            this.lblUser.Size = new System.Drawing.Size(90, 20);
            // 
            // cbUsers
            // 
            this.cbUsers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUsers.Location = new System.Drawing.Point(108, 12);
            this.cbUsers.Size = new System.Drawing.Size(180, 21);
            this.cbUsers.TabIndex = 0;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(12, 44);
            this.lblPassword.Size = new System.Drawing.Size(90, 20);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(108, 41);
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(180, 20);
            this.txtPassword.TabIndex = 1;
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(108, 70);
            this.btnLogin.Size = new System.Drawing.Size(87, 25);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(201, 70);
            this.btnCancel.Size = new System.Drawing.Size(87, 25);
            this.btnCancel.TabIndex = 3;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(294, 10);
            this.btnDelete.Size = new System.Drawing.Size(120, 25);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.ForeColor = System.Drawing.Color.DarkRed;
            this.lblMessage.Location = new System.Drawing.Point(12, 100);
            this.lblMessage.Size = new System.Drawing.Size(402, 20);
            // 
            // grpNewUser
            // 
            this.grpNewUser.Controls.Add(this.lblNewName);
            this.grpNewUser.Controls.Add(this.txtNewName);
            this.grpNewUser.Controls.Add(this.lblNewPassword);
            this.grpNewUser.Controls.Add(this.txtNewPassword);
            this.grpNewUser.Controls.Add(this.btnAdd);
            this.grpNewUser.Location = new System.Drawing.Point(12, 125);
            this.grpNewUser.Size = new System.Drawing.Size(402, 110);
            // 
            // lblNewName
            // 
            this.lblNewName.Location = new System.Drawing.Point(8, 22);
            this.lblNewName.Size = new System.Drawing.Size(88, 20);
            // 
            // txtNewName
            // 
            this.txtNewName.Location = new System.Drawing.Point(96, 19);
            this.txtNewName.Size = new System.Drawing.Size(180, 20);
            this.txtNewName.TabIndex = 5;
            // 
            // lblNewPassword
            // 
            this.lblNewPassword.Location = new System.Drawing.Point(8, 51);
            this.lblNewPassword.Size = new System.Drawing.Size(88, 20);
            // 
            // txtNewPassword
            // 
            this.txtNewPassword.Location = new System.Drawing.Point(96, 48);
            this.txtNewPassword.PasswordChar = '*';
            this.txtNewPassword.Size = new System.Drawing.Size(180, 20);
            this.txtNewPassword.TabIndex = 6;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(96, 76);
            this.btnAdd.Size = new System.Drawing.Size(180, 25);
            this.btnAdd.TabIndex = 7;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // LoginView
            // 
            this.AcceptButton = this.btnLogin;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(426, 247);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.cbUsers);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.grpNewUser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.grpNewUser.ResumeLayout(false);
            this.grpNewUser.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblUser;
        internal System.Windows.Forms.ComboBox cbUsers;
        private System.Windows.Forms.Label lblPassword;
        internal System.Windows.Forms.TextBox txtPassword;
        internal System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnDelete;
        internal System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.GroupBox grpNewUser;
        private System.Windows.Forms.Label lblNewName;
        private System.Windows.Forms.TextBox txtNewName;
        private System.Windows.Forms.Label lblNewPassword;
        private System.Windows.Forms.TextBox txtNewPassword;
        private System.Windows.Forms.Button btnAdd;
    }
}
