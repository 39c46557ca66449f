using System.ComponentModel;
using System.Windows.Forms;
using Logbook.Code.Controller.Entities;

namespace Logbook.Code.View
{
  /// <summary>
  /// Shows one dive's details, samples and mixes, and lets the user edit its notes and lists.
  /// Edits go only into MetaDataProfile, whose handlers in ProfileInformation store them.
  /// </summary>
  public partial class ProfileInformationPanel : UserControl
  {
    private DetailedProfileCollection _profileCollection;
    public DetailedProfileCollection ProfileCollection
    {
      get { return _profileCollection; }
      set
      {
        // Columns are generated again for each dive, so their titles follow the current language.
        _profileCollection = value;
        dgvProfile.DataSource = value.items;
      }
    }

    private AvailableGasCollection _availableGasBlock;
    public AvailableGasCollection AvailableGasBlock
    {
      get { return _availableGasBlock; }
      set
      {
        _availableGasBlock = value;
        dgvGas.DataSource = value.items;
      }
    }

    private MetaDataProfile _metaDataProfile;
    public MetaDataProfile MetaDataProfile
    {
      get { return _metaDataProfile; }
      set
      {
        // The profile is set before the controls are filled, so txtNotes_TextChanged sees the
        // loaded text as unchanged and nothing is written back.
        _metaDataProfile = value;
        lblInfo.Text =
          Program.Language.GetValue("Date") + ": " + value.Date + "\n" +
          Program.Language.GetValue("Time") + ": " + value.Time + "\n" +
          Program.Language.GetValue("Runtime") + ": " + value.Runtime + "\n" +
          Program.Language.GetValue("SurfaceTime") + ": " + value.SurfaceTime + "\n" +
          Program.Language.GetValue("CNS") + ": " + value.TotalCns + "\n" +
          Program.Language.GetValue("MaxDepth") + ": " + value.MaxDepth + "\n" +
          Program.Language.GetValue("AverageDepth") + ": " + value.AverageDepth + "\n" +
          Program.Language.GetValue("StartGas") + ": " + value.StartGas + "\n" +
          Program.Language.GetValue("DesaturationTime") + ": " + value.DesatureationTime;
        lblBuddy.Text = Program.Language.GetValue("Buddy");
        lblLocation.Text = Program.Language.GetValue("Location");
        lblSite.Text = Program.Language.GetValue("Site");
        lblWeather.Text = Program.Language.GetValue("Weather");
        lblVisibility.Text = Program.Language.GetValue("Visibility");
        lblNotes.Text = Program.Language.GetValue("Notes");
        ShowList(cbBuddy, value.Buddy, value.SelectedBuddy);
        ShowList(cbLocation, value.Location, value.SelectedLocation);
        ShowList(cbSite, value.Site, value.SelectedSite);
        ShowList(cbWeather, value.Weather, value.SelectedWeather);
        ShowList(cbVisibility, value.Visibility, value.SelectedVisibility);
        txtNotes.Text = value.Notes;
      }
    }

    public ProfileInformationPanel()
    {
      InitializeComponent();
      Program.Language.PropertyChanged += UpdateLanguages;
    }

    /// <summary>
    /// Shows the same dive again, so that its texts and column titles take the new language.
    /// </summary>
    private void UpdateLanguages(object o, PropertyChangedEventArgs e)
    {
      if (_metaDataProfile == null)
        return;
      dgvProfile.DataSource = null;
      dgvGas.DataSource = null;
      ProfileCollection = _profileCollection;
      AvailableGasBlock = _availableGasBlock;
      MetaDataProfile = _metaDataProfile;
    }

    #region Private methods

    private static void ShowList(ComboBox combo, BindingList<string> list, int selected)
    {
      combo.DataSource = list;
      combo.SelectedIndex = list.Count > 0 ? selected : -1;
    }

    /// <summary>
    /// Adds the typed text to the combo box's list. Changing the list clears the combo box's
    /// selection on Mono, so the stored one is shown again.
    /// </summary>
    private static void AddTyped(ComboBox combo, int selected)
    {
      if (combo.Text.Trim().Length == 0)
        return;
      var list = (BindingList<string>)combo.DataSource;
      list.Add(combo.Text);
      combo.SelectedIndex = selected;
    }

    // SelectionChangeCommitted is raised only by the user's choice, not when a list is shown.
    private void cbBuddy_SelectionChangeCommitted(object sender, System.EventArgs e)
    {
      MetaDataProfile.SelectedBuddy = cbBuddy.SelectedIndex;
    }

    private void cbLocation_SelectionChangeCommitted(object sender, System.EventArgs e)
    {
      MetaDataProfile.SelectedLocation = cbLocation.SelectedIndex;
    }

    private void cbSite_SelectionChangeCommitted(object sender, System.EventArgs e)
    {
      MetaDataProfile.SelectedSite = cbSite.SelectedIndex;
    }

    private void cbWeather_SelectionChangeCommitted(object sender, System.EventArgs e)
    {
      MetaDataProfile.SelectedWeather = cbWeather.SelectedIndex;
    }

    private void cbVisibility_SelectionChangeCommitted(object sender, System.EventArgs e)
    {
      MetaDataProfile.SelectedVisibility = cbVisibility.SelectedIndex;
    }

    private void btnAddBuddy_Click(object sender, System.EventArgs e)
    {
      AddTyped(cbBuddy, MetaDataProfile.SelectedBuddy);
    }

    private void btnAddLocation_Click(object sender, System.EventArgs e)
    {
      AddTyped(cbLocation, MetaDataProfile.SelectedLocation);
    }

    private void btnAddSite_Click(object sender, System.EventArgs e)
    {
      AddTyped(cbSite, MetaDataProfile.SelectedSite);
    }

    private void btnAddWeather_Click(object sender, System.EventArgs e)
    {
      AddTyped(cbWeather, MetaDataProfile.SelectedWeather);
    }

    private void btnAddVisibility_Click(object sender, System.EventArgs e)
    {
      AddTyped(cbVisibility, MetaDataProfile.SelectedVisibility);
    }

    private void txtNotes_TextChanged(object sender, System.EventArgs e)
    {
      if (txtNotes.Text != MetaDataProfile.Notes)
        MetaDataProfile.Notes = txtNotes.Text;
    }

    #endregion Private methods
  }
}
