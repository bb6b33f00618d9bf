/*
 * Implements the right-click actions of the sample search grid: showing menu items by user
 * permission, turning selected grid cells into rows, sample codes or code/sub-ID pairs, and the
 * actions built on them: workflow view, item-order sync, retained-sample report, Excel export,
 * browsing and deletion. Helpers tied to the selection read dgSampPub.SelectedCells, while the
 * export paths read either every grid row or only rows whose SelectedSamp flag is true. Each
 * export maps headers to columns from chosen grid columns plus item names returned by
 * _querysampinfo.GetSampItembyItem, then fills one row per sample from QuerySampItemInfo. Most
 * actions catch exceptions, show a message and log through _logger.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using ALSALIO.IWFM;
using ALSALIO.ReportAgent;
using ALSALIO.RepAudit.Interface;
using ALSALIO.SampleAssignDALVIVIK.Interface;
using ALSALIO.SampleInputs.App;
using ALSALIO.SampleInputs.Interface;
using ALSALIO.SampleInputsDALVIVIK.App;
using ALSALIO.SampleManage.Interface;
using ALSALIO.SampleSeachDALVIVIK.Interface;
using ALSALIO.TempRptPara.Interface;
using ALSALIO.WF.Monitor;
using SmartFrame.UI.Core;
using SmartFrame.UI.WinControls;
using ALSALIO.Helper.Excel;
using Excel = Microsoft.Office.Interop.Excel;
namespace ALSALIO.SampleSeachDALVIVIK.App
{
    public partial class FrmSampSeach : BaseUIView 
    {
        
       /// <summary>
       /// 右键菜单添加权限判断
       /// </summary>
        private void SetContextMenuItemVisibleByPermission()
        {
            // Each check only sets Visible to true and never to false, so an item whose function
            // code the user lacks keeps whatever visibility it already had.
            if (Common.User.CurrentUser.IsHaveFun("YPLCCX-LLYP")==true)
            {
                this.tsmiSeleSampInfo.Visible = true;  
            }
            if (Common.User.CurrentUser.IsHaveFun("YPLCCX-LLJL") == true)
            {
                this.tsmRecordView.Visible = true;  
            }
            if (Common.User.CurrentUser.IsHaveFun("YPLCCX-LCJK") == true)
            {
                this.tsmiSeleWorkitem.Visible = true;
            }
            if (Common.User.CurrentUser.IsHaveFun("YPLCCX-TBXMSX") == true)
            {
                this.tsmiItemSort.Visible = true;  
            }
            if (Common.User.CurrentUser.IsHaveFun("YPLCCX-PLDY") == true)
            {
                this.tsmimoreprint.Visible = true;  
            }
            if (Common.User.CurrentUser.IsHaveFun("YPLCCX-LYTZ") == true)
            {
                this.tsmiReservePrint.Visible = true;  
            }
            if (Common.User.CurrentUser.IsHaveFun("YPLCCX-DY") == true)
            {
                this.tsmiprint.Visible = true;  
            }
            if (Common.User.CurrentUser.IsHaveFun("YPLCCX-DY-WTXYS") == true)
            {
                // From here the print sub-items each have their own "YPLCCX-DY-…" code, separate
                // from the general print item, so a user can see some print sub-items and not
                // others.
                this.tsmi打印委托协议书.Visible = true;
            }
            if (Common.User.CurrentUser.IsHaveFun("YPLCCX-DY-SJD") == true)
            {
                this.tsmi打印送检单.Visible = true;
            }
            if (Common.User.CurrentUser.IsHaveFun("YPLCCX-DY-HJD") == true)
            {
                this.tsmi打印划价单.Visible = true;  
            }
            if (Common.User.CurrentUser.IsHaveFun("YPLCCX-DY-JYYPDJB") == true)
            {
                this.tsmi检验样品登记.Visible = true;  
            }
            if (Common.User.CurrentUser.IsHaveFun("YPLCCX-DY-BGFSDJB") == true)
            {
                this.tsmi报告发送登记.Visible = true;
            }
            if (Common.User.CurrentUser.IsHaveFun("YPLCCX-DY-YPCJJL") == true)
            {
                this.tsmi样品采集记录.Visible = true;
            }
            if (Common.User.CurrentUser.IsHaveFun("YPLCCX-DY-JJD") == true)
            {
                this.tsmDeliver.Visible = true;  
            }
            if (Common.User.CurrentUser.IsHaveFun("YPLCCX-DY-JCBGFP") == true)
            {
                this.tsmi检测报告封皮.Visible = true;  
            }
            if (Common.User.CurrentUser.IsHaveFun("YPLCCX-DCExcel") == true)
            {
                this.tsmiExcel.Visible = true;
            }
            if (Common.User.CurrentUser.IsHaveFun("YPLCCX-SCYP") == true)
            {
                // Showing the delete item is not enough to delete: DeleSampInfo checks a second
                // function code before it removes anything.
                this.tsmiDeleSampInfo.Visible = true;
            }
            if (Common.User.CurrentUser.IsHaveFun("YPLCCX-XGYPXX") == true)
            {
                this.tsmiEditSampInfo.Visible = true;
            }
            if (Common.User.CurrentUser.IsHaveFun("YPLCCX-DYKB") == true)
            {
                this.tsmiBlankItem.Visible = true;
            }
            if (Common.User.CurrentUser.IsHaveFun("YPLCCX-CFKB") == true)
            {
                this.tsmichaifenBlankItem.Visible = true;
            }
            if (Common.User.CurrentUser.IsHaveFun("YPLCCX-DXFL") == true)
            {
                this.tsmimonomial.Visible = true;
            }
            if (Common.User.CurrentUser.IsHaveFun("YPLCCX-JLLL") == true)
            {
                this.tsminote.Visible = true;
            }
            if (Common.User.CurrentUser.IsHaveFun("YPLCCX-BZCK") == true)
            {
                this.tsmiselectsamp.Visible = true;
            }
            if (Common.User.CurrentUser.IsHaveFun("YPLCCX-DCMBSZ") == true)
            {
                this.tsmExportTemplate.Visible = true;
            }
            
        }
        ///获取当前列表行集合
        private List<DataRowView> GetDataRowView()
        {
            // Several cells in one row share a row index, so indices are collected once each;
            // selecting cells in rows 4, 1 and 4 gives [4, 1], which the sort turns into [1, 4].
            List<int> selectRows = new List<int>();
            //循环每个单元格获取行索引
            for (int i = 0; i < dgSampPub.SelectedCells.Count; i++)
            {
                int rowIndex = dgSampPub.SelectedCells[i].RowIndex;
                if (!selectRows.Contains(rowIndex))
                {
                    selectRows.Add(rowIndex);
                }
            }
            //排序行集合
            selectRows.Sort();
            List<DataRowView> list = new List<DataRowView>();
            //循环行集合,获取每行对应的对象
            foreach (int i in selectRows)
            {
                // The result holds one DataRowView per distinct selected row, and is empty when
                // nothing is selected.
                DataRowView drv = dgSampPub.Rows[i].DataBoundItem as DataRowView;
                list.Add(drv);
            }
            return list;
        }

        /// <summary>
        /// 返回样品
        /// </summary>
        /// <returns></returns>
        private List<string> GetSampPubByCode()
        {
            List<string> listSampCode = new List<string>();
            // Keeps the first occurrence of each SampCode in grid order, so two selected
            // sub-samples of sample A and one of B give [A, B].
            foreach (var drv in GetDataRowView())
            {
                if (!listSampCode.Contains(drv["SampCode"].ToString()))
                {
                    listSampCode.Add(drv["SampCode"].ToString());
                }
            }
            return listSampCode;
        }
        /// <summary>
        /// 返回当前列表行集合  样品编号,分样品号
        /// </summary>
        /// <returns></returns>
        private List<string> GetSampPubCodeByList()
        {
            List<string> listSubID = new List<string>();
            List<DataRowView> listDrv = GetDataRowView();
            foreach (DataRowView drv in listDrv)
            {
                // No de-duplication here: each selected row gives one "SampCode,SubID" entry, such
                // as "A,1" and "A,2" for two sub-samples of A.
                string SampCodeAndSubID = drv["SampCode"].ToString() + "," + drv["SubID"].ToString();
                listSubID.Add(SampCodeAndSubID);
            }
            return listSubID;
        }
        /// <summary>
        /// 普通项目条件
        /// </summary>
        /// <returns></returns>
        private string GetSampItemByItem()
        {
            List<string> list = new List<string>();
            // Walks every grid row, not only the selection, so the condition covers all samples
            // currently listed.
            foreach (DataGridViewRow dgr in dgSampPub.Rows)
            {
                DataRowView drv = dgr.DataBoundItem as DataRowView;
                if (!list.Contains(drv["SampCode"].ToString()))
                {
                    list.Add(drv["SampCode"].ToString());
                }
            }

            string str = "";
                   
                foreach (string item in list)
                {
                    // Distinct codes A, B are built as "A;B;" and the trailing separator is
                    // trimmed to "A;B"; with no rows the result stays "".
                    str += item + ";";
                }
            if (!string.IsNullOrEmpty(str))
            {
                str = str.TrimEnd(';');
            }
                   
            
            return str;
        }
        
        

        /// <summary>
        /// 样品条码参数
        /// </summary>
        /// <returns></returns>
        private string GetSampleSendRegisterPara()
        {
            // Uses the distinct selected sample codes joined with ";"; sub-IDs are not included
            // even though ReservePrint stores the result under "SampCodeAndSubID".
            List<string> listSampCode = GetSampPubByCode();
            string str = "";
            foreach (string item in listSampCode)
            {
                str += item + ";";
            }
            if (!string.IsNullOrEmpty(str))
            {
                str = str.TrimEnd(';');
            }
            return str;
        }
        private void GetSeleSampInfo()
        {

        }
        /// <summary>
        /// 流程监控
        /// </summary>
        private void WorkFlow()
        {
            try
            {
                // Only the first selected row, by grid order, is passed to the monitor; other
                // selected rows are ignored.
                List<DataRowView> drList = GetDataRowView();
                if (drList.Count > 0)
                {
                    WFMonitor.WorkFlowWatch(drList[0].Row["SampCode"].ToString());
                }
            }
            catch (Exception ex)
            {
                Show("流程监控出错,请查看日志");
                this._logger.WriteException(ex);
            }
        }
        /// <summary>
        /// 项目顺序
        /// </summary>
        private void ItemSort()
        {
            try
            {
                List<DataRowView> drList = GetDataRowView();
                if (drList.Count > 0)
                {
                    // Sends one "SampCode,SubID" entry per selected row to RefrushSampItemSort,
                    // then calls GetTabControls once the refresh has returned.
                    var sampcodes = GetSampPubCodeByList();
                    _querysampinfo.RefrushSampItemSort(sampcodes);
                    GetTabControls();
                }
               

            }
            catch (Exception ex)
            {
                Show("同步项目顺序出错，请查看日志");
                this._logger.WriteException(ex);
            }
        }
        /// <summary>
        /// 批量打印
        /// </summary>
        private void MorePrint()
        {
        }
        private void ReservePrint()
        {
            try
            {
                // The parameter is set on the shared ReportAgent before CreateReport, which is
                // then called with the "留样清单" report name.
                ReportAgent.ReportAgent.Parameters["SampCodeAndSubID"] = GetSampleSendRegisterPara();

                ReportAgent.ReportAgent.CreateReport("留样清单", "*", "样品查询", false, false);

            }
            catch (Exception ex)
            {
                Show("打印留样台帐时出错，请查看日志");
                this._logger.WriteException(ex);
            }
        }
        private void Excelprint()
        {
            // Only a grid with at least one row opens the save dialog; cancelling the dialog
            // exports nothing.
            if (dgSampPub.Rows.Count > 0)
            {
                string saveFileName = "";
                SaveFileDialog saveDialog = new SaveFileDialog();
                saveDialog.DefaultExt = "xls";
                saveDialog.Filter = "Excel文件|*.xls";
                saveDialog.FileName = "样品综合查询";
               
                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    saveFileName = saveDialog.FileName;
                    // Passes false, so Excel stays hidden while the workbook is filled and saved.
                    ExportForDataGridview(saveFileName, false);  
                }
            }

            else
            {
                MessageBox.Show("没有任何记录！", "提示");
            }
        }

        private void ExcelprintFT()
        {
            if (dgSampPub.Rows.Count > 0)
            {

                // The option form provides both the target file name and the list of sample fields
                // to export; cancelling it exports nothing.
                FrmExportOption f = new FrmExportOption();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    ExportForDataGridviewFT(f.FileName, f.ExportFieldList);
                    // The success message is shown only after ExportForDataGridviewFT returns
                    // without throwing, and no exception is caught here.
                    Show("导出成功！");
                }
            }
            else
            {
                MessageBox.Show("没有任何记录！", "提示");
            }
        }

        private void ExportForDataGridviewFT(string fileName, BindingList<Field> fieldList)
        { 
            // Ending the grid and current-row edits pushes a pending change, such as a just-ticked
            // SelectedSamp box, into the DataTable before the Select below reads it.
            this.dgSampPub.EndEdit();
              DataRowView  drv = (dgSampPub.CurrentRow == null) ? null : dgSampPub.CurrentRow.DataBoundItem as DataRowView;
              if (drv != null)
              {
                  drv.EndEdit();
              }

              DataTable dt = new DataTable();
              // The first data row is added before any column exists; columns added later extend
              // it, and it ends up holding display names as a header row.
              dt.Rows.Add(dt.NewRow());
              foreach (Field field in fieldList)
              {
                  dt.Columns.Add(field.Name);
                  dt.Rows[0][field.Name] = field.DisplayName;
              }

              DataTable item = _querysampinfo.GetSampItembyItem(GetSampItemByItemFT());
              foreach (DataRow dr in item.Rows)
              {
                  // Item columns are named "ItemCode" plus the code, so item code P01 becomes
                  // column ItemCodeP01, with the item name in the header row.
                  string colName = string.Format("ItemCode{0}", dr["ItemCode"]);
                  dt.Columns.Add(colName);
                  dt.Rows[0][colName] = dr["ItemName"];
              }

              // Only rows of LsSampPub whose SelectedSamp is true are exported, in the DataTable's
              // own order rather than the grid's sort order.
              DataRow[] drs = this.ds.Tables["LsSampPub"].Select("SelectedSamp = true");
              int totalCount = drs.Length;
              int failCount = 0;
              foreach (DataRow dr in drs)
              {
                  DataRow newRow = dt.NewRow();
                  foreach (Field field in fieldList)
                  {
                      string colName = field.Name;
                      // Each Field.Name must also be a column of LsSampPub, since it reads the
                      // value from the source row with the same name.
                      newRow[colName] = dr[colName];
                  }
                  DataTable table = this._querysampinfo.QuerySampItemInfo(dr["SampCode"].ToString(), dr["SubID"].ToString(), Common.User.CurrentUser.UserID, "0").Tables["LsSampItem"];
                  bool flag = true;
                  foreach (DataRow dr2 in table.Rows)
                  {
                      // The as cast yields null for DBNull or non-string codes, and those item
                      // rows are skipped and do not affect the pass flag.
                      string str2 = dr2["ItemCode"] as string;
                      if (str2 != null)
                      {
                          // The target column exists only for codes returned by GetSampItembyItem
                          // for the selected samples, and the item's ResultValue fills it.
                          newRow[string.Format("ItemCode{0}", str2)] = dr2["ResultValue"];
                          // A sample counts as failing if any of its items has a ResultFlag other
                          // than "1"; a sample with no items stays passing.
                          if (dr2["ResultFlag"].ToString() != "1")
                          {
                              flag = false;
                          }
                      }
                  }
                  dt.Rows.Add(newRow);
                  if (!flag)
                  {
                      failCount++;
                  }
              }



              ExcelHelper eh = new ExcelHelper();
              eh.DataTableToExcel(dt, 1, 1); 
              // The three summary lines are placed below the data: with 3 selected samples the
              // labels go to rows 5, 6 and 7, and the pass count is total minus failures.
              eh.SetCells(totalCount + 2, 1, "总件数");
              eh.SetCells(totalCount + 2, 2, totalCount.ToString());
              eh.SetCells(totalCount + 3, 1, "合格件数");
              eh.SetCells(totalCount + 3, 2, (totalCount - failCount).ToString());
              eh.SetCells(totalCount + 4, 1, "不合格件数");
              eh.SetCells(totalCount + 4, 2, failCount.ToString());
              eh.OutputFilePath = fileName;
              eh.OutputExcelFile();
        }

        /// <summary>
        /// Overload that drives Excel through COM directly, sizing columns from the selected grid
        /// cells and exporting only grid rows whose SelectedSamp is true.
        /// </summary>
        private void ExportForDataGridviewFT(string saveFileName, bool p)
        {

            Excel.Application xlApp = new Excel.ApplicationClass();
            if (xlApp == null)
            {
                throw new Exception("无法创建Excel对象，可能您的机子未安装Excel");
            }
            try
            {
                xlApp.Workbooks.Add(true);


                // Maps each header text to its 1-based Excel column; Dictionary.Add throws if two
                // selected grid columns share a header text.
                Dictionary<string, int> columnIndexs = new Dictionary<string, int>();
                // 将列名写在第一行
                int currentColumnIndex = 1;
                // 取得要导出的列
                List<DataGridViewColumn> columns = this.SelectColumnListFT();
                foreach (DataGridViewColumn column in columns)
                {
                    columnIndexs.Add(column.HeaderText, currentColumnIndex);
                    currentColumnIndex++;
                }
                //获取送检项目列表
                DataTable item = this._querysampinfo.GetSampItembyItem(this.GetSampItemByItemFT());
                foreach (DataRow dr in item.Rows)
                {
                    // Item names already used as a grid header are not added twice and share that
                    // column.
                    if (!columnIndexs.ContainsKey(dr["ItemName"].ToString()))
                    {
                        columnIndexs.Add(dr["ItemName"].ToString(), currentColumnIndex);
                        currentColumnIndex++;
                    }

                }


                // 取得表头，并插入excel
                foreach (string col in columnIndexs.Keys)
                {
                    xlApp.Cells[1, columnIndexs[col]] = col;
                }

                // totalCount starts at 1 for the header row and becomes the Excel row of each
                // sample it writes, so the first selected sample lands on row 2.
                int totalCount = 1, failCount = 0;
                for (int rowindex = 0; rowindex < (this.dgSampPub.Rows.Count); rowindex++)
                {
                    DataRowView dr = this.dgSampPub.Rows[rowindex].DataBoundItem as DataRowView;
                    if (!Convert.ToBoolean(dr["SelectedSamp"]))
                    {
                        continue;
                    }
                    totalCount++;
                    foreach (DataGridViewColumn column in columns)
                    {
                        string value = this.dgSampPub.Rows[rowindex].Cells[column.Index].Value.ToString();
                        // The leading apostrophe makes Excel store the value as text, keeping
                        // things like leading zeros in sample codes.
                        xlApp.Cells[totalCount, (columnIndexs[column.HeaderText])] = "'" + value;
                    }
                    DataTable itemInfo = this._querysampinfo.QuerySampItemInfo(dr["SampCode"].ToString(), dr["SubID"].ToString(), Common.User.CurrentUser.UserID, "0").Tables["LsSampItem"];
                    bool flag = false;
                    foreach (DataRow dr2 in itemInfo.Rows)
                    {
                        if (dr2["ResultFlag"].ToString() != "1")
                        {
                            flag = true;

                        }
                        string value = dr2["ResultValue"].ToString();
                        // Each result goes into the column of its ItemName, so every item name
                        // here has to be among the keys gathered above.
                        xlApp.Cells[totalCount, (columnIndexs[dr2["ItemName"].ToString()])] = value;
                    }
                    if (flag) failCount++;
                }
                // After n selected samples totalCount is n+1; the next row n+2 gets the total,
                // written as totalCount-2 = n.
                totalCount++;
                xlApp.Cells[totalCount, 1] = "总件数 ";
                xlApp.Cells[totalCount, 2] = totalCount - 2;
                totalCount++;
                xlApp.Cells[totalCount, 1] = "合格件数 ";
                // Here totalCount is n+3, so totalCount-3-failCount equals n minus the number of
                // failing samples; with 5 samples and 2 failing this writes 3.
                xlApp.Cells[totalCount, 2] = (totalCount - 3 - failCount);
                totalCount++;
                xlApp.Cells[totalCount, 1] = "不合格件数 ";
                xlApp.Cells[totalCount, 2] = failCount;

                xlApp.Columns.EntireColumn.AutoFit();
                // Visibility follows the caller's flag; the file is saved under the given name
                // with ".XLS" appended, in the Excel 97/95 format.
                xlApp.Visible = p;
                xlApp.ActiveWorkbook.SaveAs(saveFileName + ".XLS", Excel.XlFileFormat.xlExcel9795, null, null, false, false, Excel.XlSaveAsAccessMode.xlExclusive, null, null, null, null, null);
            }
            finally
            {
                // The application is quit and the reference dropped so the Excel process can end after
                // saving or after a failed export.
                xlApp.Quit();
                xlApp = null;
                System.GC.Collect(); 
            }

        }
        /// <summary>
        /// 获取要导出的列集合
        /// </summary>
        /// <returns></returns>
        private List<DataGridViewColumn> SelectColumnListFT()
        {
            // Returns the columns that have at least one selected cell, ordered by column index
            // rather than by the order they were clicked.
            List<int> selectColumns = new List<int>();
            //循环每个单元格列索引
            for (int i = 0; i < dgSampPub.SelectedCells.Count; i++)
            {
                int columnIndex = dgSampPub.SelectedCells[i].ColumnIndex;
                if (!selectColumns.Contains(columnIndex))
                {
                    selectColumns.Add(columnIndex);
                }
            }
            //排序列索引
            selectColumns.Sort();
            List<DataGridViewColumn> list = new List<DataGridViewColumn>();
            //循环列索引,获取对应的列对象
            foreach (int i in selectColumns)
            {
                DataGridViewColumn dgc = dgSampPub.Columns[i];
                list.Add(dgc);
            }
            return list;
        }
        /// <summary>
        /// 普通项目条件
        /// </summary>
        /// <returns></returns>
        private string GetSampItemByItemFT()
        {
            List<string> list = new List<string>();
            foreach (DataGridViewRow dgr in dgSampPub.Rows)
            {
                DataRowView drv = dgr.DataBoundItem as DataRowView;
                // Unlike GetSampItemByItem, only rows ticked in SelectedSamp contribute their
                // SampCode, so the item list matches the samples being exported.
                if (!Convert.ToBoolean(drv["SelectedSamp"]))
                {
                    continue;
                }
                if (!list.Contains(drv["SampCode"].ToString()))
                {
                    list.Add(drv["SampCode"].ToString());
                }
            }

            string str = "";

            foreach (string item in list)
            {
                str += item + ";";
            }
            if (!string.IsNullOrEmpty(str))
            {
                str = str.TrimEnd(';');
            }


            return str;
        }


        /// <summary>
        /// Writes every grid row with the columns that hold selected cells, filling item columns
        /// with each item's StdValueR rather than its measured result.
        /// </summary>
        private void ExportForDataGridview(string saveFileName, bool p)
        {
            Excel.Application xlApp = new Excel.ApplicationClass();
            if (xlApp == null)
            {
                throw new Exception("无法创建Excel对象，可能您的机子未安装Excel");
            }
            try
            {
                xlApp.Workbooks.Add(true);

           
                Dictionary<string, int> columnIndexs = new Dictionary<string, int>();
                // 将列名写在第一行
                int currentColumnIndex = 1;
                // 取得要导出的列
                List<DataGridViewColumn> columns = this.SelectColumnList();
                foreach (DataGridViewColumn column in columns)
                {
                    columnIndexs.Add(column.HeaderText, currentColumnIndex);
                    currentColumnIndex++;
                }
                //获取送检项目列表
                DataTable item = this._querysampinfo.GetSampItembyItem(this.GetSampItemByItem());
                foreach (DataRow dr in item.Rows)
                {
                    if (!columnIndexs.ContainsKey(dr["ItemName"].ToString()))
                    {
                        columnIndexs.Add(dr["ItemName"].ToString(), currentColumnIndex);
                        currentColumnIndex++;
                    }
                
                }


                // 取得表头，并插入excel
                foreach (string col in columnIndexs.Keys)
                {
                    xlApp.Cells[1, columnIndexs[col]] = col;
                }

                // rowindex is 1-based, so grid row 0 is written to Excel row 2 and row 1 stays the
                // header.
                for (int rowindex = 1; rowindex <= this.dgSampPub.Rows.Count; rowindex++)
                {
                    foreach (DataGridViewColumn column in columns)
                    {
                        string value = this.dgSampPub.Rows[rowindex - 1].Cells[column.Index].Value.ToString();
                        xlApp.Cells[rowindex + 1, (columnIndexs[column.HeaderText])] = "'" + value;
                    }
                    DataRowView drv1 = this.dgSampPub.Rows[rowindex - 1].DataBoundItem as DataRowView;
                    // One QuerySampItemInfo call is made per grid row, with the current user's ID
                    // and "0" as the last argument.
                    DataTable itemInfo = this._querysampinfo.QuerySampItemInfo(drv1["SampCode"].ToString(), drv1["SubID"].ToString(),  Common.User.CurrentUser.UserID, "0").Tables["LsSampItem"];
                    foreach (DataRow dr in itemInfo.Rows)
                    {
                        string value = dr["StdValueR"].ToString();
                        xlApp.Cells[rowindex + 1, (columnIndexs[dr["ItemName"].ToString()])] = value;
                    }
                }
                xlApp.Columns.EntireColumn.AutoFit();
                xlApp.Visible = p;
                // Saved in the Excel 97/95 format under the exact name from the save dialog, which
                // already carries the .xls extension.
                xlApp.ActiveWorkbook.SaveAs(saveFileName, Excel.XlFileFormat.xlExcel9795, null, null, false, false, Excel.XlSaveAsAccessMode.xlNoChange, null, null, null, null, null);
            }
            finally
            {
                xlApp.Quit();
                xlApp = null;
                System.GC.Collect(); 
            }
            
        }
        /// <summary>
        /// Same selection rule as SelectColumnListFT: distinct column indices of the selected
        /// cells, sorted ascending.
        /// </summary>
        private List<DataGridViewColumn> SelectColumnList()
        {
            List<int> selectColumns = new List<int>();
            //循环每个单元格列索引
            for (int i = 0; i < dgSampPub.SelectedCells.Count; i++)
            {
                int columnIndex = dgSampPub.SelectedCells[i].ColumnIndex;
                if (!selectColumns.Contains(columnIndex))
                {
                    selectColumns.Add(columnIndex); 
                }
            }
            //排序列索引
            selectColumns.Sort();
            List<DataGridViewColumn> list = new List<DataGridViewColumn>();
            //循环列索引,获取对应的列对象
            foreach (int i in selectColumns)
            {
                DataGridViewColumn dgc = dgSampPub.Columns[i];
                list.Add(dgc);
            }
            return list;
        }

        /// <summary>
        /// 浏览检验样品
        /// </summary>
        private void SeleSampInfo()
        {
            try
            {
                List<DataRowView> drList = GetDataRowView();
                // drList is built first, so this check on SelectedCells guards the drList[0]
                // access; the topmost selected row is the one browsed.
                if (dgSampPub.SelectedCells.Count > 0)
                {
                    DataRowView selectRow = drList[0];
                    // A null or empty FormType stops here before any form is chosen.
                    if (selectRow["FormType"] == DBNull.Value || selectRow["FormType"].ToString().Equals(""))
                    {
                        Show("样品窗体号不能为空，请检查！");
                        return;
                    }
                    // FormType picks one of five input forms, each opened modally for the sample
                    // code with 2 as its second argument; any other value opens nothing.
                    switch (selectRow["FormType"].ToString())
                    {
                        case "1":
                            Form fr1 = new FrmSampInputBase(selectRow["SampCode"].ToString(), 2);
                            fr1.ShowDialog();
                            break;
                        case "2":
                            Form fr2 = new FrmProductSampleInput(selectRow["SampCode"].ToString(), 2);
                            fr2.ShowDialog();
                            break;
                        case "3":
                            Form fr3 = new FrmSamplingSampleInput(selectRow["SampCode"].ToString(), 2);
                            fr3.ShowDialog();
                            break;
                        case "4":
                            Form fr4 = new FrmPesticideSampleInput(selectRow["SampCode"].ToString(), 2);
                            fr4.ShowDialog();
                            break;
                        case "5":
                            Form fr5 = new FrmHealthSampleInput(selectRow["SampCode"].ToString(), 2);
                            fr5.ShowDialog();
                            break;
                    }
                }
                else
                {
                    Show("请先选择样品");
                }
            }
            catch (Exception ex)
            {
                Show("浏览样品失败，请确保浏览窗体配置正确!");
                this._logger.WriteException(ex);
            }

        }
        /// <summary>
        /// 删除检验样品
        /// </summary>
        private void DeleSampInfo()
        {
            try
            {
                
                // With no selected cells the method returns without any message.
                if (dgSampPub.SelectedCells.Count > 0)
                {
                    // Deletion needs the "YPCXscyp004" function in addition to the menu item's own
                    // permission.
                    if (Common.User.CurrentUser.IsHaveFun("YPCXscyp004"))
                    {
                        DialogResult dr = MessageBox.Show("真的要删除该样品吗？该样品涉及到的所有信息都将被删除！", "提示", MessageBoxButtons.YesNo);
                        if (dr == DialogResult.No) return;
                        // Each distinct sample code of the selected rows is deleted once, even
                        // when several of its sub-samples were selected.
                        var sampCodes = GetSampPubByCode();
                        foreach (var code in sampCodes)
                        {
                            // For each code the steps run in order: InsertNumberFormat with the
                            // numbering ID read from the "CsNumberingID" parameter, the data
                            // delete, the workflow instance delete, then GetDeleteSamp.
                            _querysampinfo.InsertNumberFormat(Convert.ToInt32(SystemManagement.Params.Params.GetParaValue("CsNumberingID")), code, Common.User.CurrentUser.UserID);
                            _querysampinfo.DeleteSampInfo(code);
                            WFMEnginFacade.DeleteInstance(code);
                            this.GetDeleteSamp(code);
                        }
                        // If any step throws, the loop stops, codes handled before it stay
                        // deleted, and only "删除失败" is shown and logged.
                        Show("删除成功！");
                    }
                    else
                    {
                        Show("当前登录人没有权限删除样品！");
                        return;
                    }

                }
            }
            catch (Exception ex)
            {
                Show("删除失败！");
                this._logger.WriteException(ex);
            }
        }
    }
}
