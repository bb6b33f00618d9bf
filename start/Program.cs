// The host's part: the system's shell signs the user in and opens the screen. Here the signed-in user is the
// one configured in App.config (CurrentUser stand-in), and the screen runs on its own.
using System;
using System.Windows.Forms;
using ALSALIO.SampleSeachDALVIVIK.App;

namespace SampSeach.Start
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FrmSampSeach());
        }
    }
}
