/*
 * Runs the player app on scripted input against a temporary folder that holds two generated MP3
 * files and a text file. It then checks the playlist and the order of the media, toast and tile
 * lines the app prints. xUnit makes a fresh instance for each test, so each test gets its own
 * folder, and Dispose deletes it.
 */
using System;
using System.IO;
using System.Linq;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Xunit;

public class PlayerTests : IDisposable
{
    readonly string folder = Directory.CreateTempSubdirectory().FullName;
    readonly string add;

    public PlayerTests()
    {
        WriteMp3("a.mp3", 38);
        WriteMp3("b.mp3", 77);
        File.WriteAllText(Path.Combine(folder, "notes.txt"), "notes");
        // The text file is picked along with the MP3s so that the assertions show it never reaches
        // the playlist.
        add = "Add\n" + string.Join(";", new[] { "a.mp3", "b.mp3", "notes.txt" }.Select(name => Path.Combine(folder, name))) + "\n";
    }

    public void Dispose()
    {
        Directory.Delete(folder, true);
    }

    /// <summary>
    /// MPEG-1 Layer III frames of 128 kbit/s at 44.1 kHz: 417 bytes and 1152 samples each.
    /// </summary>
    void WriteMp3(string name, int frames)
    {
        // At 128 kbit/s and 44.1 kHz a frame is 144 × 128000 / 44100 ≈ 417.96 bytes, which is 417
        // without padding; the bytes after the four header bytes stay zero.
        var frame = new byte[417];
        new byte[] { 0xFF, 0xFB, 0x90, 0x00 }.CopyTo(frame, 0);
        File.WriteAllBytes(Path.Combine(folder, name), Enumerable.Repeat(frame, frames).SelectMany(bytes => bytes).ToArray());
    }

    static player.MainPage Page
    {
        get { return (player.MainPage)Window.Current.Content; }
    }

    static string[] Played(string output)
    {
        return output.Split('\n').Where(line => line.StartsWith("media: ")).Select(line => line.Split(' ')[1]).ToArray();
    }

    [Fact]
    public void Add_lists_the_picked_mp3_files_with_their_durations()
    {
        Host.Run(new player.App(), add + "Add\n\n");

        Assert.Equal(new[] { "a.mp3", "b.mp3" }, Page.Playlist.Select(song => song.Name));
        Assert.Equal(new object[] { "a.mp3", "b.mp3" }, ((ListBox)Page.FindName("PlaylistListBox")).Items);
        // 38 frames of 1152 samples at 44.1 samples per millisecond give about 992.7 ms, and the
        // check allows 30 ms either way.
        Assert.Equal(38 * 1152 / 44.1, Page.Playlist[0].Duration.TotalMilliseconds, 30.0);
        Assert.Equal(77 * 1152 / 44.1, Page.Playlist[1].Duration.TotalMilliseconds, 30.0);
    }

    [Fact]
    public void Play_starts_the_first_song_once()
    {
        var output = Host.Run(new player.App(), "Play\n" + add + "Play\nPlay\n");

        Assert.Collection(output.Split('\n', StringSplitOptions.RemoveEmptyEntries).Skip(1),
            line => Assert.Equal("media: a.mp3 audio/mpeg", line),
            line => Assert.Matches("^toast: .*>Now playing: a.mp3<", line),
            line => Assert.Matches("^tile: .*>Now playing:<.*>a.mp3<", line));
    }

    [Fact]
    public void End_of_a_song_plays_the_next_until_the_last()
    {
        var output = Host.Run(new player.App(), add + "Play\nPlayer\nPlayer\n");

        Assert.Equal(new[] { "a.mp3", "b.mp3" }, Played(output));
    }

    [Fact]
    public void Double_tap_plays_the_selected_song_and_the_next_follow_it()
    {
        // The first line double-taps while SelectedIndex is still -1 and plays nothing; index 1
        // then plays b.mp3, index 0 plays a.mp3, and the end of a.mp3 brings b.mp3 again.
        var output = Host.Run(new player.App(), add + "PlaylistListBox\nPlaylistListBox 1\nPlaylistListBox 0\nPlayer\n");

        Assert.Equal(new[] { "b.mp3", "a.mp3", "b.mp3" }, Played(output));
    }
}
