// Stand-in for the workflow engine (ALSALIO.IWFM, ALSALIO.WF.Monitor): it works on the workflow rows
// (WFWorkItem) of the server replacement's database.
using System.Windows.Forms;
using ALSALIO.ServerAgent;

namespace ALSALIO.IWFM
{
    public static class WFMEnginFacade
    {
        /// <summary>
        /// 删除样品的流程实例
        /// </summary>
        public static void DeleteInstance(string sampCode)
        {
            Database.Execute("delete from WFWorkItem where SampCode = @p0", sampCode);
        }
    }
}

namespace ALSALIO.WF.Monitor
{
    public static class WFMonitor
    {
        /// <summary>
        /// 流程监控窗口：按顺序列出样品的流程环节
        /// </summary>
        public static void WorkFlowWatch(string sampCode)
        {
            DataGridView grid = new DataGridView();
            grid.Name = "dgSteps";
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.DataSource = Database.Query("WFWorkItem", "select WorkItemName as 环节, SubName as 科室项目, AssignToName as 办理人, case when IsFinish = 1 then '已完成' else '未完成' end as 状态 from WFWorkItem where SampCode = @p0 order by Sort, ID", sampCode);
            using (Form form = new Form())
            {
                form.Text = "流程监控 - " + sampCode;
                form.Name = "FrmWorkFlowWatch";
                form.Width = 520;
                form.Controls.Add(grid);
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog();
            }
        }
    }
}
