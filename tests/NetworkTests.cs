using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace LepusConstellation.Tests
{
    /// <summary>Needs the servers of stubs/start.sh, which tests/App.config points the program at.</summary>
    public class NetworkTests
    {
        private const string FtpFolder = "/tmp/lepus-ftp/www/susume/";

        [Fact]
        public void MapImageIsSavedFromTheBoxesAndThePassAndABadZoomFallsBackTo18()
        {
            using (Window window = OutputTests.Passed())
            {
                foreach (string old in Directory.GetFiles("img", "gMap_*.jpg"))
                {
                    File.Delete(old);
                }
                window.Get<ComboBox>("mapTypeComboBox").SelectedIndex = 1;
                window.Get<TextBox>("zoomBox").Text = "17.5";
                window.Click(Window.GenerateDataTab, "generateGmapButton");

                Assert.Equal(new[] { "Zoom Level must be integer", "Google Static Maps File is saved." }, window.Messages.Skip(1));
                string url = window.Get<string>("mapsURL");
                Assert.StartsWith("http://127.0.0.1:8090/maps/api/staticmap?size=640x640&maptype=satellite&", url);
                Assert.Contains("&zoom=18&path=35.668723,139.761315|35.67,139.761667|35.671667,139.763333&", url);
                Assert.EndsWith("&scale=2", url);
                using (Image map = Image.FromFile(Directory.GetFiles("img", "gMap_*.jpg").Single()))
                {
                    Assert.Equal(new Size(1280, 1280), map.Size);
                }
            }
        }

        [Fact]
        public void MapAndChartAfterAPassWithNoDataLinesShowAnErrorAndAnEmptyChart()
        {
            using (Window window = new Window())
            {
                window.Pass("no fix yet");
                window.Click(Window.GenerateDataTab, "generateGmapButton");
                window.Click(Window.GenerateDataTab, "generateDotNetChartButton");

                Assert.Equal(new[] { "Error: URL may be too long", ".NET Chart Generated" }, window.Messages.Skip(1));
                Assert.Empty(window.Get<Chart>("chart1").Series[0].Points);
            }
        }

        [Fact]
        public void UploadPutsTheReportAndChartOnTheServerOnceAReportIsMade()
        {
            using (Window window = OutputTests.Passed())
            {
                window.Click(Window.GenerateDataTab, "uploadHtmlButton");
                Assert.Equal("HTML file isn't generated", window.Messages.Last());

                window.Click(Window.GenerateDataTab, "generateDotNetChartButton");
                window.Click(Window.GenerateDataTab, "generateHTMLbutton");
                window.Click(Window.GenerateDataTab, "uploadHtmlButton");
                string report = Path.GetFileName(window.Get<string>("generatedHtmlPath").Replace('\\', '/'));
                string chart = Path.GetFileName(window.Get<string>("dotNetChartPath").Replace('\\', '/'));
                Assert.Equal(File.ReadAllText("html/" + report), File.ReadAllText(FtpFolder + report));
                Assert.True(File.Exists(FtpFolder + "img/" + chart));
                Assert.Equal("http://127.0.0.1:8091/susume/" + report, window.Get<TextBox>("uploadedUrlTextBox").Text);
            }
        }
    }
}
