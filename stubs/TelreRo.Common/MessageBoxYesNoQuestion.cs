// Stand-in for the MessageBoxYesNoQuestion class of the maker's TelreRo.Common library, which no package
// registry serves: a Windows Forms message box with Yes and No buttons and the question icon.
using System.Windows.Forms;

namespace TelreRo.Common.Forms
{
	public static class MessageBoxYesNoQuestion
	{
		public static DialogResult Show(string message, string caption)
		{
			return MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		}
	}
}
