/*
 * Gives English or Chinese text for column names, labels and messages, using the same lookup as IR
 * but with its own separate state. The static constructor sets IsChinese from the thread's UI
 * culture and fills xlist through InitRes. Get matches a key ignoring case, first against xlist
 * English text and then against reslist Logograms, and returns the selected language or the key
 * itself. Because the tables are separate, a key can translate differently here than in IR.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace TelnoRio
{
  public static class IRMenu
  {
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
    /// Independent of IR.IsChinese, so switching one does not switch the other.
    /// </summary>
    public static bool IsChinese = true;
    public static List<ResPair> reslist = new List<ResPair>();
    public static List<XPair> xlist = new List<XPair>();

    /// <summary>
    /// Only UI culture names exactly "en-US" or "en" turn English on; "zh-CN" or "en-GB" keep
    /// Chinese.
    /// </summary>
    static IRMenu()
    {
      if(Thread.CurrentThread.CurrentUICulture.Name == "en-US")
      {
        IsChinese = false;
      }
      if(Thread.CurrentThread.CurrentUICulture.Name == "en")
      {
        IsChinese = false;
      }
      InitRes();
    }

    /// <summary>
    /// Get("userName") finds the "UserName" entry and returns "用户名" in Chinese mode or the stored
    /// "UserName" in English mode. A key without an entry, such as "Notes", comes back unchanged.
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

      foreach(var o in reslist)
      {
        if(String.Compare(o.Logogram, s, true) == 0)
        {
          return IsChinese ? o.Chinese : o.English;
        }
      }
      return s;
    }

    /// <summary>
    /// this used to replace static resource
    /// </summary>
    public static void InitRes()
    {
      // Keys are written without spaces, such as "CardId" or "LastLoginDate", and a name is
      // translated only when it matches whole, apart from case. "Card Id" therefore finds nothing.
      xlist.Add(new XPair("Id", "标识"));
      xlist.Add(new XPair("ID", "标识"));
      xlist.Add(new XPair("CardId", "卡号"));
      xlist.Add(new XPair("ClientName", "客户名"));
      xlist.Add(new XPair("Grade", "级别"));
      xlist.Add(new XPair("Money", "金额"));
      xlist.Add(new XPair("IdentityCard", "身份证"));
      xlist.Add(new XPair("Sex", "性别"));
      xlist.Add(new XPair("Phone", "手机"));
      xlist.Add(new XPair("Tel", "座机"));
      xlist.Add(new XPair("Email", "邮箱"));
      xlist.Add(new XPair("QQ", "QQ号"));
      xlist.Add(new XPair("Birthday", "生日"));
      xlist.Add(new XPair("Address", "地址"));
      xlist.Add(new XPair("Company", "公司"));
      xlist.Add(new XPair("Misc", "其他"));
      xlist.Add(new XPair("Misc1", "补充一"));
      xlist.Add(new XPair("Misc2", "补充二"));
      xlist.Add(new XPair("Misc3", "补充三"));
      xlist.Add(new XPair("Branch", "分类"));
      xlist.Add(new XPair("Time", "时间"));
      xlist.Add(new XPair("ClientId", "客户标识"));
      xlist.Add(new XPair("ProductId", "产品标识"));
      xlist.Add(new XPair("Price", "价格"));
      xlist.Add(new XPair("TotalPrice", "总价"));
      xlist.Add(new XPair("Stock", "数量"));
      xlist.Add(new XPair("Type", "类型"));
      xlist.Add(new XPair("ProductName", "商品名称"));
      xlist.Add(new XPair("ProductNum", "购买数量"));
      xlist.Add(new XPair("UserName", "用户名"));
      xlist.Add(new XPair("ProviderUserKey", "用户主键"));
      xlist.Add(new XPair("PasswordQuestion", "密码提示问题"));
      xlist.Add(new XPair("Comment", "说明"));
      xlist.Add(new XPair("IsApproved", "是否允许"));
      xlist.Add(new XPair("IsLockedOut", "是否锁住"));
      xlist.Add(new XPair("IsOnline", "是否在线"));
      xlist.Add(new XPair("LastLockOutDate", "上次锁定时间"));
      xlist.Add(new XPair("CreationDate", "创建时间"));
      xlist.Add(new XPair("LastLoginDate", "上次登录时间"));
      xlist.Add(new XPair("LastActivityDate", "上次激活时间"));
      xlist.Add(new XPair("LastPasswordChangedDate", "上次更改密码时间"));
      xlist.Add(new XPair("ProviderName", "权限提供类"));
      
      xlist.Add(new XPair("Client payment", "客户消费"));
      xlist.Add(new XPair("Information", "信息"));
      xlist.Add(new XPair("Product list", "商品列表"));
      xlist.Add(new XPair("Client:", "客户："));
      xlist.Add(new XPair("Selected product:", "所选商品："));
      xlist.Add(new XPair("Number:", "数量："));
      xlist.Add(new XPair("System", "系统管理"));
      xlist.Add(new XPair("User Management", "用户管理"));
      xlist.Add(new XPair("Function", "基本功能"));
      xlist.Add(new XPair("WorkBench", "主工作区"));
      xlist.Add(new XPair("Client", "会员管理"));
      // "Charge" gives "充值管理" here, while IR.Get("Charge") gives "充值", so the wording depends on
      // which class the caller asks.
      xlist.Add(new XPair("Charge", "充值管理"));
      xlist.Add(new XPair("Deal", "消费管理"));
      xlist.Add(new XPair("Product", "产品管理"));
      xlist.Add(new XPair("Sms", "短信管理"));
      xlist.Add(new XPair("Statistics", "统计功能"));
      
      xlist.Add(new XPair("Module", "模块"));      
      xlist.Add(new XPair("You have no rights.", "没有权限"));
      xlist.Add(new XPair("Create user", "新建用户"));
      xlist.Add(new XPair("Failed to create user", "无法新建用户"));
      xlist.Add(new XPair("Edit user", "编辑用户"));
      xlist.Add(new XPair("Create client", "新建客户"));
      xlist.Add(new XPair("Edit client", "编辑客户"));
      xlist.Add(new XPair("Please select from the list", "请从列表选择"));
      xlist.Add(new XPair("Charge for client", "客户充值"));
      xlist.Add(new XPair("Create product", "新建商品"));
      xlist.Add(new XPair("Edit product", "编辑商品"));

      xlist.Add(new XPair("No goods for sale", "无商品可销售"));
      xlist.Add(new XPair("Not enough money", "余额不足"));
      xlist.Add(new XPair("Charge successfully", "充值成功"));

      xlist.Add(new XPair("Charge:", "准备充值："));
      xlist.Add(new XPair("Balance:", "还有余额："));
      xlist.Add(new XPair("Login, please wait...", "登录中，请等待。。。"));

      xlist.Add(new XPair("Please contact with www.vendor.example, thank you.", "请联系网站(www.vendor.example)，谢谢。"));
      xlist.Add(new XPair("Only allowed to edit Email or Comment", "只允许编辑Email或者Comment"));
      xlist.Add(new XPair("Cannot delete administrator account.", "禁止删除管理员!"));
      xlist.Add(new XPair("Failed to create administrator.", "无法新建管理员!"));
      xlist.Add(new XPair("Failed to connect database.", "无法连接数据库!"));
      xlist.Add(new XPair("Failed to initialize dataBase.", "数据库连接失败。"));
    }
  }
}
