using System.Drawing;
using System.Windows.Forms;
namespace mentor.Adapter
{
	/// <summary>
	/// Numeric box that follows the program's light and dark themes.
	/// </summary>
	internal class NumericUpDownEx : NumericUpDown
	{
		/// <summary>
		/// True gives white on black (dark theme), false black on white (light theme).
		/// </summary>
		public void setColor(bool dark)
		{
			if (dark)
			{
				BackColor = Color.Black;
				ForeColor = Color.White;
			}
			else
			{
				BackColor = Color.White;
				ForeColor = Color.Black;
			}
		}
	}
}
