using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ALSALIO.SampleSeachDALVIVIK.App;
using ALSALIO.ReportAgent;
using ALSALIO.ServerAgent;

namespace Tests
{
    /// <summary>
    /// Drives FrmSampSeach as the program joins it: a fresh database and print log per test, controls found
    /// by name, modal dialogs answered from a timer.
    /// </summary>
    public class Screen : IDisposable
    {
        private readonly Queue<Action<Form>> _answers = new Queue<Action<Form>>();
        private readonly List<Form> _answered = new List<Form>();
        private Timer _timer;

        public Screen()
        {
            foreach (string key in new[] { "DbPath", "PrintLog", "LogFile" })
                File.Delete(ConfigurationManager.AppSettings[key]);
            Database.Open().Dispose();
            ReportAgent.Parameters.Clear();
            ReportAgent.PrintSettings.Copies = 1;
            ReportAgent.ShowPreview = true;
            ReportAgent.IsPrintOption = true;
        }

        private readonly Dictionary<string, string> _settings = new Dictionary<string, string>();

        /// <summary>
        /// Changes a setting of tests/App.config for this test (the stand-ins read the file at each call);
        /// Dispose puts it back.
        /// </summary>
        public void Setting(string key, string value)
        {
            if (!_settings.ContainsKey(key)) _settings[key] = ConfigurationManager.AppSettings[key];
            ExeConfigurationFileMap file = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(file, ConfigurationUserLevel.None);
            config.AppSettings.Settings[key].Value = value;
            config.Save();
        }

        public FrmSampSeach Form { get; private set; }

        public static void Sql(string sql, params object[] args)
        {
            Database.Execute(sql, args);
        }

        /// <summary>
        /// Two samples: S2026001 (sub-samples 1 and 2, 饮料, accepted 5 days ago, due 2 days ago, report printed)
        /// and S2026002 (食用油, accepted 3 days ago, due in 10 days), with items, workflow and distribution.
        /// </summary>
        public static void Seed()
        {
            Func<int, string> day = d => DateTime.Today.AddDays(d).ToString("yyyy-MM-dd HH:mm:ss");
            Sql("insert into LsDict (DictID, DictName, Value) values ('030101', '合格', 1), ('030102', '不合格', 2), ('030201', '登记', null), ('030202', '检测', null), ('030301', '监督抽查', null), ('030302', '委托检验', null), ('030401', '常规检验', null), ('030402', '仲裁检验', null)");
            Sql("insert into BasDept values ('01', '业务科'), ('02', '理化室'), ('03', '微生物室')");
            Sql("insert into lssampcate values ('01', '食品', 1, '0'), ('0101', '饮料', 2, '01'), ('0102', '食用油', 2, '01'), ('02', '化妆品', 1, '0')");
            Sql("insert into LsItem values ('I01', '铅', '理化', 1), ('I02', '菌落总数', '微生物', 2), ('I03', '酸价', '理化', 3)");
            Sql("insert into LsSampPub (SampCode, SubID, SubCode, SampName, SubName, CateID, ColFrom, Delegation, RegMan, TestDue, ResultFlag, IsPrintReport, FormType, AcceptDT, TestPoint, TestCause, TestFor, SampNum) values " +
                "('S2026001', '1', 'S2026001-1', '橙汁', '原样', '0101', '甲公司', '甲公司', '张三', @p1, 1, 1, '1', @p0, 1, '常规检验', '监督抽查', '2'), " +
                "('S2026001', '2', 'S2026001-2', '橙汁', '备样', '0101', '甲公司', '甲公司', '张三', @p1, 1, 1, '1', @p0, 1, '常规检验', '监督抽查', null), " +
                "('S2026002', '1', 'S2026002-1', '花生油', '原样', '0102', '乙公司', '丙公司', '李四', @p3, 2, 0, '2', @p2, 2, '仲裁检验', '委托检验', null)",
                day(-5), day(-2), day(-3), day(10));
            Sql("insert into LsSampItem (SampCode, SubID, ItemCode, ParentItemCode, Sort, CateID, MethodID, DeptName, BlankCode, ResultValue, ResultFlag) values " +
                "('S2026001', '1', 'I01', '0', 3, '0101', 'M1', '理化室', 'B1', '0.01', 1), ('S2026001', '1', 'I02', '0', 1, '0101', 'M2', '微生物室', null, '10', 2), " +
                "('S2026001', '1', 'I03', 'I01', 2, '0101', 'M3', '理化室', 'B1', '1.2', 1), ('S2026002', '1', 'I03', '0', 1, '0102', 'M3', '理化室', null, '5', 1)");
            Sql("insert into WFWorkItem (SampCode, SubName, WorkItemName, AssignToName, Sort, IsFinish) values ('S2026001', '业务科', '登记', '张三', 1, 1), ('S2026001', '理化室', '检测', '王五', 2, 0), ('S2026002', '业务科', '登记', '李四', 1, 0)");
            Sql("insert into LsDistDetail values ('S2026001', '1', '理化室', '0101'), ('S2026001', '1', '微生物室', '0101'), ('S2026001', '2', '理化室', '0101'), ('S2026002', '1', '理化室', '0102')");
        }

