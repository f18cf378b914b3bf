using System.Windows.Forms;

namespace TelnoRio
{
    /// <summary>
    /// EnumGridEditMode
    /// </summary>
    public enum EnumGridViewEditMode
    {
        /// <summary>
        /// 正常编辑状态
        /// </summary>
        [System.ComponentModel.Description("Normal Edit Mode")]
        InEdit = 0,
        /// <summary>
        /// 对话框编辑状态
        /// </summary>
        [System.ComponentModel.Description("Dialog Edit Mode")]
        DialogEdit,
        /// <summary>
        /// 属性编辑器编辑状态
        /// </summary>
        [System.ComponentModel.Description("PropertyGrid Edit Mode")]
        PropertyGridEdit
    }
    /// <summary>
    /// 持久化模式枚举
    /// </summary>
    public enum EnumGridViewPersistMode
    {
        /// <summary>
        /// 保存到数据库
        /// </summary>
        [System.ComponentModel.Description("Sql Server Persist Mode")]
        SqlServerType = 0,
        /// <summary>
        /// 保存到Xml
        /// </summary>
        [System.ComponentModel.Description("Xml File Persist Mode")]
        XmlType,
        /// <summary>
        /// 保存到Excel
        /// </summary>
        [System.ComponentModel.Description("Excel Persist Mode")]
        ExcelType,
        /// <summary>
        /// 保存到Access数据库
        /// </summary>
        [System.ComponentModel.Description("Access Persist Mode")]
        AccessType
    }
}
