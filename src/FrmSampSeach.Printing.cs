/*
 * Handles actions on the samples selected in the query form: removing a sample from the cached
 * sample table, opening the edit dialog that matches its form type, and printing reports through
 * ReportAgent, along with the handlers that keep the search filters in step with their inputs.
 * Most print methods take the first row from GetDataRowView, set named entries in
 * ReportAgent.Parameters, then call CreateReport with a report name, a category ID (or "*"), and
 * the module name. Parameters, PrintSettings.Copies and ShowPreview are set and left in place, so
 * a value set by one print carries into later prints that don't overwrite it. Record printing
 * writes one row per item into a temporary parameter table under a fresh GUID FlagID and saves it
 * first, so the report can load those rows by FlagID alone.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ALSALIO.SampleSeachDALVIVIK.Interface;
using SmartFrame.UI.Core;
using SmartFrame.UI.WinControls;
using Common.User;
using DevExpress.XtraTreeList.Nodes;
using ALSALIO.ReportAgent;
using System.IO;
using SmartFrame.Common.Log;
using DevExpress.XtraTreeList;
using ALSALIO.SampleManage.Interface;
using SystemManagement.Params;
using ALSALIO.WF.Monitor;

namespace ALSALIO.SampleSeachDALVIVIK.App
{
    using ReportAgent = ALSALIO.ReportAgent.ReportAgent;

    /// <summary>
    /// 样品查询窗体类
    /// </summary>
    public partial class FrmSampSeach : BaseUIView
    {
        /// <summary>
        /// 删除样品信息
        /// </summary>
        /// <param name="sampcode">样品编号</param>
        private void GetDeleteSamp(string sampcode)
        {
            // The filter wraps sampcode in single quotes and matches every cached row with that
            // code. Rows.Remove takes the rows out of the table outright rather than marking them
            // Deleted, so the change only affects the local data.
            DataRow[] sampitems = ds.Tables["LsSampPub"].Select(string.Format("SampCode='{0}'", sampcode));

            // Select returns an array of the matches, so removing rows from the table while
            // looping over that array doesn't disturb the loop.
            foreach (DataRow samp in sampitems)
            {
                ds.Tables["LsSampPub"].Rows.Remove(samp);
            }

            // The workflow grid and item tree are unbound so they no longer show details of the
            // sample that was just removed.
            dgWorkFlow.DataSource = null;
            trlItem.DataSource = null;
        }

        #region 修改样品基本信息（样品管理＋样品状态管理2个地方的2个方法）
        /// <summary>
        /// 修改样品信息
        /// </summary>
        private void EditSampInfo()
        {
            try
            {



                // Only list[0] is edited, so when several rows are selected only the first row
                // returned here is opened.
                List<DataRowView> list = GetDataRowView();
                ///是否选择了一行
                if (dgSampPub.SelectedCells.Count > 0)
                {
                    // Without this permission code a message is shown and no dialog opens.
                    if (CurrentUser.IsHaveFun("XGYP001"))
                    {

                        DataRowView drv = list[0];
                        ///样品窗体号为空提示
                        if (drv["FormType"] == DBNull.Value || drv["FormType"].ToString().Equals(""))
                        {
                            Show("样品窗体号不能为空，请检查！");
                            return;
                        }
                        string FormType = drv["FormType"].ToString();
                        // "1" opens the base input form and "2" opens the product input form, both
                        // with the sample code and mode 3. Any other value matches no case, so the
                        // method ends without a message. ShowDialog blocks until the dialog
                        // closes.
                        switch (FormType)
                        {
                            case "1":
                                Form frm = new SampleInputs.App.FrmSampInputBase(drv["SampCode"].ToString(), 3);
                                frm.ShowDialog();
                                break;
                            case "2":
                                frm = new SampleInputs.App.FrmProductSampleInput(drv["SampCode"].ToString(), 3);
                                frm.ShowDialog();
                                break;
                        }

                    }
                    else
                    {
                        Show("当前登录人没有权限修改样品！");
                        return;
                    }
                }
                else
                {
                    Show("请先选择样品");
                }
            }
            catch (Exception ex)
            {

                // Errors are shown and logged here and not rethrown, so callers never see them.
                Show("修改失败！");
                _logger.WriteException(ex);
            }
        }
        #endregion

        #region 打印委托协议书、送检单、检验报告
        /// <summary>
        /// 设定打印份数
        /// </summary>
        /// <param name="RptType"></param>
        private void PrintCopies(string RptType)
        {
            // Only these two exact report names set Copies; for any other RptType, Copies keeps
            // whatever an earlier print left. Convert.ToInt16 turns a parameter value of "2" into
            // 2 copies, throws FormatException on non-numeric text and OverflowException above
            // 32767.
            if (RptType == "送检单")
            {
                ReportAgent.PrintSettings.Copies = Convert.ToInt16(Params.GetParaValue("CheckPrintAumount"));
            }
            if (RptType == "委托协议书")
            {
                ReportAgent.PrintSettings.Copies = Convert.ToInt16(Params.GetParaValue("EtstPrintAumount"));
            }
        }
        /// <summary>
        /// 打印委托协议书
        /// </summary>
        private void PrintConsignment()
        {
            try
            {

                List<DataRowView> list = GetDataRowView();

                // An empty selection is turned into an exception so the catch below shows the
                // message and logs it.
                if (list.Count <= 0)
                {
                    throw new Exception("请选择您要打印的样品!");
                }

                PrintCopies("委托协议书");

                //传递报表所需要的参数
                ReportAgent.Parameters["SampCode"] = list[0].Row["SampCode"].ToString();

                // RelyFirst is always sent as 1 together with SampCode, and the report uses the
                // sample's own CateID as its category.
                ReportAgent.Parameters["RelyFirst"] = 1;
                ReportAgent.CreateReport("委托协议书", list[0].Row["CateID"].ToString(), "样品查询", false, false);
            }
            catch (Exception ex)
            {
                // After showing the message and logging, the exception is rethrown, so the caller
                // receives it as well.
                Show("打印委托协议书时出错，请查看日志");

                _logger.WriteException(ex);
                throw;
            }
        }

        /// <summary>
        /// Generic print for the report named RptType, sending the current user's department as
        /// DeptName in addition to SampCode and RelyFirst. Every exception, including the
        /// empty-selection one, passes to the caller unchanged, so the caller must show it.
        /// </summary>
        private void NewCreateReport(string RptType)
        {
            try
            {
                List<DataRowView> list = GetDataRowView();

                if (list.Count <= 0)
                {
                    throw new Exception("请选择您要打印的样品!");
                }
                PrintCopies(RptType);


                //传递报表所需要的参数
                ReportAgent.Parameters["SampCode"] = list[0].Row["SampCode"].ToString();
                ReportAgent.Parameters["RelyFirst"] = 1;
                ReportAgent.Parameters["DeptName"] = CurrentUser.DeptName;
                ReportAgent.CreateReport(RptType, list[0].Row["CateID"].ToString(), "样品查询", false, false);
            }
            catch (Exception)
            {

                throw;
            }
        }

        private void RealPricePrint()
        {
            List<DataRowView> list;
            string RealPriceCode;
            try
            {
                // Convert.ToBoolean accepts "True" or "False" in any letter case; other text
                // throws FormatException, which the catch below displays with its message.
                bool Flag = Convert.ToBoolean(Params.GetParaValue("RealPriceFalg"));

                if (!Flag)
                    throw new Exception(" 没有启动划价，不能打印划价单！");

                list = GetDataRowView();

                // Unlike the other prints, an empty selection just returns without a message.
                if (list.Count <= 0)
                    return;

                RealPriceCode = "";

                // Two lookups: the sample code gives the RealPriceID in the first result row, and
                // that ID gives the price record whose RealPriceCode is passed to the report; only
                // first rows are used.
                DataTable dtrealprice = _querysampinfo.GetRealPricePrint(list[0].Row["SampCode"].ToString());
                if (dtrealprice.Rows.Count <= 0)
                {
                    Show("该样品没有划价，请先划价在打印");
                    return;
                }

                DataTable tbRealPrice = _querysampinfo.GetRealPrice(dtrealprice.Rows[0]["RealPriceID"].ToString());
                // A price ID with no price record returns silently.
                if (tbRealPrice.Rows.Count <= 0)
                    return;

                ReportAgent.Parameters["RealPriceCode"] = tbRealPrice.Rows[0]["RealPriceCode"].ToString();
                ReportAgent.CreateReport("划价单", list[0].Row["CateID"].ToString(), "样品查询", false, false);

            }
            catch (Exception ex)
            {
                Show("打印划价单时出错:" + ex.Message);
                _logger.WriteException(ex);

            }
        }
        #endregion

        /// <summary>
        /// 打印检验样品登记表
        /// </summary>
        private void PrintCheckSampleRegister()
        {
            try
            {


                // GetSampleSendRegisterPara returns one string holding the codes to print. Above
                // 6000 characters an exception goes to the catch; an empty string prints nothing
                // and shows nothing.
                string SampCode = GetSampleSendRegisterPara();

                if (SampCode.Length > 6000)
                {
                    throw new Exception("所要打印的样品过多！");
                }
                if (!string.IsNullOrEmpty(SampCode))
                {
                    ReportAgent.Parameters["SampleCodeS"] = SampCode;

                    // "*" is passed as the category instead of a sample's CateID, since the
                    // register spans several samples.
                    ReportAgent.CreateReport("检验样品登记", "*", "样品查询", false, false);
                }

            }
            catch (Exception ex)
            {
                Show("打印失败");
                _logger.WriteException(ex);
            }
        }


        /// <summary>
        /// Same flow as the check register, but the codes go in as SampCodeAndSubID and the
        /// department name is sent as UserName. Errors appear in a message box with their text and
        /// are not logged.
        /// </summary>
        private void PrintSampleSendRegister()
        {
            try
            {
                string SampCode = GetSampleSendRegisterPara();

                if (SampCode.Length > 6000)
                {
                    throw new Exception("所要打印的样品过多！");
                }
                if (!string.IsNullOrEmpty(SampCode))
                {
                    ReportAgent.Parameters["SampCodeAndSubID"] = SampCode;
                    ReportAgent.Parameters["UserName"] = CurrentUser.DeptName;

                    ReportAgent.CreateReport("报告发送登记", "*", "样品查询", false, false);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("打印失败：" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }


        /// <summary>
        /// 打印样品采集记录
        /// </summary>
        private void NewCreateReport()
        {

            try
            {
                // Parameterless overload: prints the "记录" report for the first selected sample.
                // Any failure, including an empty selection, is replaced by one generic message
                // and is not logged.
                List<DataRowView> list = GetDataRowView();

                if (list.Count <= 0)
                {
                    throw new Exception("请选择您要打印的样品!");
                }

                //传递报表所需要的参数
                ReportAgent.Parameters["SampCode"] = list[0].Row["SampCode"].ToString();

                ReportAgent.Parameters["RelyFirst"] = 1;
                ReportAgent.CreateReport("记录", list[0].Row["CateID"].ToString(), "样品查询", false, false);

            }

            catch (Exception)
            {
                Show("打印样品采集记录出错！");
            }
        }

        #region 打印交接单方法
        /// <summary>
        /// 老版打印交接单
        /// </summary>
        private void PrintDeliver()
        {


            // SampCode starts as "" so the finally block has a value to pass to DeleteTempPara
            // even when the dialog is cancelled or an error occurs before the codes are stored.
            string SampCode = "";
            string DeptName = "";
            try
            {
                // The department dialog is preset to the user's department; cancelling skips
                // everything except the finally block.
                FrmDeptSelect frm = new FrmDeptSelect();
                frm.DeptID = CurrentUser.DeptID;

                if (frm.ShowDialog() == DialogResult.OK)
                {

                    List<string> lsSampCode = new List<string>();

                    #region  暂存选择的样品

                    // This reads the grid's SelectedRows directly and skips duplicate codes, so
                    // selecting rows A, A and B stores the list [A, B].
                    foreach (DataGridViewRow vRow in dgSampPub.SelectedRows)
                    {
                        DataRowView drv = (DataRowView)vRow.DataBoundItem;

                        string Code = drv["SampCode"].ToString();
                        if (!lsSampCode.Contains(Code))
                        {
                            lsSampCode.Add(Code);
                        }

                    }

                    // The codes are stored under the returned key, which is used both to look up
                    // existing sheets and as the report's flagID, and is deleted in the finally
                    // block.
                    SampCode = _querysampinfo.SaveSampCodeToTempPara(lsSampCode);
                    #endregion

                    DeptName = frm.DeptName;

                    //先查找一下，已存在的交接单
                    DataTable dt = _querysampinfo.GetDeliverCorrespondSampCodeByTempPara(SampCode, DeptName);

                    // No stored sheet for these samples: a new one is created and printed only if
                    // the user agrees.
                    if (dt.Rows.Count == 0)
                    {
                        if (MessageBox.Show(this, "您选择的样品还没有打印交接单，是否生成新的交接单并打印？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            //生成投递单编码
                            //投递日期与CreateTime日期一样，将一样的用作查找对应的投递单编码
                            string date = DateTime.Today.ToString("yyMMdd");
                            // The sheet code is generated from today's date in six-digit yyMMdd
                            // form.
                            string iDeliverCode = _querysampinfo.GenerateDeliverCode(date);

                            foreach (string strSampCode in lsSampCode)
                            {
                                // New rows are created from the lookup table's own schema, one per
                                // distinct sample, all sharing one DeliverCode and the chosen
                                // department, and saved together.
                                DataRow dr = dt.NewRow();

                                dr["DeliverCode"] = iDeliverCode;
                                dr["SampCode"] = strSampCode;
                                dr["DeptName"] = DeptName;

                                dt.Rows.Add(dr);
                            }

                            _querysampinfo.Save(dt);
                        }
                        else
                        {
                            // Answering No ends the method without printing; the finally block
                            // still clears the stored codes.
                            return;
                        }
                    }
                    else
                    {
                        // Counts the found rows that share the first row's DeliverCode. If that
                        // count equals the total, they all belong to one sheet. For example, 3
                        // rows with two of D1 and one of D2 give 2 against 3, so the exception is
                        // raised.
                        DataRow[] drs = dt.Select(string.Format("DeliverCode = '{0}'", dt.Rows[0]["DeliverCode"]));

                        if (drs.Length == dt.Rows.Count)
                        {
                            // When reprinting, the stored sheet's department replaces the one
                            // chosen in the dialog.
                            DeptName = dt.Rows[0]["DeptName"].ToString();
                        }
                        else
                        {
                            // ApplicationException is caught by the first handler below, which
                            // shows only its text and does not log it.
                            throw new ApplicationException("您选择的样品不属于同一交接单，请重新选择！");
                        }
                    }


                    // Errors from the report itself are shown here with their raw message and
                    // never reach the outer handlers.
                    try
                    {
                        //传递报表所需要的参数
                        ReportAgent.Parameters["flagID"] = SampCode;

                        //打印部门
                        ReportAgent.Parameters["DeptName"] = DeptName;

                        // The copy count for delivery sheets comes from its own parameter, not
                        // through PrintCopies.
                        ReportAgent.PrintSettings.Copies = Convert.ToInt16(Params.GetParaValue("DeliverItemPrintAumount"));

                        // Unlike the other prints, this report uses category "*" and module "合同".
                        ReportAgent.CreateReport("交接单", "*", "合同", false, false);
                    }
                    catch (Exception ex)
                    {
                        Show(ex.Message);
                    }

                }
            }
            catch (ApplicationException aex)
            {
                // This handler must stay ahead of the general Exception handler, because
                // ApplicationException derives from Exception and would otherwise be caught there.
                Show(aex.Message);
            }
            catch (Exception ex)
            {
                Show("打印历史交接单出错，请查看日志");
                _logger.WriteException(ex);
            }
            finally
            {
                // Runs on every path, including cancel and No, so the temporary codes never stay
                // stored.
                _querysampinfo.DeleteTempPara(SampCode);
            }
        }
        /// <summary>
        /// 新版交接单
        /// </summary>
        private void PrintDeliverNew()
        {
            try
            {
                List<DataRowView> list = GetDataRowView();
                // The selected rows are handed to FrmDeliverNew, which runs the new delivery-sheet
                // flow itself.
                FrmDeliverNew frm = new FrmDeliverNew(list);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                Show("新建交接单出错，请查看日志");
                _logger.WriteException(ex);
            }
        }
        #endregion

        #region 打印报告封皮
        private void PrintPrintExamReport()
        {
            try
            {
                #region tsmiPaper_Click
                // ShowPreview is switched off before the loop and not restored, so later prints
                // through ReportAgent also skip the preview.
                List<DataRowView> list = GetDataRowView();

                //不显示预览
                ReportAgent.ShowPreview = false;

                // One cover is created per selected row, each with its own SampCode and CateID. An
                // error stops the loop, but covers created before it are kept.
                foreach (DataRowView dTemp in list)
                {
                    ReportAgent.Parameters["SampCode"] = dTemp["SampCode"].ToString();
                    ReportAgent.CreateReport("报告封皮", dTemp["CateID"].ToString(), "样品查询", false, false);
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        /// <summary>
        /// 打印空白记录
        /// </summary>
        private void tsmiBlankItem_Click(object sender, EventArgs e)
        {

            try
            {
                // When the tree has no nodes, GetBlankItem returns null, and the next step ends in
                // the catch, which shows the error text.
                List<DataRow> list = GetBlankItem();

                // The "N" format gives 32 hex digits with no hyphens. This FlagID ties together
                // all temp rows saved for this one print.
                string FlagID = Guid.NewGuid().ToString("N");
                DataTable dt  = tempRptPara.GetTempRptParaStruct("LsTempRecPara");

                // isBlank is passed as 1 here; PrintNote passes 0 for its rows.
                GetSelItemString(list, FlagID, dt,1);

                // The rows must be saved before CreateReport, because the report reads them back
                // by FlagID.
                tempRptPara.SaveTempRptPara(dt);

                //设置外部参数

                ReportAgent.Parameters["FlagID"] = FlagID;
                ReportAgent.Parameters["ItemCate"] = list[0]["ItemCate"].ToString();


                ReportAgent.PrintSettings.Copies = 1;
                // Copies is forced to 1, and the fourth argument is true here while every other
                // CreateReport call passes false.
                ReportAgent.CreateReport("记录", list[0]["CateID"].ToString(), "样品查询", true, false);
            }
            catch (Exception ex)
            {
                Show(string.Format("打印空白记录出现错误［{0}］", ex.Message));
            }
        }
        //获取检验项目方法
        private List<DataRow> GetBlankItem()
        {
            List<DataRow> items = new List<DataRow>();

            // An empty tree gives null rather than an empty list.
            if (trlItem.AllNodesCount <= 0)
                return null;

            // Only the first selected node decides which items are loaded; the other selected
            // nodes are only checked for matching batch codes.
            TreeListNode node = trlItem.Selection[0];

            List<string> blankCode = GetLsSampItemByBlankCode();
            // More than one distinct code, with "null" standing for nodes without a code, means
            // the selection mixes batches. For example, nodes B1, B1 and an empty code give {B1,
            // "null"}, a count of 2, so the exception is thrown.
            if (blankCode.Count > 1)
            {
                throw new Exception("项目中含有不同的打印批号不能打印！");
            }
            //只有打印批号不为空，查询批号，
            if (!string.IsNullOrEmpty(node["BlankCode"].ToString()))
            {
                // A node with a batch code loads every item in that batch; otherwise only the
                // node's own row from dtitem is used.
                DataTable dtItemBlank = _querysampinfo.GetItemByBlankCode(node["BlankCode"].ToString());
                foreach (DataRow dr in dtItemBlank.Rows)
                {
                    items.Add(dr);
                }
            }
            else
            {
                DataRow[] drs = dtitem.Select(string.Format("SampCode='{0}' and SubID='{1}' and ItemCode='{2}'",
    node["SampCode"].ToString(), node["SubID"].ToString(), node["ItemCode"].ToString()));
                items.Add(drs[0]);
            }
            return items;
        }
        //根据选择的Node获取外部传入的参数：[SampCode]+"."+[SubID]+"."+[ItemCode]+";"
        public string GetSelItemString(List<DataRow> drv)
        {
            string itemCode = "";
            // Joins each row as SampCode.SubID.ItemCode with ";" between them; rows (S1,1,A) and
            // (S1,2,B) give "S1.1.A;S1.2.B", and an empty list gives "".
            foreach (DataRow node in drv)
            {
                if (itemCode != "")
                {
                    itemCode += ";";
                }
                //SampCode.SubID.ItemCode;SampCode.SubID.ItemCode...
                itemCode += node["SampCode"].ToString() + "." + node["SubID"].ToString() + "." + node["ItemCode"].ToString();
            }
            return itemCode;
        }

        public void GetSelItemString(List<DataRow> drv,string guid, DataTable dt,int isBlank)
        {
            // Adds one temp row to dt per item, all under the same guid and isBlank value.
            foreach (DataRow node in drv)
            {
                GetNewRow(dt, guid, node["SampCode"], node["SubID"], node["ItemCode"],node["MethodID"], isBlank);
            }
        }
        private List<string> GetLsSampItemByBlankCode()
        {
            List<string> blank = new List<string>();

            string dcCode = "";

            foreach (TreeListNode node in trlItem.Selection)
            {
                // An empty code is normalized to the text "null" so that all nodes without a batch
                // count as one group.
                if (string.IsNullOrEmpty(node["BlankCode"].ToString()))
                {
                    dcCode = "null";
                }
                else
                {
                    dcCode = node["BlankCode"].ToString();
                }

                {
                    // Each code is kept only once, so the list's count is the number of distinct
                    // batches in the selection.
                    if (!blank.Contains(dcCode))
                    {
                        blank.Add(dcCode);
                    }
                }

            }
            return blank;
        }
        
        /// <summary>
        /// 拆分空白
        /// </summary>
        private void tsmichaifenBlankItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (trlItem.Selection.Count > 0)
                {
                    TreeListNode node = trlItem.Selection[0];

                    // Only the first selected node's batch code is sent, and the tabs are then
                    // reloaded with GetTabControls.
                    _querysampinfo.GetItemByModeBlankCode(node["BlankCode"].ToString());
                    GetTabControls();
                }
            }
            catch (Exception ex)
            {
                Show("拆分空白时出错，请查看日志！");
                _logger.WriteException(ex);
            }
        }
        /// <summary>
        /// 单项拆分
        /// </summary>
        private void tsmimonomial_Click(object sender, EventArgs e)
        {
            try
            {
                if (trlItem.Selection.Count > 0)
                {

                    TreeListNode node = trlItem.Selection[0];
                    // Clearing the first selected node's BlankCode takes that item out of its
                    // batch.
                    node["BlankCode"] = DBNull.Value;

                }
                //remove ItemCate Column
                dtitem.Columns.Remove("ItemCate");
                // The ItemCate column is removed and dtitem is saved even when no node is
                // selected.
                _querysampinfo.Save(dtitem);
                // AcceptChanges after Save marks the rows unchanged so the same edits aren't saved
                // again.
                dtitem.AcceptChanges();
                GetTabControls();
            }
            catch (Exception ex)
            {
                Show("单项拆分时出错，请查看日志！");
                _logger.WriteException(ex);
            }
        }
        /// <summary>
        /// 打印空白检测记录
        /// </summary>
        private void tsminote_Click(object sender, EventArgs e)
        {

            // The menu item delegates to PrintNote so the print logic can also be called from
            // elsewhere.
            PrintNote();

        }
        //打印空白检测记录
        private void PrintNote()
        {
            try
            {
                // Each selected node is mapped to its row in dtitem; an empty selection returns
                // without a message.
                List<DataRow> dvlsitem = GetItemDataRow();

                if (dvlsitem.Count == 0)
                    return;

                // Loads all items for the first selected item's sample and department, not just
                // the selected ones, and saves each with IsBlank 0.
                DataTable dtitems = iResult.GetSampItemDtBySampCodeAndDeptName(dvlsitem[0]["SampCode"].ToString(), dvlsitem[0]["DeptName"].ToString());
                string FlagID = Guid.NewGuid().ToString("N");
                DataTable dt = tempRptPara.GetTempRptParaStruct("LsTempRecPara");

                GetSampItemByBlankCode(dt, FlagID, dtitems, 0);

                tempRptPara.SaveTempRptPara(dt);

                //设置外部参数
                ReportAgent.Parameters["FlagID"] = FlagID;
                // ItemCate comes from the first selected node; a node exists here because the
                // selection produced at least one row.
                ReportAgent.Parameters["ItemCate"] = GetItemCate();

                // Category "*" is used here, whereas the blank-item print uses the item's CateID.
                ReportAgent.CreateReport("记录", "*", "样品查询", false, false);
            }
            catch (Exception ex)
            {
                Show(string.Format("打印空白记录出现错误［{0}］", ex.Message));
            }

        }
        private void GetSampItemByBlankCode(DataTable dt,string guid,DataTable sampItemDt,int isBlank)
        {
            foreach (DataRow dr in sampItemDt.Rows)
            {
                GetNewRow(dt,guid, dr["SampCode"], dr["SubID"], dr["ItemCode"],dr["MethodID"], isBlank);
            }
        }
        private void GetNewRow(DataTable dt,string guid, object sampCode, object subID,object itemCode ,object methodID,object isBlank)
        {
            // Each temp row gets its own 32-hex ID, while FlagID is shared by every row of one
            // print. isBlank is passed as an object, so the int is boxed.
            DataRow newdr = dt.NewRow();
            newdr["ID"] = Guid.NewGuid().ToString("N");
            newdr["FlagID"] = guid;
            newdr["SampCode"] = sampCode;
            newdr["SubID"] = subID;
            newdr["ItemCode"] = itemCode;
            newdr["MethodID"] = methodID;
            newdr["IsBlank"] = isBlank;
            //添加master行到ls表中
            dt.Rows.Add(newdr);
        }
        private List<DataRow> GetItemDataRow()
        {
            List<DataRow> drvItem = new List<DataRow>();
            foreach (TreeListNode node in trlItem.Selection)
            {
                // Rows are found by SampCode, SubID and ItemCode together, and the first match for
                // each node is taken.
                DataRow[] drs = dtitem.Select(string.Format("SampCode='{0}' and SubID='{1}' and ItemCode='{2}'",
                    node["SampCode"].ToString(), node["SubID"].ToString(), node["ItemCode"].ToString()));
                drvItem.Add(drs[0]);
            }
            return drvItem;
        }
        private string GetItemCate()
        {
            // Only the first selected node is read.
            TreeListNode node = trlItem.Selection[0];
            return node["ItemCate"].ToString();
        }
        /// <summary>
        /// 选择样品状态
        /// </summary>
        private void tsmiselectsamp_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 查看原始记录
        /// </summary>
        private void tsmRecordView_Click(object sender, EventArgs e)
        {
            if (dgSampPub.CurrentRow != null)
            {
                // The `as` cast yields null if the bound item is not a DataRowView.
                DataRowView drv = dgSampPub.CurrentRow.DataBoundItem as DataRowView;

                string sCode = drv["SampCode"].ToString();
                FrmRecordList frm = new FrmRecordList(sCode);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Gets the stored report bytes for the ID chosen in the list dialog. A null
                    // result shows a message; otherwise the report is opened from a MemoryStream
                    // over those bytes.
                    byte[] stream = _querysampinfo.GetRecordStream(frm.SelectedRptID);
                    if (stream != null)
                    {
                        ReportAgent.CreateReport(new MemoryStream(stream));
                    }
                    else
                    {
                        Show("报表流不存在！");
                    }
                }

            }
        }

        /// <summary>
        /// 收样日期CheckBox值改变时
        /// </summary>
        private void chbAcceptDT_CheckedChanged(object sender, EventArgs e)
        {
            // Turning the date filter off requires confirmation. Answering No ticks the box again,
            // which raises this event once more and re-enables both pickers before the explicit
            // lines below repeat that.
            if (chbAcceptDT.Checked == true)
            {
                dtpBeginDT.Enabled = true;
                dtpEndDT.Enabled = true;
            }
            else
            {
                if (MessageBox.Show("如果查询中不包含时间条件，查询会等待较长时间，将会引起服务器性能的下降，甚至引起系统报错，请慎重操作", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    dtpBeginDT.Enabled = false;
                    dtpEndDT.Enabled = false;
                }
                else
                {
                    chbAcceptDT.Checked = true;
                    dtpBeginDT.Enabled = true;
                    dtpEndDT.Enabled = true;
                    return;
                }
            }
        }
        /// <summary>
        /// 改变开始日期时
        /// </summary>
        private void dtpBeginDT_ValueChanged(object sender, EventArgs e)
        {
            // Each picker limits the other so the range can't be inverted: the end's MinDate
            // follows the begin value, and the begin's MaxDate follows the end value. If the new
            // MinDate is later than the end's current value, the picker moves that value up, which
            // fires the end's ValueChanged in turn.
            dtpEndDT.MinDate = dtpBeginDT.Value;
        }
        /// <summary>
        /// 改变结束日期时
        /// </summary>
        private void dtpEndDT_ValueChanged(object sender, EventArgs e)
        {
            dtpBeginDT.MaxDate = dtpEndDT.Value;
        }
        /// <summary>
        /// 样品编号文本框失去焦点时
        /// </summary>
        private void txtSampCode_Leave(object sender, EventArgs e)
        {
            // A non-blank box ticks its filter checkbox and a blank one unticks it. Trim makes
            // input of only spaces count as blank; the same rule applies to the Leave handlers
            // below.
            if (!string.IsNullOrEmpty(txtSampCode.Text.Trim()))
            {
                chbSampCode.Checked = true;
            }
            else
            {
                chbSampCode.Checked = false;
            }
        }
        /// <summary>
        /// 样品类别文本改变时
        /// </summary>
        private void simpCate_TextChanged(object sender, EventArgs e)
        {
            // Uses TextChanged rather than Leave, so the checkbox follows every edit.
            if (!string.IsNullOrEmpty(simpCate.Text.Trim()))
            {
                chbSampCate.Checked = true;
            }
            else
            {
                chbSampCate.Checked = false;
            }
        }
        /// <summary>
        /// 来样单位文本框失去焦点时
        /// </summary>
        private void txtColFrom_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtColFrom.Text.Trim()))
            {
                chbColFrom.Checked = true;
            }
            else
            {
                chbColFrom.Checked = false;
            }
        }
        /// <summary>
        /// 委托单位文本框失去焦点时
        /// </summary>
        private void txtDelegation_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtDelegation.Text.Trim()))
            {
                chbDelegation.Checked = true;
            }
            else
            {
                chbDelegation.Checked = false;
            }
        }
        /// <summary>
        /// 样品名称文本框失去焦点时
        /// </summary>
        private void txtSampName_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtSampName.Text.Trim()))
            {
                chbSampName.Checked = true;
            }
            else
            {
                chbSampName.Checked = false;
            }
        }
        /// <summary>
        /// 检验室名称文本框失去焦点时
        /// </summary>
        private void cmbDeptName_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cmbDeptName.Text.Trim()))
            {
                chbDeptName.Checked = true;
            }
            else
            {
                chbDeptName.Checked = false;
            }
        }
        /// <summary>
        /// 样品任务时文本框失去焦点时
        /// </summary>
        private void cmbTache_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cmbTache.Text.Trim()))
            {
                chbTache.Checked = true;
            }
            else
            {
                chbTache.Checked = false;
            }
        }
        /// <summary>
        /// 逾期工作日文本框失去焦点时
        /// </summary>
        private void txtDays_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtDays.Text.Trim()))
            {
                chbDays.Checked = true;
            }
            else
            {
                chbDays.Checked = false;
            }
        }
        /// <summary>
        /// 超限标志文本框失去焦点时
        /// </summary>
        private void cmbExceedDate_Leave(object sender, EventArgs e)
        {
            // The "全部" entry counts as no filter, so it unticks the checkbox just like an empty
            // box.
            if (!string.IsNullOrEmpty(cmbExceedDate.Text.Trim()) && !cmbExceedDate.Text.Trim().Equals("全部"))
            {
                chbExceedDate.Checked = true;
            }
            else
            {
                chbExceedDate.Checked = false;
            }
        }
        /// <summary>
        /// 所含项目文本改变时
        /// </summary>
        private void simpItemName_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(simpItemName.Text.Trim()))
            {
                chbItemName.Checked = true;
            }
            else
            {
                chbItemName.Checked = false;
            }
        }
        /// <summary>
        /// 报告人文本框失去焦点时
        /// </summary>
        private void txtRegMan_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtRegMan.Text.Trim()))
            {
                chbRegMan.Checked = true;
            }
            else
            {
                chbRegMan.Checked = false;
            }
        }
        /// <summary>
        /// 有无报文本框失去焦点时
        /// </summary>
        private void cmbReport_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cmbReport.Text.Trim()) && !cmbReport.Text.Trim().Equals("全部"))
            {
                chbReport.Checked = true;
            }
            else
            {
                chbReport.Checked = false;
            }
        }
        
        /// <summary>
        /// 检验点文本框失去焦点时
        /// </summary>
        private void cmbTestPoint_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cmbTestPoint.Text.Trim()) && !cmbTestPoint.Text.Trim().Equals("全部"))
            {
                chbTestPoint.Checked = true;
            }
            else
            {
                chbTestPoint.Checked = false;
            }
        }
        /// <summary>
        /// 起始样品编号文本框失去焦点时
        /// </summary>
        private void txtStartSampleCode_Leave(object sender, EventArgs e)
        {
            // The range checkbox is ticked only when both start and end codes are filled, and this
            // runs only when leaving the start box, so filling the end box later doesn't tick it
            // here.
            if (!string.IsNullOrEmpty(txtStartSampleCode.Text.Trim()) && !string.IsNullOrEmpty(txtEndSampleCode.Text.Trim()))
            {
                chbStartSampleCode.Checked = true;
            }
            else
            {
                chbStartSampleCode.Checked = false;
            }
        }
       
    }
}
