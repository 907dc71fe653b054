using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace LepusConstellation.Tests
{
    /// <summary>
    /// The main window as a user drives it: shown, its tab selected before a button is clicked.
    /// Message boxes are recorded and closed, and a file dialog is answered with FileName.
    /// </summary>
    sealed class Window : IDisposable
    {
        public const int LogEditTab = 0, GenerateDataTab = 1;

        public readonly ConstellationMain Form;
        public readonly List<string> Messages = new List<string>();
        public string FileName;
        private readonly System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer { Interval = 50 };

        public Window() : this(null) { }

        /// <summary>Takes the window that is already open, or opens one as Program does.</summary>
        public Window(ConstellationMain open)
        {
            if (open == null)
            {
                PrepareFolder();
                open = new ConstellationMain();
                open.Show();
            }
            Form = open;
            answerer.Tick += Answer;
            answerer.Start();
        }

        /// <summary>
        /// Runs in the test's output folder, which holds html\basehtml.html, with the output folders
        /// made. The workbook is static and the program opens one window, so each test's window gets
        /// a fresh one.
        /// </summary>
        public static void PrepareFolder()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            foreach (string folder in new[] { "img", "html", "xlsx", "tmp" })
            {
                Directory.CreateDirectory(folder);
            }
            typeof(ConstellationMain).GetField("workbook", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, new XLWorkbook());
        }

        public T Get<T>(string field)
        {
            return (T)typeof(ConstellationMain).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public void Click(int tab, string button)
        {
            Get<TabControl>("tabControl1").SelectedIndex = tab;
            Application.DoEvents();
            Get<Button>(button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Puts the log in the editor and runs Generate Intermediate Data to its end.</summary>
        public void Pass(string log)
        {
            Get<TextBox>("azukiLogEdit").Text = log;
            Click(GenerateDataTab, "generateIntermediateDataButton");
            Button again = Get<Button>("generateIntermediateDataButton");
            for (int i = 0; i < 1000 && !again.Enabled; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(again.Enabled, "the pass did not finish");
        }

        private void Answer(object sender, EventArgs e)
        {
            foreach (Form form in new List<Form>(Application.OpenForms.Cast<Form>()))
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                    form.Close();
                }
                else if (form.GetType().Name == "DialogForm" && FileName != null)
                {
                    // Types the name into the dialog's file name box and presses Open or Save.
                    FileDialog dialog = Get<FileDialog>(form.Text == "Save As" ? "saveLogDialog" : "openLogDialog");
                    DialogPart<ComboBox>(dialog, "fileNameComboBox").Text = FileName;
                    FileName = null;
                    DialogPart<Button>(dialog, "openSaveButton").PerformClick();
                }
            }
        }

        private static T DialogPart<T>(FileDialog dialog, string field)
        {
            return (T)typeof(FileDialog).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
        }

        public void Dispose()
        {
            answerer.Dispose();
            Form.Dispose();
        }
    }
}
