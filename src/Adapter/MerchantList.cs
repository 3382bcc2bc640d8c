using System.Windows.Forms;
namespace mentor.Adapter
{
	/// <summary>
	/// A numeric box with a text box laid over it; PublisherManagerAdapter shows the text box
	/// while a text is set and hides it on click.
	/// </summary>
	internal class MerchantList : Control
	{
		internal NumericUpDownEx _ExpressionList;
		internal TextBox _StateList;

		public MerchantList()
		{
			_ExpressionList = new NumericUpDownEx();
			_StateList = new TextBox();
			_ExpressionList.Dock = DockStyle.Fill;
			_StateList.Dock = DockStyle.Fill;
			Controls.Add(_StateList);
			Controls.Add(_ExpressionList);
			Size = _ExpressionList.Size;
		}
	}
}
