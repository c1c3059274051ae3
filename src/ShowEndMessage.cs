using System;
using System.Windows.Forms;

namespace Ixnezo
{
    class ShowEndMessage
    {
        private Form pform;

        /// <summary>
        /// Runs ShowMessage on a new thread, so the form is created on and owned by that thread and
        /// the caller is not blocked.
        /// </summary>
        public void StartThread(String message)
        {
            new System.Threading.Thread(ShowMessage).Start(message);
        }

        public void ShowMessage(object parameter)
        {
            // A null message passes the cast; any non-string argument throws.
            String message = (String)parameter;
            pform = new Form();
            pform.MinimizeBox = false;
            pform.MaximizeBox = false;
            pform.StartPosition = FormStartPosition.CenterScreen;
            pform.ShowIcon = false;
            pform.ShowInTaskbar = false;
            pform.AutoSize = true;
            pform.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pform.Text = BackgroundProgram.getStr(34);

            Label messageLabel = new Label();
            messageLabel.Dock = DockStyle.Fill;
            messageLabel.Text = message;
            messageLabel.AutoSize = true;
            pform.Controls.Add(messageLabel);
            pform.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            pform.Show();

            if (!BackgroundProgram.done)
            {
                // With no Application.Run, DoEvents pumps the form's messages until
                // BackgroundProgram.done is set; then the form closes and the loop exits.
                while (true)
                {
                    Application.DoEvents();
                    if (BackgroundProgram.done)
                    {
                        pform.Close();
                        if (BackgroundProgram.done)
                            break;
                    }
                }
            }
        }
    }
}
