using System;
using System.Windows.Forms;

namespace khidSharp
{
    public static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
