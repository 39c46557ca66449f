using System.Windows.Forms;

namespace Logbook.Code.View
{
  /// <summary>
  /// A heading over lines of text: what the computer user and serial number panels show.
  /// </summary>
  public partial class InformationPanel : UserControl
  {
    public InformationPanel()
    {
      InitializeComponent();
    }
  }
}
