/*
 * Shows message boxes captioned with the application's product name unless a caption is given: an
 * information box with OK, and a yes-or-no question whose answer comes back as 1 or 0.
 */
using System.Windows.Forms;

namespace FA.Global
{
    /// <summary>Message boxes.</summary>
    public static class Msg
    {
        public static void Alert(string text)
        {
            Alert(text, Application.ProductName);
        }

        public static void Alert(string text, string caption)
        {
            MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Asks yes or no; defaultButton 2 makes No the default. Gives 1 for yes, else 0.</summary>
        public static int Question(string text, int defaultButton)
        {
            // Any defaultButton other than 2, including 0 or 1, makes Yes the default.
            DialogResult r = MessageBox.Show(text, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                defaultButton == 2 ? MessageBoxDefaultButton.Button2 : MessageBoxDefaultButton.Button1);
            return r == DialogResult.Yes ? 1 : 0;
        }
    }
}
