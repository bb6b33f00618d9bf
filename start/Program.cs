// The host's part: the system's shell signs the user in and opens the screen. Here the signed-in user is the
// one configured in App.config (CurrentUser stand-in), and the screen runs on its own. Like the shell, it
// shows and logs an error that the screen leaves to its caller, and keeps running.
using System;
using System.Windows.Forms;
using ALSALIO.SampleSeachDALVIVIK.App;
using SmartFrame.Common.Log;

namespace SampSeach.Start
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.ThreadException += (sender, e) =>
            {
                LoggerFactory.GetInstance().WriteException(e.Exception);
                MessageBox.Show(e.Exception.Message, "系统提示");
            };
            Application.Run(new FrmSampSeach());
        }
    }
}
