/*
 * Works on Texture2D objects in memory: two resizers, pixel filters, PNG loading and saving, and
 * screen capture. The resizers share static buffers. Scale fills in the source pixels, target
 * buffer, widths and ratios; PointScale or BilinearScale then write the rows of a RowRange, and
 * Scale writes the result back and drops the buffers. The filters change the texture they are
 * given and return it: colour filters go through Filter, and neighbourhood filters go through
 * MapPixels.
 */
using System;
using System.Collections;
using System.IO;
using GameFramework;
using UnityEngine;

namespace UnityGameFramework.Runtime
{
    /// <summary>
    /// Texture helpers: scaling in place, filters that change the pixels, file loading and saving,
    /// and screenshots.
    /// </summary>
    public class TextureUtility
    {
        /// <summary>
        /// The rows [Start, End) of the scale job in progress, as handed to PointScale and
        /// BilinearScale.
        /// </summary>
        public sealed class RowRange
        {
            public int Start;
            public int End;
        }

        /// <summary>
        /// Set only by Scale and read by the row scalers, so PointScale and BilinearScale work only
        /// while a Scale call is under way, and two Scale calls must not overlap.
        /// </summary>
        static Color[] sourceColors;
        static Color[] scaledColors;
        static int sourceWidth;
        static int scaledWidth;
        static float ratioX;
        static float ratioY;

        public static void ScalePoint(Texture2D texture, int width, int height)
        {
            Scale(texture, width, height, false);
        }

        public static void ScaleBilinear(Texture2D texture, int width, int height)
        {
            Scale(texture, width, height, true);
        }

        static void Scale(Texture2D texture, int width, int height, bool bilinear)
        {
            sourceColors = texture.GetPixels();
            scaledColors = new Color[width * height];
            sourceWidth = texture.width;
            scaledWidth = width;
            // Bilinear sampling maps the last pixel onto the last pixel; point sampling maps blocks.
            ratioX = bilinear ? (texture.width - 1f) / Math.Max(width - 1, 1) : (float)texture.width / width;
            // Same rule as for ratioX. Point example: 4 rows down to 2 gives 2, so target row 1
            // reads source row 2. Bilinear example: 4 rows down to 2 gives 3 / 1 = 3, so target
            // row 1 lands exactly on source row 3. Math.Max keeps a one-row target from dividing
            // by zero.
            ratioY = bilinear ? (texture.height - 1f) / Math.Max(height - 1, 1) : (float)texture.height / height;
            RowRange rows = new RowRange { Start = 0, End = height };
            if (bilinear)
            {
                BilinearScale(rows);
            }
            else
            {
                PointScale(rows);
            }
            // Resize sets the new size so that SetPixels gets an array of exactly width * height
            // colours. Apply uploads them, and clearing the statics lets the buffers be collected.
            texture.Resize(width, height);
            texture.SetPixels(scaledColors);
            texture.Apply();
            sourceColors = null;
            scaledColors = null;
        }

        public static void PointScale(object obj)
        {
            RowRange rows = (RowRange)obj;
            for (int y = rows.Start; y < rows.End; y++)
            {
                // Pixel arrays run row by row from the bottom, index y * width + x. Truncation
                // picks the source row: with ratio 1.5, target row 3 reads source row 4.
                int sourceRow = (int)(ratioY * y) * sourceWidth;
                for (int x = 0; x < scaledWidth; x++)
                {
                    scaledColors[y * scaledWidth + x] = sourceColors[sourceRow + (int)(ratioX * x)];
                }
            }
        }

        public static void BilinearScale(object obj)
        {
            RowRange rows = (RowRange)obj;
            // The source height isn't stored, so it comes from the pixel count: 12 pixels at width
            // 4 give 3 rows.
            int sourceHeight = sourceColors.Length / sourceWidth;
            for (int y = rows.Start; y < rows.End; y++)
            {
                float fy = y * ratioY;
                int y0 = (int)fy;
                // On the last row and column the neighbour is clamped to the edge, so both samples
                // are the same pixel and the weight has no effect.
                int y1 = Math.Min(y0 + 1, sourceHeight - 1);
                for (int x = 0; x < scaledWidth; x++)
                {
                    float fx = x * ratioX;
                    int x0 = (int)fx;
                    int x1 = Math.Min(x0 + 1, sourceWidth - 1);
                    // The weights fx - x0 and fy - y0 are fractional parts in [0, 1). At fx 2.25
                    // the sample is three quarters of pixel 2 and one quarter of pixel 3.
                    Color bottom = Lerp(sourceColors[y0 * sourceWidth + x0], sourceColors[y0 * sourceWidth + x1], fx - x0);
                    Color top = Lerp(sourceColors[y1 * sourceWidth + x0], sourceColors[y1 * sourceWidth + x1], fx - x0);
                    scaledColors[y * scaledWidth + x] = Lerp(bottom, top, fy - y0);
                }
            }
        }

