/*
 * Holds MPF as a shared constant, in capitals and without a leading dot.
 */
namespace TelnoRio
{
    public static class CodeSettingPrefix
    {
        /// <summary>
        /// 文件扩展名
        /// </summary>
        public const string TxtMpfCustom = "MPF";
    }
}
