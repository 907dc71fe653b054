using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ClosedXML.Excel;
using Xunit;

namespace LepusConstellation.Tests
{
    public class OutputTests
    {
        /// <summary>
        /// Data at line indexes 1, 2 and 4; line 0 has no brackets and line 3's latitude fails to
        /// convert, so nothing of it reaches any output.
        /// </summary>
        public const string Log = "CanSat downlink\r\n"
            + "[1,3540.1234,13945.6789,12.5,45.0,0.98,90,1,,]\r\n"
            + "[2,3540.2000,13945.7000,10.0,46.0,0.97,91,1,P,]\r\n"
            + "[3,35x0.3000,13945.7500,9.0,47.0,0.96,92,1,P,]\r\n"
            + "[4,3540.3000,13945.8000,8.0,48.0,0.95,93,0,P,G]";

        internal static Window Passed()
        {
            Window window = new Window();
            window.Get<CheckBox>("gMapConvCheckBox").Checked = true;
            window.Pass(Log);
            return window;
        }

        [Fact]
        public void IntermediateDataIsBuiltFromTheGoodLines()
        {
            using (Window window = Passed())
            {
                Assert.Equal("|35.668723,139.761315|35.67,139.761667|35.671667,139.763333", window.Get<string>("data4map"));
                Assert.Equal(3, Regex.Matches(window.Get<string>("htmlTRbuffer"), "<tr>").Count);
                IXLWorksheet sheet = window.Get<IXLWorksheet>("worksheet");
                Assert.Equal(new[] { 1.0, 2.0, 4.0 }, new[] { 5, 6, 8 }.Select(row => sheet.Cell(row, 1).GetDouble()));
                Assert.True(sheet.Row(7).IsEmpty());
                Assert.Equal(new[] { 13945.6789, 13945.7, 13945.8 }, window.Get<Series>("series1").Points.Select(p => p.XValue));
                Assert.Equal(0, window.Get<ProgressBar>("intmDataProgressBar").Value);
                Assert.True(window.Get<Button>("generateHTMLbutton").Enabled && window.Get<Button>("generateDotNetChartButton").Enabled);
                Assert.Contains("Completed", window.Messages);
            }
        }

        [Fact]
        public void HtmlReportHoldsTheRowsNameAndOpsDate()
        {
            using (Window window = Passed())
            {
                window.Get<TextBox>("cansatNameTextBox").Text = "Lepus";
                window.Get<TextBox>("opsDateTextBox").Text = "2026/08/01";
                window.Click(Window.GenerateDataTab, "generateHTMLbutton");
                string html = File.ReadAllText(window.Get<string>("generatedHtmlPath"));

                Assert.Matches(@"^html\\HTMLlog_[0-9_-]+\.html$", window.Get<string>("generatedHtmlPath"));
                Assert.Contains("<tr><td>4</td><td>3540.3000</td><td>13945.8000</td><td>8.0</td><td>48.0</td><td>0.95</td><td>93</td><td>0</td><td>YES</td><td>YES</td></tr>", html);
                Assert.Contains("<td>1</td>", html);
                Assert.DoesNotContain("<td>3</td>", html);
                Assert.Contains("Lepus", html);
                Assert.Contains("2026/08/01", html);
                Assert.DoesNotContain("{{", html);
            }
        }

        [Fact]
        public void XlsxHasTheHeaderTitleAndTypedRows()
        {
            using (Window window = Passed())
            {
                foreach (string old in Directory.GetFiles("xlsx"))
                {
                    File.Delete(old);
                }
                window.Click(Window.GenerateDataTab, "generateXlsxButton");
                using (XLWorkbook book = new XLWorkbook(Directory.GetFiles("xlsx", "CtrlLog_*.xlsx").Single()))
                {
                    IXLWorksheet sheet = book.Worksheet("ControlLog");
                    Assert.Equal("DALTEVIO CanSat ControlLog", sheet.Cell("A1").GetString());
                    Assert.Equal(new[] { "ID", "Latitude", "Longtitude", "Ranging", "Geomagnetism", "Acceleration", "Direction", "Forward", "Parachute", "Landing" },
                        sheet.Range("A3:J3").Cells().Select(cell => cell.GetString()));
                    Assert.Equal(XLDataType.Number, sheet.Cell("B5").DataType);
                    Assert.Equal(3540.1234, sheet.Cell("B5").GetDouble());
                    Assert.Equal("P", sheet.Cell("I6").GetString());
                    Assert.Equal("G", sheet.Cell("J8").GetString());
                }
            }
        }

        [Fact]
        public void ChartRangeAndChartComeFromTheLastPass()
        {
            using (Window window = Passed())
            {
                window.Click(Window.GenerateDataTab, "chartRangeButton");
                Assert.Equal(new[] { "3540.3", "3540.1234", "13945.8", "13945.6789" },
                    new[] { "latMaxTextBox", "latMinTextBox", "lngMaxTextBox", "lngMinTextBox" }.Select(box => window.Get<TextBox>(box).Text));

                window.Get<TextBox>("goalLatTextBox").Text = "3540.15";
                window.Get<TextBox>("goalLngTextBox").Text = "13945.75";
                window.Click(Window.GenerateDataTab, "generateDotNetChartButton");
                window.Get<TextBox>("goalLatTextBox").Text = "3540.25";
                window.Click(Window.GenerateDataTab, "generateDotNetChartButton");
                using (Image png = Image.FromFile(window.Get<string>("dotNetChartPath").Replace('\\', '/')))
                {
                    Assert.Equal(new Size(1500, 1500), png.Size);
                }
                Chart chart = window.Get<Chart>("chart1");
                Assert.Equal("[START]", chart.Series[0].Points[0].Label);
                Assert.Equal("[END]", chart.Series[0].Points[2].Label);
                Assert.Equal(3540.25, chart.Series[1].Points.Single().YValues[0]);
            }
        }

        [Fact]
        public void MapPathConvertsOnlyWhenCheckedAndRoundsHalvesAwayFromZero()
        {
            using (Window window = new Window())
            {
                window.Pass(Log);
                Assert.StartsWith("|3540.1234,13945.6789|3540.2000,13945.7000|", window.Get<string>("data4map"));
            }
            Assert.Equal(3, ConstellationMain.ToHalfAdjust(2.5, 0));
            Assert.Equal(-3, ConstellationMain.ToHalfAdjust(-2.5, 0));
            Assert.Equal(0.668723, ConstellationMain.ToHalfAdjust(0.66872333, 6));
        }
    }
}
