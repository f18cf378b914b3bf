/*
 * Holds two static string-to-string tables that start empty and are shared by every caller for the
 * process's whole life.
 */
using System.Collections.Generic;

namespace TelnoRio
{
    /// <summary>
    /// NC 功能表和同步表，NcFunctionForm 读写
    /// </summary>
    public static class NcFunction
    {
        public static Dictionary<string, string> CodeDict = new Dictionary<string, string>();
        public static Dictionary<string, string> SyncDict = new Dictionary<string, string>();
    }
}
