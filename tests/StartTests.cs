using System;
using System.IO;
using System.Windows.Forms;
using DspLib;
using Xunit;

namespace LepusConstellation.Tests
{
    public class StartTests
    {
        [Fact]
        public void ProgramOpensTheWindowWithOutputsDisabledTodaysDateAndTheKeptLog()
        {
            Window.PrepareFolder();
            File.WriteAllText("tmp/GNSStmpCoord.txt", "[1,2]\r\n[3,4]\r\n");
            Window seen = null;
            bool[] outputsEnabled = null;
            string opsDate = null, editor = null;
            Timer look = new Timer { Interval = 200 };
            look.Tick += (sender, e) =>
            {
                look.Stop();
                seen = new Window((ConstellationMain)Application.OpenForms[0]);
                outputsEnabled = Array.ConvertAll(new[] { "generateGmapButton", "generateHTMLbutton", "generateXlsxButton",
                    "uploadHtmlButton", "chartRangeButton", "generateDotNetChartButton" }, name => seen.Get<Button>(name).Enabled);
                opsDate = seen.Get<TextBox>("opsDateTextBox").Text;
                editor = seen.Get<TextBox>("azukiLogEdit").Text;
                seen.Form.Close();
            };
            look.Start();
            typeof(ConstellationMain).Assembly.EntryPoint.Invoke(null, new object[0]);
            seen?.Dispose();
            File.Delete("tmp/GNSStmpCoord.txt");

            Assert.NotNull(seen);
            Assert.All(outputsEnabled, Assert.False);
            Assert.Equal(DateTime.Now.ToString("yyyy/MM/dd"), opsDate);
            Assert.Equal("[1,2]\r\n[3,4]\r\n", editor);
        }

        [Fact]
        public void OpenAndSaveMoveALogInAndOutOfTheEditor()
        {
            string opened = Path.GetTempFileName(), saved = opened + ".saved";
            File.WriteAllText(opened, "downlink\r\n[1,3540.1234,13945.6789,12.5,45.0,0.98,90,1,P,G]\r\n");
            using (Window window = new Window())
            {
                window.FileName = opened;
                window.Click(Window.LogEditTab, "logOpenButton");
                TextBox editor = window.Get<TextBox>("azukiLogEdit");
                Assert.Equal(File.ReadAllText(opened), editor.Text);

                editor.Text += "[2,3540.2,13945.7,10,46,0.97,91,1,P,]\r\n";
                window.FileName = saved;
                window.Click(Window.LogEditTab, "logSaveButton");
                Assert.Equal(editor.Text, File.ReadAllText(saved));
            }
        }

        [Fact]
        public void DataSplitterReadsFieldsByIndexAndThrowsForAMissingOne()
        {
            string line = "[1,3540.1234,13945.6789,12.5,45.0,0.98,90,1,P,G]";
            Assert.Equal("1", DataSplitter.data(line, 1));
            Assert.Equal("3540.1234", DataSplitter.data(line, 2));
            Assert.Equal("P", DataSplitter.data(line, 9));
            Assert.Equal("G", DataSplitter.data(line, 10));
            Assert.Equal("GNSS", DataSplitter.data("GNSS" + line, 0));
            Assert.Throws<IndexOutOfRangeException>(() => DataSplitter.data("[1,3540.1234]", 4));
        }
    }
}
