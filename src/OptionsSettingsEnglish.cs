/*
 * Holds the same user options as OptionsSettingsChinese, with English grid attributes, and adds a
 * VerycdIndex string. Each property simply reads or writes its backing field, so a new instance's
 * state is exactly the field initializers. Many properties have only Category and Description and
 * no DisplayName, so the grid labels them with the property's own name. The class implements
 * IOptionSettings, so either language's object can stand in where that interface is expected.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using System.Drawing;
using System.Xml.Serialization;


namespace TelnoRio
{
    /// <summary>
    /// This class stores modified options
    /// </summary>
    public class OptionsSettingsEnglish : IOptionSettings 
    {

        /// <summary>
        /// Shown read-only in the grid through ReadOnly(true) on AppVersion, though code can still
        /// assign it through the public setter.
        /// </summary>
        private string appVersion = "3.1.0.0";

        private bool bShowStartPage = true;
        private bool bAutoUpdateNotify = true;

        /// <summary>
        /// The initializer true matches DefaultValue(true) on SaveOnClose, so a fresh instance
        /// shows this option as unchanged.
        /// </summary>
        private bool saveOnClose = true;
        private bool autoSave = true;

        // if true. Drag and drop excel file into datagrid view
        private bool enableDragAndDrop = false;   
        
        /// <summary>
        /// Free text starting at "Normal"; no accessor checks it against a set of allowed types.
        /// </summary>
        private string applicationType="Normal" ;

        // Start Page Settings, Load Last loaded file
        private bool loadLastLoadedFile = false;

        // ClipBoard Monitor
        private bool monitorClipBoard = false;


        // settingsChanged allows only OptionsForm to decide if options file should be overwritten
        // it also allows client side to see if ApplyChange() should be called 
        private bool settingsChanged = false;

        /// DefaultFileName used when InfoVista 4 starts
        private string defaultFileName = Path.GetFullPath(Application.StartupPath + @"\..\xml\" + InfoVistaConst.InfoVistaXmlFileName);

        /// <summary>
        /// Every instance allocates its own tree and table fonts; the setters replace the reference
        /// rather than changing the existing Font.
        /// </summary>
        private System.Drawing.Font treeViewFont = new System.Drawing.Font("Arial", 10, FontStyle.Regular);
        private System.Drawing.Color treeViewForeColor = System.Drawing.Color.Black;
        private System.Drawing.Color treeViewBackColor = System.Drawing.Color.White;

        // Read Only
        private bool treeViewReadOnly = false;
        private bool treeViewExpandAll = false;

        private System.Drawing.Font listViewFont = new System.Drawing.Font("Arial", 10, FontStyle.Regular);
        private System.Drawing.Color listViewForeColor = System.Drawing.Color.Black;
        private System.Drawing.Color listViewBackColor = System.Drawing.Color.White;
        private System.Drawing.Color listViewAlterBackColor = System.Drawing.Color.White;
        private bool gridLine = true;
        private int listViewHeight = 400;


        // Read Only
        private bool listViewReadOnly = false;
        private bool bListViewAutoSort = false;
        private bool bListViewEnablePreview = false;
        private bool bShowListViewItemIcon = true;     
        private DataGridViewAutoSizeColumnsMode m_DataGridViewAutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
        /// <summary>
        /// Left uninitialized, so it starts at the zero value of EnumGridViewEditMode.
        /// </summary>
        private EnumGridViewEditMode m_GridViewEditMode;

        private bool bMediaPlayerAutoPlay = false; 

        /// <summary>
        /// Kept as a string, not a number, so "0" is stored and returned as text and nothing checks
        /// that it parses.
        /// </summary>
        private string verycdIndex = "0" ;

        
        /// <summary>
        /// Default connection values that are only stored here; nothing in this class uses them to
        /// connect.
        /// </summary>
        private string dataBaseServer = "localhost";
        private string dataBaseName = "kssms";
        private string dataBaseUser = "sa";

        private string gsmModemPortName = "COM1";

        /// <summary>
        /// Same shared constant as in OptionsSettingsChinese, so both classes start with the same
        /// separator.
        /// </summary>
        private string separator = InfoVistaConst.Separator;
        private int nvarchar = 128;

        #region "Global Settings"

        //"Global Settings"
        [ReadOnly(true)]
        [Category("Global Setting")]
        [Description("Version")]
        public string AppVersion
        {
            get { return appVersion; }
            set { appVersion = value; }
        }



        /// <summary>
        /// ReadOnly(true) here blocks editing in the grid, unlike OptionsSettingsChinese where this
        /// option is editable. Code can still change it through the setter.
        /// </summary>
        [Description("Show Start Web Page")]
        [ReadOnly(true)]
        [Category("Global Setting")]
        public bool ShowStartPage
        {
            get { return bShowStartPage; }
            set { bShowStartPage = value; }
        }

        [Category("Global Setting")]
        [ReadOnly(false)]
        [Description("When new version comes, notify me!")]
        public bool AutoUpdateNotify
        {
            get { return bAutoUpdateNotify; }
            set { bAutoUpdateNotify = value; }
        }



        [DefaultValue(true)]
        [Category("Global Setting")]
        public bool SaveOnClose
        {
            get { return saveOnClose; }
            set { saveOnClose = value; }
        }

        /// <summary>
        /// Unlike in OptionsSettingsChinese, this AutoSave has no DefaultValue. The grid therefore
        /// cannot reset it to true, and an XmlSerializer would always write it.
        /// </summary>
        [Category("Global Setting")]
        public bool AutoSave
        {
            get { return autoSave; }
            set { autoSave = value; }
        }

        /// <summary>
        /// The description mentions read-only mode, yet the accessors do not consult
        /// TreeViewReadOnly or ListViewReadOnly.
        /// </summary>
        [Category("Global Setting")]
        [Description("When readonly, allow drag and drop")]
        [ReadOnly(false)]
        public bool EnableDragAndDrop
        {
            get { return enableDragAndDrop; }
            set { enableDragAndDrop = value; }
        }

        /// <summary>
        /// With no DisplayName or Description, the grid shows the raw name LoadLastLoadedFile and
        /// leaves the help pane empty.
        /// </summary>
        [Category("Global Setting")]
        public bool LoadLastLoadedFile
        {
            get { return loadLastLoadedFile; }
            set { loadLastLoadedFile = value; }
        }

        [Category("Global Setting")]
        public bool MonitorClipBoard
        {
            get { return monitorClipBoard; }
            set { monitorClipBoard = value; }
        }
        /// <summary>
        /// Not used, not in dialog list
        /// </summary>
        [DefaultValue(false)]
        [Browsable(false)]
        public bool SettingsChanged
        {
            // Browsable(false) hides this flag from the grid, so only code reads or sets it.
            get { return settingsChanged; }
            set { settingsChanged = value; }
        }


        [Description("InfoVista Application Type")]
        [Category("Global Setting")]
        public string ApplicationType
        {
            get { return applicationType; }
            set { applicationType = value; }
        }

        /// <summary>
        /// FileNameEditor gives the grid a browse button that opens a file dialog and stores the
        /// picked path. Typed text is kept without checking that the file exists.
        /// </summary>
        [Category("Global Setting")]
        [Description("InfoVista Default File Name")]
        [Editor(typeof(FileNameEditor), typeof(UITypeEditor))]
        [ReadOnly(false)] 
        public string DefaultFileName
        {
            get { return defaultFileName; }
            set { defaultFileName = value; }
        }


        #endregion


        #region "Appearance Options"
        // "Tabled Options"

        [Category("Visual Style")]
        [ReadOnly(false)]
        public System.Drawing.Font TreeViewFont
        {
            // No DefaultValue, so the grid cannot reset the font to the Arial 10 regular value
            // from the initializer.
            get { return treeViewFont; }
            set { treeViewFont = value; }
        }

        [Category("Visual Style")]
        [ReadOnly(false)]
        public System.Drawing.Color TreeViewForeColor
        {
            get { return treeViewForeColor; }
            set { treeViewForeColor = value; }
        }
        [Category("Visual Style")]
        [ReadOnly(false)]
        public System.Drawing.Color TreeViewBackColor
        {
            get { return treeViewBackColor; }
            set { treeViewBackColor = value; }
        }

        [ReadOnly(false)]
        [Category("Visual Style")]
        public bool TreeViewReadOnly
        {
            get { return treeViewReadOnly; }
            set { treeViewReadOnly = value; }
        }

        [Category("Visual Style")]
        [ReadOnly(false)]
        public bool TreeViewExpandAll
        {
            get { return treeViewExpandAll; }
            set { treeViewExpandAll = value; }
        }

        /// <summary>
        /// DisplayName shows this as GridViewReadOnly while code uses ListViewReadOnly; the same
        /// renaming applies to the other ListView properties below.
        /// </summary>
        [Category("Visual Style")]
        [DisplayName("GridViewReadOnly")]
        [ReadOnly(false)]
        public bool ListViewReadOnly
        {
            get { return listViewReadOnly; }
            set { listViewReadOnly = value; }
        }

        [ReadOnly(false)]
        [DisplayName("GridViewFont")]
        [Category("Visual Style")]
        [Description("GridViewFont")]
        public System.Drawing.Font ListViewFont
        {
            get { return listViewFont; }
            set { listViewFont = value; }

        }
        [DisplayName("GridViewForeColor")]
        [ReadOnly(false)]
        [Category("Visual Style")]
        [Description("GridViewForeColor")]
        public System.Drawing.Color ListViewForeColor
        {
            get { return listViewForeColor; }
            set { listViewForeColor = value; }
        }
        [DisplayName("GridViewBackColor")]
        [Category("Visual Style")]
        [Description("GridViewBackColor")]
        [ReadOnly(false)]
        public System.Drawing.Color ListViewBackColor
        {
            get { return listViewBackColor; }
            set { listViewBackColor = value; }
        }

        [ReadOnly(false)]
        [Description("GridViewAlterBackColor")]
        [DisplayName("GridViewAlterBackColor")]
        [Category("Visual Style")]
        public System.Drawing.Color ListViewAlterBackColor
        {
            get { return listViewAlterBackColor; }
            set { listViewAlterBackColor = value; }
        }

        [ReadOnly(false)]
        [DisplayName("GridViewGridLines")]
        [Category("Visual Style")]
        [Description("GridViewGridLines")]
        public bool ListViewGridLines
        {
            // Reads and writes gridLine; the backing field's name does not follow the property's
            // name.
            get { return gridLine; }
            set { gridLine = value; }

        }

        /// <summary>
        /// DefaultValue(400) has to stay in step with the listViewHeight initializer, or a new
        /// instance shows as changed in the grid.
        /// </summary>
        [DisplayName("GridViewHeight")]
        [Category("Visual Style")]
        [ReadOnly(false)]
        [DefaultValue(400)]
        public int ListViewHeight
        {
            get { return listViewHeight; }
            set { listViewHeight = value; }
        }

        [DefaultValue(false)]
        [Category("Visual Style")]
        [DisplayName("GridViewAutoSort")]
        [Description("GridView Auto Sort")]
        public bool ListViewAutoSort
        {
            get { return bListViewAutoSort; }
            set { bListViewAutoSort = value; }
        }


        [Category("Visual Style")]
        [DefaultValue(false)]
        [DisplayName("Enable Preview Window")]
        [Description("Enable Preview Window")]
        public bool ListViewEnablePreview
        {
            get { return bListViewEnablePreview; }
            set { bListViewEnablePreview = value; }
        }

        /// <summary>
        /// The true default matches the field, so icons are shown until the user turns them off.
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("ShowGridViewItemIcon")]
        [Category("Visual Style")]
        [Description("Show ListView Item Icon")]
        public bool ShowListViewItemIcon
        {
            get { return bShowListViewItemIcon; }
            set { bShowListViewItemIcon = value; }
        }

        [DisplayName("GridViewAutoSizeColumnsMode")]
        [Category("Visual Style")]
        [Description("GridViewAutoSizeColumnsMode")]
        public DataGridViewAutoSizeColumnsMode DGVAutoSizeColumnsMode
        {
            // Starts at DataGridViewAutoSizeColumnsMode.None, so columns are not resized
            // automatically until the user picks another mode.
            get { return m_DataGridViewAutoSizeColumnsMode; }
            set { m_DataGridViewAutoSizeColumnsMode = value; }
        }

        [Category("Visual Style")]
        [DisplayName("GridViewEditMode")]
        [Description("GridViewEditMode (InEdit/DialogEdit/PropertyGridEdit)")]
        public EnumGridViewEditMode GridViewEditMode
        {
            // Passes the enum value through unchanged; the three modes named in the description
            // are the choices the grid lists from EnumGridViewEditMode.
            get { return m_GridViewEditMode; }
            set { m_GridViewEditMode = value; }
        }

      
        #endregion

        #region "MeidiaplayerSettings"
        [ReadOnly(false)]
        [Category("Media Player")]
        [DefaultValue(false)]
        public bool MediaPlayerAutoPlay
        {
            // DefaultValue(false) matches the field, so only a true value is shown as modified.
            get { return bMediaPlayerAutoPlay; }
            set { bMediaPlayerAutoPlay = value; }
        }
        #endregion


        #region "VeryCD"
        // VeryCD
        /// <summary>
        /// Start Next time, start with this address.
        /// </summary>
        [Description("VeryCD Latest Imported Index")]
        [ReadOnly(false)]
        [Category("VeryCD")]
        public string VerycdIndex
        {
            // Stored and returned as text with no parsing. The initial "0" stays a string until a
            // caller converts it.
            get { return verycdIndex; }
            set { verycdIndex = value; }
        }
        #endregion



        #region "DataBase Settings"
        // "DataBase Settings"
        [Category("DataBase Setting")]
        [Description("DataBase ServerName/IpAddress")]  
        public string DataBaseServer
        {
            get { return dataBaseServer; }
            set { dataBaseServer = value; }
        }
        [Category("DataBase Setting")]
        [Description("DataBase Name")]   
        public string DataBaseName
        {
            get { return dataBaseName; }
            set { dataBaseName = value; }
        }

        [Category("DataBase Setting")]
        [Description("DataBase UserName/IpAddress")] 
        public string DataBaseUser
        {
            // The description mentions an IP address, but this property holds only the user name
            // string, initialised to "sa".
            get { return dataBaseUser; }
            set { dataBaseUser = value; }
        }
        #endregion

        #region "GSM Modem Settings"
        /// <summary>
        /// Port Name for GSM Modem.
        /// </summary>
        [Description("GSM Modem Port Name (COM1, COM2, ...)")]
        [Category("GSM Modem Setting")]
        public string PortName
        {
            // Any string is kept, for example "COM2"; the accessors do not check that the port
            // exists.
            get { return gsmModemPortName; }
            set { gsmModemPortName = value; }
        }
        #endregion

        #region "Import Export Settings"
        // "Import Export Settings"
        [Category("Global Setting")]
        [Description("Separator by one of below chars\r\n\t, ~!@#$%^&*-_+=|'\":;<.\\/")]
        public string Separator
        {
            // The escaped \r\n\t puts the allowed characters on their own line in the help pane.
            // The setter stores any string without checking it against that list.
            get { return separator; }
            set { separator = value; }
        }
        [Category("Global Setting")]
        [Description("Max number of Chars in the column\r\n default value is 128, range (1-4000) Sql Server Type (*.mssql)")]
        [DefaultValue(128)]
        public int Nvarchar
        {
            // The 1-4000 range and the 128 default appear only in the description.
            // DefaultValue(128) matches the field, but the setter stores any int, including 0 or
            // negative values.
            get { return nvarchar; }
            set { nvarchar = value; }
        }
        #endregion
    }
}
