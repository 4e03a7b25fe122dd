using System.Drawing;
using System.Windows.Forms;

public class CustomProgressBar : ProgressBar
{
    public string ProgressBarText { get; set; }
    public int CompletedVideos { get; set; }
    public int TotalVideos { get; set; }
    /// <summary>
    /// Both progress values are percents, 0–100, divided by 100 when painted.
    /// </summary>
    public double CurrentVideoProgress { get; set; }
    public double OverallProgressValue { get; set; }
    public Color CustomBarColor { get; set; } = Color.LightGreen;
    public Color OverallBarColor { get; set; } = Color.Green;

    /// <summary>
    /// Without UserPaint the control does not route its drawing through this OnPaint override.
    /// </summary>
    public CustomProgressBar()
    {
        // Set the ControlStyles.UserPaint flag
        this.SetStyle(ControlStyles.UserPaint, true);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        // A positive TotalVideos selects the per-video layout and keeps the divisions by
        // TotalVideos off zero.
        if (TotalVideos > 0)
        {
            // Calculate the width for overall progress
            int overallProgressWidth = (int)(this.Width * (OverallProgressValue / 100.0));

            // Paint the background for the overall progress
            using (SolidBrush brush = new SolidBrush(OverallBarColor))
            {
                e.Graphics.FillRectangle(brush, 0, 0, overallProgressWidth, Height);
            }

            // Calculate the width for the current video progress
            int currentVideoWidth = (int)(this.Width * (CurrentVideoProgress / 100.0) / TotalVideos);
            // The current video's segment starts at slot CompletedVideos - 1 and spans one slot
            // scaled by its percent; Width 300, TotalVideos 3, CompletedVideos 2 and
            // CurrentVideoProgress 50 give x 100, width 50.
            int progressStartPosition = (int)(this.Width * ((CompletedVideos - 1.0) / TotalVideos));

            // Paint the background for the current video progress
            using (SolidBrush brush = new SolidBrush(CustomBarColor))
            {
                e.Graphics.FillRectangle(brush, progressStartPosition, 0, currentVideoWidth, Height);
            }
        }
        else
        {
            // Paint the progress bar with the current value
            Rectangle rect = e.ClipRectangle;
            // The double cast keeps the Value/Maximum ratio from truncating to 0 under integer
            // division.
            rect.Width = (int)(rect.Width * ((double)Value / Maximum));

            using (SolidBrush brush = new SolidBrush(CustomBarColor))
            {
                e.Graphics.FillRectangle(brush, 0, 0, rect.Width, Height);
            }
        }

        // Draw the text on the progress bar
        string textToDraw = ProgressBarText;
        using (SolidBrush brush = new SolidBrush(Color.Black))
        {
            SizeF textSize = e.Graphics.MeasureString(textToDraw, Font);
            float xPos = (Width - textSize.Width) / 2;
            float yPos = (Height - textSize.Height) / 2;

            e.Graphics.DrawString(textToDraw, Font, brush, xPos, yPos);
        }
    }
}
