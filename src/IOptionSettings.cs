/*
 * Declares the read-write option set for the application interface, tree, list and grid views,
 * media playback, database connection, communication port and log format. It holds only property
 * signatures, so storage, defaults and validation belong to the implementers. Several members use
 * WinForms and System.Drawing types, which ties any implementation to those assemblies. With no
 * access modifier, the interface is internal to this assembly.
 */
using System.Drawing;
using System.Windows.Forms;
using SWF = System.Windows.Forms;


namespace TelnoRio
{
    interface IOptionSettings
    {
        //界面
        #region Interface

        string AppVersion { get; set; }
        bool ShowStartPage { get; set; }
        bool AutoUpdateNotify { get; set; }
        bool SaveOnClose { get; set; }
        bool AutoSave { get; set; }
        bool EnableDragAndDrop { get; set; }
        bool LoadLastLoadedFile { get; set; }
        bool MonitorClipBoard { get; set; }
        /// <summary>
        /// A settable flag kept alongside the options rather than derived from them, so
        /// implementers decide when it is raised and cleared.
        /// </summary>
        bool SettingsChanged { get; set; }
        string ApplicationType { get; set; }
        string DefaultFileName { get; set; }

        #endregion

        //树界面
        #region Tree Interface

        Font TreeViewFont { get; set; }
        Color TreeViewForeColor { get; set; }
        Color TreeViewBackColor { get; set; }
        bool TreeViewReadOnly { get; set; }
        bool ListViewReadOnly { get; set; }
        bool TreeViewExpandAll { get; set; }

        #endregion

        //列表界面
        #region ListView Interface

        Font ListViewFont { get; set; }
        Color ListViewForeColor { get; set; }
        Color ListViewBackColor { get; set; }
        Color ListViewAlterBackColor { get; set; }
        bool ListViewGridLines { get; set; }
        /// <summary>
        /// A plain int; the interface sets no unit or range.
        /// </summary>
        int ListViewHeight { get; set; }
        bool ListViewAutoSort { get; set; }
        bool ListViewEnablePreview { get; set; }
        bool ShowListViewItemIcon { get; set; }

        #endregion

        //表格界面
        #region GridView Interface

        SWF.DataGridViewAutoSizeColumnsMode DGVAutoSizeColumnsMode { get; set; }
        /// <summary>
        /// Takes InEdit, DialogEdit or PropertyGridEdit from EnumGridViewEditMode.
        /// </summary>
        EnumGridViewEditMode GridViewEditMode { get; set; }

        #endregion
        //视频
        #region Medio Player

        //是否自布启动
        bool MediaPlayerAutoPlay { get; set; }

        #endregion
     

        //SQl Server
        #region Server Data

        //数据库
        string DataBaseServer { get; set; }
        //数据库名
        string DataBaseName { get; set; }
        //数据库连接用户
        string DataBaseUser { get; set; }

        #endregion

        //端口
        #region 通讯端口

        //端口名
        string PortName { get; set; }
        
        #endregion

        #region 日志分隔符

          /// <summary>
        /// 日志分离符
        /// </summary>
         string Separator { get; set; }

        /// <summary>
        /// SqlServer 表中默认存储的类型USERID NAME 的长度
        /// </summary>

         int Nvarchar {get;set;}
        #endregion

 

    }
}
