/*
 * Runs GetMediaInfo on a small AVI clip next to the test binaries and checks the labelled lines it
 * shows, then checks a non-media file on the same form.
 */
using System;
using System.IO;
using CyveRel;
using Xunit;

public class Form1Tests
{
    /// <summary>
    /// The clip must be copied to the output folder, and mplayer must be found by name when the
    /// process starts.
    /// </summary>
    static readonly string Clip = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "clip=1.avi");

    [Fact]
    public void ShowsWhatMplayerFindsInTheClip()
    {
        string text = new Form1().GetMediaInfo(Clip);

        Assert.Contains("VIDEO_ID：0\r\n", text);
        Assert.Contains("FILENAME：" + Clip + "\r\n", text);
        Assert.Contains("DEMUXER：avi\r\n", text);
        Assert.Contains("WIDTH：32\r\n", text);
        Assert.Contains("HEIGHT：24\r\n", text);
        Assert.Contains("FPS：5.000\r\n", text);
        Assert.EndsWith("LENGTH：0.40", text);
    }

    [Fact]
    public void AFileThatIsNoClipShowsNoneOfThePreviousClipsValues()
    {
        Form1 form = new Form1();
        form.GetMediaInfo(Clip);
        string notAClip = Path.GetTempFileName();
        File.WriteAllText(notAClip, "not a media clip");

        string text = form.GetMediaInfo(notAClip);
        File.Delete(notAClip);

        // Matching a fresh MediaInfo's text shows that no value from the clip survives.
        Assert.Equal(new MediaInfo().ShowMediaInfo, text);
    }
}
