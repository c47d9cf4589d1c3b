/*
 * Shows a modal Windows Forms message box with an OK button, whose icon follows the given message
 * kind.
 */
using System.Windows.Forms;

namespace Shared
{
    public static class MessagesError
    {
        /// <summary>
        /// Stampa poruku.
        /// </summary>
        /// <param name="message">Poruka koja se stampa</param>
        /// <param name="caption">Naslov prozora</param>
        /// <param name="messageType">Vrsta poruke(upozrorenje,greska i slicno)</param>
        public static void ShowMessage(string message, string caption, string messageType)
        {
            // Matching is exact and case-sensitive. Only "Warning" and "Information" show a
            // dialog; any other value, including "Error" or null, returns without one.
            switch (messageType)
            {
                case "Error":
                    {
                        break;
                    }
                case "Warning":
                    {
                        MessageBox.Show(
                            message,
                            caption,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        break;
                    }

                case "Information":
                    {
                        MessageBox.Show(
                            message,
                            caption,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        break;
                    }
            }
        }
    }
}
