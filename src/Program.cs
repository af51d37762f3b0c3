using System;
using System.Windows.Forms;

namespace calneTro
{
    static class Program
    {
        /// <summary>
        /// 프로그램의 시작점. The main entry point of the program.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new FormMain());
        } // End of Main()
    } // End of static class Program
} // End of namespace calneTro