        /// <summary>
        /// A new screen over the rows of Seed, queried with the default filters.
        /// </summary>
        public static Screen Queried()
        {
            Screen screen = new Screen();
            Seed();
            screen.Query();
            return screen;
        }

        /// <summary>
        /// Opens the screen and runs 查询 with the default filters.
        /// </summary>
        public FrmSampSeach Query()
        {
            if (Form == null) Open();
            Find<Button>("btnQuery").PerformClick();
            Application.DoEvents();
            return Form;
        }

        public DataGridView Grid
        {
            get { return Find<DataGridView>("dgSampPub"); }
        }

        /// <summary>
        /// "SampCode/SubID" of the grid rows.
        /// </summary>
        public string[] Rows()
        {
            return Grid.Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem)["SampCode"] + "/" + ((DataRowView)r.DataBoundItem)["SubID"]).ToArray();
        }

        /// <summary>
        /// Selects the grid rows at these indexes (the selection the context menu acts on).
        /// </summary>
        public void Select(params int[] rows)
        {
            Grid.ClearSelection();
            foreach (int row in rows) Grid.Rows[row].Selected = true;
            Application.DoEvents();
        }

        /// <summary>
        /// The item tree's rows as displayed: the cells of each node joined by '|'.
        /// </summary>
        public string[] Tree()
        {
            DataGridView grid = Find<DataGridView>(Find<Control>("trlItem"), "grid");
            return grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)))).ToArray();
        }

        public FrmSampSeach Open()
        {
            Form = new FrmSampSeach();
            Form.Show();
            Application.DoEvents();
            return Form;
        }

        public T Find<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        public ToolStripMenuItem Menu(string name)
        {
            ContextMenuStrip menu = Find<DataGridView>("dgSampPub").ContextMenuStrip;
            return Items(menu.Items).Concat(Items(Find<Control>("trlItem").ContextMenuStrip.Items)).Single(i => i.Name == name);
        }

        private static IEnumerable<ToolStripMenuItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>())
            {
                yield return item;
                foreach (ToolStripMenuItem child in Items(item.DropDownItems))
                    yield return child;
            }
        }

        /// <summary>
        /// Queues what to do with the next modal dialog that opens; the timer starts before the click.
        /// </summary>
        public Screen Then(Action<Form> answer)
        {
            _answers.Enqueue(answer);
            if (_timer == null) StartTimer();
            return this;
        }

        /// <summary>
        /// Closes a message box with OK.
        /// </summary>
        public Screen ThenOK()
        {
            return Then(f => f.DialogResult = DialogResult.OK);
        }

        public Screen ThenYes()
        {
            return Then(f => f.DialogResult = DialogResult.Yes);
        }

        public Screen ThenNo()
        {
            return Then(f => f.DialogResult = DialogResult.No);
        }

        public List<string> Messages = new List<string>();

        private void Answer(object sender, EventArgs e)
        {
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f != Form && !_answered.Contains(f));
            if (dialog == null || _answers.Count == 0) return;
            _answered.Add(dialog);
            Messages.Add(MessageText(dialog));
            Action<Form> answer = _answers.Dequeue();
            // A new timer answers the dialogs that open while this answer runs.
            _timer.Stop();
            _timer = null;
            if (_answers.Count > 0) StartTimer();
            answer(dialog);
        }

        private void StartTimer()
        {
            _timer = new Timer { Interval = 50 };
            _timer.Tick += Answer;
            _timer.Start();
        }

        /// <summary>
        /// The text of a message box (Mono draws it itself); a dialog's caption otherwise.
        /// </summary>
        private static string MessageText(Form dialog)
        {
            var field = dialog.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            return field == null ? dialog.Text : (string)field.GetValue(dialog);
        }

        public string[] PrintLog()
        {
            string path = ConfigurationManager.AppSettings["PrintLog"];
            return File.Exists(path) ? File.ReadAllLines(path) : new string[0];
        }

        public void Dispose()
        {
            if (_timer != null) _timer.Stop();
            if (Form != null) Form.Dispose();
            foreach (KeyValuePair<string, string> setting in _settings.ToList())
                Setting(setting.Key, setting.Value);
        }
    }
}
