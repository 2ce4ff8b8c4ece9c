using System;
using System.Collections;
using System.IO;
using UnityEngine;

/// <summary>Screen and camera captures, run as coroutines after the frame is drawn.</summary>
public static class CommonTool
{
    /// <summary>Captures the whole screen into a PNG at path under the data path.</summary>
    public static IEnumerator CaptureScreenshot(string path, Action<bool, string> callback)
    {
        yield return new WaitForEndOfFrame();
        Texture2D tex = ReadArea(new Rect(0, 0, Screen.width, Screen.height), false);
        string savePath = SavePng(tex, path);
        if (callback != null)
        {
            callback(savePath != null, savePath);
        }
    }

    /// <summary>
    /// Captures a rectangle of the screen. Rect.zero is the whole screen; another rectangle is
    /// given at baseImageWidth x baseImageHeight and scaled to the screen.
    /// </summary>
    public static IEnumerator CaptureScreenRect(string fileName, Rect rect, int baseImageWidth, int baseImageHeight, bool isNeedTurn, Action<Texture2D, string> callback)
    {
        yield return new WaitForEndOfFrame();
        Rect area = ScaleRect(rect, Screen.width, Screen.height, baseImageWidth, baseImageHeight);
        Texture2D tex = ReadArea(area, isNeedTurn);
        string savePath = SavePng(tex, fileName);
        if (callback != null)
        {
            callback(tex, savePath);
        }
    }

    /// <summary>Renders the camera at renderwidth x renderheight and captures a rectangle of it.</summary>
    public static IEnumerator CaptureCamera(string fileName, Camera camera, int renderwidth, int renderheight, Rect rect, int baseImageWidth, int baseImageHeight, Action<Texture2D, string> callback)
    {
        yield return new WaitForEndOfFrame();
        RenderTexture rt = new RenderTexture(renderwidth, renderheight, 24);
        camera.targetTexture = rt;
        camera.Render();
        RenderTexture.active = rt;
        Rect area = ScaleRect(rect, renderwidth, renderheight, baseImageWidth, baseImageHeight);
        Texture2D tex = ReadArea(area, false);
        camera.targetTexture = null;
        RenderTexture.active = null;
        string savePath = SavePng(tex, fileName);
        if (callback != null)
        {
            callback(tex, savePath);
        }
    }

    private static Rect ScaleRect(Rect rect, int width, int height, int baseImageWidth, int baseImageHeight)
    {
        if (rect == Rect.zero || baseImageWidth <= 0 || baseImageHeight <= 0)
        {
            return new Rect(0, 0, width, height);
        }
        float sx = (float)width / baseImageWidth;
        float sy = (float)height / baseImageHeight;
        return new Rect(rect.x * sx, rect.y * sy, rect.width * sx, rect.height * sy);
    }

    /// <summary>Reads the area into a new texture; isNeedTurn turns it upside down.</summary>
    private static Texture2D ReadArea(Rect area, bool isNeedTurn)
    {
        int w = (int)area.width;
        int h = (int)area.height;
        Texture2D tex = new Texture2D(w, h, TextureFormat.RGB24, false);
        tex.ReadPixels(area, 0, 0);
        if (isNeedTurn)
        {
            Color[] pixels = tex.GetPixels();
            Color[] turned = new Color[pixels.Length];
            for (int y = 0; y < h; y++)
            {
                Array.Copy(pixels, y * w, turned, (h - 1 - y) * w, w);
            }
            tex.SetPixels(turned);
        }
        tex.Apply();
        return tex;
    }

    /// <summary>Writes the PNG under the data path; the full path, or null when it cannot be written.</summary>
    private static string SavePng(Texture2D tex, string fileName)
    {
        string savePath = Path.Combine(Application.persistentDataPath, fileName);
        try
        {
            Directory.CreateDirectory(Path.GetDirectoryName(savePath));
            File.WriteAllBytes(savePath, tex.EncodeToPNG());
            return savePath;
        }
        catch (Exception e)
        {
            Debuger.LogError("CommonTool: cannot save " + savePath + ": " + e.Message);
            return null;
        }
    }
}
