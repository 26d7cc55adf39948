// Stand-in for the Unity engine: Texture2D as width, height and pixels in memory (row 0 at the
// bottom, as the engine keeps them), image files through System.Drawing; and the blank Screen.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace UnityEngine
{
    public sealed class Texture2D : Object
    {
        Color[] pixels;

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
            pixels = new Color[width * height];
        }

        public int width { get; private set; }

        public int height { get; private set; }

        public Color[] GetPixels()
        {
            return (Color[])pixels.Clone();
        }

        public void SetPixels(Color[] colors)
        {
            if (colors.Length != pixels.Length)
            {
                throw new ArgumentException("Texture2D.SetPixels: size of data to be filled was larger than the size of the texture.");
            }
            colors.CopyTo(pixels, 0);
        }

        public Color GetPixel(int x, int y)
        {
            // Out-of-range coordinates always clamp to the edge; Unity clamps or repeats them
            // according to the texture's wrap mode.
            return pixels[Math.Min(Math.Max(y, 0), height - 1) * width + Math.Min(Math.Max(x, 0), width - 1)];
        }

        public void SetPixel(int x, int y, Color color)
        {
            pixels[y * width + x] = color;
        }

        // Changes the size; the pixels are undefined until set again.
        public bool Resize(int newWidth, int newHeight)
        {
            width = newWidth;
            height = newHeight;
            pixels = new Color[newWidth * newHeight];
            return true;
        }

        /// <summary>
        /// Unity uploads the pixels to the GPU here; this stub does nothing.
        /// </summary>
        public void Apply()
        {
        }

        // Copies a region of the screen into the texture at (destX, destY).
        public void ReadPixels(Rect source, int destX, int destY)
        {
            // Every copied pixel is transparent black because Screen has no content; Unity reads
            // the active render target.
            for (int y = 0; y < (int)source.height; y++)
            {
                for (int x = 0; x < (int)source.width; x++)
                {
                    if (destX + x < width && destY + y < height)
                    {
                        SetPixel(destX + x, destY + y, Screen.GetPixel((int)source.x + x, (int)source.y + y));
                    }
                }
            }
        }

        public bool LoadImage(byte[] data)
        {
            // Data that is not an image makes the Bitmap constructor throw; Unity's LoadImage
            // returns false instead.
            using (Bitmap bitmap = new Bitmap(new MemoryStream(data)))
            {
                Resize(bitmap.Width, bitmap.Height);
                for (int y = 0; y < height; y++)
                {
                    for (int x = 0; x < width; x++)
                    {
                        System.Drawing.Color c = bitmap.GetPixel(x, height - 1 - y);
                        SetPixel(x, y, new Color(c.R / 255f, c.G / 255f, c.B / 255f, c.A / 255f));
                    }
                }
            }
            return true;
        }

        public byte[] EncodeToPNG()
        {
            using (Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb))
            {
                for (int y = 0; y < height; y++)
                {
                    for (int x = 0; x < width; x++)
                    {
                        Color c = GetPixel(x, y);
                        bitmap.SetPixel(x, height - 1 - y, System.Drawing.Color.FromArgb(ToByte(c.a), ToByte(c.r), ToByte(c.g), ToByte(c.b)));
                    }
                }
                MemoryStream stream = new MemoryStream();
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        static int ToByte(float v)
        {
            return (int)Math.Round(Math.Min(Math.Max(v, 0f), 1f) * 255f);
        }
    }

    // There is no display: the screen is blank, transparent black.
    public static class Screen
    {
        internal static Color GetPixel(int x, int y)
        {
            return default(Color);
        }
    }
}
