namespace ControlExtensions
{
    using System.Collections.Generic;
    using System.Windows.Forms;

    internal static class ControlTreeExtensions
    {
        public static void SetStructValue<T>(this object target, T value) where T : struct
        {
        }

        public static void CopyStructRange<T>(this object target, T value, int index, int length) where T : struct
        {
        }

        public static void SetCount<T>(this object target, int count)
        {
        }

        public static void SetStructAt<T>(this object target, int index, T value) where T : struct
        {
        }

        public static bool ContainsValue(this object target, object value)
        {
            return true;
        }

        public static List<TreeNode> GetTreeNodes(this object target)
        {
            return null;
        }

        public static List<TreeNode> GetAllTreeNodes(this object target)
        {
            return null;
        }

        public static List<ToolStripMenuItem> GetMenuItems(this object target)
        {
            return null;
        }

        public static List<ToolStripMenuItem> GetTopLevelMenuItems(this object target)
        {
            return null;
        }

        public static List<ToolStripMenuItem> GetDropDownItems(this object target)
        {
            return null;
        }

        public static List<ToolStripItem> GetToolStripItems(this object target)
        {
            return null;
        }

        public static List<ToolStripItem> GetAllToolStripItems(this object target)
        {
            return null;
        }

        public static List<Control> GetChildControls(this object target)
        {
            return null;
        }

        public static List<Control> GetAllControls(this object target)
        {
            // Every control of the collection, each followed by its own nested ones.
            List<Control> controls = new List<Control>();
            foreach (Control control in (Control.ControlCollection)target)
            {
                controls.Add(control);
                controls.AddRange(control.Controls.GetAllControls());
            }
            return controls;
        }
    }
}
