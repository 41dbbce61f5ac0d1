/*
 * A report window that lists raw-glass issue records for a date range and shows them in a
 * read-only DevExpress grid. On load, a SysDataService is created for the duration of Init, which
 * sets the default range and report type and then calls BindData. BindData builds one SQL string,
 * fetches a DataSet through the service, binds its first table to the grid and sets the footer
 * summaries. The query button reruns BindData with the current pickers and type, and the toolbar
 * exports the grid to an .xls file, previews a landscape printout, or closes the form. Every
 * handler catches its own exceptions and shows the message in an information box.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace SylaDex
{
	/// <summary>
	/// 原片领用报表。
	/// </summary>
	public class FrmFoundationLingYongBaoBiao : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ToolStrip ToolStrip;
		private System.Windows.Forms.ToolStripButton ToolStripButtonExcel;
		private System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
		private System.Windows.Forms.ToolStripButton ToolStripButtonPrint;
		private System.Windows.Forms.ToolStripSeparator ToolStripSeparator2;
		private System.Windows.Forms.ToolStripButton ToolStripButtonExit;
		private System.Windows.Forms.GroupBox GroupBoxQuery;
		private System.Windows.Forms.Button btnQuery;
		private System.Windows.Forms.Label lblData1;
		private System.Windows.Forms.DateTimePicker DataEnd;
		private System.Windows.Forms.DateTimePicker DataStart;
		private System.Windows.Forms.Label lblDate;
		private System.Windows.Forms.ComboBox cmbType;
		private System.Windows.Forms.Label labelType;
		private System.Windows.Forms.GroupBox GroupBoxInfo;
		private DevExpress.XtraGrid.GridControl GridControl;
		private DevExpress.XtraGrid.Views.Grid.GridView GridView;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		//声明使用的Web数据处理对象
		private SylaDex.SysDataService.SysDataService SystemDataService  = null;
		//获取系统时间
		private DateTime DateNow = DateTime.Now;
		/// <summary>
		/// InitializeComponent builds the controls and wires the Load and click handlers, so it has
		/// to run before the form is shown.
		/// </summary>
		public FrmFoundationLingYongBaoBiao()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.ToolStrip = new System.Windows.Forms.ToolStrip();
			this.ToolStripButtonExcel = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripButtonPrint = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripButtonExit = new System.Windows.Forms.ToolStripButton();
			this.GroupBoxQuery = new System.Windows.Forms.GroupBox();
			this.cmbType = new System.Windows.Forms.ComboBox();
			this.labelType = new System.Windows.Forms.Label();
			this.btnQuery = new System.Windows.Forms.Button();
			this.lblData1 = new System.Windows.Forms.Label();
			this.DataEnd = new System.Windows.Forms.DateTimePicker();
			this.DataStart = new System.Windows.Forms.DateTimePicker();
			this.lblDate = new System.Windows.Forms.Label();
			this.GroupBoxInfo = new System.Windows.Forms.GroupBox();
			this.GridControl = new DevExpress.XtraGrid.GridControl();
			this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.ToolStrip.SuspendLayout();
			this.GroupBoxQuery.SuspendLayout();
			this.GroupBoxInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
			this.SuspendLayout();
			// 
			// ToolStrip
			// 
			this.ToolStrip.AutoSize = false;
			this.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																					   this.ToolStripButtonExcel,
																					   this.ToolStripSeparator1,
																					   this.ToolStripButtonPrint,
																					   this.ToolStripSeparator2,
																					   this.ToolStripButtonExit});
			this.ToolStrip.Location = new System.Drawing.Point(0, 0);
			this.ToolStrip.Name = "ToolStrip";
			this.ToolStrip.Size = new System.Drawing.Size(992, 40);
			this.ToolStrip.TabIndex = 2;
			// 
			// ToolStripButtonExcel
			// 
			this.ToolStripButtonExcel.AutoSize = false;
			this.ToolStripButtonExcel.Image = SylaDex.Properties.Resources._00263;
			this.ToolStripButtonExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripButtonExcel.Name = "ToolStripButtonExcel";
			this.ToolStripButtonExcel.Size = new System.Drawing.Size(75, 40);
			this.ToolStripButtonExcel.Text = "导出Excel";
			this.ToolStripButtonExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.ToolStripButtonExcel.Click += new System.EventHandler(this.ToolStripButtonExcel_Click);
			// 
			// ToolStripSeparator1
			// 
			this.ToolStripSeparator1.AutoSize = false;
			this.ToolStripSeparator1.Name = "ToolStripSeparator1";
			this.ToolStripSeparator1.Size = new System.Drawing.Size(10, 40);
			// 
			// ToolStripButtonPrint
			// 
			this.ToolStripButtonPrint.AutoSize = false;
			this.ToolStripButtonPrint.Image = SylaDex.Properties.Resources.打印3;
			this.ToolStripButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripButtonPrint.Name = "ToolStripButtonPrint";
			this.ToolStripButtonPrint.Size = new System.Drawing.Size(60, 40);
			this.ToolStripButtonPrint.Text = "打印";
			this.ToolStripButtonPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.ToolStripButtonPrint.Click += new System.EventHandler(this.ToolStripButtonPrint_Click);
			// 
			// ToolStripSeparator2
			// 
			this.ToolStripSeparator2.AutoSize = false;
			this.ToolStripSeparator2.Name = "ToolStripSeparator2";
			this.ToolStripSeparator2.Size = new System.Drawing.Size(10, 40);
			// 
			// ToolStripButtonExit
			// 
			this.ToolStripButtonExit.AutoSize = false;
			this.ToolStripButtonExit.Image = SylaDex.Properties.Resources.返回;
			this.ToolStripButtonExit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripButtonExit.Name = "ToolStripButtonExit";
			this.ToolStripButtonExit.Size = new System.Drawing.Size(50, 40);
			this.ToolStripButtonExit.Text = "退出";
			this.ToolStripButtonExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.ToolStripButtonExit.Click += new System.EventHandler(this.ToolStripButtonExit_Click);
			// 
			// GroupBoxQuery
			// 
			this.GroupBoxQuery.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.cmbType,
																						this.labelType,
																						this.btnQuery,
																						this.lblData1,
																						this.DataEnd,
																						this.DataStart,
																						this.lblDate});
			this.GroupBoxQuery.Dock = System.Windows.Forms.DockStyle.Top;
			this.GroupBoxQuery.Location = new System.Drawing.Point(0, 40);
			this.GroupBoxQuery.Name = "GroupBoxQuery";
			this.GroupBoxQuery.Size = new System.Drawing.Size(992, 70);
			this.GroupBoxQuery.TabIndex = 3;
			this.GroupBoxQuery.TabStop = false;
			this.GroupBoxQuery.Text = "查询条件";
			// 
			// cmbType
			// 
			this.cmbType.DropDownHeight = 100;
			this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbType.FormattingEnabled = true;
			this.cmbType.IntegralHeight = false;
			this.cmbType.Items.AddRange(new object[] {
														 "原片领用按领用人统计",
														 "原片领用按领客户统计",
														 "原片领用按领订单统计"});
			this.cmbType.Location = new System.Drawing.Point(440, 25);
			this.cmbType.Name = "cmbType";
			this.cmbType.Size = new System.Drawing.Size(170, 20);
			this.cmbType.TabIndex = 6;
			// 
			// labelType
			// 
			this.labelType.AutoSize = true;
			this.labelType.Location = new System.Drawing.Point(393, 29);
			this.labelType.Name = "labelType";
			this.labelType.Size = new System.Drawing.Size(41, 12);
			this.labelType.TabIndex = 5;
			this.labelType.Text = "类型：";
			// 
			// btnQuery
			// 
			this.btnQuery.Image = SylaDex.Properties.Resources.Shell32_057;
			this.btnQuery.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnQuery.Location = new System.Drawing.Point(630, 20);
			this.btnQuery.Name = "btnQuery";
			this.btnQuery.Size = new System.Drawing.Size(70, 30);
			this.btnQuery.TabIndex = 4;
			this.btnQuery.Text = "查询";
			this.btnQuery.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnQuery.UseVisualStyleBackColor = true;
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			// 
			// lblData1
			// 
			this.lblData1.AutoSize = true;
			this.lblData1.Location = new System.Drawing.Point(216, 29);
			this.lblData1.Name = "lblData1";
			this.lblData1.Size = new System.Drawing.Size(17, 12);
			this.lblData1.TabIndex = 3;
			this.lblData1.Text = "至";
			// 
			// DataEnd
			// 
			this.DataEnd.CustomFormat = "yyyy-MM-dd";
			this.DataEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.DataEnd.Location = new System.Drawing.Point(251, 25);
			this.DataEnd.Name = "DataEnd";
			this.DataEnd.Size = new System.Drawing.Size(100, 21);
			this.DataEnd.TabIndex = 2;
			// 
			// DataStart
			// 
			this.DataStart.CustomFormat = "yyyy-MM-dd";
			this.DataStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.DataStart.Location = new System.Drawing.Point(97, 25);
			this.DataStart.Name = "DataStart";
			this.DataStart.Size = new System.Drawing.Size(100, 21);
			this.DataStart.TabIndex = 1;
			// 
			// lblDate
			// 
			this.lblDate.AutoSize = true;
			this.lblDate.Location = new System.Drawing.Point(50, 29);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(41, 12);
			this.lblDate.TabIndex = 0;
			this.lblDate.Text = "日期：";
			// 
			// GroupBoxInfo
			// 
			this.GroupBoxInfo.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.GridControl});
			this.GroupBoxInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GroupBoxInfo.Location = new System.Drawing.Point(0, 110);
			this.GroupBoxInfo.Name = "GroupBoxInfo";
			this.GroupBoxInfo.Size = new System.Drawing.Size(992, 456);
			this.GroupBoxInfo.TabIndex = 4;
			this.GroupBoxInfo.TabStop = false;
			this.GroupBoxInfo.Text = "查询信息";
			// 
			// GridControl
			// 
			this.GridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridControl.EmbeddedNavigator.Name = "";
			this.GridControl.Location = new System.Drawing.Point(3, 17);
			this.GridControl.MainView = this.GridView;
			this.GridControl.Name = "GridControl";
			this.GridControl.Size = new System.Drawing.Size(986, 436);
			this.GridControl.TabIndex = 2;
			this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									   this.GridView});
			// 
			// GridView
			// 
			this.GridView.GridControl = this.GridControl;
			this.GridView.IndicatorWidth = 35;
			this.GridView.Name = "GridView";
			this.GridView.OptionsBehavior.Editable = false;
			this.GridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.GridView.OptionsView.ShowAutoFilterRow = true;
			this.GridView.OptionsView.ShowFooter = true;
			this.GridView.OptionsView.ShowGroupPanel = false;
			this.GridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridView_CustomDrawRowIndicator);
			// 
			// FrmFoundationLingYongBaoBiao
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(992, 566);
			this.Controls.Add(this.GroupBoxInfo);
			this.Controls.Add(this.GroupBoxQuery);
			this.Controls.Add(this.ToolStrip);
			this.Name = "FrmFoundationLingYongBaoBiao";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "原片领用报表";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.FrmFoundationLingYongBaoBiao_Load);
			this.ToolStrip.ResumeLayout(false);
			this.ToolStrip.PerformLayout();
			this.GroupBoxQuery.ResumeLayout(false);
			this.GroupBoxQuery.PerformLayout();
			this.GroupBoxInfo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region "自定义方法"
		/// <summary>
		/// 窗体载入
		/// </summary>
		private void FrmFoundationLingYongBaoBiao_Load(object sender, System.EventArgs e)
		{
			try
			{
				// The service object is disposed when this block ends, so Init and the BindData
				// call it makes must finish inside it.
				using (this.SystemDataService = new SylaDex.SysDataService.SysDataService())
				{
					//初始化窗体
					Init();
				}
			}
			catch(Exception err)
			{
				// The message box title comes from ClsSys.strMessage, and the same pattern is used
				// in every handler in this form.
				MessageBox.Show(err.Message,Class.ClsSys.strMessage,MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
		}
		/// <summary>
		/// 初始化窗体
		/// </summary>
		private void Init()
		{
			try
			{
				//初始化日期
				this.DataStart.Value = DateTime.Parse(Convert.ToString(DateNow.Year) + "-" + Convert.ToString(DateNow.Month) + "-" + 1);
				// With the start set to the first day of the month, the default range runs from
				// that day through today. For month M of year Y, the start string is "Y-M-1". The
				// end uses Date so the time of day is dropped.
				this.DataEnd.Value = this.DateNow.Date;
				// Index 0 becomes the type string "0" that BindData tests, so the order of the
				// combo items must match the branches there.
				this.cmbType.SelectedIndex = 0;

				//绑定数据
				this.BindData(this.DataStart.Value.ToShortDateString(),this.DataEnd.Value.ToShortDateString(),this.cmbType.SelectedIndex.ToString());
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message,Class.ClsSys.strMessage,MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
		}
		/// <summary>
		/// 绑定数据
		/// </summary>
		private void BindData(string startDate,string endDate,string type)
		{
			try
			{
				DataSet ds = new DataSet();

				//查询原片领用信息
				string strSql = null;
				strSql = "";
				strSql += " select";
				strSql += " t.founinmaindate as '领料日期',";
				strSql += " m.founinchildfounname as '原片名称',";
				strSql += " m.founinchildunit as '单位',";
				strSql += " m.founinchildnumber as '数量',";
				strSql += " m.founinchildrice as '面积(㎡)',";
				strSql += " m.founinchildallmoney as '金额',";
				strSql += " t.founinmainordercode as '订单编号',";
				strSql += " t.founinmaincustomername as '客户名称',";
				// This subquery turns the storehouse id into its dictionary name. Its alias m
				// hides the outer detail alias m inside the subquery.
				strSql += " (select m.dictname from ts_dictionary m where m.dictid = t.founinmainstorehouse) as '领料仓库',";
				strSql += " t.founinmaintechnology as '领料工序',";
				strSql += " t.founinmainhandpersion as '领料人',";
				strSql += " t.founinmainremark as '备注'";
				// The inner join returns one row per detail record, and a header that has no
				// detail rows does not appear.
				strSql += " from tff_foundationstoremain t inner join tff_foundationstorechild m on t.founinmainid = m.founinmainid";
				// The dates are the current culture's ToShortDateString text placed inside quotes.
				// BETWEEN includes both ends, so rows dated on the start day and on the end day
				// are both kept.
				strSql += " where t.founinmaintype = '2' and t.founinmaindate between '"+startDate+"' and '"+endDate+"'";
				// Each type only drops rows whose handler, customer or order code is null or
				// empty; the SQL does no grouping. A type other than "0", "1" or "2" adds no
				// filter.
				if(type == "0")
				{
					strSql += " and (t.founinmainhandpersion is not null and t.founinmainhandpersion <> '')";
				}
				else if(type == "1")
				{
					strSql += " and (t.founinmaincustomername is not null and t.founinmaincustomername <> '')";
				}
				else if(type == "2")
				{
					strSql += " and (t.founinmainordercode is not null and t.founinmainordercode <> '')";
				}
				// The largest amounts come first, and the indicator numbers follow this order.
				strSql += " order by m.founinchildallmoney desc";
				ds = SystemDataService.GetDataSet(strSql,"Table");

				// The columns follow the select list, so index 0 is the date, 3 the quantity, 4
				// the area and 5 the amount. Reordering the select list would move the summaries
				// below onto other columns.
				this.GridControl.DataSource = ds.Tables[0];

				this.GridView.Columns[3].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
				this.GridView.Columns[4].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
				// The currency format is set, but the summary type is None, so no amount total is
				// shown.
				this.GridView.Columns[5].SummaryItem.DisplayFormat = "￥{0}";
				this.GridView.Columns[5].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
				this.GridView.Columns[0].SummaryItem.DisplayFormat = "共{0}条信息";
				this.GridView.Columns[0].SummaryItem.FieldName = "CHINA_NAME";
				// The footer of the first column shows the row count; for 12 rows it reads
				// "共12条信息".
				this.GridView.Columns[0].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message,Class.ClsSys.strMessage,MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
		}
		#endregion
		/// <summary>
		/// DevGridView序号
		/// </summary>
		private void GridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
		{
			try
			{
				//自动序号
				if (e.Info.IsRowIndicator && e.RowHandle >= 0)
				{
					// Row handles start at 0, so handle 0 is shown as "1". Negative handles, such
					// as group rows, keep their default text.
					e.Info.DisplayText = Convert.ToString(e.RowHandle + 1);
				}
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message,Class.ClsSys.strMessage,MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
		}

		#region "按钮"
		/// <summary>
		/// 查询按钮
		/// </summary>
		private void btnQuery_Click(object sender, System.EventArgs e)
		{
			try
			{
				//绑定数据
				this.BindData(this.DataStart.Value.ToShortDateString(),this.DataEnd.Value.ToShortDateString(),this.cmbType.SelectedIndex.ToString());
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message,Class.ClsSys.strMessage,MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
		}
		/// <summary>
		/// 导出Excel
		/// </summary>
		private void ToolStripButtonExcel_Click(object sender, EventArgs e)
		{
			try
			{
				// An empty grid throws, and the catch below turns that into the same information
				// box used for other errors.
				if (this.GridView.RowCount > 0)
				{
					System.Windows.Forms.SaveFileDialog sdg = new System.Windows.Forms.SaveFileDialog();
					sdg.Title = "导出Excel";
					sdg.Filter = "Excel文件(*.xls)|*.xls";

					DialogResult rs = sdg.ShowDialog(this);
					if (rs == DialogResult.OK)
					{
						// Only a dialog closed with OK writes the file. Cancelling does nothing
						// and shows no message.
						this.GridView.ExportToExcel(sdg.FileName);
						MessageBox.Show("已成功导出Excel！",Class.ClsSys.strMessage,MessageBoxButtons.OK,MessageBoxIcon.Information);
					}
				}
				else
				{
					throw new Exception("没有原片领用信息，无法导出！");
				}
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message,Class.ClsSys.strMessage,MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
		}
		/// <summary>
		/// 打印
		/// </summary>
		private void ToolStripButtonPrint_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (this.GridView.RowCount > 0)
				{
					if (DevExpress.XtraPrinting.PrintHelper.IsPrintingAvailable)
					{
						// Each click builds a new printing system and link around GridControl.
						DevExpress.XtraPrinting.PrintingSystem ps = new DevExpress.XtraPrinting.PrintingSystem();
						DevExpress.XtraPrinting.PrintableComponentLink printLink = new DevExpress.XtraPrinting.PrintableComponentLink(ps);

						printLink.Component = GridControl;
						printLink.Landscape = true;

						DevExpress.XtraPrinting.PageHeaderFooter phf = printLink.PageHeaderFooter as DevExpress.XtraPrinting.PageHeaderFooter;

						//页眉
						phf.Header.Content.Clear();

						string strCaption = "";
						strCaption = "原片领用明细报表";

						// The three header slots are left, centre and right, so the title is
						// centred.
						phf.Header.Content.AddRange(new string[]{"",strCaption,""});
						phf.Header.Font = new System.Drawing.Font("宋体",16,System.Drawing.FontStyle.Regular);
						phf.Header.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Far;

						//页脚
						phf.Footer.Content.Clear();
						// The print time is DateNow, which was taken when the form was created,
						// not at the moment of printing. The "g" format gives short date plus
						// short time.
						phf.Footer.Content.AddRange(new string[]{"打印人: "+ SylaDex.Class.ClsSys.strLoginUserName +"","",string.Format("打印时间: {0:g}",this.DateNow)});

						printLink.CreateDocument();
						// A preview is shown, and printing happens from the preview window.
						printLink.ShowPreview();
					}
					else
					{
						throw new Exception("打印机不可用！");
					}
				}
				else
				{
					throw new Exception("当前没有数据，请查询！");
				}
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message,Class.ClsSys.strMessage,MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
		}
		/// <summary>
		/// 退出按钮
		/// </summary>
		private void ToolStripButtonExit_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Closing the form raises its normal closing and disposal path.
				this.Close();
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message,Class.ClsSys.strMessage,MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
		}
		#endregion

	}
}
