using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ALSALIO.SampleSeachDALVIVIK.App;
using ALSALIO.ServerAgent;
using Xunit;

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
        private readonly Timer _timer = new Timer { Interval = 50 };

        public Screen()
        {
            foreach (string key in new[] { "DbPath", "PrintLog", "LogFile" })
                File.Delete(ConfigurationManager.AppSettings[key]);
            Database.Open().Dispose();
            _timer.Tick += Answer;
        }

        public FrmSampSeach Form { get; private set; }

        public static void Sql(string sql, params object[] args)
        {
            Database.Execute(sql, args);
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
            _timer.Start();
            return this;
        }

        public Screen ThenClick(string buttonText)
        {
            return Then(f => Buttons(f).First(b => b.Text.Replace("&", "") == buttonText).PerformClick());
        }

        public Screen ThenYes()
        {
            return Then(f => Buttons(f).First(b => b.DialogResult == DialogResult.Yes).PerformClick());
        }

        public Screen ThenNo()
        {
            return Then(f => Buttons(f).First(b => b.DialogResult == DialogResult.No).PerformClick());
        }

        public static IEnumerable<Button> Buttons(Control root)
        {
            return root.Controls.Cast<Control>().SelectMany(c => (c is Button ? new[] { (Button)c } : new Button[0]).Concat(Buttons(c)));
        }

        public List<string> Messages = new List<string>();

        private void Answer(object sender, EventArgs e)
        {
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f != Form && !_answered.Contains(f));
            if (dialog == null || _answers.Count == 0) return;
            _answered.Add(dialog);
            Messages.Add(MessageText(dialog));
            Action<Form> answer = _answers.Dequeue();
            if (_answers.Count == 0) _timer.Stop();
            answer(dialog);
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
            _timer.Stop();
            if (Form != null) Form.Dispose();
            Assert.Empty(_answers);
        }
    }
}
