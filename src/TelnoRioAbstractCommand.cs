/*
 * Routes the menu framework's Run call straight to IvRun, which every subclass must supply.
 */
using ICSharpCode.Core;

namespace TelnoRio
{
    /// <summary>
    /// 菜单命令的基类：Run 交给 IvRun
    /// </summary>
    public abstract class TelnoRioAbstractCommand : AbstractMenuCommand
    {
        public override void Run()
        {
            IvRun();
        }

        public abstract void IvRun();
    }
}
