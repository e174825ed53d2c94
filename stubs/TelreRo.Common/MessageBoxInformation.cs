// Stand-in for the MessageBoxInformation class of the maker's TelreRo.Common library, which no package
// registry serves: a Windows Forms message box with an OK button and the information icon.
using System.Windows.Forms;

namespace TelreRo.Common.Forms
{
	public static class MessageBoxInformation
	{
		public static DialogResult Show(string message, string caption)
		{
			return MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
	}
}
