/*
 * Contract for objects that export their state as a Properties memento and restore it from one.
 */
using KsProperties = ICSharpCode.Core.Properties;

namespace TelnoRio
{
    /// <summary>
    /// 备忘录模式，可保存保存恢复额的接口
    /// </summary>
    public interface IMementoCapable
    {
        KsProperties CreateMemento();
        void SetMemento(KsProperties memento);
    }
}
