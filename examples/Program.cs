/*
 * Puts two progress bars on a small window, one set by Value alone and one by playlist counts,
 * then runs the message loop until the window closes.
 */
using System.Drawing;
using System.Windows.Forms;

static class Program
{
    static void Main()
    {
        var form = new Form { Text = "CustomProgressBar", ClientSize = new Size(320, 80) };
        form.Controls.Add(new CustomProgressBar { Bounds = new Rectangle(10, 10, 300, 25), Value = 40, ProgressBarText = "Video: 40%" });
        form.Controls.Add(new CustomProgressBar { Bounds = new Rectangle(10, 45, 300, 25), TotalVideos = 3, CompletedVideos = 2, CurrentVideoProgress = 50, OverallProgressValue = 50, ProgressBarText = "Video 2 of 3: 50%" });
        Application.Run(form);
    }
}
