/*
 * Opens the about dialog from MainForm and reads DrawTest's animation positions and the music
 * state once the dialog has run for a second. It then closes the dialog and checks that closing
 * stopped the music.
 */
using System.IO;
using System.Windows.Forms;
using Microsoft.Xna.Framework.Media;
using nugetTest;
using Xunit;

namespace USBrelay.Tests
{
    public class AboutTests : FormTest
    {
        [Fact]
        public void About_Animates_AndClosingStopsTheMusic()
        {
            // DrawTest reads its pictures from Content/ in the working directory.
            Directory.SetCurrentDirectory(Path.GetDirectoryName(typeof(AboutTests).Assembly.Location));
            MainForm main = OpenMainForm();
            int logoY = 0, tickerX = 0;
            MediaState playing = MediaState.Stopped;

            WithDialogs(() => Invoke(main, "aboutToolStripMenuItem_Click"), about =>
            {
                // A WinForms timer ticks inside the dialog's modal loop; disposing it on the first
                // tick takes a single sample.
                Timer later = new Timer { Interval = 1000 };
                later.Tick += (sender, e) =>
                {
                    later.Dispose();
                    DrawTest draw = Field<DrawTest>(about, "drawTest1");
                    logoY = draw.logoY;
                    tickerX = draw.tickerX;
                    playing = MediaPlayer.State;
                    about.Close();
                };
                later.Start();
            });

            Assert.InRange(logoY, -95, 11);
            Assert.InRange(tickerX, -10400, 785);
            Assert.Equal(MediaState.Playing, playing);
            // This is read after WithDialogs returns, that is, after the dialog has closed.
            Assert.Equal(MediaState.Stopped, MediaPlayer.State);
        }
    }
}
