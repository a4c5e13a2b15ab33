using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Debug.Log goes to standard output, which one test reads: no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScriptTests
{
    [Fact]
    public void ShareClickOpensPreviewPanelWithLevelAndTexture()
    {
        GameObject panel = new GameObject();
        // The panel starts inactive, so the assertion shows that shareclick activated it.
        panel.SetActive(false);
        PreviewPanel preview = panel.AddComponent<PreviewPanel>();
        GameObject button = new GameObject();
        // The level 12 that the test expects comes from this sprite name, level_12.
        button.AddComponent<Image>().sprite = new Sprite { name = "level_12" };
        shareButton share = button.AddComponent<shareButton>();
        share.previewpanel = panel;
        share.tex = new Texture2D();

        share.shareclick();

        Assert.True(panel.activeSelf);
        Assert.Equal(12, preview.levelToPost);
        Assert.Same(share.tex, preview.tex);
    }

    [Fact]
    public void SunburstTurnsAboutZBySpeedTimesDeltaTime()
    {
        GameObject sun = new GameObject();
        sunbursteffects effect = sun.AddComponent<sunbursteffects>();
        effect.speed = 90;
        sun.SendMessage("Start");
        // With speed 90 and deltaTime 0.5, each Update should turn 45 degrees, so two Updates give
        // 90.
        Time.deltaTime = 0.5f;
        sun.SendMessage("Update");
        sun.SendMessage("Update");

        Assert.Equal(90f, sun.GetComponent<Transform>().eulerAngles.z);
    }

    [Fact]
    public void YoutubePlayerLogsPlaybackOnlyWhileEnabled()
    {
        GameObject go = new GameObject();
        go.SetActive(false);
        youtubePlayer player = go.AddComponent<youtubePlayer>();
        player.m_youtubeDel = go.AddComponent<IYoutubeDelegate>();
        // Activating after the wiring sends OnEnable with the delegate in place. The later
        // SetActive(false) sends OnDisable, after which a second play must add nothing to the log.
        go.SetActive(true);
        TextWriter stdout = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        try
        {
            player.playbutton("https://video.example/watch?v=1");
            Assert.Equal("Playing youtube\nFinish youtube\n", log.ToString());
            go.SetActive(false);
            player.playbutton("https://video.example/watch?v=1");
            Assert.Equal("Playing youtube\nFinish youtube\n", log.ToString());
        }
        finally
        {
            Console.SetOut(stdout);
        }
    }
}
