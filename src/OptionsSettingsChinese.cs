/*
 * Holds the user's options as plain fields behind public get/set properties. Chinese Category,
 * DisplayName and Description attributes let a PropertyGrid group, label and explain each option.
 * Every accessor only reads or writes its own backing field, with no checks or conversion, so the
 * field initializers are the only defaults a new instance gets. Where a DefaultValue attribute is
 * present it matches the initializer, so the grid shows the option as unchanged and offers Reset.
 * OptionsSettingsEnglish also implements IOptionSettings and carries the same options with English
 * attributes, plus VerycdIndex.
 */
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
    public class OptionsSettingsChinese : IOptionSettings 
    {

        /// <summary>
        /// AppVersion is marked ReadOnly(true), so this value cannot be edited in the grid, but the
        /// public setter still replaces it from code or when the object is filled by a
        /// deserializer.
        /// </summary>
        private string appVersion = "3.1.0.0";

        private bool bShowStartPage = true;
        private bool bAutoUpdateNotify = true;

        private bool saveOnClose = true;
        private bool autoSave = true;

        // if true. Drag and drop excel file into datagrid view
        private bool enableDragAndDrop = false;   
        
        /// <summary>
        /// Kept only as free text; no accessor compares it against a list of known types, so any
        /// string is stored as given.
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
        /// Each new instance builds its own Font objects for the tree and the table; the Font
        /// setters just swap the reference to whatever the grid's font editor returns.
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
        /// <summary>
        /// Must stay equal to DefaultValue(400) on ListViewHeight; if only one changes, a fresh
        /// instance appears as modified in the grid and Reset restores the attribute's number.
        /// </summary>
        private int listViewHeight = 400;


        // Read Only
        private bool listViewReadOnly = false;
        private bool bListViewAutoSort = false;
        private bool bListViewEnablePreview = false;
        private bool bShowListViewItemIcon = true;     
        private System.Windows.Forms.DataGridViewAutoSizeColumnsMode m_DataGridViewAutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
        /// <summary>
        /// Has no initializer, so a new instance starts at the zero value of EnumGridViewEditMode,
        /// whichever member that is.
        /// </summary>
        private EnumGridViewEditMode m_GridViewEditMode;

        private bool bMediaPlayerAutoPlay =false;


      
        
        /// <summary>
        /// These defaults are plain strings. Nothing here opens a connection, so a wrong server or
        /// database name only shows up where the values are used.
        /// </summary>
        private string dataBaseServer = "localhost";
        private string dataBaseName = "kssms";
        private string dataBaseUser = "sa";


        private string gsmModemPortName = "COM1";


        /// <summary>
        /// Taken from the shared constant at construction, so this class and OptionsSettingsEnglish
        /// start with the same separator.
        /// </summary>
        private string separator = InfoVistaConst.Separator;
        /// <summary>
        /// Matches DefaultValue(128) on Nvarchar, which keeps a fresh instance shown as unchanged
        /// in the grid.
        /// </summary>
        private int nvarchar = 128;


        #region "Global Settings"
        //"Global Settings"
       [DisplayName("版本")]
       [Description("版本")]
       [ReadOnly(true)]
        [Category("全局设置")]
        public string AppVersion
        {
            get { return appVersion; }
            set { appVersion = value; }
        }

       /// <summary>
       /// Explicitly editable here. In OptionsSettingsEnglish the same option is marked
       /// ReadOnly(true), so whether it can be changed in the grid depends on which class is shown.
       /// </summary>
       [ReadOnly(false)]
        [DisplayName("显示网站")]
       [Description("显示网站")]
       [Category("全局设置")]
       public bool ShowStartPage
       {
           get { return bShowStartPage; }
           set { bShowStartPage = value; }
       }

       [ReadOnly(false)]
       [Category("全局设置")]
       [DisplayName("有新版本通知我")]
       [Description("有新版本通知我")]
       public bool AutoUpdateNotify
       {
           get { return bAutoUpdateNotify; }
           set { bAutoUpdateNotify = value; }
       }




       /// <summary>
       /// The DefaultValue matches the field. If this object is written with XmlSerializer, which
       /// this file imports, a value equal to its DefaultValue is left out, and the field
       /// initializer supplies it again when the object is read back.
       /// </summary>
       [DefaultValue(true)]
       [DisplayName("关闭时候存盘")]
       [Description("关闭时候存盘")] 
       [Category("全局设置")]    
        public bool SaveOnClose
        {
            get { return saveOnClose; }
            set { saveOnClose = value; }
        }

       /// <summary>
       /// The field and DefaultValue agree on true, so a fresh instance shows AutoSave as not
       /// changed, and Reset in the grid turns it back on.
       /// </summary>
       [Category("全局设置")]
       [DisplayName("自动存盘")]
       [Description("自动存盘")] 
       [DefaultValue(true)]
       public bool AutoSave
       {
           get { return autoSave; }
           set { autoSave = value; }
       }

       /// <summary>
       /// The description ties this option to read-only mode, but the property does not look at
       /// TreeViewReadOnly or ListViewReadOnly. Any link between them lives in the code that reads
       /// these flags.
       /// </summary>
       [Category("全局设置")]
       [DefaultValue(false)]
       [Description("只读模式下支持拖拽动作")]
       [DisplayName("支持拖拽动作")] 
       public bool EnableDragAndDrop
       {
           get { return enableDragAndDrop; }
           set { enableDragAndDrop = value; }
       }

       [Category("全局设置")]
       [DefaultValue(false)] 
       [DisplayName("启动时候打开上次的文件")]
       [Description("启动时候打开上次的文件")]
       public bool LoadLastLoadedFile
        {
            get { return loadLastLoadedFile; }
            set { loadLastLoadedFile = value; }
        }

       [Category("全局设置")] 
       [DefaultValue(false)]
       [Description("可自动添加记录")]
       [DisplayName("监视剪贴板")]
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
            // Browsable(false) keeps this flag out of the grid, so only code sets it.
            get { return settingsChanged; }
            set { settingsChanged = value; }
        }


        /// <summary>
        /// Without a DefaultValue the grid cannot reset this option to "Normal". Reset stays
        /// disabled, and an edit can only be undone by typing the old text back.
        /// </summary>
        [Category("全局设置")] 
        [DisplayName("应用类型")]
        [Description("应用类型")] 
        public string ApplicationType
        {
            get { return applicationType; }
            set { applicationType = value; }
        }

        /// <summary>
        /// FileNameEditor adds a browse button that opens a file dialog and writes the chosen path
        /// back as the string. Typed text is stored as it is, and the code never checks that the
        /// file exists.
        /// </summary>
        [Description("缺省文件名")]
        [Category("全局设置")]
        [DisplayName("缺省文件名")]
        [Editor(typeof(FileNameEditor), typeof(UITypeEditor))]
        [ReadOnly(false)] 
        public string DefaultFileName
        {
            get { return defaultFileName; }
            set { defaultFileName = value; }
        }


        #endregion


		#region Appearance Options
		//"Tabled Options"

        [Category("外观设置")]
        [ReadOnly(false)]
        [DisplayName("树结构字体")]
        [Description("树结构字体")]
        public System.Drawing.Font TreeViewFont
        {
            // Gets no DefaultValue, so the grid has no Reset back to the Arial 10 regular font set
            // in the field initializer.
            get { return treeViewFont; }
            set { treeViewFont = value; }
        }

        [ReadOnly(false)]
        [DisplayName("树结构前景颜色")]
        [Description("树结构前景颜色")] 
        [Category("外观设置")]
        public System.Drawing.Color TreeViewForeColor
        {
            get { return treeViewForeColor; }
            set { treeViewForeColor = value; }
        }

        [Description("树结构背景颜色")]
        [ReadOnly(false)]
        [DisplayName("树结构背景颜色")] 
        [Category("外观设置")]
        public System.Drawing.Color TreeViewBackColor
        {
            get { return treeViewBackColor; }
            set { treeViewBackColor = value; }
        }


        [Description("树结构只读")] 
        [DisplayName("树结构只读")]
        [ReadOnly(false)]
        [Category("外观设置")]
        public bool TreeViewReadOnly
        {
            // Only stores the flag; making the tree non-editable is left to whatever reads
            // TreeViewReadOnly.
            get { return treeViewReadOnly; }
            set { treeViewReadOnly = value; }
        }

         
        [Description("树结构初始化时展开")]
        [DisplayName("树结构展开")]
        [Category("外观设置")]
        [ReadOnly(false)]
        public bool TreeViewExpandAll
        {
            get { return treeViewExpandAll; }
            set { treeViewExpandAll = value; }
        }

        [Description("表格只读")] 
        [ReadOnly(false)] 
        [DisplayName("表格只读")]
        [Category("外观设置")]
        public bool ListViewReadOnly
        {
            get { return listViewReadOnly; }
            set { listViewReadOnly = value; }
        }

        [Category("外观设置")]
        [Description("表格字体")]
        [ReadOnly(false)]
        [DisplayName("表格字体")]
        public System.Drawing.Font ListViewFont
        {
            get { return listViewFont; }
            set { listViewFont = value; }

        }

        [Description("表格前景颜色")]
        [ReadOnly(false)]
        [Category("外观设置")]
        [DisplayName("表格前景颜色")] 
        public System.Drawing.Color ListViewForeColor
        {
            get { return listViewForeColor; }
            set { listViewForeColor = value; }
        }

        [Description("表格背景颜色")] 
        [DisplayName("表格背景颜色")] 
        [ReadOnly(false)] 
        [Category("外观设置")]
        public 
            System.Drawing.Color ListViewBackColor
        {
            get { return listViewBackColor; }
            set { listViewBackColor = value; }
        }


        [Category("外观设置")]
        [DisplayName("表格行分隔颜色")]
        [Description("表格行分隔颜色")] 
        [ReadOnly(false)] 
        public System.Drawing.Color ListViewAlterBackColor
        {
            get { return listViewAlterBackColor; }
            set { listViewAlterBackColor = value; }
        }

        [DisplayName("显示表格行")]
        [Category("外观设置")]
        [Description("显示表格行")]
        [ReadOnly(false)]
        public bool ListViewGridLines
        {
            // Backed by the field gridLine; the property and field names differ, so search for
            // gridLine when tracing where the value lives.
            get { return gridLine; }
            set { gridLine = value; }
        }

        [DefaultValue(400)]
        [ReadOnly(false)]
        [Category("外观设置")]
        [DisplayName("表格高度")]
        [Description("表格高度")] 
        public int ListViewHeight
        {
            get { return listViewHeight; }
            set { listViewHeight = value; }
        }

        [DisplayName("表格自动排序")]
        [DefaultValue(false)]
        [Category("外观设置")]
        [Description("表格自动排序")]
        public bool ListViewAutoSort
        {
            // The matching DefaultValue(false) keeps this option unbolded in the grid until the
            // user turns sorting on.
            get { return bListViewAutoSort; }
            set { bListViewAutoSort = value; }
        }


       [DefaultValue(false)]
       [Category("外观设置")]
       [DisplayName("显示预览窗口")]
       [Description("显示预览窗口")] 
       public bool ListViewEnablePreview
       {
           get { return bListViewEnablePreview; }
           set { bListViewEnablePreview = value; }
       }

       [Category("外观设置")]
       [Description("显示表格图标")] 
       [DefaultValue(true)]
       [DisplayName("显示表格图标")]
       public bool ShowListViewItemIcon
       {
           // The initializer is true, matching DefaultValue(true), so icons are on for a fresh
           // instance and Reset turns them back on.
           get { return bShowListViewItemIcon; }
           set { bShowListViewItemIcon = value; }
       }

       /// <summary>
       /// Starts at DataGridViewAutoSizeColumnsMode.None, meaning columns are not sized
       /// automatically. There is no DefaultValue, so the grid offers no Reset for this option.
       /// </summary>
       [DisplayName("表格列宽自动调整模式")]
       [Category("外观设置")]
       [Description("表格列宽自动调整模式")] 
       public DataGridViewAutoSizeColumnsMode DGVAutoSizeColumnsMode
       {
           get { return m_DataGridViewAutoSizeColumnsMode; }
           set { m_DataGridViewAutoSizeColumnsMode = value; }
       }

       [Category("外观设置")]
       [Description("表格编辑模式 （双击编辑/对话框编辑/属性页编辑）")]
       [DisplayName("表格编辑模式")]
       public EnumGridViewEditMode GridViewEditMode
       {
           // Both accessors pass the enum value through unchanged; the grid lists the enum's
           // members as choices.
           get { return m_GridViewEditMode; }
           set { m_GridViewEditMode = value; }
       }

       
		#endregion



       #region "MeidiaplayerSettings"
       [ReadOnly(false)]
       [DefaultValue(false)]
       [Category("媒体播放器")]
       [DisplayName("媒体自动播放")]
       [Description("媒体自动播放")]
       public bool MediaPlayerAutoPlay
       {
           // The matching DefaultValue(false) means only a true value is shown as modified in the
           // grid.
           get { return bMediaPlayerAutoPlay; }
           set { bMediaPlayerAutoPlay = value; }
       }
       #endregion



       #region "DataBase Settings"
        // "DataBase Settings"


        [Category("数据库设置")]
        [Description("数据库服务器名称或者IP地址")]
        [DisplayName("数据库服务器名称")] 
        public string DataBaseServer
        {
            get { return dataBaseServer; }
            set { dataBaseServer = value; }
        }

        [Category("数据库设置")]
        [DisplayName("数据库名称")]
        [Description("数据库名称")]
        public string DataBaseName
        {
            get { return dataBaseName; }
            set { dataBaseName = value; }
        }

        [Description("数据库用户名")]
        [DisplayName("数据库用户名")] 
        [Category("数据库设置")]
        public string DataBaseUser
        {
            get { return dataBaseUser; }
            set { dataBaseUser = value; }
        }
        #endregion

        #region "GSM Modem Settings"
        /// <summary>
        /// Port Name for GSM Modem.
        /// </summary>
       [Description("GSM Modem 端口设置 (COM1, COM2, ...)")]
        [Category("GSM Modem 设置")]
        [DisplayName("GSM Modem 端口设置")] 
        public string PortName
        {
            // Stores any text, for example "COM1". The code does not check that such a port exists
            // or that the name has that form.
            get { return gsmModemPortName; }
            set { gsmModemPortName = value; }
        }
       #endregion

        #region "Import Export Settings"
      

        /// <summary>
        /// The \r\n\t escapes put the list of allowed characters on its own line, after a tab, in
        /// the grid's help pane. The setter itself accepts any string, including more than one
        /// character.
        /// </summary>
        [Description("分隔符 (以下字符选其一)\r\n\t, ~!@#$%^&*-_+=|'\":;<.\\/")] 
        [Category("全局设置")]
        [DisplayName("分隔符")] 
        public string Separator
        {
            get { return separator; }
            set { separator = value; }
        }

       /// <summary>
       /// The range in the description is shown to the user only. The setter stores any int it
       /// receives, including 0, negative numbers or values above 4000.
       /// </summary>
       [DefaultValue(128)]
       [Category("全局设置")]
       [DisplayName("列容纳最大字符数")]
       [Description("列容纳最大字符数 [1-4000]")]
       public int Nvarchar
       {
           get { return nvarchar; }
           set { nvarchar = value; }
       }
#endregion
    }
}
