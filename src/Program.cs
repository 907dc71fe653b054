using System;
using System.Windows.Forms;

namespace LepusConstellation
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new ConstellationMain());
        }
    }
}
