/*
 * Keeps a list of picked MP3 files and plays them one after another in a media element, announcing
 * each new track with a toast and a wide live tile. The add handler fills the song list and the
 * list box together, so the same index refers to the same track in both. The play button,
 * end-of-media and double-tap handlers share playingNumber as the cursor into that list, and each
 * opens the file, sets the player's source, shows a toast and updates the tile.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading.Tasks;
using Windows.Data.Xml.Dom;
using Windows.Storage;
using Windows.Storage.FileProperties;
using Windows.Storage.Pickers;
using Windows.Storage.Streams;
using Windows.UI.Notifications;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;

namespace player
{
    public sealed partial class MainPage : UserControl

    {
        public List<song> Playlist;
        /// <summary>
        /// A value of -1 means nothing has started yet; the play button acts only while it holds
        /// that value.
        /// </summary>
        private int playingNumber = -1;

        

        public MainPage()
        {
            this.InitializeComponent();
            Playlist = new List<song>();
            
        }
        
        
        private async void AddButton_Click(object sender, RoutedEventArgs e)
        {
            var filePicker = new FileOpenPicker();
            filePicker.SuggestedStartLocation = PickerLocationId.Desktop;
            
            filePicker.FileTypeFilter.Add(".mp3");
            // If the picker returns no files, the loop adds nothing and both lists stay unchanged.
            IReadOnlyList<StorageFile> files = await filePicker.PickMultipleFilesAsync();
                foreach (StorageFile file in files)
                {
                    // Duration is read from the file's music properties before the song is added
                    // to the list.
                    MusicProperties musicProperties = await file.Properties.GetMusicPropertiesAsync();
                    song s = new song(file);
                    s.File = file;
                    s.Duration = musicProperties.Duration;
                    s.Name = file.Name;
                    // Adding to Playlist and to the list box in the same iteration keeps their
                    // indexes aligned, which the double-tap handler relies on.
                    Playlist.Add(s);
                    PlaylistListBox.Items.Add(file.Name);
                }
           
        }

        

        
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Starts at the first song only when nothing has played yet and at least one song is
            // loaded.
            if (playingNumber == -1 && Playlist.Count > 0)
            {
                playingNumber = 0;
                SetMediaElementSourceAsync(Playlist[0].File);
                ShowMessage("Now playing: " + Playlist[playingNumber].Name);
                updateTile(Playlist[playingNumber].Name);
            }
            }

        private async Task SetMediaElementSourceAsync(StorageFile file)
        {
            // SetSource takes the opened read-only stream together with the file's MIME content
            // type.
            IRandomAccessStream stream = await file.OpenAsync(FileAccessMode.Read);
            Player.SetSource(stream, file.ContentType);
        }

        private void Player_MediaEnded(object sender, RoutedEventArgs e)
        {
            // Advances only if a next song exists; with 3 songs, ending index 2 gives 3 < 3, so
            // playback stops and playingNumber stays at 2.
            if(playingNumber + 1 < Playlist.Count)
            {
                playingNumber++;
                SetMediaElementSourceAsync(Playlist[playingNumber].File);
                ShowMessage("Now playing: " + Playlist[playingNumber].Name);
                updateTile(Playlist[playingNumber].Name);
            }
        }

        private void ShowMessage(string tekst)
        {
            // The ToastText01 template has one text element, and the message is appended to it.
            XmlDocument xml = ToastNotificationManager.GetTemplateContent(ToastTemplateType.ToastText01);
            IXmlNode node = xml.GetElementsByTagName("text").First();
            node.AppendChild(xml.CreateTextNode(tekst));
            var toast = new ToastNotification(xml);
            ToastNotificationManager.CreateToastNotifier().Show(toast);
        }

        public void updateTile(string title)
        {
            var tileUpdater = TileUpdateManager.CreateTileUpdaterForApplication();
            XmlDocument xml = TileUpdateManager.GetTemplateContent(TileTemplateType.TileWidePeekImageCollection05);

            // The first text element gets the fixed heading, and the second (Item(1)) gets the
            // song title.
            IXmlNode node = xml.GetElementsByTagName("text").First();
            node.AppendChild(xml.CreateTextNode("Now playing:"));

            node = xml.GetElementsByTagName("text").Item(1);
            node.AppendChild(xml.CreateTextNode(title));

            tileUpdater.Update(new TileNotification(xml));
        }

        private void PlaylistListBox_DoubleTapped(object sender, DoubleTappedRoutedEventArgs e)
        {
            int index = PlaylistListBox.SelectedIndex;
            // SelectedIndex is -1 when nothing is selected, and this guard rejects that as well as
            // any index past the playlist's end.
            if (0 > index || index >= Playlist.Count)
                return;

            // Moving the cursor here makes the end-of-media handler continue from the tapped song.
            playingNumber = index;

            SetMediaElementSourceAsync(Playlist[index].File);
            ShowMessage("Now playing: " + Playlist[playingNumber].Name);
            updateTile(Playlist[playingNumber].Name);
        }
    }
    /// <summary>
    /// Holds the file, display name and duration for one playlist entry; the constructor sets only
    /// the file.
    /// </summary>
    public class song
    {
        private StorageFile file;
        private String name;
        private TimeSpan duration;

        public StorageFile File
        {
            get { return file; }
            set { file = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public TimeSpan Duration
        {
            get { return duration; }
            set { duration = value; }
        }

        public song(StorageFile file)
        {
            File = file;
        }
    }
}
