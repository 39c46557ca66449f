using System.Windows.Forms;
using Logbook.Properties;

namespace Logbook.Code.View
{
    /// <summary>
    /// The start picture, shown in the graph pane wherever no dive is shown.
    /// </summary>
    public class InitialInfoPanel : UserControl
    {
        public InitialInfoPanel()
        {
            BackgroundImage = Resources.Cobalt_cover856x566;
            BackgroundImageLayout = ImageLayout.Stretch;
        }
    }
}
