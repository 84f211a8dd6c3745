// Small working replacement for the phone plug-in ScreenshotManager: saves a capture of the screen
// into an album of the gallery, here the user's Pictures folder.
using System;
using System.IO;
using StbImageWriteSharp;
using UnityEngine;

public class ScreenshotManager
{
    public static readonly string galleryPath = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures, Environment.SpecialFolderOption.Create);

    /// <summary>Writes the screen to galleryPath/albumName/fileName.fileType as JPEG.</summary>
    public static void SaveScreenshot(string fileName, string albumName, string fileType)
    {
        Texture2D screenshot = ScreenCapture.CaptureScreenshotAsTexture(1);
        string album = Path.Combine(galleryPath, albumName);
        Directory.CreateDirectory(album);
        string path = Path.Combine(album, fileName + "." + fileType);
        using (FileStream file = File.Create(path))
        {
            new ImageWriter().WriteJpg(screenshot.GetRawTextureData(), screenshot.width, screenshot.height, ColorComponents.RedGreenBlueAlpha, file, 90);
        }
        Console.WriteLine("Saved " + path);
    }
}
