/*
 * Runs the main window of a tool that finds a Z-Wave controller stick on a serial port and shows
 * or changes some of its settings. On load, FindPortAndSetup fills the Port menu from the
 * registry's serial port list and calls Setup. Setup calls Open, which probes ports through
 * FindLibrary until one reports a controller library, then checks the stick's node info with
 * VerifyNodeInfo and offers a reset if that fails. The working port lives in the static portName
 * and is saved as the COMPORT value under HKCU and as the LastPort setting. The static
 * applicationLayer carries all traffic to the stick and is shared with the handler classes wired
 * in the constructor.
 */
namespace zwave_500
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.IO.Ports;
    using System.Reflection;
    using System.Security;
    using System.Security.Permissions;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using Pridevex.ZCmdClass;
    using Pridevex.ZWave;
    using Pridevex.ZWave.Communication;

    public class FormMain : Form
    {
        /// <summary>
        /// Names whose ToString() text is used as registry value names. OurKey is the HKCU root
        /// itself, so COMPORT is written directly under HKEY_CURRENT_USER.
        /// </summary>
        private enum RegEntries
        {
            COMPORT,
            INSTALL_PATH
        }

        /// <summary>
        /// Lets UpdateStatusText and LoadData(string) call themselves again through Invoke with
        /// their single string argument.
        /// </summary>
        private delegate void StringDelegate(string text);

        /// <summary>
        /// One connection object shared by the whole process. It is static so the static handlers
        /// in ApplicationEvent and SetConfigActions can reach the same stick, and FindLibrary
        /// reopens it each time a port is probed.
        /// </summary>
        public static IApplicationLayer applicationLayer;
        private Button btnRead;
        private Button btnReadEeprom;
        private Button btnSend;
        private Button btnSetDefaut;
        private Button btnWriteEprom;
        private ComboBox cobPowerLevel;
        private CheckBox chkEnable;
        private CheckBox chkLedOnOff;
        private CheckBox chkSecurity;
        private CheckBox chkUseKey;
        private IContainer components = null;
        /// <summary>
        /// Filled by VerifyNodeInfo from ZWaveMemoryGetId. A value of 0 makes verification fail.
        /// </summary>
        private static byte controllerNode;
        /// <summary>
        /// Library version text set by FindLibrary. Setup appends it to the window title after
        /// "Ver:".
        /// </summary>
        private string ver;
        /// <summary>
        /// Set to true only when Setup finishes every step. Set to false on each failure path that
        /// Setup reports.
        /// </summary>
        private static bool bSetup = false;
        /// <summary>
        /// Fixed speed that PortStr puts into every connection string.
        /// </summary>
        private static string baudRate = "115200";
        /// <summary>
        /// When true, the next Open call closes the current connection and clears the flag, so a
        /// new port starts from a closed layer.
        /// </summary>
        private bool closePort;
        private RegistryKey OurKey = Registry.CurrentUser;
        /// <summary>
        /// Static so that both Open and PortStr see the same port. When non-null, Open probes only
        /// this port and does not search the others.
        /// </summary>
        private static string portName = null;
        /// <summary>
        /// Sorted port names from GetPortNames. Open walks this list in order when neither portName
        /// nor the registry gives a working port.
        /// </summary>
        private string[] portNames;
        /// <summary>
        /// Records the thread that built the form, the UI thread. LoadData(string) compares it with
        /// the calling thread.
        /// </summary>
        private Thread formThread;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        /// <summary>
        /// Network id filled by VerifyNodeInfo along with controllerNode.
        /// </summary>
        private int homeId;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label5;
        /// <summary>
        /// Library type from the last successful probe. FindLibrary accepts only the two controller
        /// kinds.
        /// </summary>
        private Library lib;
        private Label lblPowerLevelValue;
        private MainMenu mainMenu;
        private MenuItem menuHelp;
        private MenuItem menuAbout;
        private MenuItem menuSeparator;
        private MenuItem menuExit;
        private MenuItem menuPort;
        private MenuItem menuSettings;
        private Node[] nodes;
        private PictureBox pictureBox1;
        private ProgressBar progressBar1;
        private CmdClassStorage SupportedClasses;
        private StatusStrip statusStrip1;
        private TextBox txtReadSecurity;
        private TextBox txtSecrityKey;
        private ToolStripStatusLabel toolStripStatusLabel1;

        public FormMain()
        {
            // Must run first, because every control wired below is created inside
            // InitializeComponent.
            this.InitializeComponent();
            this.SetSkin();
            formThread = Thread.CurrentThread;
            // Marks the UI thread as a background thread, so it does not keep the process alive on
            // its own.
            formThread.IsBackground = true;
            applicationLayer = new ApplicationLayer();
            // The layer's events go to static handlers. This works because applicationLayer is
            // static and is created just above, before any handler is attached.
            applicationLayer.ApplicationCommandEvent += new EventHandler<ApplicationCommandEventArgs>(ApplicationEvent.ApplicationCommandEvent);
            applicationLayer.UnknownCommandEvent += new EventHandler<UnknownCommandEventArgs>(ApplicationEvent.UnknownCommandEvent);
            applicationLayer.AddNodeEvent += new EventHandler<AddNodeEventArgs>(ApplicationEvent.AddNodeEvent);
            applicationLayer.RemoveNodeEvent += new EventHandler<RemoveNodeEventArgs>(ApplicationEvent.RemoveNodeEvent);
            applicationLayer.RequestNodeInfoEvent += new EventHandler<RequestNodeInfoEventArgs>(ApplicationEvent.RequestNodeInfoEvent);
            applicationLayer.UpdateEvent += new EventHandler<UpdateEventArgs>(ApplicationEvent.UpdateEvent);
            applicationLayer.NodeFailedEvent += new EventHandler<NodeFailedEventArgs>(ApplicationEvent.NodeFailedEvent);
            // The LED and enable boxes use Click, which fires only on user interaction. That means
            // phrase can set CheckBox_LedOnOff.Checked in code without sending anything.
            // chkSecurity uses CheckedChanged, so setting it in phrase does raise its handler.
            this.chkEnable.Click += new EventHandler(SetConfigActions.OnCheckEnableConfigCheckedChanged);
            this.chkLedOnOff.Click += new EventHandler(SetConfigActions.OnCheckLedOnOFFClick);
            this.chkSecurity.CheckedChanged += new EventHandler(SetConfigActions.OnChkUseCurrentKey_CheckedChanged);
            // SelectedIndexChanged fires for changes made in code as well as by the user.
            this.cobPowerLevel.SelectedIndexChanged += new EventHandler(SetConfigActions.OnComboxSelectedIndexChanged);
            this.btnSetDefaut.Click += new EventHandler(SetConfigActions.OnButtonSetDefautClick);
            this.btnRead.Click += new EventHandler(SetConfigActions.OnButtonReadConfigClick);
            this.btnReadEeprom.Click += new EventHandler(SetConfigActions.OnButtonReadEepromClick);
            this.btnWriteEprom.Click += new EventHandler(SetConfigActions.OnButtonWriteEepromClick);
            this.btnSend.Click += new EventHandler(SetConfigActions.OnButtonSettingSecurityKeyClick);
            // Shown fires after Load. Port discovery and Setup in FormMain_Load have therefore
            // already run when this handler is called.
            this.Shown += new EventHandler(SetConfigActions.OnFormShow);
        }

        /// <summary>
        /// Loads a skin engine from an assembly embedded as a resource. It finds the engine type by
        /// name, creates an instance, and points its stream property at a second embedded resource.
        /// Nothing is caught here, so a load, lookup or creation failure propagates out of the
        /// constructor.
        /// </summary>
        private void SetSkin()
        {
            byte[] engineFile = global::zwave_500.Properties.Resources.IrisSkin2;

            string typeName = "Sunisoft.IrisSkin.SkinEngine";
            string propertyName = "SkinStream";
            object propertyValue = new MemoryStream(global::zwave_500.Properties.Resources.MacOS);
            // Assembly.Load(byte[]) loads the engine straight from memory, so no separate file has
            // to be present beside the executable.
            Assembly engineAssembly = Assembly.Load(engineFile);
            Type engineType = engineAssembly.GetType(typeName);
            PropertyInfo prop = engineType.GetProperty(propertyName);
            object instance = Activator.CreateInstance(engineType);
            prop.SetValue(instance, propertyValue, null);
        }

        /// <summary>
        /// Adds ten items, so index 0 shows "Power Level 1" and index 9 shows "Power Level 10". It
        /// then starts port discovery and connection through LoadData.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            this.cobPowerLevel.Items.Add("Power Level 1");
            this.cobPowerLevel.Items.Add("Power Level 2");
            this.cobPowerLevel.Items.Add("Power Level 3");
            this.cobPowerLevel.Items.Add("Power Level 4");
            this.cobPowerLevel.Items.Add("Power Level 5");
            this.cobPowerLevel.Items.Add("Power Level 6");
            this.cobPowerLevel.Items.Add("Power Level 7");
            this.cobPowerLevel.Items.Add("Power Level 8");
            this.cobPowerLevel.Items.Add("Power Level 9");
            this.cobPowerLevel.Items.Add("Power Level 10");
            this.LoadData();
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes the stick connection when the window closes, whether the close came from
            // Exit, the title bar or Application.Exit.
            applicationLayer.Close();
        }

        /// <summary>
        /// Only one port item stays ticked. The chosen name is saved to HKCU under COMPORT and as
        /// LastPort before reconnecting, so it is remembered even if the connection fails.
        /// </summary>
        private void menuPortSelected_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (MenuItem item in this.menuPort.MenuItems)
                {
                    item.Checked = false;
                }
                MenuItem chosen = (MenuItem)sender;
                // Makes Open close the current connection before it probes the chosen port.
                this.closePort = true;
                chosen.Checked = true;
                // Because portName is now non-null, Open probes only this port and does not fall
                // back to the others.
                portName = chosen.Text;
                this.OurKey.SetValue(RegEntries.COMPORT.ToString(), portName);
                zwave_500.Properties.Settings.Default.LastPort = portName;
                zwave_500.Properties.Settings.Default.Save();

                // Calls the parameterless Setup, which reads the port from the static portName set
                // above.
                Setup();
            }
            catch (Exception exception)
            {
                // The message means "error opening port, details:" followed by the exception text.
                MessageBox.Show("打开端口时错误，详细信息：" + exception.Message);
            }
        }

        /// <summary>
        /// Settings > Exit closes the window, and FormMain_FormClosing then closes the port.
        /// </summary>
        private void menuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Help > About shows the title that Setup builds: tool version, port, chip type and
        /// library version.
        /// </summary>
        private void menuAbout_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this.Text, "About", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // 创建设置页面需要属性
        public CheckBox CheckBox_Config_Enable
        {
            get
            {
                return this.chkEnable;
            }
        }

        /// <summary>
        /// Exposed through CheckBox_Config_Security. phrase ticks this box from the value byte of
        /// tag 0xF2.
        /// </summary>
        public CheckBox CheckBox_Config_Security
        {
            get
            {
                return this.chkSecurity;
            }
        }

        public CheckBox CheckBox_LedOnOff
        {
            get
            {
                return this.chkLedOnOff;
            }
        }

        /// <summary>
        /// This box starts disabled and hidden, as set in InitializeComponent.
        /// </summary>
        public CheckBox CheckBox_UseNetWorkKey
        {
            get
            {
                return this.chkUseKey;
            }
        }

        public TextBox TextBox_ReadSeecurity
        {
            get
            {
                return this.txtReadSecurity;
            }
        }

        public TextBox TextBox_SetSecrityKey
        {
            get
            {
                return this.txtSecrityKey;
            }
        }

        public Button ReadEeprom
        {
            get
            {
                return this.btnReadEeprom;
            }
        }

        public Button WriteEeprom
        {
            get
            {
                return this.btnWriteEprom;
            }
        }

        public Button SetNetKey
        {
            get
            {
                return this.btnSend;
            }
        }

        public ComboBox comPowerLevel
        {
            get
            {
                return this.cobPowerLevel;
            }
        }

        /// <summary>
        /// phrase writes the raw value byte of tag 0xDC here as a decimal number. For example, a
        /// byte of 0x03 shows "3".
        /// </summary>
        public Label Label_PowerLevel
        {
            get
            {
                return this.lblPowerLevelValue;
            }
        }

        public GroupBox GroupSetting
        {
            get
            {
                return this.groupBox1;
            }
        }

        public ProgressBar ProgressReadEeprom
        {
            get
            {
                return this.progressBar1;
            }
        }

        public Button ReadSetting
        {
            get
            {
                return this.btnRead;
            }
        }

        /// <summary>
        /// Safe to call from any thread. Off the UI thread it re-enters itself through Invoke,
        /// which waits until the UI thread has run the update. Items[0] is toolStripStatusLabel1,
        /// the strip's only item.
        /// </summary>
        public void UpdateStatusText(string sStr)
        {
            if (this.statusStrip1.InvokeRequired)
            {
                this.statusStrip1.Invoke(new StringDelegate(this.UpdateStatusText), new object[] { sStr });
            }
            else
            {
                this.statusStrip1.Items[0].Text = sStr;
            }
        }

        private void LoadData()
        {
            // The whole load-time sequence: build the Port menu, then connect.
            this.FindPortAndSetup();
        }

        private void FindPortAndSetup()
        {
            try
            {
                this.UpdateStatusText("Application is Initializing Menu.");
                // Sorting gives Open a fixed probe order when it has to search every port.
                this.portNames = PublicFunction.SortString(this.GetPortNames());
                string lastPort = zwave_500.Properties.Settings.Default.LastPort;
                this.menuPort.MenuItems.Clear();

                foreach (string name in this.portNames)
                {
                    MenuItem item = new MenuItem(name);
                    // The comparison ignores case, so "com3" matches a saved "COM3". If nothing
                    // matches, portName keeps its earlier value, which is null on first start, and
                    // Open then falls back to the registry and the list.
                    if (string.Compare(name, lastPort, true) == 0)
                    {
                        item.Checked = true;
                        portName = item.Text;
                    }
                    else
                    {
                        item.Checked = false;
                    }
                    item.Click += new EventHandler(this.menuPortSelected_Click);
                    this.menuPort.MenuItems.Add(item);
                }
                // Forces a clean close before the first probe.
                this.closePort = true;
                this.Setup();
            }
            catch (Exception)
            {
                // A failure here leaves the Port menu partly built and no connection made. The
                // status strip is the only report.
                this.UpdateStatusText("Application Open Port Error.");
            }
        }

        // 准备工作
        private void Setup()
        {
            try
            {
                // Open leaves the layer connected to a port whose library is a controller library,
                // or returns false.
                if (this.Open())
                {
                    try
                    {
                        // Reads the node list before VerifyNodeInfo runs, which then looks up the
                        // controller in the layer.
                        this.nodes = applicationLayer.EnumerateNodes();
                        this.InsertAboutInformation();
                        this.SupportedClasses = new CmdClassStorage();
                        // VerifyNodeInfo throws when the id read fails. The inner catch reports
                        // that as a load failure, and the reset prompt is not shown.
                        if (!this.VerifyNodeInfo())
                        {
                            if (MessageBox.Show("Unable to Verify NodeInfo on module" + Environment.NewLine + "Do you wish to reset module", "Error Verify module", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // Before the reset, node 1 is described as a static PC controller
                                // that supports only the controller replication command class.
                                FormMain.applicationLayer.ZWaveSetNodeInformation(1, (byte)GenericType.GENERIC_TYPE_STATIC_CONTROLLER, (byte)StaticController.SPECIFIC_TYPE_PC_CONTROLLER, new byte[] { (byte)cmdClass.COMMAND_CLASS_CONTROLLER_REPLICATION });
                                this.SetOprationLog(false, "Resetting device");
                                applicationLayer.ZWaveSetDefault();
                                this.UpdateSucSisFlag();
                                this.SupportedClasses.ClearEEPROMData();
                            }
                            else
                            {
                                // Declining the reset ends the application. The return keeps the
                                // rest of setup from running against an unverified stick.
                                Application.Exit();
                                return;
                            }
                        }
                        // Runs on both paths, so the node information is set again after a reset
                        // and set for the first time on a verified stick.
                        FormMain.applicationLayer.ZWaveSetNodeInformation(1, (byte)GenericType.GENERIC_TYPE_STATIC_CONTROLLER, (byte)StaticController.SPECIFIC_TYPE_PC_CONTROLLER, new byte[] { (byte)cmdClass.COMMAND_CLASS_CONTROLLER_REPLICATION });
                        this.LoadData("Nodes copied from Z-Wave module");

                        // The relative file name is resolved against the current directory. If the
                        // file is not found there, GetVersionInfo throws and the inner catch
                        // reports a load failure.
                        FileVersionInfo version = FileVersionInfo.GetVersionInfo("zwave_500.exe");
                        // For example, file version 1.2 on COM3 produces "ZStick_G5 Tool 1.2 Port
                        // Name:COM3 Chip Type:" followed by the chip type, then " Ver:" and the
                        // library version.
                        string title = "ZStick_G5 Tool " + version.FileMajorPart.ToString(CultureInfo.CurrentCulture) + "." + version.FileMinorPart.ToString(CultureInfo.CurrentCulture) 
                            + " Port Name:" + portName 
                            + " Chip Type:" + FormMain.applicationLayer.ChipType() 
                            + " Ver:" + this.ver;
                        this.Text = title;
                        FormMain.bSetup = true;
                        this.UpdateStatusText("Load ZStick Success");
                        this.SetOprationLog(false, "Load ZStick Success");
                    }
                    catch (Exception exception)
                    {
                        this.UpdateStatusText("Applictation Load ZStick Fail On The Special Port！");
                        this.SetOprationLog(true, "Load ZStick Fail On The Special Port:" + exception.Message);
                        FormMain.bSetup = false;
                    }
                }
                else
                {
                    this.UpdateStatusText("Applictation Load ZStick Fail！");
                    this.SetOprationLog(true, "Load stick fail");
                    FormMain.bSetup = false;
                }
            }
            catch
            {
                // Any error outside the inner try, such as one from Open, closes the layer.
                // Clearing closePort stops the next Open from closing it a second time.
                FormMain.applicationLayer.Close();
                this.closePort = false;
            }
        }

        /// <summary>
        /// Follows the same steps as Setup(), but opens through Open(PortName). Its title puts
        /// "ZWave" directly before the major version, with a space between major and minor. Its
        /// success texts are Chinese and mean "the application has loaded the controller" and
        /// "controller loaded".
        /// </summary>
        private void Setup(string PortName)
        {
            try
            {
                if (this.Open(PortName))
                {
                    try
                    {
                        this.nodes = applicationLayer.EnumerateNodes();
                        this.InsertAboutInformation();
                        this.SupportedClasses = new CmdClassStorage();
                        if (!this.VerifyNodeInfo())
                        {
                            if (MessageBox.Show("Unable to Verify NodeInfo on module" + Environment.NewLine + "Do you wish to reset module", "Error Verify module", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                FormMain.applicationLayer.ZWaveSetNodeInformation(1, (byte)GenericType.GENERIC_TYPE_STATIC_CONTROLLER, (byte)StaticController.SPECIFIC_TYPE_PC_CONTROLLER, new byte[] { (byte)cmdClass.COMMAND_CLASS_CONTROLLER_REPLICATION });
                                this.SetOprationLog(false, "Resetting device");
                                applicationLayer.ZWaveSetDefault();
                                this.UpdateSucSisFlag();
                                this.SupportedClasses.ClearEEPROMData();
                            }
                            else
                            {
                                Application.Exit();
                                return;
                            }
                        }
                        FormMain.applicationLayer.ZWaveSetNodeInformation(1, (byte)GenericType.GENERIC_TYPE_STATIC_CONTROLLER, (byte)StaticController.SPECIFIC_TYPE_PC_CONTROLLER, new byte[] { (byte)cmdClass.COMMAND_CLASS_CONTROLLER_REPLICATION });
                        this.LoadData("Nodes copied from Z-Wave module");

                        FileVersionInfo version = FileVersionInfo.GetVersionInfo("zwave_500.exe");
                        string title = "ZWave" + version.FileMajorPart.ToString(CultureInfo.CurrentCulture) + " " + version.FileMinorPart.ToString(CultureInfo.CurrentCulture) + " Port Name:" + portName + " Chip Type:" + FormMain.applicationLayer.ChipType() + " Ver:" + this.ver;
                        this.Text = title;
                        FormMain.bSetup = true;
                        this.UpdateStatusText("应用程序已成功载入控制器！");
                        this.SetOprationLog(false, "成功载入控制器");
                    }
                    catch (Exception exception)
                    {
                        this.UpdateStatusText("Applictation load stick fail on the special port！");
                        this.SetOprationLog(true, "Load stick fail on the special port:" + exception.Message);
                        FormMain.bSetup = false;
                    }
                }
                else
                {
                    this.UpdateStatusText("Applictation load stick fail！");
                    this.SetOprationLog(true, "Load stick fail");
                    FormMain.bSetup = false;
                }
            }
            catch
            {
                FormMain.applicationLayer.Close();
                this.closePort = false;
            }
        }

        /// <summary>
        /// Chooses and connects a port in three stages: the name already in portName, then the
        /// COMPORT value from HKCU, then each name in portNames in sorted order. Each stage probes
        /// through FindLibrary. The first success ticks the matching Port menu item and saves the
        /// name. If no port works, it returns false and portName keeps the last name tried.
        /// </summary>
        private bool Open()
        {
            try
            {
                if (this.closePort)
                {
                    FormMain.applicationLayer.Close();
                    this.closePort = false;
                }
                if (portName != null)
                {
                    // A name set by the menu or by LastPort is probed on its own. Its result is
                    // final, even when it is false.
                    return this.FindLibrary();
                }
                bool found = false;
                if (this.OurKey.GetValue(RegEntries.COMPORT.ToString()) != null)
                {
                    portName = (string)this.OurKey.GetValue(RegEntries.COMPORT.ToString());
                    found = this.FindLibrary();
                    if (found)
                    {
                        // Ticks exactly the item whose text equals the registry value. If no item
                        // has that text, every item ends up unticked.
                        foreach (MenuItem item in this.menuPort.MenuItems)
                        {
                            if (item.Text == portName)
                            {
                                item.Checked = true;
                                zwave_500.Properties.Settings.Default.LastPort = portName;
                                zwave_500.Properties.Settings.Default.Save();
                            }
                            else
                            {
                                item.Checked = false;
                            }
                        }
                    }
                }
                if (!found)
                {
                    // Ports are tried in order and the loop stops at the first one that reports a
                    // controller library. For example, with COM1, COM3 and COM4 where only COM3
                    // answers as a controller, portName ends as COM3.
                    foreach (string name in this.portNames)
                    {
                        portName = name;
                        found = this.FindLibrary();
                        if (found)
                        {
                            foreach (MenuItem item in this.menuPort.MenuItems)
                            {
                                if (item.Text == name)
                                {
                                    item.Checked = true;
                                    // The working name is written to the registry only when it was
                                    // found by searching. A name that came from the registry is
                                    // already stored there.
                                    this.OurKey.SetValue(RegEntries.COMPORT.ToString(), portName);
                                    zwave_500.Properties.Settings.Default.LastPort = portName;
                                    zwave_500.Properties.Settings.Default.Save();
                                }
                                else
                                {
                                    item.Checked = false;
                                }
                            }
                            break;
                        }
                    }
                }
                return found;
            }
            catch (Exception)
            {
                // Any exception during probing is treated as "no stick found". The layer is left
                // closed.
                FormMain.applicationLayer.Close();
                return false;
            }
        }

        /// <summary>
        /// Same search as Open(). A non-null PortName goes straight to FindLibrary, which builds
        /// its connection string from the static portName through PortStr().
        /// </summary>
        private bool Open(string PortName)
        {
            try
            {
                if (this.closePort)
                {
                    FormMain.applicationLayer.Close();
                    this.closePort = false;
                }
                if (PortName != null)
                {
                    return this.FindLibrary();
                }
                bool found = false;
                if (this.OurKey.GetValue(RegEntries.COMPORT.ToString()) != null)
                {
                    portName = (string)this.OurKey.GetValue(RegEntries.COMPORT.ToString());
                    found = this.FindLibrary();
                    if (found)
                    {
                        foreach (MenuItem item in this.menuPort.MenuItems)
                        {
                            if (item.Text == portName)
                            {
                                item.Checked = true;
                                zwave_500.Properties.Settings.Default.LastPort = portName;
                                zwave_500.Properties.Settings.Default.Save();
                            }
                            else
                            {
                                item.Checked = false;
                            }
                        }
                    }
                }
                if (!found)
                {
                    foreach (string name in this.portNames)
                    {
                        portName = name;
                        found = this.FindLibrary();
                        if (found)
                        {
                            foreach (MenuItem item in this.menuPort.MenuItems)
                            {
                                if (item.Text == name)
                                {
                                    item.Checked = true;
                                    this.OurKey.SetValue(RegEntries.COMPORT.ToString(), portName);
                                    zwave_500.Properties.Settings.Default.LastPort = portName;
                                    zwave_500.Properties.Settings.Default.Save();
                                }
                                else
                                {
                                    item.Checked = false;
                                }
                            }
                            break;
                        }
                    }
                }
                return found;
            }
            catch (Exception)
            {
                FormMain.applicationLayer.Close();
                return false;
            }
        }

        private void InsertAboutInformation()
        {
        }

        private void SetOprationLog(bool bError, string sLog)
        {
        }

        private void UpdateSucSisFlag()
        {
        }

        private void LoadData(string txt)
        {
            // Off the form's thread, this re-runs itself on that thread through Invoke, which
            // waits for the UI thread. On the form's thread it returns at once.
            if (!this.formThread.Equals(Thread.CurrentThread))
            {
                this.Invoke(new StringDelegate(this.LoadData), new object[] { txt });
            }
        }

        private void SetupCommandos()
        {
        }

        /// <summary>
        /// Opens the layer on portName and asks for the stick's version. The layer then exposes the
        /// library type and version read here. Any library that is neither ControllerLib nor
        /// ControllerStaticLib closes the port and returns false, so Open moves on to the next
        /// port. Exceptions give false in the same way.
        /// </summary>
        private bool FindLibrary()
        {
            try
            {
                FormMain.applicationLayer.Open("ZWaveRS232", this.PortStr());
                // The version request has to complete before LibraryType and LibraryVersion are
                // read on the next lines.
                FormMain.applicationLayer.ZWaveVersion();
                lib = FormMain.applicationLayer.LibraryType;
                ver = FormMain.applicationLayer.LibraryVersion;
                if ((lib != Library.ControllerLib) && (lib != Library.ControllerStaticLib))
                {
                    FormMain.applicationLayer.Close();
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                FormMain.applicationLayer.Close();
                return false;
            }
        }

        /// <summary>
        /// Reads the home id and the module's own node id, then checks that this node is known to
        /// the layer as a static controller whose specific type is no higher than the PC controller
        /// value. A failed id read throws a plain Exception, and Setup's inner catch reports it. A
        /// node id of 0 or a missing node gives false.
        /// </summary>
        public bool VerifyNodeInfo()
        {
            bool verified = false;
            if (TXStatus.CompleteOk != FormMain.applicationLayer.ZWaveMemoryGetId(out homeId, out controllerNode))
            {
                throw new Exception();
            }
            if (controllerNode != 0)
            {
                Node node = FormMain.applicationLayer.GetNode(controllerNode);
                // The node is looked up in the layer, so this relies on EnumerateNodes having run
                // first, as Setup does.
                if ((node != null) && ((node.Generic == (byte)GenericType.GENERIC_TYPE_STATIC_CONTROLLER) && (node.Specific <= (byte)StaticController.SPECIFIC_TYPE_PC_CONTROLLER)))
                {
                    verified = true;
                }
            }
            return verified;
        }

        /// <summary>
        /// Lists serial ports from HKLM\HARDWARE\DEVICEMAP\SERIALCOMM. Each value's data, such as
        /// COM3, is one port name, and the value names are not returned. A missing key gives an
        /// empty array. On an exception it shows a message and returns whatever ports held, which
        /// can be null.
        /// </summary>
        public string[] GetPortNames()
        {
            RegistryKey machine = null;
            RegistryKey serialComm = null;
            string[] ports = null;
            try
            {
                // Asserts read access for this one key under code access security. The finally
                // block reverts the assert whether or not reading succeeds.
                new RegistryPermission(RegistryPermissionAccess.Read, @"HKEY_LOCAL_MACHINE\HARDWARE\DEVICEMAP\SERIALCOMM").Assert();
                try
                {
                    machine = Registry.LocalMachine;
                    serialComm = machine.OpenSubKey(@"HARDWARE\DEVICEMAP\SERIALCOMM", false);
                    if (serialComm != null)
                    {
                        string[] names = serialComm.GetValueNames();
                        ports = new string[names.Length];
                        for (int i = 0; i < names.Length; i++)
                        {
                            // The cast assumes string data. Any other data type throws, and the
                            // outer catch handles it.
                            ports[i] = (string)serialComm.GetValue(names[i]);
                        }
                    }
                }
                finally
                {
                    if (machine != null)
                    {
                        machine.Close();
                    }
                    if (serialComm != null)
                    {
                        serialComm.Close();
                    }
                    CodeAccessPermission.RevertAssert();
                }
                if (ports == null)
                {
                    ports = new string[0];
                }
                return ports;
            }
            catch (Exception exception)
            {
                // The message means "application error, details:" followed by the exception text.
                MessageBox.Show("应用程序出错,详细信息：" + exception.Message);
                return ports;
            }
        }

        /// <summary>
        /// Builds the connection string for the layer. For portName COM12 it gives
        /// "port=\\.\COM12;baudrate=115200". The \\.\ prefix is the Win32 device path form, which
        /// also opens ports numbered above COM9.
        /// </summary>
        private string PortStr()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("port=");
            builder.Append(@"\\.\" + portName);
            builder.Append(";baudrate=");
            builder.Append(FormMain.baudRate);

            return builder.ToString();
        }
        private string PortStr(string PortName)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("port=");
            builder.Append(@"\\.\" + PortName);
            builder.Append(";baudrate=");
            builder.Append(FormMain.baudRate);

            return builder.ToString();
        }

        private void nodegrid_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sends one request that lists several tags, then fills the settings controls from the
        /// reply. A null reply is taken to mean no stick is answering on the chosen port. Any
        /// exception is reported as a read error.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The first five bytes after index 0 are tags that phrase knows how to read back from
            // the reply.
            byte[] param = new byte[] { 0xDC, 0xF2, 0x00, 0xF3, 0x51, 0xFC, 0xFF };

            try
            {

                // The command type is cast from a raw byte, because no named member is used for it
                // here.
                Pridevex.ZWave.Communication.DataFrame.CommandType cmd =
                          (Pridevex.ZWave.Communication.DataFrame.CommandType)0xF3;
                param[0] = 0xDC;
                param[1] = 0xF2;
                param[3] = 0xF3;
                param[4] = 0x51;
                param[5] = 0xFC;
                param[0x06] = 0xFF;

                // Sent with the acknowledge option, and the call returns the reply bytes.
                // Elsewhere in this form a null reply is treated as "no stick on this port".
                byte[] reply = FormMain.applicationLayer.ZWaveSendData(cmd, param,
                                 Pridevex.ZWave.Communication.TXOption.TransmitOptionAcknowledge);
                if (reply == null)
                {
                    MessageBox.Show("Please Select Z-Stick Port",
                                    "Exclamation", System.Windows.Forms.MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation);
                    return;
                }

                // The reply must start with its end position at index 0, which is the layout
                // phrase expects.
                this.phrase(reply);
            }
            catch 
            {
                MessageBox.Show("Read Config Error", "Exclamation", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Walks a reply laid out as a run of tag, length, value entries. data[0] is the end
        /// position, and index 1 is where the first tag sits. Each handled tag moves i past its
        /// entry, and parsed records the new position so the loop can stop. For example, with
        /// data = {4, 0x51, 1, 1}, the 0x51 branch reads length 1 and value 1, ticks the LED box and
        /// leaves i = parsed = 4, which ends the loop.
        /// </summary>
        private void phrase(byte[] data)
        {
            // len is read for every entry, but each branch advances by a fixed size. Single-value
            // tags take three bytes: tag, length and value.
            int len = 0;
            int val = 0;
            int parsed = 0;
            int i = 1;
            if (data != null)
            {
                // Runs while the last recorded position is below the end value in data[0]. Every
                // branch either advances parsed or sets it to data[0], so each pass moves toward
                // the end.
                while (parsed < data[0])
                {
                    switch (data[i])
                    {
                        case 0x51:
                            i++;
                            len = data[i++];
                            val = data[i++];
                            parsed = i;
                            // Convert.ToBoolean treats any nonzero byte as true. Because this box
                            // is wired through Click, setting Checked here sends nothing back to
                            // the stick.
                            CheckBox_LedOnOff.Checked = Convert.ToBoolean(val);
                            break;
                        case 0xF2:
                            i++;
                            len = data[i++];
                            val = data[i++];
                            parsed = i;
                            // Unlike the LED box, this assignment raises chkSecurity's
                            // CheckedChanged handler when the state changes.
                            CheckBox_Config_Security.Checked = Convert.ToBoolean(val);
                            break;

                        // This entry always spans eighteen bytes: the tag, the length byte and
                        // sixteen skipped bytes, whatever the length byte says. Starting at i = 5,
                        // for example, it ends with i = parsed = 23.
                        case 0xF3:
                            i++;
                            len = data[i++];
                            for (int k = 0; k < 16; k++)
                            {
                                i++;
                            }
                            parsed = i;
                            break;

                        case 0xDC:
                            i++;
                            len = data[i++];
                            val = data[i++];
                            parsed = i;
                            lblPowerLevelValue.Text = val.ToString();
                            break;

                        // The value is read only to step past it and is not shown anywhere.
                        case 0xFC:
                            i++;
                            len = data[i++];
                            val = data[i++];
                            parsed = i;
                            break;

                        default:
                            // An unknown tag ends the walk, as its entry's size is not known.
                            parsed = data[0];
                            break;
                    }
                }
            }

        }

        /// <summary>
        /// Sends one tag, length, value entry with command type 0xF2, the same layout phrase reads.
        /// Tag 0x51 has length 1 and the LED box state as 0 or 1. For example, ticking the box
        /// sends {0x51, 0x01, 0x01}. A null reply prompts the user to choose the stick's port.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            byte[] param = new byte[3];
            byte value = Convert.ToByte(chkLedOnOff.Checked);
            Pridevex.ZWave.Communication.DataFrame.CommandType cmd =
                      (Pridevex.ZWave.Communication.DataFrame.CommandType)0xF2;
            param[0] = 0x51;
            param[1] = 0x01;
            param[2] = value;

            byte[] reply = FormMain.applicationLayer.ZWaveSendData(cmd, param,
                             Pridevex.ZWave.Communication.TXOption.TransmitOptionAcknowledge);
            if (reply == null)
            {
                MessageBox.Show("Please Select Z-Stick Port",
                                "Exclamation", System.Windows.Forms.MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
            }
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container along with the form. The stick connection is closed
        /// separately, in FormMain_FormClosing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places all controls and builds the Settings and Help menus. It also wires
        /// Exit, About, btnRead's click, Load and FormClosing. The Port submenu starts empty, and
        /// FindPortAndSetup fills it later. chkEnable sits directly on the form rather than in the
        /// settings group. The LED box starts ticked, and chkUseKey and btnSend start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormMain));
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.mainMenu = new MainMenu(this.components);
            this.menuSettings = new MenuItem();
            this.menuPort = new MenuItem();
            this.menuSeparator = new MenuItem();
            this.menuExit = new MenuItem();
            this.menuHelp = new MenuItem();
            this.menuAbout = new MenuItem();
            this.groupBox1 = new GroupBox();
            this.chkUseKey = new CheckBox();
            this.txtReadSecurity = new TextBox();
            this.lblPowerLevelValue = new Label();
            this.label5 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.btnSend = new Button();
            this.btnSetDefaut = new Button();
            this.cobPowerLevel = new ComboBox();
            this.chkLedOnOff = new CheckBox();
            this.chkSecurity = new CheckBox();
            this.label1 = new Label();
            this.txtSecrityKey = new TextBox();
            this.chkEnable = new CheckBox();
            this.btnRead = new Button();
            this.groupBox2 = new GroupBox();
            this.progressBar1 = new ProgressBar();
            this.btnReadEeprom = new Button();
            this.btnWriteEprom = new Button();
            this.pictureBox1 = new PictureBox();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripStatusLabel1 });
            this.statusStrip1.Location = new Point(0, 459);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(621, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(0, 17);
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.AddRange(new MenuItem[] { this.menuSettings, this.menuHelp });
            // 
            // menuSettings
            // 
            this.menuSettings.Index = 0;
            this.menuSettings.MenuItems.AddRange(new MenuItem[] { this.menuPort, this.menuSeparator, this.menuExit });
            this.menuSettings.ShowShortcut = false;
            this.menuSettings.Text = "&Settings";
            // 
            // menuPort
            // 
            this.menuPort.Index = 0;
            this.menuPort.Text = "&Port";
            // 
            // menuSeparator
            // 
            this.menuSeparator.Index = 1;
            this.menuSeparator.Text = "-";
            // 
            // menuExit
            // 
            this.menuExit.Index = 2;
            this.menuExit.Text = "&Exit";
            this.menuExit.Click += new EventHandler(this.menuExit_Click);
            // 
            // menuHelp
            // 
            this.menuHelp.Index = 1;
            this.menuHelp.MenuItems.AddRange(new MenuItem[] { this.menuAbout });
            this.menuHelp.Text = "&Help";
            // 
            // menuAbout
            // 
            this.menuAbout.Index = 0;
            this.menuAbout.Text = "&About";
            this.menuAbout.Click += new EventHandler(this.menuAbout_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.chkUseKey);
            this.groupBox1.Controls.Add(this.txtReadSecurity);
            this.groupBox1.Controls.Add(this.lblPowerLevelValue);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btnSend);
            this.groupBox1.Controls.Add(this.btnSetDefaut);
            this.groupBox1.Controls.Add(this.cobPowerLevel);
            this.groupBox1.Controls.Add(this.chkLedOnOff);
            this.groupBox1.Controls.Add(this.chkSecurity);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtSecrityKey);
            this.groupBox1.Location = new Point(12, 132);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(598, 184);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Setting";
            // 
            // chkUseKey
            // 
            this.chkUseKey.AutoSize = true;
            this.chkUseKey.Enabled = false;
            this.chkUseKey.Location = new Point(389, 150);
            this.chkUseKey.Name = "chkUseKey";
            this.chkUseKey.Size = new Size(114, 16);
            this.chkUseKey.TabIndex = 7;
            this.chkUseKey.Text = "Use Current Key";
            this.chkUseKey.UseVisualStyleBackColor = true;
            this.chkUseKey.Visible = false;
            // 
            // txtReadSecurity
            // 
            this.txtReadSecurity.Location = new Point(90, 147);
            this.txtReadSecurity.Name = "txtReadSecurity";
            this.txtReadSecurity.ReadOnly = true;
            this.txtReadSecurity.Size = new Size(293, 21);
            this.txtReadSecurity.TabIndex = 0;
            // 
            // lblPowerLevelValue
            // 
            this.lblPowerLevelValue.BorderStyle = BorderStyle.Fixed3D;
            this.lblPowerLevelValue.Location = new Point(112, 64);
            this.lblPowerLevelValue.Name = "lblPowerLevelValue";
            this.lblPowerLevelValue.Size = new Size(130, 21);
            this.lblPowerLevelValue.TabIndex = 6;
            this.lblPowerLevelValue.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(7, 150);
            this.label5.Name = "label5";
            this.label5.Size = new Size(83, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "Current Value";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(11, 68);
            this.label3.Name = "label3";
            this.label3.Size = new Size(83, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "Current Value";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(11, 43);
            this.label2.Name = "label2";
            this.label2.Size = new Size(95, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "RF Power Lever ";
            // 
            // btnSend
            // 
            this.btnSend.Enabled = false;
            this.btnSend.Location = new Point(389, 119);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(37, 21);
            this.btnSend.TabIndex = 1;
            this.btnSend.Text = "Set";
            this.btnSend.UseVisualStyleBackColor = true;
            // 
            // btnSetDefaut
            // 
            this.btnSetDefaut.Location = new Point(509, 141);
            this.btnSetDefaut.Name = "btnSetDefaut";
            this.btnSetDefaut.Size = new Size(68, 33);
            this.btnSetDefaut.TabIndex = 1;
            this.btnSetDefaut.Text = "Default Setting";
            this.btnSetDefaut.UseVisualStyleBackColor = true;
            // 
            // cobPowerLevel
            // 
            this.cobPowerLevel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cobPowerLevel.FormattingEnabled = true;
            this.cobPowerLevel.Location = new Point(112, 40);
            this.cobPowerLevel.Name = "cobPowerLevel";
            this.cobPowerLevel.Size = new Size(130, 20);
            this.cobPowerLevel.TabIndex = 5;
            // 
            // chkLedOnOff
            // 
            this.chkLedOnOff.AutoSize = true;
            this.chkLedOnOff.Checked = true;
            this.chkLedOnOff.CheckState = CheckState.Checked;
            this.chkLedOnOff.Location = new Point(15, 20);
            this.chkLedOnOff.Name = "chkLedOnOff";
            this.chkLedOnOff.Size = new Size(84, 16);
            this.chkLedOnOff.TabIndex = 3;
            this.chkLedOnOff.Text = "Led ON/OFF";
            this.chkLedOnOff.UseVisualStyleBackColor = true;
            // 
            // chkSecurity
            // 
            this.chkSecurity.AutoSize = true;
            this.chkSecurity.Location = new Point(9, 98);
            this.chkSecurity.Name = "chkSecurity";
            this.chkSecurity.Size = new Size(114, 16);
            this.chkSecurity.TabIndex = 3;
            this.chkSecurity.Text = "Enable Security";
            this.chkSecurity.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(7, 125);
            this.label1.Name = "label1";
            this.label1.Size = new Size(77, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "Security Key";
            // 
            // txtSecrityKey
            // 
            this.txtSecrityKey.Location = new Point(90, 120);
            this.txtSecrityKey.Name = "txtSecrityKey";
            this.txtSecrityKey.ReadOnly = true;
            this.txtSecrityKey.Size = new Size(293, 21);
            this.txtSecrityKey.TabIndex = 0;
            this.txtSecrityKey.Text = "00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 \r\n";
            // 
            // chkEnable
            // 
            this.chkEnable.AutoSize = true;
            this.chkEnable.Location = new Point(11, 107);
            this.chkEnable.Name = "chkEnable";
            this.chkEnable.Size = new Size(108, 16);
            this.chkEnable.TabIndex = 3;
            this.chkEnable.Text = "Enable/Disable";
            this.chkEnable.UseVisualStyleBackColor = true;
            // 
            // btnRead
            // 
            this.btnRead.Location = new Point(11, 322);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new Size(99, 37);
            this.btnRead.TabIndex = 4;
            this.btnRead.Text = "Read Setting";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new EventHandler(this.btnRead_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = Color.Transparent;
            this.groupBox2.Controls.Add(this.progressBar1);
            this.groupBox2.Controls.Add(this.btnReadEeprom);
            this.groupBox2.Controls.Add(this.btnWriteEprom);
            this.groupBox2.Location = new Point(11, 365);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(597, 89);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Eerpom";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(11, 60);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(233, 23);
            this.progressBar1.TabIndex = 2;
            // 
            // btnReadEeprom
            // 
            this.btnReadEeprom.Location = new Point(11, 20);
            this.btnReadEeprom.Name = "btnReadEeprom";
            this.btnReadEeprom.Size = new Size(96, 29);
            this.btnReadEeprom.TabIndex = 1;
            this.btnReadEeprom.Text = "Read Eeprom";
            this.btnReadEeprom.UseVisualStyleBackColor = true;
            // 
            // btnWriteEprom
            // 
            this.btnWriteEprom.Location = new Point(144, 20);
            this.btnWriteEprom.Name = "btnWriteEprom";
            this.btnWriteEprom.Size = new Size(100, 29);
            this.btnWriteEprom.TabIndex = 1;
            this.btnWriteEprom.Text = "Write Eeprom";
            this.btnWriteEprom.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::zwave_500.Properties.Resources.捕获21;
            this.pictureBox1.Location = new Point(11, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(320, 92);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(621, 481);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.chkEnable);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.pictureBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Menu = this.mainMenu;
            this.Name = "FormMain";
            this.Text = "ZStick G5 Tool";
            this.FormClosing += new FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new EventHandler(this.FormMain_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
