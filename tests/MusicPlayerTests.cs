/*
 * Runs the audio player on clips made in code and checks the label and seek bar that follow it
 * from their own objects. The second test traces which song is current through play, pause, stop,
 * seek and skips.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The player, its label and its seek bar, each on its own object as a scene joins them.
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
        // Each clip has 1000 samples a second, so intro lasts 1 s, theme 3 s and outro 0.5 s.
        player.playlist = new[] { AudioClip.Create("intro", 1000, 2, 1000, false), AudioClip.Create("theme", 3000, 2, 1000, false), AudioClip.Create("outro", 500, 2, 1000, false) };
        var source = player.GetComponent<AudioSource>();

        EngineHost.RunFrames(1);
        Assert.Equal("intro", label.text);
        Assert.Equal(1f, slider.maxValue);

        player.Play();
        EngineHost.RunFrames(25);
        Assert.True(source.isPlaying);
        Assert.Equal(0.48f, slider.value, 2);
        // The 26 further frames pass intro's one second, so theme is current and the bar's maximum
        // is 3.
        EngineHost.RunFrames(26);
        Assert.Equal("theme", label.text);
        Assert.Equal(3f, slider.maxValue);
        Assert.True(source.isPlaying);

        seekBar.onValueChanged(2.5f);
        Assert.True(source.isPlaying);
        // The seek bar's Event Trigger calls these on the pointer's press and release.
        seekBar.OnPointerDown();
        seekBar.onValueChanged(2.5f);
        seekBar.OnPointerUp();
        // Pressed, moved and released, the bar stops playback and leaves the time at 2.5.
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
        // Next stops at outro, and three PrevSong calls from there end at intro, still playing.
        Assert.True(source.isPlaying);

        // Once the scene is reloaded, its destroyed label and seek bar no longer hear a player.
        Application.LoadLevel(0);
        EngineHost.RunFrames(1);
        Add<SongLabel>("SongLabel").txt = Add<Text>("Label");
        Add<AudioPlayer>("Player").playlist = new[] { AudioClip.Create("encore", 2000, 2, 1000, false) };
        EngineHost.RunFrames(1);
        // The new player's encore would read 2 s; the old label and bar keep intro's name and its
        // 1 s maximum.
        Assert.Equal("intro", label.text);
        Assert.Equal(1f, slider.maxValue);
    }

    [Fact]
    public void EachSongIsFollowedByTheNextOnceItHasPlayedWhateverWasPressedMeanwhile()
    {
        var label = Add<Text>("Label");
        Add<SongLabel>("SongLabel").txt = label;
        var player = Add<AudioPlayer>("Player");
        player.playlist = new[] { 1, 1, 2, 1, 1 }.Select((seconds, i) => AudioClip.Create("abcde"[i].ToString(), seconds * 1000, 2, 1000, false)).ToArray();
        // Frames of 1/8 s add up exactly, so each song ends on a frame.
        void After(int frames, string song)
        {
            EngineHost.RunFrames(frames, 0.125f);
            Assert.Equal(song, label.text);
        }

        After(1, "a");
        player.Play();
        EngineHost.RunFrames(4, 0.125f);
        player.Pause();
        EngineHost.RunFrames(2, 0.125f);
        player.Play();
        // Four frames played, two paused and three more played make 7/8 s of a; the next frame
        // ends its second.
        After(3, "a");
        After(1, "b");
        After(8, "c");
        EngineHost.RunFrames(4, 0.125f);
        player.Stop();
        player.Play();
        // Stop rewinds c: its 0.5 s already played plus these 1.625 s would pass its 2 s, yet c is
        // still current.
        After(13, "c");
        player.Seek(0.25f);
        player.Play();
        After(4, "c");
        player.PrevSong();
        After(11, "c");
        player.Next();
        // Next starts d, whose second is exactly 8 frames, so e is current on the last one.
        After(8, "e");
    }
}
