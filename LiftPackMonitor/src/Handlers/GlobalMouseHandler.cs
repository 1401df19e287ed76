using System.Windows.Forms;

namespace LiftPackMonitor.Handlers
{
    /// <summary>
    /// Keeps the mouse wheel from changing a NumericUpDown or ComboBox value that is about to be
    /// sent to the pack; every other message goes through.
    /// </summary>
    public class GlobalMouseHandler : IMessageFilter
    {
        private const int WM_MOUSEWHEEL = 0x020A;

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_MOUSEWHEEL)
            {
                return false;
            }
            Control control = Control.FromChildHandle(m.HWnd);
            while (control != null && !(control is NumericUpDown) && !(control is ComboBox))
            {
                control = control.Parent;
            }
            return control != null;
        }
    }
}
