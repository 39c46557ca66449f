/*
 * Shows a UserInformation in the panel's info label as four captioned lines. The computer user
 * name is kept only as the heading text, so ComputerUserName reads back whatever the heading
 * shows.
 */
using Logbook.Code.Controller.Entities;

namespace Logbook.Code.View
{
  public class UserInformationPanel : InformationPanel
  {
    private UserInformation _userInformation;
    public UserInformation UserInformation
    {
      get { return _userInformation; }
      set
      {
        // The captions are read here, so each new user shows them in the current language.
        _userInformation = value;
        // The birth date is written in the current culture's short date form.
        lblInfo.Text =
          Program.Language.GetValue("ContactInformation") + " " + value.ContactInformation + "\n" +
          Program.Language.GetValue("BirthDate") + " " + value.BirthDate.ToShortDateString() + "\n" +
          Program.Language.GetValue("Gender") + " " + value.Gender + "\n" +
          Program.Language.GetValue("NumberOfDives") + " " + value.NumberOfDives;
      }
    }

    public string ComputerUserName
    {
      get { return lblHeading.Text; }
      set { lblHeading.Text = value; }
    }
  }
}
