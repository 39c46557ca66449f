namespace Logbook.Code.View
{
  partial class ProfileInformationPanel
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

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.tlpDetails = new System.Windows.Forms.TableLayoutPanel();
      this.lblInfo = new System.Windows.Forms.Label();
      this.lblBuddy = new System.Windows.Forms.Label();
      this.cbBuddy = new System.Windows.Forms.ComboBox();
      this.btnAddBuddy = new System.Windows.Forms.Button();
      this.lblLocation = new System.Windows.Forms.Label();
      this.cbLocation = new System.Windows.Forms.ComboBox();
      this.btnAddLocation = new System.Windows.Forms.Button();
      this.lblSite = new System.Windows.Forms.Label();
      this.cbSite = new System.Windows.Forms.ComboBox();
      this.btnAddSite = new System.Windows.Forms.Button();
      this.lblWeather = new System.Windows.Forms.Label();
      this.cbWeather = new System.Windows.Forms.ComboBox();
      this.btnAddWeather = new System.Windows.Forms.Button();
      this.lblVisibility = new System.Windows.Forms.Label();
      this.cbVisibility = new System.Windows.Forms.ComboBox();
      this.btnAddVisibility = new System.Windows.Forms.Button();
      this.lblNotes = new System.Windows.Forms.Label();
      this.txtNotes = new System.Windows.Forms.TextBox();
      this.dgvGas = new System.Windows.Forms.DataGridView();
      this.dgvProfile = new System.Windows.Forms.DataGridView();
      this.tlpDetails.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvGas)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgvProfile)).BeginInit();
      this.SuspendLayout();
      // 
      // tlpDetails
      // 
      this.tlpDetails.AutoSize = true;
      this.tlpDetails.ColumnCount = 4;
      this.tlpDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tlpDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tlpDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tlpDetails.Controls.Add(this.lblInfo, 0, 0);
      this.tlpDetails.Controls.Add(this.lblBuddy, 1, 0);
      this.tlpDetails.Controls.Add(this.cbBuddy, 2, 0);
      this.tlpDetails.Controls.Add(this.btnAddBuddy, 3, 0);
      this.tlpDetails.Controls.Add(this.lblLocation, 1, 1);
      this.tlpDetails.Controls.Add(this.cbLocation, 2, 1);
      this.tlpDetails.Controls.Add(this.btnAddLocation, 3, 1);
      this.tlpDetails.Controls.Add(this.lblSite, 1, 2);
      this.tlpDetails.Controls.Add(this.cbSite, 2, 2);
      this.tlpDetails.Controls.Add(this.btnAddSite, 3, 2);
      this.tlpDetails.Controls.Add(this.lblWeather, 1, 3);
      this.tlpDetails.Controls.Add(this.cbWeather, 2, 3);
      this.tlpDetails.Controls.Add(this.btnAddWeather, 3, 3);
      this.tlpDetails.Controls.Add(this.lblVisibility, 1, 4);
      this.tlpDetails.Controls.Add(this.cbVisibility, 2, 4);
      this.tlpDetails.Controls.Add(this.btnAddVisibility, 3, 4);
      this.tlpDetails.Controls.Add(this.lblNotes, 1, 5);
      this.tlpDetails.Controls.Add(this.txtNotes, 2, 5);
      this.tlpDetails.Dock = System.Windows.Forms.DockStyle.Top;
      this.tlpDetails.Location = new System.Drawing.Point(0, 0);
      this.tlpDetails.Name = "tlpDetails";
      this.tlpDetails.RowCount = 6;
      this.tlpDetails.Size = new System.Drawing.Size(735, 190);
      this.tlpDetails.TabIndex = 0;
      // 
      // lblInfo
      // 
      this.lblInfo.AutoSize = true;
      this.lblInfo.Name = "lblInfo";
      this.lblInfo.Padding = new System.Windows.Forms.Padding(8);
      this.tlpDetails.SetRowSpan(this.lblInfo, 6);
      this.lblInfo.TabIndex = 0;
      // 
      // lblBuddy
      // 
      this.lblBuddy.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblBuddy.AutoSize = true;
      this.lblBuddy.Name = "lblBuddy";
      this.lblBuddy.TabIndex = 1;
      // 
      // cbBuddy
      // 
      this.cbBuddy.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cbBuddy.Name = "cbBuddy";
      this.cbBuddy.TabIndex = 2;
      this.cbBuddy.SelectionChangeCommitted += new System.EventHandler(this.cbBuddy_SelectionChangeCommitted);
      // 
      // btnAddBuddy
      // 
      this.btnAddBuddy.Image = global::Logbook.Properties.Resources._1375029293_list_add;
      this.btnAddBuddy.Name = "btnAddBuddy";
      this.btnAddBuddy.Size = new System.Drawing.Size(24, 23);
      this.btnAddBuddy.TabIndex = 3;
      this.btnAddBuddy.Click += new System.EventHandler(this.btnAddBuddy_Click);
      // 
      // lblLocation
      // 
      this.lblLocation.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblLocation.AutoSize = true;
      this.lblLocation.Name = "lblLocation";
      this.lblLocation.TabIndex = 4;
      // 
      // cbLocation
      // 
      this.cbLocation.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cbLocation.Name = "cbLocation";
      this.cbLocation.TabIndex = 5;
      this.cbLocation.SelectionChangeCommitted += new System.EventHandler(this.cbLocation_SelectionChangeCommitted);
      // 
      // btnAddLocation
      // 
      this.btnAddLocation.Image = global::Logbook.Properties.Resources._1375029293_list_add;
      this.btnAddLocation.Name = "btnAddLocation";
      this.btnAddLocation.Size = new System.Drawing.Size(24, 23);
      this.btnAddLocation.TabIndex = 6;
      this.btnAddLocation.Click += new System.EventHandler(this.btnAddLocation_Click);
      // 
      // lblSite
      // 
      this.lblSite.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblSite.AutoSize = true;
      this.lblSite.Name = "lblSite";
      this.lblSite.TabIndex = 7;
      // 
      // cbSite
      // 
      this.cbSite.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cbSite.Name = "cbSite";
      this.cbSite.TabIndex = 8;
      this.cbSite.SelectionChangeCommitted += new System.EventHandler(this.cbSite_SelectionChangeCommitted);
      // 
      // btnAddSite
      // 
      this.btnAddSite.Image = global::Logbook.Properties.Resources._1375029293_list_add;
      this.btnAddSite.Name = "btnAddSite";
      this.btnAddSite.Size = new System.Drawing.Size(24, 23);
      this.btnAddSite.TabIndex = 9;
      this.btnAddSite.Click += new System.EventHandler(this.btnAddSite_Click);
      // 
      // lblWeather
      // 
      this.lblWeather.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblWeather.AutoSize = true;
      this.lblWeather.Name = "lblWeather";
      this.lblWeather.TabIndex = 10;
      // 
      // cbWeather
      // 
      this.cbWeather.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cbWeather.Name = "cbWeather";
      this.cbWeather.TabIndex = 11;
      this.cbWeather.SelectionChangeCommitted += new System.EventHandler(this.cbWeather_SelectionChangeCommitted);
      // 
      // btnAddWeather
      // 
      this.btnAddWeather.Image = global::Logbook.Properties.Resources._1375029293_list_add;
      this.btnAddWeather.Name = "btnAddWeather";
      this.btnAddWeather.Size = new System.Drawing.Size(24, 23);
      this.btnAddWeather.TabIndex = 12;
      this.btnAddWeather.Click += new System.EventHandler(this.btnAddWeather_Click);
      // 
      // lblVisibility
      // 
      this.lblVisibility.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblVisibility.AutoSize = true;
      this.lblVisibility.Name = "lblVisibility";
      this.lblVisibility.TabIndex = 13;
      // 
      // cbVisibility
      // 
      this.cbVisibility.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cbVisibility.Name = "cbVisibility";
      this.cbVisibility.TabIndex = 14;
      this.cbVisibility.SelectionChangeCommitted += new System.EventHandler(this.cbVisibility_SelectionChangeCommitted);
      // 
      // btnAddVisibility
      // 
      this.btnAddVisibility.Image = global::Logbook.Properties.Resources._1375029293_list_add;
      this.btnAddVisibility.Name = "btnAddVisibility";
      this.btnAddVisibility.Size = new System.Drawing.Size(24, 23);
      this.btnAddVisibility.TabIndex = 15;
      this.btnAddVisibility.Click += new System.EventHandler(this.btnAddVisibility_Click);
      // 
      // lblNotes
      // 
      this.lblNotes.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblNotes.AutoSize = true;
      this.lblNotes.Name = "lblNotes";
      this.lblNotes.TabIndex = 16;
      // 
      // txtNotes
      // 
      this.tlpDetails.SetColumnSpan(this.txtNotes, 2);
      this.txtNotes.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtNotes.Multiline = true;
      this.txtNotes.Name = "txtNotes";
      this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.txtNotes.Size = new System.Drawing.Size(400, 50);
      this.txtNotes.TabIndex = 17;
      this.txtNotes.TextChanged += new System.EventHandler(this.txtNotes_TextChanged);
      // 
      // dgvGas
      // 
      this.dgvGas.AllowUserToAddRows = false;
      this.dgvGas.AllowUserToDeleteRows = false;
      this.dgvGas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.dgvGas.Dock = System.Windows.Forms.DockStyle.Top;
      this.dgvGas.Name = "dgvGas";
      this.dgvGas.ReadOnly = true;
      this.dgvGas.RowHeadersVisible = false;
      this.dgvGas.Size = new System.Drawing.Size(735, 120);
      this.dgvGas.TabIndex = 18;
      // 
      // dgvProfile
      // 
      this.dgvProfile.AllowUserToAddRows = false;
      this.dgvProfile.AllowUserToDeleteRows = false;
      this.dgvProfile.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.dgvProfile.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgvProfile.Name = "dgvProfile";
      this.dgvProfile.ReadOnly = true;
      this.dgvProfile.RowHeadersVisible = false;
      this.dgvProfile.TabIndex = 19;
      // 
      // ProfileInformationPanel
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.dgvProfile);
      this.Controls.Add(this.dgvGas);
      this.Controls.Add(this.tlpDetails);
      this.BackColor = System.Drawing.SystemColors.Control;
      this.Name = "ProfileInformationPanel";
      this.Size = new System.Drawing.Size(735, 500);
      this.tlpDetails.ResumeLayout(false);
      this.tlpDetails.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvGas)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgvProfile)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.TableLayoutPanel tlpDetails;
    internal System.Windows.Forms.Label lblInfo;
    private System.Windows.Forms.Label lblBuddy;
    internal System.Windows.Forms.ComboBox cbBuddy;
    internal System.Windows.Forms.Button btnAddBuddy;
    private System.Windows.Forms.Label lblLocation;
    internal System.Windows.Forms.ComboBox cbLocation;
    internal System.Windows.Forms.Button btnAddLocation;
    private System.Windows.Forms.Label lblSite;
    internal System.Windows.Forms.ComboBox cbSite;
    internal System.Windows.Forms.Button btnAddSite;
    private System.Windows.Forms.Label lblWeather;
    internal System.Windows.Forms.ComboBox cbWeather;
    internal System.Windows.Forms.Button btnAddWeather;
    private System.Windows.Forms.Label lblVisibility;
    internal System.Windows.Forms.ComboBox cbVisibility;
    internal System.Windows.Forms.Button btnAddVisibility;
    private System.Windows.Forms.Label lblNotes;
    internal System.Windows.Forms.TextBox txtNotes;
    internal System.Windows.Forms.DataGridView dgvGas;
    internal System.Windows.Forms.DataGridView dgvProfile;
  }
}
