using System.Windows.Forms;

namespace DranoTor.WinClient.Utility
{
    public static class MessageBoxHelper
    {
        /// <summary>
        /// Show a standard error message
        /// </summary>
        public static void ShowError(string ErrorMessage)
        {
            // Blocks the caller until the user dismisses the box.
            MessageBox.Show(ErrorMessage, "DranoTor Error",
                 MessageBoxButtons.OK, MessageBoxIcon.Error);     
        }

        /// <summary>
        /// Show a standard yes/no confirmation dialog
        /// </summary>
        public static DialogResult ShowConfirmation(string ConfirmString)
        {
           // Only Yes or No can come back; there is no Cancel.
           return MessageBox.Show(ConfirmString, "Confirmation",
                MessageBoxButtons.YesNo);     

        }
    }
}
