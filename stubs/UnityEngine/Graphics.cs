// Stand-in for the Unity engine (plain stand-in, nothing is rendered): screen, textures, cameras
// and the other engine services the game's scripts call.
using System;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    public static class Screen
    {
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
    }

    public static class SystemInfo
    {
        public static string deviceModel => Environment.MachineName + " (" + System.Runtime.InteropServices.RuntimeInformation.OSDescription + ")";
    }

    public static class Resources
    {
        public static void UnloadUnusedAssets() => GC.Collect();
    }

    public enum TextureFormat { RGB24 = 3, RGBA32 = 4, ARGB32 = 5 }

    public class Texture : Object
    {
        public int width { get; protected set; }
        public int height { get; protected set; }
    }

    /// <summary>Pixels in memory; the screen and every camera read as blank (clear) pixels.</summary>
    public class Texture2D : Texture
    {
        Color[] pixels;

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, false) { }

        public Texture2D(int width, int height, TextureFormat format, bool mipChain)
        {
            this.width = width;
            this.height = height;
            pixels = new Color[width * height];
        }

        public Color GetPixel(int x, int y) => pixels[y * width + x];

        public void SetPixel(int x, int y, Color c) => pixels[y * width + x] = c;

        public Color[] GetPixels() => (Color[])pixels.Clone();

        public void SetPixels(Color[] colors) => pixels = (Color[])colors.Clone();

        public void Resize(int newWidth, int newHeight)
        {
            width = newWidth;
            height = newHeight;
            pixels = new Color[width * height];
        }

        /// <summary>Reads the rectangle of the active render target: nothing is rendered, so blank pixels.</summary>
        public void ReadPixels(Rect source, int destX, int destY)
        {
            for (int y = 0; y < (int)source.height && destY + y < height; y++)
                for (int x = 0; x < (int)source.width && destX + x < width; x++)
                    pixels[(destY + y) * width + destX + x] = Color.clear;
        }

        public void Apply() { }

        /// <summary>A real PNG (8-bit RGBA) of the pixels, top row first as PNG wants.</summary>
        public byte[] EncodeToPNG()
        {
            var raw = new MemoryStream();
            for (int y = height - 1; y >= 0; y--)
            {
                raw.WriteByte(0);
                for (int x = 0; x < width; x++)
                {
                    var c = pixels[y * width + x];
                    foreach (var v in new[] { c.r, c.g, c.b, c.a }) raw.WriteByte((byte)Math.Round(Math.Clamp(v, 0f, 1f) * 255));
                }
            }
            var png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
            var header = new byte[13];
            WriteInt(header, 0, width);
            WriteInt(header, 4, height);
            header[8] = 8;
            header[9] = 6;
            Chunk(png, "IHDR", header);
            Chunk(png, "IDAT", ZlibCompress(raw.ToArray()));
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        static byte[] ZlibCompress(byte[] data)
        {
            var output = new MemoryStream();
            using (var z = new ZLibStream(output, CompressionLevel.Optimal, true)) z.Write(data);
            return output.ToArray();
        }

        static void WriteInt(byte[] b, int at, int v)
        {
            b[at] = (byte)(v >> 24); b[at + 1] = (byte)(v >> 16); b[at + 2] = (byte)(v >> 8); b[at + 3] = (byte)v;
        }

        static void Chunk(Stream s, string type, byte[] data)
        {
            var head = new byte[8];
            WriteInt(head, 0, data.Length);
            for (int i = 0; i < 4; i++) head[4 + i] = (byte)type[i];
            s.Write(head);
            s.Write(data);
            var crc = new byte[4];
            WriteInt(crc, 0, (int)Crc(head, 4, data));
            s.Write(crc);
        }

        static uint Crc(byte[] head, int from, byte[] data)
        {
            uint c = 0xFFFFFFFF;
            void Add(byte b)
            {
                c ^= b;
                for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
            }
            for (int i = from; i < head.Length; i++) Add(head[i]);
            foreach (var b in data) Add(b);
            return c ^ 0xFFFFFFFF;
        }
    }

    public class RenderTexture : Texture
    {
        public static RenderTexture active { get; set; }

        public RenderTexture(int width, int height, int depth)
        {
            this.width = width;
            this.height = height;
        }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => new Sprite { texture = texture, rect = rect };
    }

    /// <summary>A camera renders nothing: its target stays blank.</summary>
    public sealed class Camera : Behaviour
    {
        public RenderTexture targetTexture { get; set; }

        public void Render() { }

        /// <summary>With no 3D world, a world point is its screen point.</summary>
        public Vector3 WorldToScreenPoint(Vector3 position) => position;
    }

    public class Material : Object
    {
        public Material() { }

        public Material(Material source) => name = source?.name;
    }
}

namespace UnityEngine
{
    /// <summary>Saved preferences, kept in memory for the run.</summary>
    public static class PlayerPrefs
    {
        static readonly System.Collections.Generic.Dictionary<string, string> values = new System.Collections.Generic.Dictionary<string, string>();

        public static string GetString(string key, string defaultValue) => values.TryGetValue(key, out var v) ? v : defaultValue;

        public static void SetString(string key, string value) => values[key] = value;

        public static void DeleteAll() => values.Clear();
    }
}

namespace UnityEngine
{
    /// <summary>A Java object on the device; the stand-in only knows its class name.</summary>
    public class AndroidJavaObject
    {
        public string className { get; }

        public AndroidJavaObject(string className, params object[] args) => this.className = className;

        /// <summary>A static field of the Java class; an object field comes back as a Java object of that name.</summary>
        public T GetStatic<T>(string fieldName) => (T)(object)new AndroidJavaObject(className + "." + fieldName);

        /// <summary>A static method of the Java class; an object result comes back as a Java object of that name.</summary>
        public T CallStatic<T>(string methodName, params object[] args) => (T)(object)new AndroidJavaObject(className + "." + methodName + "()");

        public override string ToString() => className;
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
