/*
 * An empty GroupBox subclass that adds no behaviour of its own.
 */
using System.Windows.Forms;

namespace LiftPackMonitor.Controls
{
    public class GroupBoxControlEx : GroupBox
    {
    }
}