        static Color Lerp(Color a, Color b, float t)
        {
            return new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
        }

        public static Texture2D LoadTexture(string filePath)
        {
            if (!File.Exists(filePath))
            {
                throw new GameFrameworkException(string.Format("Texture file '{0}' is not exist.", filePath));
            }
            // The 2x2 size is a placeholder; LoadImage replaces it with the image's own size and
            // pixels.
            Texture2D texture = new Texture2D(2, 2);
            texture.LoadImage(File.ReadAllBytes(filePath));
            return texture;
        }

        public static void SaveTextureToFile(Texture2D texture, string fileFullName)
        {
            // GetFullPath gives a bare file name a directory, so GetDirectoryName isn't empty.
            // CreateDirectory does nothing when the folder already exists.
            string directory = Path.GetDirectoryName(Path.GetFullPath(fileFullName));
            Directory.CreateDirectory(directory);
            File.WriteAllBytes(fileFullName, texture.EncodeToPNG());
        }

        /// <summary>
        /// The file SaveScreenShotAsync writes.
        /// </summary>
        public static string GetCaptureTexutrePath()
        {
            return Path.Combine(Application.persistentDataPath, "CaptureScreenshot.png");
        }

        public static void SaveScreenShotAsync(Rect captureRect)
        {
            SaveScreenShotAsync(captureRect, default(Vector2));
        }

        // With no frame loop to run it in, the capture completes before this returns.
        public static void SaveScreenShotAsync(Rect captureRect, Vector2 pixelOffset)
        {
            IEnumerator capture = SaveScreenShot(GetCaptureTexutrePath(), captureRect, pixelOffset);
            // The first MoveNext stops at SaveScreenShot's yield and returns true. The second
            // reads and saves the pixels and returns false, which ends the loop.
            while (capture.MoveNext())
            {
            }
        }

        /// <summary>
        /// Waits for the end of the frame, then reads the screen region (moved by pixelOffset) and
        /// saves it as a PNG file. The caller drives the enumerator.
        /// </summary>
        public static IEnumerator SaveScreenShot(string fileFullPath, Rect captureRect, Vector2 pixelOffset)
        {
            yield return null;
            // The rect's size is truncated, so a width of 100.7 makes a texture 100 pixels wide.
            // ReadPixels copies from the active render target into the texture's lower-left
            // corner.
            Texture2D texture = new Texture2D((int)captureRect.width, (int)captureRect.height);
            texture.ReadPixels(new Rect(captureRect.x + pixelOffset.x, captureRect.y + pixelOffset.y, captureRect.width, captureRect.height), 0, 0);
            texture.Apply();
            SaveTextureToFile(texture, fileFullPath);
        }

        public static Texture2D Copy(Texture2D source)
        {
            Texture2D copy = new Texture2D(source.width, source.height);
            copy.SetPixels(source.GetPixels());
            copy.Apply();
            return copy;
        }

        /// <summary>
        /// Callers who need the original texture kept must Copy it first.
        /// </summary>
        static Texture2D Filter(Texture2D texture, Func<Color, Color> filter)
        {
            Color[] colors = texture.GetPixels();
            for (int i = 0; i < colors.Length; i++)
            {
                colors[i] = filter(colors[i]);
            }
            texture.SetPixels(colors);
            texture.Apply();
            return texture;
        }

        static float Clamp01(float v)
        {
            return Math.Min(Math.Max(v, 0f), 1f);
        }

        public static Texture2D SetSepia(Texture2D texture)
        {
            // A row's weights can sum to more than one, so a white pixel would give red 1.351;
            // Clamp01 caps it at 1.
            return Filter(texture, c => new Color(
                Clamp01(c.r * 0.393f + c.g * 0.769f + c.b * 0.189f),
                Clamp01(c.r * 0.349f + c.g * 0.686f + c.b * 0.168f),
                Clamp01(c.r * 0.272f + c.g * 0.534f + c.b * 0.131f), c.a));
        }

