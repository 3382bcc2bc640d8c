/*
 * A DataGridView subclass that adds no members of its own.
 */
using System.Windows.Forms;

namespace mentor.Pools
{
    internal class PrototypeInterpreterPool : DataGridView
    {
    }
}
