/*
 * Exposes the pad's control as a PropertyGrid, a cast that throws if the control is of another
 * type, and empties the grid by clearing its selected object.
 */
using System.Windows.Forms;
using ICSharpCode.SharpDevelop.Gui;

namespace TelnoRio
{
    /// <summary>
    /// 属性面板：显示图中选中的对象
    /// </summary>
    public class TelnoRioPropertyPad : PropertyPad
    {
        public PropertyGrid PropertyGrid
        {
            get { return (PropertyGrid)Control; }
        }

        public void Clear()
        {
            PropertyGrid.SelectedObject = null;
        }
    }
}
