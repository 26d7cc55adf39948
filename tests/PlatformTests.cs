/*
 * Exercises the Platform Lua scripts for the SDK answers, the clipboard, location and texture
 * work. The constructor writes a 2x2 PNG into a fresh temporary folder and uses it as test input.
 * The image has four distinct colours, so scaling, filtering and save-and-load results can be
 * checked pixel by pixel from C#.
 */
using System.Drawing;
using System.IO;
using UnityEngine;
using Xunit;
using Color = UnityEngine.Color;

public class PlatformTests : StartedTest
{
    /// <summary>
    /// A random folder name keeps repeated runs from reading each other's files.
    /// </summary>
    readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    readonly string png;

    public PlatformTests() : base("Platform")
    {
        Directory.CreateDirectory(folder);
        png = Path.Combine(folder, "four.png");
        using (Bitmap bitmap = new Bitmap(2, 2))
        {
            // Pixels are set in file coordinates, where row 0 is the top: red and green are on
            // top, blue and (200, 100, 50) are below.
            bitmap.SetPixel(0, 0, System.Drawing.Color.Red);
            bitmap.SetPixel(1, 0, System.Drawing.Color.Lime);
            bitmap.SetPixel(0, 1, System.Drawing.Color.Blue);
            bitmap.SetPixel(1, 1, System.Drawing.Color.FromArgb(255, 200, 100, 50));
            bitmap.Save(png, System.Drawing.Imaging.ImageFormat.Png);
        }
    }

    [Fact]
    public void SdkAnswersNotSignedInAndUnpaid()
    {
        Assert.Equal(new object[] { "code=-1&msg=not signed in", "code=-1&msg=unpaid", 3.0, true }, Call("SdkAnswers"));
    }

    [Fact]
    public void ClipboardGoesThroughTheEngine()
    {
        Call("Copy", "copied text");
        Assert.Equal("copied text", GUIUtility.systemCopyBuffer);
        GUIUtility.systemCopyBuffer = "pasted text";
        Assert.Equal("pasted text", Call("Paste")[0]);
    }

    [Fact]
    public void LocationWithoutAFixIsEmpty()
    {
        Assert.Equal(0.0, Call("Location")[0]);
    }

    [Fact]
    public void PointScaleKeepsColoursInBlocks()
    {
        Texture2D texture = (Texture2D)Call("LoadScaled", png)[0];
        // Width 4 shows that the 2x2 image was doubled.
        Assert.Equal(4, texture.width);
        // The file's top row is row 1 of the texture; after scaling it covers rows 2 and 3.
        Assert.Equal(new Color(0f, 1f, 0f, 1f), texture.GetPixel(3, 3));
        Assert.Equal(texture.GetPixel(3, 3), texture.GetPixel(2, 2));
        // Texture rows count from the bottom, so the file's bottom row fills rows 0 and 1. (3, 0)
        // takes the bottom-right colour and (1, 0) the bottom-left blue.
        Assert.Equal(new Color(200 / 255f, 100 / 255f, 50 / 255f, 1f), texture.GetPixel(3, 0));
        Assert.Equal(new Color(1f, 0f, 0f, 1f), texture.GetPixel(0, 3));
        Assert.Equal(new Color(0f, 0f, 1f, 1f), texture.GetPixel(1, 0));
    }

    [Fact]
    public void GrayscaleAndNegativeChangeThePixels()
    {
        object[] r = Call("Filtered", png);
        foreach (Color c in ((Texture2D)r[0]).GetPixels())
        {
            // Grayscale is checked only as equal channels in every pixel, without fixing the
            // weights used.
            Assert.True(c.r == c.g && c.g == c.b);
        }
        // Unscaled, (0, 1) is the file's top-left red, and its negative is (0, 1, 1).
        Assert.Equal(new Color(0f, 1f, 1f, 1f), ((Texture2D)r[1]).GetPixel(0, 1));
    }

    [Fact]
    public void SavedPngLoadsBackEqual()
    {
        object[] r = Call("SaveAndLoad", png, Path.Combine(folder, "saved.png"));
        // Comparing every pixel, not just the size, catches a lossy or flipped round trip.
        Assert.Equal(((Texture2D)r[0]).GetPixels(), ((Texture2D)r[1]).GetPixels());
    }

    [Fact]
    public void LuaStepsTheScreenShotUntilThePngIsSaved()
    {
        string shot = Path.Combine(folder, "shot.png");
        Assert.Equal(1.0, Call("StepScreenShot", shot)[0]);
        // System.Drawing opens the shot right after Lua's call returns, so the PNG must be
        // completely written by then.
        using (Bitmap bitmap = new Bitmap(shot))
        {
            Assert.Equal(4, bitmap.Width);
        }
    }

    [Fact]
    public void LoadingAMissingFileFails()
    {
        object[] r = Call("LoadMissing", Path.Combine(folder, "missing.png"));
        Assert.Equal(false, r[0]);
        Assert.Contains("is not exist", (string)r[1]);
    }
}
