/*
 * Tests that the NV image buttons write the expected bytes to the lpt capture: downloading the
 * listed images and printing stored images 1 to 10.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class NvImageTests
{
    /// <summary>
    /// Saves a white PNG with the given black dots to the temp folder, naming it by size so the two
    /// images in one test don't overwrite each other.
    /// </summary>
    static string Image(int width, int height, params Point[] black)
    {
        string path = Path.Combine(Path.GetTempPath(), "lanmerex-nv-" + width + "x" + height + ".png");
        using (Bitmap bitmap = new Bitmap(width, height))
        {
            using (Graphics g = Graphics.FromImage(bitmap)) g.Clear(Color.White);
            foreach (Point dot in black) bitmap.SetPixel(dot.X, dot.Y, Color.Black);
            bitmap.Save(path);
        }
        return path;
    }

    [Fact]
    public void DownloadSendsEachImageColumnByColumnDotForDot()
    {
        Tool tool = new Tool();
        tool.UsePort(4);
        ListBox images = tool.Get<ListBox>("listImgPath");
        // The few black dots are the only set bits, so each one shows where a pixel lands in the
        // column data.
        images.Items.Add(Image(8, 8, new Point(0, 7)));
        images.Items.Add(Image(8, 12, new Point(0, 0), new Point(1, 11), new Point(7, 8)));
        Assert.Equal(Tool.Hex("1C 71 02 " +
            "01 00 01 00 01 00 00 00 00 00 00 00 " +
            "01 00 02 00 80 00 00 10 00 00 00 00 00 00 00 00 00 00 00 80"),
            tool.Sent("lpt", () => tool.Click("btnDownloadNV_Click")));
    }

    [Fact]
    public void PrintFirstTenPrintsNvImagesOneToTen()
    {
        Tool tool = new Tool();
        tool.UsePort(4);
        string expected = "1B 61 01";
        // k is written as two hex digits, so image 10 appears as 0A.
        for (int k = 1; k <= 10; k++) expected += " 1C 70 " + k.ToString("X2") + " 00 0A";
        Assert.Equal(Tool.Hex(expected + " 00 1B 40 0A"), tool.Sent("lpt", () => tool.Click("btnPrintNV_Click")));
    }
}
