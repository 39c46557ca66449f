/*
 * Main window of a dive log: after a modal login it builds a tree of the logged-in user's dives,
 * grouped by dive-computer user name and serial number, with a root-level trash node for dives
 * flagged as deleted, and fills the graph and info areas to match the clicked node. FillTreeView
 * is the central rebuild step. Login, logout, database switch, unit and language changes,
 * drag-to-trash, restore, permanent delete and download progress all end by calling it.
 * CurrentUserId and CurrentUserName are set only by a successful login and scope every query.
 * Toolbar buttons and menu items are wired to the same handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Logbook.Code.Controller;
using Logbook.Code.Controller.Enumerations;
using Logbook.Code.Controller.Entities;
using Logbook.Code.View.Helpers;
using Logbook.Properties;
using MdbStore;
using MdbStore.Readers;
using MdbStore.Updaters;
using Logbook.Code.DiveCalculations;

namespace Logbook.Code.View
{
    public partial class MainView : Form
    {
        #region Fields

        #region Private Fields

        /// <summary>
        /// Shown in the graph area whenever no dive or tool panel is active. The constructor places
        /// it there, and so do the serial, user-name and logout paths.
        /// </summary>
        private readonly InitialInfoPanel _initialInfoPanel;
        /// <summary>
        /// Keeps the tree's state across rebuilds. FillTreeView saves into it before clearing the
        /// nodes and restores from it after the new tree is built.
        /// </summary>
        private readonly TreeViewState tvState = new TreeViewState();
        /// <summary>
        /// Right-click menu for dives under the trash node. Form1_Load adds its two items and
        /// tvInformationWindow_MouseDown shows it.
        /// </summary>
        private readonly ContextMenu popUpMenu = new ContextMenu();

        /// <summary>
        /// Splitter position captured at load. Clicking a node sets the splitter back to it,
        /// because the login-user and trash nodes collapse the info area by moving the splitter to
        /// the full height.
        /// </summary>
        private int OldSplitDistance;

        /// <summary>
        /// Root-level node for deleted dives, recreated on every FillTreeView. NodeMouseClick reads
        /// its child count to pick the empty or full trash icon.
        /// </summary>
        private TreeNode trashNode;

        #endregion Private Fields 

        #endregion Fields 

        #region Properties (2) 

        /// <summary>
        /// Adds extended window styles each time the window handle is created.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; // Turn on WS_EX_COMPOSITED
                // The second style is added only when IsXpOr2003 holds. On every other version
                // only the composited style is set.
                if (IsXpOr2003)
                    cp.ExStyle |= 0x00080000; // Turn on WS_EX_LAYERED
                return cp;
            }
        }

        /// <summary>
        /// True only on the Win32NT platform with major version 5 and a minor version other than 0.
        /// That covers NT 5.1 and 5.2 but excludes 5.0.
        /// </summary>
        private bool IsXpOr2003
        {
            get
            {
                OperatingSystem os = Environment.OSVersion;
                Version vs = os.Version;

                // Any non-NT platform falls through to false.
                if (os.Platform == PlatformID.Win32NT)
                {
                    if (vs.Major == 5 && vs.Minor != 0)
                        return true;
                    else
                        return false;
                }
                else
                {
                    return false;
                }
            }
        }

        #endregion Properties 

        #region Constructors (1) 

        /// <summary>
        /// InitializeComponent must run first because panelGraph exists only after it. The initial
        /// info panel then becomes the starting view of the graph area.
        /// </summary>
        public MainView()
        {
            Program.log.Info(String.Format("Starting Main view "));
            InitializeComponent();

            _initialInfoPanel = new InitialInfoPanel
                                   {
                                       Dock = DockStyle.Fill
                                   };

           // Clear removes anything the designer put there, so the initial panel is the only
           // child.
           panelGraph.Controls.Clear();
           panelGraph.Controls.Add(_initialInfoPanel);
        }

        #endregion Constructors 

        #region Methods

        /// <summary>
        /// Serial panel, created on the first serial click and reused afterwards. Unlike the user
        /// and download panels, it is not set to null on logout or database load.
        /// </summary>
        private SerialInformationPanel _serialInformationPanel;
        private SerialInformationPanel SerialInformationPanel
        {
            get { return _serialInformationPanel; }
            set { _serialInformationPanel = value; }
        }

        /// <summary>
        /// User panel, cached between clicks. Logout and database load set it to null so the next
        /// user-name click builds a fresh one.
        /// </summary>
        private UserInformationPanel _userInformationPanel;
        private UserInformationPanel UserInformationPanel
        {
            get { return _userInformationPanel; }
            set { _userInformationPanel = value; }
        }

        /// <summary>
        /// Download panel, created on the first download request. While it exists and its State is
        /// not Stopped, tree clicks are ignored. Logout and database load set it to null.
        /// </summary>
        private DownloadDivesPanel _downloadDivesPanel;
        private DownloadDivesPanel DownloadDivesPanel
        {
            get { return _downloadDivesPanel; }
            set { _downloadDivesPanel = value; }
        }

        /// <summary>
        /// Id of the logged-in user, set only by a successful login. Every dive, serial and user
        /// lookup is scoped by it.
        /// </summary>
        private long _currentUserId;
        private long CurrentUserId
        {
            get { return _currentUserId; }
            set { _currentUserId = value; }
        }

        /// <summary>
        /// Id of the dive last shown by ResetDivePanel, passed on to the graph control and
        /// ProfileInformation.
        /// </summary>
        private long _currentDiveId;
        private long CurrentDiveId
        {
            get { return _currentDiveId; }
            set { _currentDiveId = value; }
        }

        /// <summary>
        /// Display name of the logged-in user, used as the text of the tree's first root node.
        /// </summary>
        private string _currentUserName;
        private string CurrentUserName
        {
            get { return _currentUserName; }
            set { _currentUserName = value; }
        }

        /// <summary>
        /// Order matters here. The unit check marks are synced first. The login then sets
        /// CurrentUserId and CurrentUserName before FillTreeView reads them. UpdateLanguages(null,
        /// null) applies the translated texts once before the PropertyChanged subscription takes
        /// over later changes. If the login is not completed, LoginScreen closes the form and exits
        /// the application.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;

            // Read before any handler has moved the splitter, so it keeps the designer position of
            // 352 pixels for the graph area.
            OldSplitDistance = splitContainer2.SplitterDistance;

            ResetMenu();
            LoginScreen();

            FillTreeView();

            // The popup texts are read only here, so they stay in the language active at load;
            // UpdateLanguages does not touch them.
            popUpMenu.MenuItems.Add(Program.Language.GetValue("EmptyRecycleBin"), new EventHandler(PopUp_Clicked_Empty));
            popUpMenu.MenuItems.Add(Program.Language.GetValue("RestoreDives"), new EventHandler(PopUp_Clicked_Restore));

            SetupLanguagesMenuItems();
            // Called directly with null arguments. It applies all texts and, through FillTreeView,
            // rebuilds the tree a second time.
            UpdateLanguages(null, null);

            // From here on, each PropertyChanged raised by Program.Language reruns
            // UpdateLanguages.
            Program.Language.PropertyChanged += UpdateLanguages;
        }

        /// <summary>
        /// Adds one checkable item per language returned by Program.Language. An item is checked
        /// when its language is the selected one, and it is tagged with the three-letter code that
        /// LanguageClick passes back to SetLanguage.
        /// </summary>
        private void SetupLanguagesMenuItems()
        {
            foreach (var language in Program.Language.AllLanguages())
            {
                // LanguageClick is attached as the click handler of every generated item.
                var languageMenuItem = new ToolStripMenuItem(language.LanguageName, null, LanguageClick) { Checked = language.IsSelectedLanguage, Tag = language.LanguageThreeletters };
                languagesToolStripMenuItem.DropDown.Items.Add(languageMenuItem);
            }
        }

        /// <summary>
        /// Radio-style selection: every item in the languages drop-down is unchecked, only the
        /// clicked one is checked, and its Tag code goes to Program.Language.
        /// </summary>
        private void LanguageClick(object o, EventArgs e)
        {
            foreach (var item in languagesToolStripMenuItem.DropDown.Items)
            {
                (item as ToolStripMenuItem).Checked = false;
            }
            (o as ToolStripMenuItem).Checked = true;
            // UpdateLanguages is subscribed to Program.Language.PropertyChanged in Form1_Load, and
            // it relabels the window when the language changes.
            Program.Language.SetLanguage(((o as ToolStripMenuItem).Tag as string));
            Program.log.Info(String.Format("New language selected {0}", (o as ToolStripMenuItem).Tag as string));
        }

        /// <summary>
        /// Moves a dive out of the trash. It acts only when the selected node is a dive whose
        /// parent is the trash node. It writes deleted flag 0 for that dive's id, then rebuilds the
        /// tree so the dive reappears under its serial. With no selection, or with a root-level
        /// selection, it returns without rebuilding.
        /// </summary>
        private void PopUp_Clicked_Restore(object sender, EventArgs e)
        {
            TreeNode nodeSelect;
            TreeNode nodeClickedParent;

            nodeSelect = tvInformationWindow.SelectedNode;
            if (nodeSelect == null)
                return;
            nodeClickedParent = tvInformationWindow.SelectedNode.Parent;

            if (nodeClickedParent == null)
                return;

            // Every node built by FillTreeView carries a NodeSpecification tag, so these casts
            // match the tree's own nodes.
            if (
                (((nodeSelect.Tag as NodeSpecification).TypeOfNode == NodeType.Dive) 
                && ((nodeClickedParent.Tag as NodeSpecification).TypeOfNode == NodeType.Trash)))
            {
                // The dive id comes from the SmallType that FillTreeView stored as the dive node's
                // data.
                long divenode = ((nodeSelect.Tag as NodeSpecification).Data as SmallType).Id;

                // Flag 0 clears the deleted mark. The drag-to-trash handler writes 1 through the
                // same reader.
                ObjectReaderBase<bool> objToUpdateReader =
                    new UpdateDiveAsDeletedReader(divenode, 0, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
                objToUpdateReader.ExecuteUpdate();
            }
            // Runs even when the selected node was not a trashed dive.
            FillTreeView();
        }

        /// <summary>
        /// Permanently removes the selected trashed dive after a Yes to the warning. The same
        /// dive-under-trash test as the restore handler guards it, and the tree is rebuilt whether
        /// or not anything was removed.
        /// </summary>
        private void PopUp_Clicked_Empty(object sender, EventArgs e)
        {
            TreeNode nodeSelect;
            TreeNode nodeClickedParent;

            nodeSelect = tvInformationWindow.SelectedNode;
            if (nodeSelect == null)
                return;
            nodeClickedParent = tvInformationWindow.SelectedNode.Parent;

            if (nodeClickedParent == null)
                return;

            if (
                (((nodeSelect.Tag as NodeSpecification).TypeOfNode == NodeType.Dive)
                && ((nodeClickedParent.Tag as NodeSpecification).TypeOfNode == NodeType.Trash)))
            {
                long divenode = ((nodeSelect.Tag as NodeSpecification).Data as SmallType).Id;

                // Any answer other than Yes leaves the dive in the trash.
                if (ShowRemoveWarning() == DialogResult.Yes)
                {
                    ObjectReaderBase<bool> objToDeleteReader = new DeleteDiveReader(divenode, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
                    objToDeleteReader.ExecuteInsert();
                }
            }

            FillTreeView();
        }

        /// <summary>
        /// Yes/No box with translated text; the caller removes the dive only on DialogResult.Yes.
        /// </summary>
        private DialogResult ShowRemoveWarning()
        {
            return MessageBox.Show(Program.Language.GetValue("PermRemoveDivesAreYouSure"), Program.Language.GetValue("ProgramTitle"), MessageBoxButtons.YesNo);
        }

        /// <summary>
        /// At present this only syncs the unit check marks with the saved setting.
        /// </summary>
        private void ResetMenu()
        {
            fillmenuUnits();
        }

        /// <summary>
        /// Shows the login dialog modally and repeats it, after Reset, for as long as it closes
        /// with Retry. OK stores the user's id and name. Any other result closes the form and calls
        /// Application.Exit.
        /// </summary>
        private void LoginScreen()
        {
            LoginView login = new LoginView(new LoginRepository());
            Program.log.Info(String.Format("Starting login "));

            login.ShowDialog();
            while (login.DialogResult == DialogResult.Retry)
            {
                Program.log.Info(String.Format("Retrying login "));
                login.Reset();
                login.ShowDialog();
            }

            if (login.DialogResult == DialogResult.OK)
            {
                Program.log.Info(String.Format("Loggedin {0}-{1} ", login.UserId, login.UserName));
                CurrentUserId = login.UserId;
                CurrentUserName = login.UserName;
            }
            else
            {
                Program.log.Info(String.Format("Exit application "));
                Close();
                Application.Exit();
            }
        }

        /// <summary>
        /// Rebuilds the whole tree from AllDiveHeaders for the current user. The root holds the
        /// logged-in user, with one child per dive-computer user name, one node per serial under
        /// each name, and one node per dive under each serial, ordered by dive number. A trash node
        /// sits at root level. Dives flagged deleted go under the trash instead of their serial.
        /// Serial and user-name nodes left without children are dropped. If no selection survives
        /// the restore, the first root is selected and the info area collapsed.
        /// </summary>
        private void FillTreeView()
        {
            // Must run before Clear, since RestoreTreeView at the end reapplies what is stored
            // here.
            tvState.SaveTreeView(tvInformationWindow, "");

            tvInformationWindow.Nodes.Clear();

            // Image index 8 is keyed as the administrator icon in TreeViewIcons. The node carries
            // only its type and no data.
            var UserTreeNode = new TreeNode
                                                 {
                                                     Text = CurrentUserName,
                                                     ImageIndex = 8,
                                                     SelectedImageIndex = 8,
                                                     Tag = new NodeSpecification(NodeType.LoginUser, null)
                                                 };
            tvInformationWindow.Nodes.Add(UserTreeNode);

            // Fetched once. The nested queries below all filter this one result.
            var allDives = AllDivesRepository.AllDiveHeaders(CurrentUserId);
            // Starts with the empty trash icon (3). The dive loop switches it to the full icon (4)
            // once a deleted dive is found.
            trashNode = new TreeNode
                                 {
                                     Text = Program.Language.GetValue("Trash"),
                                     ImageIndex = 3,
                                     SelectedImageIndex = 3,
                                     Tag = new NodeSpecification(NodeType.Trash, null)
                                 };

            // The anonymous-type projection makes Distinct compare by name, giving one entry per
            // dive-computer user name.
            var QueryComputerUserName = (from data in allDives orderby data.Username descending select new { Name = data.Username }).Distinct().ToList();

            foreach (var computerusername in QueryComputerUserName)
            {

                var userComputerName = computerusername.Name;
                var NodeUserName = new TreeNode
                                          {
                                              Text = computerusername.Name,
                                              ImageIndex = 0,
                                              SelectedImageIndex = 0,
                                              Tag = new NodeSpecification(NodeType.DiveComputerUserName, null)
                                          };               
                UserTreeNode.Nodes.Add(NodeUserName);

                // Serial numbers recorded for this user name, one entry each, in ascending order.
                var QuerySerial = (from data in allDives where data.Username == userComputerName orderby data.SerialNummer ascending select new { data.SerialNummer }).Distinct().ToList();
                foreach (var serial in QuerySerial)
                {
                    var selectedSerial = serial.SerialNummer;
                    // The serial is shown as two groups of four characters. For example, 123456
                    // pads to "00123456" and displays as "0012-3456".
                    var serialnummer = string.Format("{0}", serial.SerialNummer).PadLeft(8, '0');
                    
                    // Closed and selected icons differ (6 and 7). The Tag keeps the raw serial,
                    // which ResetSerialPanel casts back to string.
                    var nodeSerial = new TreeNode
                                          {
                                              Text = Program.Language.GetValue("SerialNumber") + " " + serialnummer.Substring(0, 4) + "-" + serialnummer.Substring(4, 4),
                                              ImageIndex = 6,
                                              SelectedImageIndex = 7,
                                              Tag = new NodeSpecification(NodeType.Serial, serial.SerialNummer)
                                          };
                    // Dives of this user name and serial, in dive-number order, reduced to the
                    // SmallType fields that the node label and panels need. The SmallType becomes
                    // the node's Tag data.
                    var QueryDate = 
                        (from data in allDives where data.Username == userComputerName && data.SerialNummer == selectedSerial orderby data.DiveNumber select new SmallType { Id = data.Id, StartDiveTime = data.DiveStartTime, DiveNumber = data.DiveNumber, Deleted = data.IsViewDeleted, Units = data.Units, Frequency = data.StoreFrequency }).Distinct().ToList();
                    NodeUserName.Nodes.Add(nodeSerial);

                    foreach (var diveId in QueryDate)
                    {
                        // Each dive's own unit value and store frequency drive how its start time
                        // is formatted, so labels can differ between dives.
                        var conv = new DiveConversions(diveId.Units, diveId.Frequency);
                        var date = conv.FormatDateTime(diveId.StartDiveTime);
                        // The label is the dive number, a dot and the formatted start. For
                        // example, dive 12 reads "12. " followed by the date text.
                        var NodeDiveHeader = new TreeNode
                                                   {
                                                       Text = Convert.ToString(diveId.DiveNumber) + ". " + Convert.ToString(date),
                                                       ImageIndex = 5,
                                                       SelectedImageIndex = 5,
                                                       Tag = new NodeSpecification(NodeType.Dive, diveId)
                                                   };                       
                        // A deleted dive is filed only under the trash, and the trash switches to
                        // its full icon.
                        if (diveId.Deleted)
                        {
                            trashNode.ImageIndex = 4;
                            trashNode.SelectedImageIndex = 4;
                            trashNode.Nodes.Add(NodeDiveHeader);
                        }
                        else
                        {
                            nodeSerial.Nodes.Add(NodeDiveHeader);
                        }
                    }
                    // Removes a serial whose dives were all filed under the trash.
                    if (nodeSerial.Nodes.Count == 0)
                    {
                        NodeUserName.Nodes.Remove(nodeSerial);
                    }
                }
            }
            // A second sweep over copied child lists (ToList), so nodes can be removed while
            // iterating. It drops empty serials again and any user-name node left with no serials.
            foreach (TreeNode compNodeName in UserTreeNode.Nodes.Cast<TreeNode>().ToList())
            {
                foreach (TreeNode nodeSerial in compNodeName.Nodes.Cast<TreeNode>().ToList())
                {
                    if (nodeSerial.Nodes.Count == 0)
                    {
                        nodeSerial.Remove();
                    }
                } 
                if (compNodeName.Nodes.Count == 0)
                {
                                  compNodeName.Remove();
                }               
            }
            // The trash is added last, so it follows the user node as the final root, and it is
            // present even when empty.
            tvInformationWindow.Nodes.Add(trashNode);
            tvState.RestoreTreeView(tvInformationWindow, "");
            // No saved selection was restored, so the handler falls back to the user node and
            // collapses the info area. Moving the splitter to the container height works because
            // Panel2MinSize is 0.
            if (tvInformationWindow.SelectedNode == null)
            {
             tvInformationWindow.SelectedNode = tvInformationWindow.Nodes[0];
             tvInformationWindow.Select();
             splitContainer2.SplitterDistance = splitContainer2.Height;
            }
        }

        /// <summary>
        /// Ignored while a download is running. Otherwise it clears the info area, restores the
        /// splitter, and fills the panels for the clicked node's type, while the login-user and
        /// trash nodes collapse the info area instead. Finally the trash icon is set from its child
        /// count: full (4) with any child, empty (3) with none.
        /// </summary>
        private void tvInformationWindow_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (DownloadDivesPanel == null || DownloadDivesPanel.State == DownloadState.Stopped)
            {
                var node = e.Node;

                // The wait cursor is set back to Default at the end of the handler.
                Cursor.Current = Cursors.WaitCursor;
                panelInfo.Controls.Clear();

                // Restored before dispatch so a previous collapse does not carry over. The
                // login-user and trash branches collapse it again.
                splitContainer2.SplitterDistance = OldSplitDistance;
                var type = (node.Tag as NodeSpecification).TypeOfNode;

                if (type == NodeType.LoginUser)
                {
                    splitContainer2.SplitterDistance = splitContainer2.Height;
                }
                else if (type == NodeType.DiveComputerUserName)
                {
                    ResetSelectedUserPanel(node);
                }
                else if (type == NodeType.Serial)
                {
                    ResetSerialPanel(node);
                }
                else if (type == NodeType.Dive)
                {
                    // The dive id comes from the SmallType in the node Tag. The node text becomes
                    // part of the graph title.
                    ResetDivePanel(((SmallType)(node.Tag as NodeSpecification).Data).Id, node.Text);
                }
                else if (type == NodeType.Trash)
                {
                    splitContainer2.SplitterDistance = splitContainer2.Height;
                }

                if (trashNode.Nodes.Count > 0)
                {
                    trashNode.SelectedImageIndex = 4;
                    trashNode.ImageIndex = 4;
                }
                else
                {
                    trashNode.SelectedImageIndex = 3;
                    trashNode.ImageIndex = 3;
                }
                Cursor.Current = Cursors.Default;
            }
        }
        #region Draging (1) 

        /// <summary>
        /// The node being dragged. ItemDrag sets it, DragDrop reads it, and it is cleared after a
        /// drop onto the trash.
        /// </summary>
        TreeNode dragNode;

        /// <summary>
        /// Only dive nodes start a drag. Any other node is still stored in dragNode, but no drag
        /// begins.
        /// </summary>
        void tvInformationWindow_ItemDrag(object sender, ItemDragEventArgs e)
        {
            dragNode = e.Item as TreeNode;
            if ((dragNode.Tag as NodeSpecification).TypeOfNode == NodeType.Dive)
                DoDragDrop(e.Item, DragDropEffects.Move);
        }

        /// <summary>
        /// Allows Move only while the pointer is over the trash node; anywhere else the effect
        /// stays None and a drop is refused. The hovered node is selected to highlight the target.
        /// </summary>
        void tvInformationWindow_DragOver(object sender, DragEventArgs e)
        {
            var treeView = sender as TreeView;
            e.Effect = DragDropEffects.None;

            // Ignores drags that carry no TreeNode, such as files dragged in from outside.
            if (e.Data.GetData(typeof(TreeNode)) == null) 
                return;

            // Writes the dragged node's depth to the console on every DragOver.
            Console.WriteLine("DragOver " + ((TreeNode)e.Data.GetData(typeof(TreeNode))).Level);

            // Event coordinates are in screen space, so PointToClient converts them before
            // GetNodeAt.
            System.Drawing.Point point = treeView.PointToClient(new System.Drawing.Point(e.X, e.Y));
            TreeNode clickedOnNode = treeView.GetNodeAt(point);
            treeView.SelectedNode = clickedOnNode;
         // Leaving empty space or a non-trash node keeps the effect at None.
         if (clickedOnNode != null)
                    if ((clickedOnNode.Tag as NodeSpecification).TypeOfNode == NodeType.Trash) {
                                              e.Effect = DragDropEffects.Move;
                    }
        }

        /// <summary>
        /// Handles a drop onto the trash, which is the only place DragOver allows one. It moves the
        /// dragged node under the trash, marks the dive as deleted with flag 1, and rebuilds the
        /// tree from the updated store.
        /// </summary>
        void tvInformationWindow_DragDrop(object sender, DragEventArgs e)
        {
            TreeNode targetNode = tvInformationWindow.GetNodeAt(tvInformationWindow.PointToClient(new System.Drawing.Point(e.X, e.Y)));
            
            // The dragNode != targetNode test keeps a node from being moved under itself.
            if (dragNode != targetNode && (targetNode.Tag as NodeSpecification).TypeOfNode == NodeType.Trash)
            {
                // Root nodes live in the view's Nodes collection and child nodes in their parent's
                // collection, so removal goes through the matching one.
                if (dragNode.Parent == null)
                {
                    tvInformationWindow.Nodes.Remove(dragNode);
                }
                else
                {
                    dragNode.Parent.Nodes.Remove(dragNode);
                }
                // remove the drag node from the tree view
               
                targetNode.Nodes.Add(dragNode);      // add the drag node to the target node 
                // Selecting the trash here lets the restore after the rebuild keep it selected.
                tvInformationWindow.SelectedNode = targetNode;   // make the target node the selected node
                if ((dragNode.Tag as NodeSpecification).TypeOfNode == NodeType.Dive)
                {
                    long divenode = ((dragNode.Tag as NodeSpecification).Data as SmallType).Id;

                    // Flag 1 marks the dive deleted. Restore writes 0 through the same reader.
                    ObjectReaderBase<bool> objToUpdateReader =
                    new UpdateDiveAsDeletedReader(divenode, 1, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
                    objToUpdateReader.ExecuteUpdate();
                }
                    targetNode.ExpandAll();                          // expand all of the nodes
                dragNode = null;                                 // no more drag node
                // The rebuild replaces the nodes moved above with nodes built from the store.
                FillTreeView();
            }
        }

        /// <summary>
        /// Allows Move on entry. The next DragOver narrows this to None when the pointer is not
        /// over the trash.
        /// </summary>
        private void tvInformationWindow_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void tvInformationWindow_DragLeave(object sender, EventArgs e)
        {
          
        }

        private void tvInformationWindow_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            
        }

        #endregion Draging 
        
        /// <summary>
        /// Shows one dive. The graph control and the info control are each created once and reused:
        /// each is pointed at the new dive id and refilled from ProfileInformation. The graph area
        /// is cleared first so only the profile graph remains there.
        /// </summary>
        private void ResetDivePanel(long DiveId, string nodename)
        {
            panelGraph.Controls.Clear();

            CurrentDiveId = DiveId;
            
            if (_profileGraphControl == null)
            {
                _profileGraphControl = new AtomicGraphPanel();
            }
            _profileGraphControl.DiveId = CurrentDiveId;
            _profileGraphControl.Dock = DockStyle.Fill;
            panelGraph.Controls.Add(_profileGraphControl);

            if (_profileInfoControl == null)
            {
                _profileInfoControl = new ProfileInformationPanel();
            }
            // The title is the translated prefix followed directly by the node text, for example
            // the prefix then "12. " and the date.
            _profileGraphControl.label1.Text = Program.Language.GetValue("DiveProfileOf") + nodename;

            // Init receives the user and dive ids first. The three reads that follow take no
            // arguments and return data for that dive.
            ProfileInformation.Init(CurrentUserId, CurrentDiveId);
            _profileInfoControl.ProfileCollection = ProfileInformation.DetailProfile();
            _profileInfoControl.AvailableGasBlock = ProfileInformation.AvailableGasmixes();
            _metaDataProfile = ProfileInformation.DiveMetaData();
            _profileInfoControl.MetaDataProfile = _metaDataProfile;

            _profileInfoControl.Dock = DockStyle.Fill;

            panelInfo.Controls.Add(_profileInfoControl);
        }

        /// <summary>
        /// Serial node view: the graph area goes back to the initial panel, and the info area shows
        /// the cached serial panel filled with this serial's header. The node's parent is the
        /// dive-computer user-name node, whose text supplies the name for the lookup.
        /// </summary>
        private void ResetSerialPanel(TreeNode Node)
        {
            panelGraph.Controls.Clear();
            panelGraph.Controls.Add(_initialInfoPanel);

            if (SerialInformationPanel == null)
            {
                SerialInformationPanel = new SerialInformationPanel();
            }
            var computerUserName = Node.Parent.Text; 
            SerialInformationPanel.SerialHeader = Serial.Retrieve(CurrentUserId, (string)(Node.Tag as NodeSpecification).Data, computerUserName);

            panelInfo.Controls.Add(SerialInformationPanel);
        }

        /// <summary>
        /// User-name node view: it reloads that name's information for the current login and hands
        /// it, with the name, to the cached user panel.
        /// </summary>
        private void ResetSelectedUserPanel(TreeNode node)
        {
            panelGraph.Controls.Clear();
            panelGraph.Controls.Add(_initialInfoPanel);

            if (UserInformationPanel == null)
            {
                UserInformationPanel = new UserInformationPanel();
            }
            _userinformation = User.Retrieve(CurrentUserId, node.Text);
            UserInformationPanel.UserInformation = _userinformation;
            UserInformationPanel.ComputerUserName = node.Text;
            panelInfo.Controls.Add(UserInformationPanel);
        }

        private AtomicGraphPanel _profileGraphControl;
        private ProfileInformationPanel _profileInfoControl;
        private AtomicFlashPanel _flashPanel;

        private UserInformation _userinformation;
        private MetaDataProfile _metaDataProfile;

        /// <summary>
        /// Shows the flash panel in the graph area. The panel is built once, from user information
        /// retrieved for the current login with an empty name, and reused on later clicks.
        /// </summary>
        private void flashTheCobaltToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_flashPanel == null)
            {
                // User information is read only at creation; later clicks reuse the stored panel
                // as is.
                _flashPanel = new AtomicFlashPanel(User.Retrieve(CurrentUserId, ""));
            }
            _flashPanel.Dock = DockStyle.Fill;

            panelGraph.Controls.Clear();
            panelGraph.Controls.Add(_flashPanel);
        }

        /// <summary>
        /// Shows the download panel in the graph area, creating it for the current user on first
        /// use.
        /// </summary>
        private void downloadDivesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            panelGraph.Controls.Clear();

            if (DownloadDivesPanel == null)
            {
                // The download panel is created once per login. Its PropertyChanged event rebuilds the tree
                // so new dives show up.
                DownloadDivesPanel = new DownloadDivesPanel(CurrentUserId);
                DownloadDivesPanel.PropertyChanged += DownloadDivesPanel_PropertyChanged;
            }

            panelGraph.Controls.Add(DownloadDivesPanel);
        }

        /// <summary>
        /// Every property change raised by the download panel rebuilds the tree, so new or changed
        /// dives show up without a click.
        /// </summary>
        private void DownloadDivesPanel_PropertyChanged(object o, PropertyChangedEventArgs e)
        {
            FillTreeView();
        }

        /// <summary>
        /// Logout puts the initial panel back in the graph area and runs the same Retry loop as
        /// LoginScreen. On OK it switches to the new user, drops the cached user and download
        /// panels so they are rebuilt for the new id, clears the info area and rebuilds the tree.
        /// Any other result closes the form and exits.
        /// </summary>
        private void tsLogout_Click(object sender, EventArgs e)
        {
            panelGraph.Controls.Clear();
            panelGraph.Controls.Add(_initialInfoPanel);

            LoginView login = new LoginView(new LoginRepository());

            login.ShowDialog();
            while (login.DialogResult == DialogResult.Retry)
            {
                login.Reset();
                login.ShowDialog();
            }

            if (login.DialogResult == DialogResult.OK)
            {
                CurrentUserId = login.UserId;
                CurrentUserName = login.UserName;
                tvInformationWindow.Nodes.Clear();
                // Panels bound to the previous user are dropped; the serial and flash panels stay
                // cached.
                UserInformationPanel = null;
                DownloadDivesPanel = null;
                panelInfo.Controls.Clear();

                FillTreeView();
            }
            else
            {
                Close();
                Application.Exit();
            }
        }

        /// <summary>
        /// Lets the user pick another database file, starting from the current database's location.
        /// On OK the file name and folder are written to ResourcesLocation, a new login runs,
        /// per-database panels are dropped and the tree is rebuilt. Cancel changes nothing.
        /// </summary>
        private void tsAddDatabase_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            var initialDir = ResourcesLocation.DataBaseAbsolutePath;
            // The SQLite store uses the same path with a .db extension in place of .mdb.
            if (Program.DatabaseType == StoreType.SQLITE)
            {
               // With SQLite only the extension is swapped; for example, "...logbook.mdb" becomes
               // "...logbook.db".
               initialDir = initialDir.Replace(".mdb", ".db");    
            }
            ofd.InitialDirectory = initialDir;

            // FilterIndex 1 below selects the first pair, so the active store's extension is
            // listed first.
            ofd.Filter = Program.DatabaseType == StoreType.SQLITE ? "db files (*.db)|*.db|All files (*.*)|*.*" : "mdb files (*.mdb)|*.mdb|All files (*.*)|*.*";
            ofd.FilterIndex = 1;
            ofd.RestoreDirectory = true;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                ResourcesLocation.DataBaseName = Path.GetFileName(ofd.FileName);
                // The folder is stored with a trailing separator because other code, such as
                // tsEmailDatabase_Click, joins DataBasePath and DataBaseName directly.
                ResourcesLocation.DataBasePath = Path.GetDirectoryName(ofd.FileName) + Path.DirectorySeparatorChar;
                // The new login runs against the database just chosen, since ResourcesLocation was
                // updated above.
                LoginScreen();
                tvInformationWindow.Nodes.Clear();
                UserInformationPanel = null;
                // Taken out of the graph area before the reference is dropped, so no panel for the
                // old database stays on screen.
                panelGraph.Controls.Remove(DownloadDivesPanel);
                DownloadDivesPanel = null;
                panelInfo.Controls.Clear();

                FillTreeView();
            }
        }

        /// <summary>
        /// Copies the current database file into BaseElvaDorDirectory under a name made of
        /// "_backup-", the current tick count and the file name. It then reports the new path or
        /// the error message. With SQLite, the .mdb names are first mapped to .db.
        /// </summary>
        private void tsbackupDatabase_Click(object sender, EventArgs e)
        {
            var currentDatabase = ResourcesLocation.DataBaseAbsolutePath;
            var currentDatabaseName = ResourcesLocation.DataBaseName;

            if (Program.DatabaseType == StoreType.SQLITE)
            {
                currentDatabase = currentDatabase.Replace(".mdb", ".db");
                currentDatabaseName = currentDatabaseName.Replace(".mdb", ".db");
            }
            

            // Ticks keep names distinct. For example, "logbook.db" at tick count 12345 is copied
            // as "_backup-12345-logbook.db".
            var ticks = Convert.ToString(DateTime.Now.Ticks);
            string newDatabase;

            try
            {
                newDatabase = ResourcesLocation.BaseElvaDorDirectory +
                               Path.DirectorySeparatorChar + "_backup-" + ticks + "-" + currentDatabaseName;
                // File.Copy without the overwrite flag throws if the target exists. That and any
                // other failure land in the catch and are shown to the user.
                File.Copy(currentDatabase, newDatabase);
                MessageBox.Show(Program.Language.GetValue("BackupCanBeFoundAt") + newDatabase,
                                Program.Language.GetValue("ProgramTitle"), MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Program.Language.GetValue("CanNotCreateBackup") + ex.Message,
                                Program.Language.GetValue("ProgramTitle"), MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Copies the database to a .tmp file beside it, stores that copy uncompressed in a zip in
        /// the same folder, and opens a mail dialog through MAPI with the zip attached. Any
        /// exception along the way is shown in a message box.
        /// </summary>
        private void tsEmailDatabase_Click(object sender, EventArgs e)
        {
            // Zip up
            string zipDir = ResourcesLocation.DataBasePath;
            string zipCurrentDbName = ResourcesLocation.DataBaseName;
            string zipCurrentDbStripped = string.Empty;


            if (Program.DatabaseType == StoreType.SQLITE)
            {
                zipCurrentDbName = zipCurrentDbName.Replace(".mdb", ".db");
                // Strips the extension: "logbook.db" loses 3 characters and "logbook.mdb" loses 4,
                // both giving "logbook" as the base name of the zip.
                zipCurrentDbStripped = zipCurrentDbName.Substring(0, zipCurrentDbName.Length - 3);
            }
            else
            {
                zipCurrentDbStripped = zipCurrentDbName.Substring(0, zipCurrentDbName.Length - 4);
            }



            try
            {
                // A .tmp left from an earlier run is deleted first because File.Copy below does
                // not overwrite.
                if (File.Exists(zipDir + zipCurrentDbName + ".tmp"))
                {
                    File.Delete(zipDir + zipCurrentDbName + ".tmp");
                }
                // The zip is filled from this copy rather than from the database file itself.
                File.Copy((zipDir + zipCurrentDbName), (zipDir + zipCurrentDbName + ".tmp"));

                using (var zipOutput = new ZipOutputStream(File.Create(zipDir + zipCurrentDbStripped + ".zip")))
                {
                    // The entry name inside the zip is the base name with the store's extension,
                    // for example "logbook.db", not the .tmp name.
                    string tmpFile = zipDir + zipCurrentDbStripped + (Program.DatabaseType == StoreType.SQLITE ? ".db" : ".mdb");
                    zipOutput.SetLevel(0); // 0 - store only to 9 - means best compression

                    var buffer = new byte[4096];

                    var entry = new ZipEntry(Path.GetFileName(tmpFile));

                    entry.DateTime = DateTime.Now;
                    zipOutput.PutNextEntry(entry);

                    using (FileStream fs = File.OpenRead(zipDir + zipCurrentDbName + ".tmp"))
                    {
                        int sourceBytes;
                        do
                        {
                            // Copies in 4 KB blocks until Read returns 0. The final zero-length
                            // Write adds nothing.
                            sourceBytes = fs.Read(buffer, 0, buffer.Length);
                            zipOutput.Write(buffer, 0, sourceBytes);
                        } while (sourceBytes > 0);

                        // Finish writes the zip's closing records. Close also closes the
                        // FileStream from File.Create, because the zip stream owns it by default.
                        zipOutput.Finish();
                        zipOutput.Close();
                    }
                }

                var mapi = new MAPI();

                // Attaches the zip built above, using the same folder and base name.
                mapi.AddAttachment(zipDir + zipCurrentDbStripped + ".zip");
                mapi.AddRecipientTo("addyourmailaddress@here.com");
                mapi.AddRecipientCC("divedata@vendor.example");
                mapi.SendMailPopup("send mail", "body text");
            }
            catch (Exception ex)
            {
                MessageBox.Show(Program.Language.GetValue("MsgBoxErrorMailingDb") + ex.Message);
            }
        }

        /// <summary>
        /// Saves metric as the global unit, refreshes the check marks and the tree, then redraws
        /// the panel for whatever node is selected after the rebuild.
        /// </summary>
        private void forcedMetricToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Settings.Default.GlobalUnit = (int)Units.Metric;
            Settings.Default.Save();
            fillmenuUnits();

            // Rebuilding first ensures SelectedNode is set, at worst to the user node, before the
            // dispatch below reads its Tag.
            FillTreeView();

            // The dispatch mirrors NodeMouseClick, but it leaves the info area as it is for the
            // login-user node.
            var nodetype = (tvInformationWindow.SelectedNode.Tag as NodeSpecification).TypeOfNode;

            if (nodetype == NodeType.LoginUser)
            {
            }
            else if (nodetype == NodeType.DiveComputerUserName)
            {
               ResetSelectedUserPanel(tvInformationWindow.SelectedNode);
            }
            else if (nodetype == NodeType.Serial)
            {
                ResetSerialPanel(tvInformationWindow.SelectedNode);
                fillmenuUnits();
            }
            else if (nodetype == NodeType.Dive)
            {
                long id = ((SmallType)(tvInformationWindow.SelectedNode.Tag as NodeSpecification).Data).Id;
                ResetDivePanel(id, tvInformationWindow.SelectedNode.Text);
                fillmenuUnits();
            }
            else if (nodetype == NodeType.Trash)
            {
                splitContainer2.SplitterDistance = splitContainer2.Height;
            }    
        }

        /// <summary>
        /// Same steps as the metric handler, with Units.Imperial saved instead.
        /// </summary>
        private void forcedImperialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Settings.Default.GlobalUnit = (int)Units.Imperial;
            Settings.Default.Save();
            fillmenuUnits();

            // Ensures a selection exists before SelectedNode is read below.
            FillTreeView();

            var nodetype = (tvInformationWindow.SelectedNode.Tag as NodeSpecification).TypeOfNode;

            if (nodetype == NodeType.LoginUser)
            {      
            }
            else if (nodetype == NodeType.DiveComputerUserName)
            {
               ResetSelectedUserPanel(tvInformationWindow.SelectedNode);
            }
            else if (nodetype == NodeType.Serial)
            {
                ResetSerialPanel(tvInformationWindow.SelectedNode);
                fillmenuUnits();
            }
            else if (nodetype == NodeType.Dive)
            {
                long id = ((SmallType)(tvInformationWindow.SelectedNode.Tag as NodeSpecification).Data).Id;
                ResetDivePanel(id, tvInformationWindow.SelectedNode.Text);
                fillmenuUnits();
            }
            else if (nodetype == NodeType.Trash)
            {
                splitContainer2.SplitterDistance = splitContainer2.Height;
            }  
        }

        /// <summary>
        /// Same dispatch as the metric and imperial handlers, with Units.AsOnDiveComputer saved. It
        /// does not rebuild the tree first, so SelectedNode is the current selection.
        /// </summary>
        private void asOnCobaltToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Settings.Default.GlobalUnit = (int)Units.AsOnDiveComputer;
            Settings.Default.Save();
            fillmenuUnits();
            
            var nodetype = (tvInformationWindow.SelectedNode.Tag as NodeSpecification).TypeOfNode;

            if (nodetype == NodeType.LoginUser)
            {
            }
            else if (nodetype == NodeType.DiveComputerUserName)
            {
                ResetSelectedUserPanel(tvInformationWindow.SelectedNode);
            }
            else if (nodetype == NodeType.Serial)
            {
                ResetSerialPanel(tvInformationWindow.SelectedNode);
                fillmenuUnits();
            }
            else if (nodetype == NodeType.Dive)
            {
                long id = ((SmallType)(tvInformationWindow.SelectedNode.Tag as NodeSpecification).Data).Id;
                ResetDivePanel(id, tvInformationWindow.SelectedNode.Text);
                fillmenuUnits();
            }
            else if (nodetype == NodeType.Trash)
            {
                splitContainer2.SplitterDistance = splitContainer2.Height;
            }  
        }

        /// <summary>
        /// Exactly one unit item is checked for each value of Units. Any other value leaves all
        /// three unchecked.
        /// </summary>
        private void fillmenuUnits()
        {
            // All three marks are cleared first so an earlier mark never stays next to the new
            // one.
            forcedMetricToolStripMenuItem.Checked = false;
            forcedImperialToolStripMenuItem.Checked = false;
            asOnCobaltToolStripMenuItem.Checked = false;
            switch (Settings.Default.GlobalUnit)
            {
                case (int)Units.Metric:
                    forcedMetricToolStripMenuItem.Checked = true;
                    break;
                case (int)Units.Imperial:
                    forcedImperialToolStripMenuItem.Checked = true;
                    break;
                case (int)Units.AsOnDiveComputer:
                    asOnCobaltToolStripMenuItem.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Selects the node under the pointer for any mouse button, so a right-click also changes
        /// the selection that the popup handlers act on. The trash popup opens only on a
        /// right-click on a dive inside the trash.
        /// </summary>
        private void tvInformationWindow_MouseDown(object sender, MouseEventArgs e)
        {
            TreeNode nodeSelect;
            TreeNode nodeClickedParent;

            nodeSelect = tvInformationWindow.GetNodeAt(e.X, e.Y);
            if (nodeSelect == null)
                return;

            // The popup handlers read SelectedNode, so it must be set before the menu is shown.
            tvInformationWindow.SelectedNode = nodeSelect;
            if (e.Button == MouseButtons.Right)
            {
                if ((nodeSelect.Tag as NodeSpecification).TypeOfNode == NodeType.Dive)
                {
                    nodeClickedParent = nodeSelect.Parent;
                    if (nodeClickedParent != null)
                        if ((nodeClickedParent.Tag as NodeSpecification).TypeOfNode ==
                            NodeType.Trash)
                        {
                            popUpMenu.Show(tvInformationWindow, new System.Drawing.Point(e.X, e.Y));
                        }
                }
            }
        }

        /// <summary>
        /// Public and shaped as a PropertyChanged handler so it can subscribe to Program.Language,
        /// and it ignores both arguments. It relabels every menu item, the toolbar tooltips and the
        /// window title. It then rebuilds the tree because the trash and serial labels are
        /// translated too.
        /// </summary>
        public void UpdateLanguages(object o, PropertyChangedEventArgs e)
        {
            logoutToolStripMenuItem.Text = Program.Language.GetValue("Logout");
            fileToolStripMenuItem.Text = Program.Language.GetValue("File");
            loadDatabaseToolStripMenuItem.Text = Program.Language.GetValue("LoadDatabase");
            backupDatabaseToolStripMenuItem.Text = Program.Language.GetValue("BackupDatabase");
            exitToolStripMenuItem.Text = Program.Language.GetValue("Exit");
            toolsToolStripMenuItem.Text = Program.Language.GetValue("Tools");
            mailTheDatabaseToolStripMenuItem.Text = Program.Language.GetValue("MailTheDatabase");
            flashTheCobaltToolStripMenuItem.Text = Program.Language.GetValue("FlashTheCobalt");
            downloadDivesToolStripMenuItem.Text = Program.Language.GetValue("DownloadDives");
            unitsToolStripMenuItem.Text = Program.Language.GetValue("Units");
            forcedMetricToolStripMenuItem.Text = Program.Language.GetValue("ForcedMetric");
            forcedImperialToolStripMenuItem.Text = Program.Language.GetValue("ForcedImperial");
            asOnCobaltToolStripMenuItem.Text = Program.Language.GetValue("OnTheDiveComputer");
            languagesToolStripMenuItem.Text = Program.Language.GetValue("Languages");
            helpToolStripMenuItem.Text = Program.Language.GetValue("Help");
            helpToolStripMenuItem1.Text = Program.Language.GetValue("Help");
            aboutToolStripMenuItem.Text = Program.Language.GetValue("About");

            tsbackupDatabase.ToolTipText = Program.Language.GetValue("SaveDatabase");
            tsAddDatabase.ToolTipText = Program.Language.GetValue("LoadDatabase");
            tsEmailDatabase.ToolTipText = Program.Language.GetValue("MailTheDatabase");
            tsFlashUnit.ToolTipText = Program.Language.GetValue("FlashTheCobalt");
            tsUploadDives.ToolTipText = Program.Language.GetValue("DownloadDives");
            tsLogout.ToolTipText = Program.Language.GetValue("Logout");
            tsMetric.ToolTipText = Program.Language.GetValue("ForcedMetric");
            tsImperial.ToolTipText = Program.Language.GetValue("ForcedImperial");
            // This button gets its Text rather than ToolTipText; the designer gives it no
            // ToolTipText.
            tsCobalt.Text = Program.Language.GetValue("OnTheDiveComputer");
            Text = Program.Language.GetValue("ProgramTitle");

            // Runs on every language change, so each change costs a full tree rebuild.
            FillTreeView();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shown modally; this window waits until the about box closes.
            AboutBox aboutForm = new AboutBox();
            aboutForm.ShowDialog();
        }

        /// <summary>
        /// Passes the current database folder and file name to the converter. A failure is logged
        /// and shown with its message. Nothing in this window is refreshed afterwards.
        /// </summary>
        private void convertDbToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Mdb2Sqlite.Mbd2Sqlite.mdb2sqlite(ResourcesLocation.DataBasePath, ResourcesLocation.DataBaseName);
            }
            catch (Exception ex)
            {
                Program.log.Error("Convert Db", ex);
                MessageBox.Show(Program.Language.GetValue("CanNotConvertDb") + ex.Message, Program.Language.GetValue("ProgramTitle"));
            }
        }

        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The help file is looked up as help\logbookhelp.chm under the application's startup
            // folder.
            Help.ShowHelp(this, Application.StartupPath + Path.DirectorySeparatorChar + "help" + Path.DirectorySeparatorChar + "logbookhelp.chm");
        }

        /// <summary>
        /// Exits the application directly, with no confirmation and without the logout path.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        #endregion

    }
}
