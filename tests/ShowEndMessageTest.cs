/*
 * Runs ShowMessage on a thread, checks the form it opens, then sets the shared done flag and
 * expects the thread to finish and the form to be disposed.
 */
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Ixnezo
{
    public class ShowEndMessageTest
    {
        [Fact]
        public void ShowsMessageUntilDone()
        {
            Thread thread = new Thread(new ShowEndMessage().ShowMessage);
            thread.Start("Saving");
            // Polls at most 100 times at 100 ms each, about ten seconds.
            for (int i = 0; i < 100 && Application.OpenForms.Count == 0; i++)
                Thread.Sleep(100);
            Form form = Application.OpenForms[0];
            Assert.Equal("Ixnezo", form.Text);
            Assert.Equal("Saving", form.Controls[0].Text);

            Thread.Sleep(1000);
            Assert.True(thread.IsAlive);
            BackgroundProgram.done = true;
            Assert.True(thread.Join(5000));
            Assert.True(form.IsDisposed);
        }
    }
}
