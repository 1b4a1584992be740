using System;
using System.Windows.Forms;

namespace Remo_Mortion_Editor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new RobotMake(new RobotInfo()));
        }
    }
}