        public static Texture2D SetGrayscale(Texture2D texture)
        {
            return Filter(texture, c =>
            {
                float gray = c.r * 0.299f + c.g * 0.587f + c.b * 0.114f;
                return new Color(gray, gray, gray, c.a);
            });
        }

        public static Texture2D SetNegative(Texture2D texture)
        {
            return Filter(texture, c => new Color(1f - c.r, 1f - c.g, 1f - c.b, c.a));
        }

        // Sets each pixel to pixel(x, y), read from the texture as it was.
        static Texture2D MapPixels(Texture2D texture, Func<int, int, Color> pixel)
        {
            // Results go into a new array and reach the texture only at SetPixels, so every
            // pixel(x, y) reads the original neighbours, never ones already changed.
            Color[] colors = new Color[texture.width * texture.height];
            for (int y = 0; y < texture.height; y++)
            {
                for (int x = 0; x < texture.width; x++)
                {
                    colors[y * texture.width + x] = pixel(x, y);
                }
            }
            texture.SetPixels(colors);
            texture.Apply();
            return texture;
        }

        /// <summary>
        /// Each pixelSize x pixelSize block takes the colour of its first pixel.
        /// </summary>
        public static Texture2D SetPixelate(Texture2D texture, int pixelSize)
        {
            // A size of zero or less becomes 1, which leaves every pixel unchanged. With size 4,
            // pixel (6, 9) takes the colour of (4, 8).
            int size = Math.Max(pixelSize, 1);
            return MapPixels(texture, (x, y) => texture.GetPixel(x - x % size, y - y % size));
        }

        /// <summary>
        /// Fog: each pixel takes the colour of a random neighbour within two pixels.
        /// </summary>
        public static Texture2D SetFoggy(Texture2D texture)
        {
            System.Random random = new System.Random();
            // Next(-2, 3) yields -2 to 2. GetPixel clamps or repeats offsets that fall past the
            // edge, according to the texture's wrap mode.
            return MapPixels(texture, (x, y) => texture.GetPixel(x + random.Next(-2, 3), y + random.Next(-2, 3)));
        }

        // Applies a 3x3 kernel to the colour channels; the alpha stays.
        static Texture2D Convolve(Texture2D texture, float[] kernel, float offset)
        {
            return MapPixels(texture, (x, y) =>
            {
                float r = offset, g = offset, b = offset;
                for (int k = 0; k < 9; k++)
                {
                    // k runs over the 3x3 block row by row from the bottom: k % 3 - 1 is the x
                    // offset and k / 3 - 1 the y offset. So k 0 is the lower-left neighbour and k
                    // 4 is the pixel itself.
                    Color n = texture.GetPixel(x + k % 3 - 1, y + k / 3 - 1);
                    r += n.r * kernel[k];
                    g += n.g * kernel[k];
                    b += n.b * kernel[k];
                }
                return new Color(Clamp01(r), Clamp01(g), Clamp01(b), texture.GetPixel(x, y).a);
            });
        }

        public static Texture2D SetSoft(Texture2D texture)
        {
            return Convolve(texture, new[] { 1 / 9f, 1 / 9f, 1 / 9f, 1 / 9f, 1 / 9f, 1 / 9f, 1 / 9f, 1 / 9f, 1 / 9f }, 0f);
        }

        public static Texture2D SetSharp(Texture2D texture)
        {
            // Five times the pixel minus its four side neighbours. The weights sum to 1, so flat
            // areas keep their colour while edges gain contrast.
            return Convolve(texture, new[] { 0f, -1f, 0f, -1f, 5f, -1f, 0f, -1f, 0f }, 0f);
        }

        /// <summary>
        /// Relief: the difference to the lower-left neighbour, on a mid-grey ground.
        /// </summary>
        public static Texture2D SetRelief(Texture2D texture)
        {
            // The pixel minus its lower-left neighbour, plus 0.5. A flat area gives grey 0.5, a
            // pixel brighter than its neighbour comes out lighter, and a darker one comes out
            // darker.
            return Convolve(texture, new[] { -1f, 0f, 0f, 0f, 1f, 0f, 0f, 0f, 0f }, 0.5f);
        }
    }
}
