using UnityEngine;
using UnityEngine.UI;
using Xunit;

// J5: the player, its label and its seek bar, each on its own object as a scene joins them.
public class MusicPlayerTests : Scene
{
    [Fact]
    public void PlayerAnnouncesPlaysMovesOnSeeksAndStopsAtTheListEnds()
    {
        var label = Add<Text>("Label");
        Add<SongLabel>("SongLabel").txt = label;
        var bar = new GameObject("SeekBar");
        var slider = bar.AddComponent<Slider>();
        var seekBar = bar.AddComponent<SeekBar>();
        var player = Add<AudioPlayer>("Player");
        seekBar.audioPlayer = player;
        player.playlist = new[] { AudioClip.Create("intro", 1000, 2, 1000, false), AudioClip.Create("theme", 3000, 2, 1000, false), AudioClip.Create("outro", 500, 2, 1000, false) };
        var source = player.GetComponent<AudioSource>();

        EngineHost.RunFrames(1);
        Assert.Equal("intro", label.text);
        Assert.Equal(1f, slider.maxValue);

        player.Play();
        EngineHost.RunFrames(25);
        Assert.True(source.isPlaying);
        Assert.Equal(0.48f, slider.value, 2);
        EngineHost.RunFrames(26);
        Assert.Equal("theme", label.text);
        Assert.Equal(3f, slider.maxValue);
        Assert.True(source.isPlaying);

        seekBar.onValueChanged(2.5f);
        Assert.True(source.isPlaying);
        bar.SendMessage("OnPointerDown");
        seekBar.onValueChanged(2.5f);
        bar.SendMessage("OnPointerUp");
        Assert.False(source.isPlaying);
        Assert.Equal(2.5f, player.GetTime());
        EngineHost.RunFrames(1);
        Assert.Equal(2.5f, slider.value);

        player.Next();
        player.Next();
        Assert.Equal("outro", label.text);
        player.PrevSong();
        player.PrevSong();
        player.PrevSong();
        Assert.Equal("intro", label.text);
        Assert.True(source.isPlaying);
    }
}
