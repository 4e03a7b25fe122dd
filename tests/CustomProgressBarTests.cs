/*
 * Renders each bar offscreen into a 300 by 20 bitmap and samples its middle row, checking where
 * the fill colours stop and that a caption draws dark pixels.
 */
using System.Linq;
using System.Drawing;
using Xunit;

public class CustomProgressBarTests
{
    static Bitmap Paint(CustomProgressBar bar)
    {
        bar.Size = new Size(300, 20);
        var bitmap = new Bitmap(300, 20);
        bar.DrawToBitmap(bitmap, new Rectangle(0, 0, 300, 20));
        return bitmap;
    }

    /// <summary>
    /// Row 10 is the vertical middle of the 20-pixel-high bitmap.
    /// </summary>
    static int At(Bitmap bitmap, int x) => bitmap.GetPixel(x, 10).ToArgb();

    [Fact]
    public void SingleProgressFillsValueOfMaximum()
    {
        var bitmap = Paint(new CustomProgressBar { Value = 25, Maximum = 50, CustomBarColor = Color.Red });
        // 25 of 50 across 300 pixels means fill up to x 150, so x 140 is filled and x 160 is not.
        Assert.Equal(Color.Red.ToArgb(), At(bitmap, 140));
        Assert.NotEqual(Color.Red.ToArgb(), At(bitmap, 160));
    }

    [Fact]
    public void PlaylistFillsCurrentVideoWithinItsSlot()
    {
        var bitmap = Paint(new CustomProgressBar { TotalVideos = 3, CompletedVideos = 2, CurrentVideoProgress = 50, OverallProgressValue = 50, CustomBarColor = Color.Red, OverallBarColor = Color.Blue });
        Assert.Equal(Color.Blue.ToArgb(), At(bitmap, 90));
        // Expected layout: three videos give 100-pixel slots, two done puts the current slot at x
        // 100 to 200, and 50% of it reaches x 150.
        Assert.Equal(Color.Red.ToArgb(), At(bitmap, 140));
        Assert.NotEqual(Color.Red.ToArgb(), At(bitmap, 160));
        Assert.NotEqual(Color.Blue.ToArgb(), At(bitmap, 160));
    }

    [Fact]
    public void CaptionIsBlackInTheMiddle()
    {
        var bitmap = Paint(new CustomProgressBar { ProgressBarText = "WWW" });
        Assert.Contains(Enumerable.Range(100, 100), x => bitmap.GetPixel(x, 10).GetBrightness() < 0.2);
    }
}
