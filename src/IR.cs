/*
 * Translates fixed UI strings between English and Chinese. On first use of IR, the static
 * constructor picks the language from the current thread's UI culture and fills xlist through
 * InitRes. Get then looks up a key ignoring case, first in xlist by English text and then in
 * reslist by Logogram. It returns the chosen side of the first match, or the key itself when
 * nothing matches. All state is static and shared by every caller, so changing IsChinese affects
 * every later lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace TelnoRio
{
  public static class IR
  {
    /// <summary>
    /// Entry for reslist, keyed by Logogram instead of its English text; Get returns its English or
    /// Chinese field but never the Logogram itself.
    /// </summary>
    public class ResPair
    {
      public string Logogram;
      public string English;
      public string Chinese;
      public ResPair(string logogram, string english, string chinese)
      {
        this.Logogram = logogram;
        this.English = english;
        this.Chinese = chinese;
      }
    }

    /// <summary>
    /// Entry for xlist, where the English text is both the lookup key and the result returned in
    /// English mode.
    /// </summary>
    public class XPair
    {
      public string English;
      public string Chinese;
      public XPair(string english, string chinese)
      {
        this.English = english;
        this.Chinese = chinese;
      }      
    }

    /// <summary>
    /// Defaults to true, so Chinese is returned unless the static constructor finds an English UI
    /// culture. Get reads it on every call, so assigning it switches the output language for all
    /// later lookups without rebuilding the lists.
    /// </summary>
    public static bool IsChinese = true;
    /// <summary>
    /// Searched by Get only after xlist has no match, comparing the key with each entry's Logogram.
    /// </summary>
    public static List<ResPair> reslist = new List<ResPair>();
    /// <summary>
    /// Get returns the first entry whose English equals the key ignoring case, so when a key
    /// appears more than once the earliest entry decides the result.
    /// </summary>
    public static List<XPair> xlist = new List<XPair>();

    /// <summary>
    /// Runs once, before the first access to any IR member, so the language comes from the UI
    /// culture of whichever thread touches IR first. Only the exact names "en-US" and "en" select
    /// English; "en-GB" or "zh-CN" keep Chinese.
    /// </summary>
    static IR()
    {
      if(Thread.CurrentThread.CurrentUICulture.Name == "en-US")
      {
        IsChinese = false;
      }
      if(Thread.CurrentThread.CurrentUICulture.Name == "en")
      {
        IsChinese = false;
      }
      // Filling the tables here means Get always sees a populated xlist. InitRes is public too,
      // and calling it again appends a second copy of every entry; Get's results stay the same
      // because earlier entries match first.
      InitRes();
    }

    /// <summary>
    /// Compares with String.Compare ignoring case, so Get("ok") finds the "OK" entry and returns
    /// "确定" in Chinese mode or the stored "OK" in English mode, not the caller's spelling. A null
    /// key matches nothing, because String.Compare orders null before any string, so null comes
    /// back.
    /// </summary>
    public static string Get(string s)
    {
      foreach(var o in xlist)
      {
        if(String.Compare(o.English, s, true) == 0)
        {
          return IsChinese ? o.Chinese : o.English;
        }
      }

      // Reached only when no xlist entry matched, so an xlist English key shadows a reslist
      // Logogram with the same text.
      foreach(var o in reslist)
      {
        if(String.Compare(o.Logogram, s, true) == 0)
        {
          return IsChinese ? o.Chinese : o.English;
        }
      }
      // An unknown key is returned unchanged in both modes, so callers show the original text
      // instead of failing.
      return s;
    }

    /// <summary>
    /// this used to replace static resource
    /// </summary>
    public static void InitRes()
    {
      // Each line adds an English text and its Chinese equivalent. The English string must match
      // what callers pass to Get, apart from case, including any punctuation and spaces.
      xlist.Add(new XPair("Normal Edit Mode", "普通编辑模式"));
      xlist.Add(new XPair("Dialog Edit Mode", "对话框编辑模式"));
      xlist.Add(new XPair("PropertyGrid Edit Mode", "属性框编辑模式"));
      xlist.Add(new XPair("Sql Server Persist Mode", "Sql Server 数据库存储方式"));
      xlist.Add(new XPair("Xml File Persist Mode", "Xml 文件存储方式"));
      xlist.Add(new XPair("Excel Persist Mode", "Excel 文件存储方式"));
      xlist.Add(new XPair("Access Persist Mode", "Access 数据库存储方式"));
      // Lets bool values shown as text display as 是 and 否 in Chinese mode, since
      // Boolean.ToString() gives "True" and "False".
      xlist.Add(new XPair("True", "是"));
      xlist.Add(new XPair("False", "否"));
      xlist.Add(new XPair("true", "是"));
      xlist.Add(new XPair("false", "否"));

      // Two different English keys can map to the same Chinese text; in English mode each still
      // returns its own key.
      xlist.Add(new XPair("InfoVista", "快手"));
      xlist.Add(new XPair("KuaiShou", "快手"));
      xlist.Add(new XPair("Confirm", "确认"));
      xlist.Add(new XPair("Ln", "行"));
      xlist.Add(new XPair("Col", "列"));
      xlist.Add(new XPair("OK", "确定"));
      xlist.Add(new XPair("Cancel", "取消"));
      xlist.Add(new XPair("Edit", "编辑"));
      xlist.Add(new XPair("Rename", "改名"));
      xlist.Add(new XPair("Replace", "替换"));
      xlist.Add(new XPair("Login", "登录"));      
      xlist.Add(new XPair("User", "用户名"));
      xlist.Add(new XPair("Password", "密码"));
      xlist.Add(new XPair("Update", "更新"));
      xlist.Add(new XPair("Options", "设置"));
      xlist.Add(new XPair("Scope", "范围"));
      xlist.Add(new XPair("Warning", "警告"));
      xlist.Add(new XPair("Information", "信息"));
      xlist.Add(new XPair("Error", "错误"));
      xlist.Add(new XPair("Type", "类型"));
      xlist.Add(new XPair("Extension", "扩展名"));
      xlist.Add(new XPair("All", "全部"));
      xlist.Add(new XPair("Done", "完成"));
      
      xlist.Add(new XPair("Finish", "完成"));      
      xlist.Add(new XPair("Readonly", "只读"));
      xlist.Add(new XPair("Add", "添加"));
      xlist.Add(new XPair("Delete", "删除"));
      xlist.Add(new XPair("Structure", "结构"));
      xlist.Add(new XPair("SysAdmin", "系统管理"));
      xlist.Add(new XPair("ColumnList", "多个列名"));
      xlist.Add(new XPair("Addition:", "属性:"));
      xlist.Add(new XPair("Copy", "复制"));
      xlist.Add(new XPair("Description", "说明"));
      xlist.Add(new XPair("Success", "成功"));
      xlist.Add(new XPair("Fail", "失败"));
      xlist.Add(new XPair("Self", "自己"));
      xlist.Add(new XPair("Item", "项目"));
      xlist.Add(new XPair("File", "文件"));
      xlist.Add(new XPair("Size", "大小"));
      xlist.Add(new XPair("Path", "路径"));
      xlist.Add(new XPair("Root", "根目录"));
      xlist.Add(new XPair("Folder", "子目录"));
      xlist.Add(new XPair("Directory", "目录"));
      xlist.Add(new XPair("Refresh", "刷新"));      
      xlist.Add(new XPair("Charge", "充值"));
      xlist.Add(new XPair("Deal", "消费"));

      xlist.Add(new XPair("Title", "标题"));
      xlist.Add(new XPair("Time", "时间"));      
      xlist.Add(new XPair("Reference", "参考"));
      xlist.Add(new XPair("Old Name", "原来名字"));
      xlist.Add(new XPair("New Name", "新的名字"));
      xlist.Add(new XPair("Opening", "打开文件"));
      xlist.Add(new XPair("Delete this item?", "删除项目？"));      
      xlist.Add(new XPair("New application type", "创建应用类型"));
      xlist.Add(new XPair("File Name", "文件名"));
      xlist.Add(new XPair("Item Name", "项目名"));
      xlist.Add(new XPair("Selected type", "所选类型"));
      xlist.Add(new XPair("User Permission Admin", "用户权限管理"));
      xlist.Add(new XPair("Skip Preview Column", "忽略预览列"));
      xlist.Add(new XPair("Current line", "当前行"));
      xlist.Add(new XPair("Current column", "当前列"));
      xlist.Add(new XPair("You are using latest verion:", "你现在使用的是最新版本："));
      xlist.Add(new XPair("Please click column header to select one column.", "请先选一个列标题。"));
      xlist.Add(new XPair("column name already exist.", "列名已经存在。"));
      xlist.Add(new XPair("Column name already exist.", "列名已经存在。"));
      xlist.Add(new XPair("Invalid column name.", "列名无效。"));
      xlist.Add(new XPair("column cannot be deleted.", "列不能被删除。"));
      xlist.Add(new XPair("Delete column", "删除列名"));
      xlist.Add(new XPair("No match found.", "没有找到可以替换的内容。"));
      xlist.Add(new XPair("items are replaced.", "项被替换。"));
      xlist.Add(new XPair("ColumnList copied.", "所有列名被复制。"));
      xlist.Add(new XPair("not found.", "没有找到。"));
      xlist.Add(new XPair("Gsm Modem is not connected.", "GSM Modem 没有连接成功。"));
      xlist.Add(new XPair("Gsm Modem is connected.", "GSM Modem 连接成功。"));
      xlist.Add(new XPair("Reading messages...", "读取消息中。。。"));
      xlist.Add(new XPair("Sending messages...", "发送消息中。。。"));
      xlist.Add(new XPair(" is not exist.", " 不存在。"));
      xlist.Add(new XPair("Invalid file name.", "文件名无效"));
      xlist.Add(new XPair("is not supported.", "不支持。"));
      xlist.Add(new XPair("Cannot connect to database", "数据库连接失败"));
      xlist.Add(new XPair("Please add it from folder node!", "请选中目录节点后添加！"));
      xlist.Add(new XPair("Failed to create item: ", "不能创建项目："));
      xlist.Add(new XPair("Cannot delete root!", "不能删除根节点！"));
      xlist.Add(new XPair("Failed to delete item.", "删除项目失败。"));
      xlist.Add(new XPair("Delete item successfully.", "删除项目成功。"));
      xlist.Add(new XPair("File saved", "文件存盘"));
      xlist.Add(new XPair("Current information backup to", "当前信息备份到"));
      xlist.Add(new XPair("Cannot create type item:", "不能创建该类型的项目："));
      xlist.Add(new XPair("file already exist, overwrite it?", "文件已经存在，覆盖吗？"));
      xlist.Add(new XPair("Delete selected rows?", "删除选中行？"));
      xlist.Add(new XPair("Clear lines?", "清空行？"));      
      xlist.Add(new XPair("Delete lines?", "删除行？"));
      xlist.Add(new XPair("New version detected.", "检测到新版本。"));
      // The trailing space is part of the key, so Get("Current version is") without it finds no
      // entry and comes back unchanged.
      xlist.Add(new XPair("Current version is ", "当前版本是 "));
      xlist.Add(new XPair("Latest version is ", "最新版本是 "));
      xlist.Add(new XPair("Download the new version?", "下载最新版本吗？"));      
      xlist.Add(new XPair("Cannot create table:", "不能创建表："));
      xlist.Add(new XPair("At least keep one column.", "至少保留一列。"));
      xlist.Add(new XPair("Cannot remove a folder node, please delete subnodes firstly.", "不能删除此目录节点，请先删除子节点。"));
      xlist.Add(new XPair("Add Column List: Split by", "添加多列: 分隔符为"));
      xlist.Add(new XPair("Column content copied.", "列内容已经被复制。"));
      xlist.Add(new XPair("Set Preview Column", "设置预览列"));      
      xlist.Add(new XPair("ColumnType not supported.", "列类型不支持。"));
      xlist.Add(new XPair("Add special column", "添加指定列"));
      xlist.Add(new XPair("Column Name:", "列名:"));
      xlist.Add(new XPair("Item split by #", "项(以#分隔)"));
      xlist.Add(new XPair("Set preview column failed, please left click column header and right click to set.", "设定预览列失败,请左键点击列头然后右键设置"));
      xlist.Add(new XPair("Close preview window to show property window.", "显示属性窗口前请关闭预览窗口。"));
      xlist.Add(new XPair("You need add additional information of items.", "需要添加更多信息。"));
      xlist.Add(new XPair("Error to create datagrid.", "创建表格失败."));
      xlist.Add(new XPair("Paste lines:", "粘贴行数:"));
      xlist.Add(new XPair("Failed to add rows.", "添加行数失败."));
      xlist.Add(new XPair("Addition:", "属性:"));
      xlist.Add(new XPair("Table name is null.", "表名为空"));
      xlist.Add(new XPair("Waiting for", "等待"));
      xlist.Add(new XPair("No content to paste.", "粘帖内容为空。"));
      xlist.Add(new XPair("Working...", "工作中..."));
      xlist.Add(new XPair("Not a valid password.", "密码无效。"));
      xlist.Add(new XPair("Database password", "数据库密码"));
      xlist.Add(new XPair("Table already exist, give another name, please.", "表已经存在，请另外给个名称。"));
      xlist.Add(new XPair("Unknown file format.", "该文件格式不支持。"));      
      xlist.Add(new XPair("Only Access item can be set password.", "只有Access格式支持此功能。"));
      xlist.Add(new XPair("Cannot delete, at least one column exists.", "不能删除，至少保留一列。"));
      xlist.Add(new XPair("Login failed for", "登录失败"));
      xlist.Add(new XPair("Filename must be xml file type.", "文件名必须是 xml 文件类型。"));
      xlist.Add(new XPair("Xml format error.", "XML格式错误。"));
      xlist.Add(new XPair("Loading xml...", "读取XML..."));
      xlist.Add(new XPair("Append lines:", "添加行数:"));
      xlist.Add(new XPair("Cannot drag and drop to itself.", "不能拖拽给自己。"));
      xlist.Add(new XPair("Login failed.", "登录失败"));
      xlist.Add(new XPair("Please open a file firstly.", "请先打开一个文件。"));
      // These keys differ only by the trailing space, and Get compares whole strings, so each form
      // needs its own entry to be translated.
      xlist.Add(new XPair("File not found: ", "文件不存在："));
      xlist.Add(new XPair("File not found:", "文件不存在："));
      xlist.Add(new XPair("Write file: ", "写入文件："));
    }
  }
}
