/*
 * Resizes a texture's pixels on worker threads, then writes the result back into the same texture.
 * ThreadedScale copies the source pixels into an array and splits the target rows into bands, one
 * thread each. Each thread fills its band by nearest-pixel lookup or through Bilinear. All threads
 * are joined before the texture is touched again, because target is only complete after every band
 * is written.
 */
using System;
using System.Threading;
using UnityEngine;

namespace Game
{
    /// <summary>Photo work for the album: scaling a texture with its rows split across threads.</summary>
    public class PhotoProcessing
    {
        /// <summary>
        /// Scales the texture in place to width x height and returns it: bilinear sampling when
        /// useBilinear, else the nearest pixel.
        /// </summary>
        public static Texture2D ThreadedScale(Texture2D tex, int width, int height, bool useBilinear)
        {
            Color[] source = tex.GetPixels();
            int sourceWidth = tex.width;
            int sourceHeight = tex.height;
            Color[] target = new Color[width * height];
            // Bilinear maps the first pixel to the first and the last to the last. With 4 source
            // columns into 7, the ratio is (4-1)/(7-1)=0.5, so target x=6 samples 3.0. Nearest
            // uses 4/7≈0.571, so x=6 gives 3.43, read as column 3. Math.Max keeps a target size of
            // 1 from dividing by zero.
            float ratioX = useBilinear ? (sourceWidth - 1f) / Math.Max(1, width - 1) : (float)sourceWidth / width;
            float ratioY = useBilinear ? (sourceHeight - 1f) / Math.Max(1, height - 1) : (float)sourceHeight / height;

            int threadCount = Math.Max(1, Math.Min(Environment.ProcessorCount, height));
            // This is ceiling division. Height 10 on 4 threads gives 3 rows each, in bands 0-3,
            // 3-6, 6-9 and 9-10. With height 5 on 4 threads, the last band starts at 6 and runs no
            // rows.
            int rowsPerThread = (height + threadCount - 1) / threadCount;
            Thread[] threads = new Thread[threadCount];
            for (int t = 0; t < threadCount; t++)
            {
                int start = t * rowsPerThread;
                int end = Math.Min(height, start + rowsPerThread);
                threads[t] = new Thread(() =>
                {
                    for (int y = start; y < end; y++)
                    {
                        for (int x = 0; x < width; x++)
                        {
                            target[y * width + x] = useBilinear
                                ? Bilinear(source, sourceWidth, sourceHeight, x * ratioX, y * ratioY)
                                : source[Math.Min(sourceHeight - 1, (int)(y * ratioY)) * sourceWidth + Math.Min(sourceWidth - 1, (int)(x * ratioX))];
                        }
                    }
                });
                threads[t].Start();
            }
            foreach (Thread thread in threads)
            {
                thread.Join();
            }

            tex.Resize(width, height);
            tex.SetPixels(target);
            tex.Apply();
            return tex;
        }

        private static Color Bilinear(Color[] source, int width, int height, float x, float y)
        {
            int x0 = Math.Min(width - 1, (int)x);
            int y0 = Math.Min(height - 1, (int)y);
            int x1 = Math.Min(width - 1, x0 + 1);
            int y1 = Math.Min(height - 1, y0 + 1);
            float fx = x - x0;
            float fy = y - y0;
            Color bottom = Color.Lerp(source[y0 * width + x0], source[y0 * width + x1], fx);
            Color top = Color.Lerp(source[y1 * width + x0], source[y1 * width + x1], fx);
            return Color.Lerp(bottom, top, fy);
        }
    }
}
