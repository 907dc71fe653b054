/*
 * Turns the log text in the editor into four outputs: a Google Static Maps image, an HTML table
 * page, an xlsx worksheet and a chart image, and can upload the page and chart over FTP. Pressing
 * the intermediate-data button clears the shared buffers and starts a background worker. The
 * worker parses each bracketed log line and feeds the map path, the HTML row buffer, the
 * worksheet, the chart series and the coordinate bounds. The output buttons stay disabled until
 * that run completes. The HTML page embeds whatever map URL and chart path were saved last, so the
 * map and chart should be produced before the HTML and before uploading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using ClosedXML.Excel;
using DspLib;
using Sgry.Azuki;

namespace LepusConstellation
{
    public partial class ConstellationMain : Form
    {
        private StringBuilder sb = new StringBuilder();
        private StringBuilder sb_scm = new StringBuilder();
        private DataSplitter ds = new DataSplitter();
        /// <summary>
        /// Static, so every form instance shares it; each intermediate-data run replaces it with a
        /// fresh workbook.
        /// </summary>
        private static XLWorkbook workbook = new XLWorkbook();

        /// <summary>
        /// Grows by one "|lat,lng" segment per parsed line; the leading '|' is trimmed when the URL
        /// is built.
        /// </summary>
        private string data4map = "";

        private string scm_buffer_space = "";

        private string tmpFile = "";
        // Forward slashes: Mono's File.Exists does not map backslashes, even with MONO_IOMAP.
        private string tmpFilePath = "tmp/GNSStmpCoord.txt";

        /// <summary>
        /// Keeps the last parsed zoom, so an empty zoom box reuses it; falls back to 18 when
        /// parsing fails.
        /// </summary>
        private int zoom = 18;

        /// <summary>
        /// Set only after a successful map download, and fills {{GMAP_URL}} in the HTML; stays
        /// empty until then.
        /// </summary>
        private string mapsURL = "";

        private string basehtmlPath = "html/basehtml.html";
        /// <summary>
        /// Stays empty if the base file is missing, and then every Replace yields an empty string,
        /// so the saved HTML is empty.
        /// </summary>
        private string basehtml = "";
        /// <summary>
        /// One table row; generateTRTD fills its ten placeholders and appends the row to
        /// htmlTRbuffer.
        /// </summary>
        private string template = "<tr><td>{{TABLE_ID}}</td><td>{{TABLE_LAT}}</td><td>{{TABLE_LNG}}</td><td>{{TABLE_RANG}}</td><td>{{TABLE_GEOMAG}}</td><td>{{TABLE_ACC}}</td><td>{{TABLE_DIR}}</td><td>{{TABLE_FWD}}</td><td>{{TABLE_OPN_P}}</td><td>{{TABLE_LDG}}</td></tr>";
        private string htmlTRbuffer = "";

        private string xlsxTemplate;

        /// <summary>
        /// Instance initializers run after the static workbook exists, so this sheet is added to
        /// it.
        /// </summary>
        private IXLWorksheet worksheet = workbook.Worksheets.Add("ControlLog");

        //.NET Chart
        Series series1 = new Series("GNSS Log");
        /// <summary>
        /// Holds the single goal point that plot draws as a star.
        /// </summary>
        Series series2 = new Series("Target");
        double lngMin = 0;

        /// <summary>
        /// Set by plot and used by the HTML page and the upload; empty until a chart is saved.
        /// </summary>
        private string dotNetChartPath = "";

        /// <summary>
        /// Counts the points added to series1, so plot can index the first and last points.
        /// </summary>
        private int endPointNumber = 0;

        /// <summary>
        /// Set by generateHTMLtable; the upload refuses to run while it is empty.
        /// </summary>
        private string generatedHtmlPath = "";

        /// <summary>
        /// Bounds of the parsed coordinates; 0 means "not set yet" in DoWork's comparisons.
        /// </summary>
        private double latMax, latMin, lngMax;

        public ConstellationMain()
        {
            InitializeComponent();
        }

        private void ConstellationMain_Load(object sender, EventArgs e)
        {
            // The anchors let these controls stretch when the form is resized.
            tabControl1.Anchor = azukiLogEdit.Anchor = webBrowser1.Anchor =
                AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // Selects the first map type, so the URL never gets an empty maptype.
            mapTypeComboBox.SelectedIndex = 0;
            //指定したパスにファイルが存在しているかどうかを確認する
            if (File.Exists(tmpFilePath))
            {
                // Restores the previous log into the editor if the temporary file exists.
                tmpFile = File.ReadAllText(tmpFilePath);
                azukiLogEdit.Text = tmpFile;
            }
            //basehtmlファイルを読み込む
            if (File.Exists(basehtmlPath))
            {
                basehtml = File.ReadAllText(basehtmlPath);
            }
            opsDateTextBox.Text = DateTime.Now.ToString("yyyy/MM/dd");
            // The output buttons stay disabled until RunWorkerCompleted enables them after a data
            // run.
            generateDotNetChartButton.Enabled =
                chartRangeButton.Enabled = uploadHtmlButton.Enabled = generateXlsxButton.Enabled = generateHTMLbutton.Enabled = generateGmapButton.Enabled = false;
        }

        private void gMapButton_Click(object sender, EventArgs e)
        {
            generateMap();
        }

        private void generateMap()
        {
            string scale = "";
            if (scale2CheckBox.Checked == true)
            {
                scale = "&scale=2";
            }
            // An empty box skips parsing and keeps the current zoom field.
            if (zoomBox.Text != "")
            {
                try
                {
                    // Non-integer text such as "abc" throws, which shows the message and resets
                    // zoom to 18.
                    zoom = Int32.Parse(zoomBox.Text);
                }
                catch (Exception)
                {
                    MessageBox.Show("Zoom Level must be integer", "Lepus Constellation");
                    zoom = 18;
                }
            }
            // TrimStart drops the leading '|' from data4map. With no points the path is empty and
            // the request fails.
            string url =
                ConfigurationManager.AppSettings["StaticMapsUrl"] + "?size=640x640&maptype=" + mapTypeComboBox.Text +
                "&sensor=false" + "&zoom=" + zoom + "&path=" + data4map.TrimStart('|') +
                "&key=YOUR_GOOGLE_MAPS_API_KEY" + scale;
            // File names use the time to the second, so two maps saved within one second share a
            // name.
            string now = DateTime.Now.ToString("yyyy-MM-dd_HH_mm_ss");
            //File Saving Path
            string filePath = "img\\" + "gMap_" + now + ".jpg";
            // The browser tab shows the map with its own request; the file download below is a
            // separate request.
            webBrowser1.Navigate(url);
            //Generate Gmap
            System.Net.WebClient wc = new System.Net.WebClient();
            try
            {
                // Any download failure lands in the catch with the same message and leaves mapsURL
                // unchanged.
                wc.DownloadFile(url, filePath);
                //Save URL
                mapsURL = url;
                MessageBox.Show("Google Static Maps File is saved.", "Lepus Constellation");
            }
            catch (Exception)
            {
                MessageBox.Show("Error: URL may be too long", "Lepus Constellation");
            }
            wc.Dispose();
        }

        /// <summary>
        /// With the checkbox set, converts degrees-plus-minutes text to decimal degrees. Latitude
        /// uses two degree digits and longitude three. Example: "3542.1234" gives "35" and
        /// 42.1234/60 = 0.7020566…, rounded to 0.702057, whose digits after "0." give "35.702057".
        /// Otherwise the raw strings are appended unchanged.
        /// </summary>
        private void generateLatLng(string lat, string lng)
        {
            //測地系がGoogle Mapsと異なるので変更する
            if (gMapConvCheckBox.Checked == true)
            {
                string latgo = lat.Substring(0, 2);
                string latstr = lat.Substring(2);
                double latdum = ToHalfAdjust((double.Parse(latstr) / 60), 6);
                lat = latgo + "." + latdum.ToString().Remove(0, 2);

                string lnggo = lng.Substring(0, 3);
                string lngstr = lng.Substring(3);
                double lngdum = ToHalfAdjust((double.Parse(lngstr) / 60), 6);
                lng = lnggo + "." + lngdum.ToString().Remove(0, 2);
                Console.WriteLine(lat + " / " + lng);
            }

            data4map = data4map + "|" + lat + "," + lng;
        }

        /// <summary>
        /// Rounds half away from zero to iDigits decimals. With iDigits 0, 2.5 gives Floor(3.0) = 3
        /// and -2.5 gives Ceiling(-3.0) = -3.
        /// </summary>
        public static double ToHalfAdjust(double dValue, int iDigits)
        {
            double dCoef = Math.Pow(10, iDigits);

            return dValue > 0 ? Math.Floor((dValue * dCoef) + 0.5) / dCoef :
                Math.Ceiling((dValue * dCoef) - 0.5) / dCoef;
        }

        //Count same char
        public static int CountChar(string s, char c)
        {
            // Counts occurrences by the length lost when c is removed: "a,b,c" with ',' gives 5 -
            // 3 = 2.
            return s.Length - s.Replace(c.ToString(), "").Length;
        }

        public void generateHTMLtable()
        {
            string now = DateTime.Now.ToString("yyyy-MM-dd_HH_mm_ss");
            // Timestamped name; generatedHtmlPath keeps it for the upload.
            string htmlPath = "html\\" + "HTMLlog" + "_" + now + ".html";
            generatedHtmlPath = htmlPath;
            //置換
            string writehtml = basehtml.Replace("{{TR_INSERT_SPACE}}", htmlTRbuffer).Replace("{{CANSAT_NAME}}", cansatNameTextBox.Text).Replace("{{OPS_DATE}}",
                opsDateTextBox.Text).Replace("{{LOG_DATE}}", DateTime.Now.ToString()).Replace("{{GMAP_URL}}", mapsURL).Replace("{{DOTNET_CHART_URL}}", dotNetChartPath.Replace("img\\", "img/"));

            //Writing
            StreamWriter sw = new StreamWriter(htmlPath, true);
            sw.Write(writehtml);
            sw.Close();
            MessageBox.Show("HTML File is saved.", "Lepus Constellation");
        }

        /// <summary>
        /// Only "P" and "G" become "YES"; any other value is inserted as is. Reassigning the
        /// parameters does not change the caller's strings, so the xlsx still gets the raw values.
        /// </summary>
        public void generateTRTD(string id, string lat, string lng, string rang, string gmag, string acce,
            string dir, string fwd, string opnp, string land)
        {
            if (opnp == "P")
            {
                opnp = "YES";
            }
            if (land == "G")
            {
                land = "YES";
            }
            htmlTRbuffer += template.Replace("{{TABLE_ID}}", id).Replace("{{TABLE_LAT}}", lat).Replace("{{TABLE_LNG}}", lng).Replace(
                "{{TABLE_RANG}}", rang).Replace("{{TABLE_GEOMAG}}", gmag).Replace("{{TABLE_ACC}}", acce).Replace("{{TABLE_DIR}}", dir).Replace(
                "{{TABLE_FWD}}", fwd).Replace("{{TABLE_OPN_P}}", opnp).Replace("{{TABLE_LDG}}", land);
        }

        private void generateHTMLbutton_Click(object sender, EventArgs e)
        {
            generateHTMLtable();
        }

        private void bgWorkerGenerateData_DoWork(object sender, DoWorkEventArgs e)
        {
            // Resets the bounds each run, because 0 serves as the "unset" marker below.
            latMax = latMin = lngMax = lngMin = 0;

            BackgroundWorker worker = (BackgroundWorker)sender;
            // Re-reads the editor text, the same text whose line count set the progress maximum.
            tmpFile = azukiLogEdit.Text;
            //Generate
            // Splits on CRLF only. Text with bare LF stays one line, and a ';' inside a line
            // splits it too.
            string[] lines = tmpFile.Replace("\r\n", ";").Split(';');

            // The index counts every line, so lines without brackets still advance the progress
            // and the xlsx row number.
            for (int i = 0; i < lines.Length; i++)
            {
                Console.WriteLine(lines[i]);
                //Googleアレしたり、XLSXに出力したりするメソッドを同時に実行す
                if (lines[i].Contains("[") && lines[i].Contains("]"))
                {
                    // A failure stops the rest of this line's steps, but the earlier steps keep
                    // their output. A non-numeric field throws in generateXlsx after the map point
                    // and HTML row were already added.
                    try
                    {
                        //Google Maps
                        generateLatLng(DataSplitter.data(lines[i], 2), DataSplitter.data(lines[i], 3));
                        //HTML
                        generateTRTD(DataSplitter.data(lines[i], 1), DataSplitter.data(lines[i], 2), DataSplitter.data(lines[i], 3), DataSplitter.data(lines[i], 4),
                            DataSplitter.data(lines[i], 5), DataSplitter.data(lines[i], 6), DataSplitter.data(lines[i], 7), DataSplitter.data(lines[i], 8), DataSplitter.data(lines[i], 9),
                            DataSplitter.data(lines[i], 10));
                        //XLSX
                        generateXlsx(i + 4, DataSplitter.data(lines[i], 1), DataSplitter.data(lines[i], 2), DataSplitter.data(lines[i], 3), DataSplitter.data(lines[i], 4),
                            DataSplitter.data(lines[i], 5), DataSplitter.data(lines[i], 6), DataSplitter.data(lines[i], 7), DataSplitter.data(lines[i], 8), DataSplitter.data(lines[i], 9),
                            DataSplitter.data(lines[i], 10));
                        //.NET Chart
                        generateDotNetChart(Convert.ToDouble(DataSplitter.data(lines[i], 2)), Convert.ToDouble(DataSplitter.data(lines[i], 3)));

                        //Const Generating
                        if (latMax == 0 | latMax <= Convert.ToDouble(DataSplitter.data(lines[i], 2)))
                        {
                            latMax = Convert.ToDouble(DataSplitter.data(lines[i], 2));
                        }
                        if (latMin == 0 | latMin >= Convert.ToDouble(DataSplitter.data(lines[i], 2)))
                        {
                            latMin = Convert.ToDouble(DataSplitter.data(lines[i], 2));
                        }
                        if (lngMax == 0 | lngMax <= Convert.ToDouble(DataSplitter.data(lines[i], 3)))
                        {
                            lngMax = Convert.ToDouble(DataSplitter.data(lines[i], 3));
                        }
                        if (lngMin == 0 | lngMin >= Convert.ToDouble(DataSplitter.data(lines[i], 3)))
                        {
                            lngMin = Convert.ToDouble(DataSplitter.data(lines[i], 3));
                        }
                    }
                    catch (Exception)
                    {
                        //ERROR. It's OK.
                    }
                }
                //Col Size Adjust
                worksheet.ColumnsUsed().AdjustToContents();
                // i runs from 0 to lines.Length - 1, inside the bar's maximum set before the run.
                worker.ReportProgress(i);
            }
        }

        private void bgWorkerGenerateData_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Raised on the UI thread, so the progress bar can be set directly.
            this.intmDataProgressBar.Value = e.ProgressPercentage;
        }

        private void bgWorkerGenerateData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.intmDataProgressBar.Value = 0;
            // Shown even when lines were skipped, since parse errors are swallowed in DoWork.
            MessageBox.Show("Completed");
            this.generateIntermediateDataButton.Enabled = true;
            generateDotNetChartButton.Enabled =
                chartRangeButton.Enabled = uploadHtmlButton.Enabled = generateXlsxButton.Enabled = generateHTMLbutton.Enabled = generateGmapButton.Enabled = true;
        }

        private void generateXlsxButton_Click(object sender, EventArgs e)
        {
            string now = DateTime.Now.ToString("yyyy-MM-dd_HH_mm_ss");

            // Header row 3 sits above the data rows, which start at row 4.
            worksheet.Cell("A3").SetValue("ID").Style.Font.SetFontName("Arial").Font.SetBold();
            worksheet.Cell("B3").SetValue("Latitude").Style.Font.SetFontName("Arial").Font.SetBold();
            worksheet.Cell("C3").SetValue("Longtitude").Style.Font.SetFontName("Arial").Font.SetBold();
            worksheet.Cell("D3").SetValue("Ranging").Style.Font.SetFontName("Arial").Font.SetBold();
            worksheet.Cell("E3").SetValue("Geomagnetism").Style.Font.SetFontName("Arial").Font.SetBold();
            worksheet.Cell("F3").SetValue("Acceleration").Style.Font.SetFontName("Arial").Font.SetBold();
            worksheet.Cell("G3").SetValue("Direction").Style.Font.SetFontName("Arial").Font.SetBold();
            worksheet.Cell("H3").SetValue("Forward").Style.Font.SetFontName("Arial").Font.SetBold();
            worksheet.Cell("I3").SetValue("Parachute").Style.Font.SetFontName("Arial").Font.SetBold();
            worksheet.Cell("J3").SetValue("Landing").Style.Font.SetFontName("Arial").Font.SetBold();

            //Col Size Adjust
            worksheet.ColumnsUsed().AdjustToContents();
            worksheet.Cell("A1").SetValue("DALTEVIO CanSat ControlLog").Style.Font.SetFontSize(18).Font.SetFontName("Arial");
            worksheet.Cell("A2").SetValue("Generated: " + now).Style.Font.SetFontName("Arial");
            //Save
            workbook.SaveAs("xlsx\\" + "CtrlLog_" + now + ".xlsx");
            MessageBox.Show("Excel File is saved.", "Lepus Constellation");
        }

        public void generateXlsx(int cellNum, string id, string lat, string lng, string rang, string gmag, string acce,
            string dir, string fwd, string opnp, string land)
        {
            worksheet.Cell("A" + cellNum.ToString()).SetValue(System.Convert.ToDouble(id)).Style.Font.SetFontName("Arial");
            worksheet.Cell("B" + cellNum.ToString()).SetValue(System.Convert.ToDouble(lat)).Style.Font.SetFontName("Arial");
            worksheet.Cell("C" + cellNum.ToString()).SetValue(System.Convert.ToDouble(lng)).Style.Font.SetFontName("Arial");
            worksheet.Cell("D" + cellNum.ToString()).SetValue(System.Convert.ToDouble(rang)).Style.Font.SetFontName("Arial");
            worksheet.Cell("E" + cellNum.ToString()).SetValue(System.Convert.ToDouble(gmag)).Style.Font.SetFontName("Arial");
            worksheet.Cell("F" + cellNum.ToString()).SetValue(System.Convert.ToDouble(acce)).Style.Font.SetFontName("Arial");
            worksheet.Cell("G" + cellNum.ToString()).SetValue(System.Convert.ToDouble(dir)).Style.Font.SetFontName("Arial");
            worksheet.Cell("H" + cellNum.ToString()).SetValue(System.Convert.ToDouble(fwd)).Style.Font.SetFontName("Arial");
            worksheet.Cell("I" + cellNum.ToString()).SetValue(opnp).Style.Font.SetFontName("Arial");
            worksheet.Cell("J" + cellNum.ToString()).SetValue(land).Style.Font.SetFontName("Arial");
        }

        private void uploadHtmlButton_Click(object sender, EventArgs e)
        {
            // Requires a prior HTML save in this session.
            if (generatedHtmlPath != "")
            {
                // The existence check uses forward slashes, matching the temporary-file path
                // above.
                if (File.Exists(generatedHtmlPath.Replace('\\', '/')) == true)
                {
                    System.Net.WebClient wc = new System.Net.WebClient();
                    try
                    {
                        wc.Credentials = new System.Net.NetworkCredential("FTP_USER", "FTP_PASSWORD");
                        // The page goes to the configured base under its bare file name, without
                        // the html folder.
                        wc.UploadFile(ConfigurationManager.AppSettings["FtpUploadUrl"] + generatedHtmlPath.Replace("html\\", ""),
                            generatedHtmlPath);
                        // If no chart was saved, this upload fails after the page is sent, and the
                        // URL box is not updated.
                        wc.UploadFile(ConfigurationManager.AppSettings["FtpUploadUrl"] + dotNetChartPath.Replace("img\\", "img/"), dotNetChartPath);
                        //Uploaded URL
                        uploadedUrlTextBox.Text = ConfigurationManager.AppSettings["UploadedReportUrl"] + generatedHtmlPath.Replace("html\\", "");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("FTP ERROR");
                    }
                    wc.Dispose();
                }
                else
                {
                    MessageBox.Show("File Not Found");
                }
            }
            else
            {
                MessageBox.Show("HTML file isn't generated");
            }
        }

        /// <summary>
        /// Wired to the tab page's Click event; does nothing.
        /// </summary>
        private void tabPage6_Click(object sender, EventArgs e)
        {
        }

        private void logOpenButton_Click(object sender, EventArgs e)
        {
            if (openLogDialog.ShowDialog() == DialogResult.OK)
            {
                System.IO.Stream stream = openLogDialog.OpenFile();
                if (stream != null)
                {
                    System.IO.StreamReader reader = new System.IO.StreamReader(stream);
                    // Reads the whole chosen file into the editor in one call.
                    azukiLogEdit.Text = reader.ReadToEnd();
                    reader.Close();
                    stream.Close();
                }
            }
        }

        private void logSaveButton_Click(object sender, EventArgs e)
        {
            if (saveLogDialog.ShowDialog() == DialogResult.OK)
            {
                System.IO.Stream stream = saveLogDialog.OpenFile();
                if (stream != null)
                {
                    System.IO.StreamWriter writer = new System.IO.StreamWriter(stream);
                    // Writes the editor text as is, including any unsaved edits.
                    writer.Write(azukiLogEdit.Text);
                    writer.Close();
                    stream.Close();
                }
            }
        }

        private void generateIntermediateDataButton_Click(object sender, EventArgs e)
        {
            //Initialize
            data4map = "";
            // These resets run before the busy check, so they happen even when no new run starts.
            htmlTRbuffer = "";
            endPointNumber = 0;
            series1.Points.Clear();
            // A fresh workbook drops the rows of the previous run.
            workbook = new XLWorkbook();
            worksheet = workbook.Worksheets.Add("ControlLog");

            if (!this.bgWorkerGenerateData.IsBusy)
            {
                intmDataProgressBar.Value = 0;
                this.generateIntermediateDataButton.Enabled = false;
                //rawLog読み込み
                tmpFile = azukiLogEdit.Text;
                // Same split as in DoWork, so the bar's maximum equals the loop's line count.
                string[] lines = tmpFile.Replace("\r\n", ";").Split(';');
                this.intmDataProgressBar.Maximum = lines.Length;
                this.bgWorkerGenerateData.WorkerReportsProgress = true;
                this.bgWorkerGenerateData.RunWorkerAsync();
            }
        }

        private void chartRangeButton_Click(object sender, EventArgs e)
        {
            // Fills the boxes that plot reads as axis limits; before any run they all show 0.
            latMaxTextBox.Text = latMax.ToString();
            latMinTextBox.Text = latMin.ToString();
            lngMaxTextBox.Text = lngMax.ToString();
            lngMinTextBox.Text = lngMin.ToString();
        }

        private void dotNetChartGenerateButton_Click(object sender, EventArgs e)
        {
            plot();
            MessageBox.Show(".NET Chart Generated");
        }

        /// <summary>
        /// X is longitude and Y is latitude, so the chart reads like a map.
        /// </summary>
        private void generateDotNetChart(double lat = 0, double lng = 0)
        {
            // Runs on the worker thread; the series may belong to chart1, so the point is added on
            // the UI thread.
            this.Invoke(new Action(() => series1.Points.AddXY(lng, lat)));
            // Incremented after Invoke returns, so it matches the number of points in series1.
            endPointNumber++;
        }

        private void plot()
        {
            //Initialize
            series1.ChartType = SeriesChartType.Point;
            series2.ChartType = SeriesChartType.Point;
            series1.Color = Color.White;
            series2.Color = Color.Yellow;
            series1.MarkerSize = 20;
            series1.MarkerStyle = MarkerStyle.Circle;
            series2.MarkerSize = 20;
            series2.MarkerStyle = MarkerStyle.Star5;

            series1.IsValueShownAsLabel = true;
            series1.LabelForeColor = Color.White;
            // Overrides the Point type set above, so the track is drawn as a line, while the
            // marker settings stay.
            series1.ChartType = SeriesChartType.Line;
            series1.BorderWidth = 3;
            series2.Points.Clear();
            try
            {
                // Empty or non-numeric goal boxes throw here, and the chart then has no goal star.
                series2.Points.AddXY(Convert.ToDouble(goalLngTextBox.Text), Convert.ToDouble(goalLatTextBox.Text));
            }
            catch 
            {
            }
            
            // Replaces the designer's Series1, so Series[0] below is series1.
            chart1.Series.Clear();
            chart1.Series.Add(series1);
            chart1.Series.Add(series2);
            chart1.ChartAreas[0].BackColor = Color.FromArgb(11, 11, 11);
            Axis ax = chart1.ChartAreas[0].AxisX; //横軸
            Axis ay = chart1.ChartAreas[0].AxisY; //縦
            ax.MajorGrid.LineColor = Color.FromArgb(33, 33, 33);
            // An empty box leaves the axis limit as it was, which keeps any limit from an earlier
            // plot.
            if (lngMaxTextBox.Text != "")
            {
                ax.Maximum = Convert.ToDouble(lngMaxTextBox.Text);
            }
            if (lngMinTextBox.Text != "")
            {
                ax.Minimum = Convert.ToDouble(lngMinTextBox.Text);
            }
            ay.MajorGrid.LineColor = Color.FromArgb(33, 33, 33);
            if (latMaxTextBox.Text != "")
            {
                ay.Maximum = Convert.ToDouble(latMaxTextBox.Text);
            }
            if (latMinTextBox.Text != "")
            {
                ay.Minimum = Convert.ToDouble(latMinTextBox.Text);
            }
            // With no track point there are no labels. With one point, both labels land on it.
            if (endPointNumber > 0)
            {
                // With three points, point 0 reads "[START]" and point 2 reads "[END]".
                chart1.Series[0].Points[endPointNumber - 1].Label = "";
                chart1.Series[0].Points[0].Label = "[START]";
                chart1.Series[0].Points[endPointNumber - 1].Label += "[END]";
            }
            ax.LineColor = ay.LineColor = Color.FromArgb(33, 33, 33);
            ax.LabelStyle.ForeColor = ay.LabelStyle.ForeColor = Color.White;
            //Saving
            int dWidth = chart1.Width;
            int dHeigth = chart1.Height;
            chart1.Width = 1500;
            chart1.Height = 1500;
            chart1.Dock = DockStyle.None;
            dotNetChartPath = "img\\DotNetChart_" + DateTime.Now.ToString("yyyy-MM-dd_HH_mm_ss") + ".png";
            chart1.SaveImage(dotNetChartPath, ChartImageFormat.Png);
            chart1.Width = dWidth;
            chart1.Height = dHeigth;
            chart1.Dock = DockStyle.Fill;
        }
    }
}
