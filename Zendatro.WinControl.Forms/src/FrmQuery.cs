/*
 * Lets the user build a filter from up to seven QueryConroler rows that share one DataTable and
 * one set of extra fields, and on OK turns them into a "select * from ... where ..." string
 * exposed through FindSql before closing. Rows are joined in order: each row's condition is linked
 * to the next row's by its relation text, and joining stops at the first row whose relation is
 * empty or whose next row yields an empty FindSql. Named templates live in one table of dsCheck,
 * which is read from and written to check.xml in the startup folder. Each template holds
 * field;expression;relation triples that Save writes and Fill spreads back over the rows.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace Zendatro.WinControl.Forms
{
	/// <summary>
	/// 组合查询条件并生成查询语句的窗体。
	/// </summary>
	public class FrmQuery : System.Windows.Forms.Form
	{
		/// <summary>
		/// Bound to every row through Table; its TableName becomes the FROM target when TableName
		/// is blank and conditions exist.
		/// </summary>
		protected System.Data.DataTable m_Table=null;

		/// <summary>
		/// Empty by default; also copied into the 被查询表名称 column of saved or newly added templates.
		/// </summary>
		private string m_TableName=""; 
		/// <summary>
		/// Written only by bt_OK_Click, so it stays null until OK has been pressed.
		/// </summary>
		private string m_FindSql;   
		private QueryMethod m_FindMethod  ;
		private System.Windows.Forms.GroupBox groupBox1;
		private DevExpress.XtraEditors.SimpleButton BtonDel;
		private DevExpress.XtraEditors.SimpleButton BtonSave;
		/// <summary>
		/// Holds the single template table 查询模板配置, rebuilt from scratch by each LoadTable call.
		/// </summary>
		DataSet dsCheck = new DataSet();
		private System.Windows.Forms.DataGrid dataGrid1;
		private DevExpress.XtraEditors.SimpleButton btnClearAll;
		private DevExpress.XtraEditors.SimpleButton bt_Close;
		private DevExpress.XtraEditors.SimpleButton bt_OK;

		//设定DataControl类
		private DataControl DataController = new DataControl();
		/// <summary>
		/// The seven condition rows; their numbering is the join order in bt_OK_Click and the slot
		/// order in Fill and BtonSave_Click.
		/// </summary>
		private Zendatro.WinControl.Forms.QueryConroler queryConroler1;
		private Zendatro.WinControl.Forms.QueryConroler queryConroler2;
		private Zendatro.WinControl.Forms.QueryConroler queryConroler3;
		private Zendatro.WinControl.Forms.QueryConroler queryConroler4;
		private Zendatro.WinControl.Forms.QueryConroler queryConroler5;
		private Zendatro.WinControl.Forms.QueryConroler queryConroler6;
		private Zendatro.WinControl.Forms.QueryConroler queryConroler7;
		private System.Windows.Forms.DataGridTableStyle gdStyle;
		private System.Windows.Forms.DataGridTextBoxColumn gdColName;
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		public FrmQuery()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		//数据表
		public DataTable Table
		{
			get{return m_Table;}
			// A null value is ignored, so the rows keep whatever table they had before.
			set
			{
				if(value!=null)
				{
					m_Table=value;
					this.queryConroler1.DataTableSource=m_Table;
					this.queryConroler2.DataTableSource=m_Table;
					this.queryConroler3.DataTableSource=m_Table;
					this.queryConroler4.DataTableSource=m_Table;
					this.queryConroler5.DataTableSource=m_Table;
					this.queryConroler6.DataTableSource=m_Table;
					this.queryConroler7.DataTableSource=m_Table;
				}
			}
		}

		//扩展字段
		public string[] ExFields
		{
			set
			{
				// An empty array is ignored and the rows keep their previous extra fields.
				if(value.Length>0)
				{
					this.queryConroler1.ExFields=value;
					this.queryConroler2.ExFields =value;
					this.queryConroler3.ExFields=value;
					this.queryConroler4.ExFields=value;
					this.queryConroler5.ExFields =value;
					this.queryConroler6.ExFields=value;
					this.queryConroler7.ExFields=value;
				}
			}
		}

		//数据表名
		public string TableName
		{
			get{return m_TableName;}
			set{m_TableName=value;}
			
		}

		//查询语句
		public string FindSql
		{
			get { return m_FindSql ; }
		}

		//查询模式
		public QueryMethod FindMethod
		{
			get { return m_FindMethod  ; }
			set 
			{
				if(value != null) 
				{
					m_FindMethod = value ; 
				}

			}
		}
		/// <summary>
		/// With row 1 giving A and relation R, row 2 giving B and row 2's relation empty, the
		/// result is "select * from T where A R B", where T is TableName or, failing that,
		/// Table.TableName. Every exit path resets the cursor and closes the form, so the caller
		/// reads FindSql afterwards.
		/// </summary>
		private void bt_OK_Click(object sender, System.EventArgs e)
		{          
			this.Cursor = Cursors.WaitCursor;  
			// Row 1's condition always starts the expression, even when it is empty.
			this.m_FindSql=queryConroler1.FindSql;
			// Joining continues only when row 1 has a relation and row 2 produced a condition;
			// otherwise the text so far is wrapped and the form closes.
			if (this.queryConroler1.GetRelation()=="" || this.queryConroler2.FindSql=="")
			{
				if(m_FindSql.Trim()!="")
				{
					if(TableName.Trim()!="")
						m_FindSql="select * from " + TableName +" where " + m_FindSql;
					else 
						m_FindSql="select * from " + Table.TableName+" where " + m_FindSql;
				}
				else
				{
					// With no condition at all the clause "where 1=1" matches every row, so the
					// caller still gets a valid statement.
					m_FindSql="select * from " + (TableName.Trim()!="" ? TableName : Table.TableName) +" where 1=1 ";
				}
				// The finished statement is echoed to the console output on each exit path.
				Console.WriteLine("查询的语句为："+m_FindSql);
				this.Cursor = Cursors.Default;
				this.Close();
				return;
			} 
			else 
			{
				//提取选择列对应的数值
				this.m_FindSql=this.m_FindSql+queryConroler1.GetRelation()+this.queryConroler2.FindSql;
			}

			// Same test for the link between rows 2 and 3; each later block repeats it one row
			// further on.
			if(this.queryConroler2.GetRelation()=="" || this.queryConroler3.FindSql=="") 
			{
				if(m_FindSql.Trim()!="")
				{
					if(TableName.Trim()!="")
						m_FindSql="select * from " + TableName +" where " + m_FindSql;
					else 
						m_FindSql="select * from " + Table.TableName+" where " + m_FindSql;
				}
				else
				{
					m_FindSql="select * from " + TableName +" where 1=1 ";
				}
				Console.WriteLine("查询的语句为："+m_FindSql);
				this.Cursor = Cursors.Default;
				this.Close();
				return;
			} 
			else 
			{
				//提取选择列对应的数值

				this.m_FindSql=this.m_FindSql+queryConroler2.GetRelation()+this.queryConroler3.FindSql;
			}

			if(this.queryConroler3.GetRelation()=="" || this.queryConroler4.FindSql=="") 
			{
				if(m_FindSql.Trim()!="")
				{
					if(TableName.Trim()!="")
						m_FindSql="select * from " + TableName +" where " + m_FindSql;
					else 
						m_FindSql="select * from " + Table.TableName+" where " + m_FindSql;
				}
				else
				{
					m_FindSql="select * from " + TableName +" where 1=1 ";
				}
				Console.WriteLine("查询的语句为："+m_FindSql);
				this.Cursor = Cursors.Default;
				this.Close();
				return;
			} 
			else 
			{
				//提取选择列对应的数值
				this.m_FindSql=this.m_FindSql+queryConroler3.GetRelation()+this.queryConroler4.FindSql;
			}

			if(this.queryConroler4.GetRelation()=="" || this.queryConroler5.FindSql=="") 
			{
				if(m_FindSql.Trim()!="")
				{
					if(TableName.Trim()!="")
						m_FindSql="select * from " + TableName +" where " + m_FindSql;
					else 
						m_FindSql="select * from " + Table.TableName+" where " + m_FindSql;
				}
				else
				{
					m_FindSql="select * from " + TableName +" where 1=1 ";
				}
				Console.WriteLine("查询的语句为："+m_FindSql);
				this.Cursor = Cursors.Default;
				this.Close();
				return;
			} 
			else 
			{
				//提取选择列对应的数值
				this.m_FindSql=this.m_FindSql+queryConroler4.GetRelation()+this.queryConroler5.FindSql;
			}

			if(this.queryConroler5.GetRelation()=="" || this.queryConroler6.FindSql=="") 
			{
				if(m_FindSql.Trim()!="")
				{
					if(TableName.Trim()!="")
						m_FindSql="select * from " + TableName +" where " + m_FindSql;
					else 
						m_FindSql="select * from " + Table.TableName+" where " + m_FindSql;
				}
				else
				{
					m_FindSql="select * from " + TableName +" where 1=1 ";
				}
				Console.WriteLine("查询的语句为："+m_FindSql);
				this.Cursor = Cursors.Default;
				this.Close();
				return;
			} 
			else 
			{
				//提取选择列对应的数值
				this.m_FindSql=this.m_FindSql+queryConroler5.GetRelation()+this.queryConroler6.FindSql;
			}

			if(this.queryConroler6.GetRelation()=="" || this.queryConroler7.FindSql=="") 
			{
				if(m_FindSql.Trim()!="")
				{
					if(TableName.Trim()!="")
						m_FindSql="select * from " + TableName +" where " + m_FindSql;
					else 
						m_FindSql="select * from " + Table.TableName+" where " + m_FindSql;
				}
				else
				{
					m_FindSql="select * from " + TableName +" where 1=1 ";
				}
				Console.WriteLine("查询的语句为："+m_FindSql);
				this.Cursor = Cursors.Default;
				this.Close();
				return;
			} 
			else 
			{
				//提取选择列对应的数值
				this.m_FindSql=this.m_FindSql+queryConroler6.GetRelation()+this.queryConroler7.FindSql;
			}

				// Reached only when all seven rows were joined, so the whole chain is wrapped
				// here.
				if(m_FindSql.Trim()!="")
				{
					if(TableName.Trim()!="")
						m_FindSql="select * from " + TableName +" where " + m_FindSql;
					else 
						m_FindSql="select * from " + Table.TableName+" where " + m_FindSql;
				}
				else
				{
					m_FindSql="select * from " + TableName +" where 1=1 ";
				}
				Console.WriteLine("查询的语句为："+m_FindSql);
			this.Cursor = Cursors.Default;
			this.Close();
			return;
		}

		private void bt_Close_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// Empties field, expression, relation and value on all seven rows, so a template loaded
		/// next starts from blank rows.
		/// </summary>
		private void clear()//清除所有控件的返回值
		{
			queryConroler1.Cmb_Fields.Text="";
			queryConroler1.Cmb_Expression.Text="";
			queryConroler1.Cmb_Relation.Text="";
			queryConroler1.Txt_FieldValue.Text="";
			queryConroler2.Cmb_Fields.Text="";
			queryConroler2.Cmb_Expression.Text="";
			queryConroler2.Cmb_Relation.Text="";
			queryConroler2.Txt_FieldValue.Text="";
			queryConroler3.Cmb_Fields.Text="";
			queryConroler3.Cmb_Expression.Text="";
			queryConroler3.Cmb_Relation.Text="";
			queryConroler3.Txt_FieldValue.Text="";
			queryConroler4.Cmb_Fields.Text="";
			queryConroler4.Cmb_Expression.Text="";
			queryConroler4.Cmb_Relation.Text="";
			queryConroler4.Txt_FieldValue.Text="";
			queryConroler5.Cmb_Fields.Text="";
			queryConroler5.Cmb_Expression.Text="";
			queryConroler5.Cmb_Relation.Text="";
			queryConroler5.Txt_FieldValue.Text="";
			queryConroler6.Cmb_Fields.Text="";
			queryConroler6.Cmb_Expression.Text="";
			queryConroler6.Cmb_Relation.Text="";
			queryConroler6.Txt_FieldValue.Text="";
			queryConroler7.Cmb_Fields.Text="";
			queryConroler7.Cmb_Expression.Text="";
			queryConroler7.Cmb_Relation.Text="";
			queryConroler7.Txt_FieldValue.Text="";
		}
		private void btnClearAll_Click(object sender, System.EventArgs e)
		{
			clear();		
		}
		/// <summary>
		/// The columns are created before ReadXml so the table has its string schema even when
		/// check.xml does not exist yet.
		/// </summary>
		private void LoadTable()
		{
			//创建模板的列
			dsCheck.Tables.Clear();
			dsCheck.Tables.Add("查询模板配置");
			dsCheck.Tables["查询模板配置"].Columns.Add("模板名称",typeof(System.String));
			dsCheck.Tables["查询模板配置"].Columns.Add("被查询表名称",typeof(System.String));
			dsCheck.Tables["查询模板配置"].Columns.Add("模板内容",typeof(System.String));
			// The file sits beside the executable, so every user of that install shares the same
			// templates.
			string checkPath=System.IO.Path.Combine(Application.StartupPath,"check.xml");
			if(System.IO.File.Exists(checkPath))
				dsCheck.ReadXml(checkPath);
			//将粘贴表的栏目样式设置到窗体的栏目上 
			dataGrid1.DataSource=null;
			// The DataSource is cleared first so the grid drops the binding to the table that was
			// just replaced.
			dataGrid1.DataSource=dsCheck;
			dataGrid1.DataMember="查询模板配置";
			// The style's MappingName must equal the table name or the grid ignores it and shows
			// every column; only 模板名称 is listed, 75 pixels wide.
			dataGrid1.TableStyles.Clear();
			this.dataGrid1.TableStyles.AddRange(new DataGridTableStyle[] {
																			 this.gdStyle});
			this.gdStyle.GridColumnStyles.Clear();
			this.gdStyle.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																									   this.gdColName});
			this.gdStyle.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.gdStyle.MappingName = "查询模板配置";
			this.gdColName.Format = "";
			this.gdColName.FormatInfo = null;
			this.gdColName.HeaderText = "模板名称";
			this.gdColName.MappingName = "模板名称";
			this.gdColName.Width = 75;
		} 
		/// <summary>
		/// Index i fills row i/3 + 1, slot i%3 (0 field, 1 expression, 2 relation). For
		/// "A;=;and;B;&gt;;;" the split gives 7 items: row 1 gets A, = and "and", row 2 gets B,
		/// &gt; and "", row 3's field gets "". Items past index 20 are ignored, and field values
		/// are never restored because templates do not store them.
		/// </summary>
		private void Fill(string[] strCons)
		{
			for (int i=0;i<strCons.Length;i++)
			{
				if (i==0 )
				{
					queryConroler1.Cmb_Fields.Text=strCons[i];
				}
				else if (i==1)
				{
					queryConroler1.Cmb_Expression.Text=strCons[i];
				}
				else if(i==2)
				{
					queryConroler1.Cmb_Relation.Text=strCons[i];
				}
				else if (i==3)
				{
					queryConroler2.Cmb_Fields.Text=strCons[i];
				}
				else if (i==4)
				{
					queryConroler2.Cmb_Expression.Text=strCons[i];
				}
				else if(i==5)
				{
					queryConroler2.Cmb_Relation.Text=strCons[i];
				}
				else if (i==6)
				{
					queryConroler3.Cmb_Fields.Text=strCons[i];
				}
				else if (i==7)
				{
					queryConroler3.Cmb_Expression.Text=strCons[i];
				}
				else if(i==8)
				{
					queryConroler3.Cmb_Relation.Text=strCons[i];
				}
				else if (i==9)
				{
					queryConroler4.Cmb_Fields.Text=strCons[i];
				}
				else if (i==10)
				{
					queryConroler4.Cmb_Expression.Text=strCons[i];
				}
				else if(i==11)
				{
					queryConroler4.Cmb_Relation.Text=strCons[i];
				}
				else if (i==12)
				{
					queryConroler5.Cmb_Fields.Text=strCons[i];
				}
				else if (i==13)
				{
					queryConroler5.Cmb_Expression.Text=strCons[i];
				}
				else if(i==14)
				{
					queryConroler5.Cmb_Relation.Text=strCons[i];
				}
				else if (i==15)
				{
					queryConroler6.Cmb_Fields.Text=strCons[i];
				}
				else if (i==16)
				{
					queryConroler6.Cmb_Expression.Text=strCons[i];
				}
				else if(i==17)
				{
					queryConroler6.Cmb_Relation.Text=strCons[i];
				}
				else if (i==18)
				{
					queryConroler7.Cmb_Fields.Text=strCons[i];
				}
				else if (i==19)
				{
					queryConroler7.Cmb_Expression.Text=strCons[i];
				}
				else if(i==20)
				{
					queryConroler7.Cmb_Relation.Text=strCons[i];
				}
				else
				{
				}
			} 
		}
		/// <summary>
		/// Only rows with both a field and an expression are saved, so skipped rows close up and a
		/// template always reloads from row 1 in order. The text ends with ';', which Fill turns
		/// into one trailing empty item.
		/// </summary>
		private void BtonSave_Click(object sender, System.EventArgs e)
		{
			string str="";
			if (queryConroler1.Cmb_Expression.Text!="" && queryConroler1.Cmb_Fields.Text!="")
			{
				str=str+queryConroler1.Cmb_Fields.Text+";"+queryConroler1.Cmb_Expression.Text+";"+queryConroler1.Cmb_Relation.Text+";";
			}
			if (queryConroler2.Cmb_Expression.Text!="" && queryConroler2.Cmb_Fields.Text!="")
			{
				str=str+queryConroler2.Cmb_Fields.Text+";"+queryConroler2.Cmb_Expression.Text+";"+queryConroler2.Cmb_Relation.Text+";";
			}
			if (queryConroler3.Cmb_Expression.Text!="" && queryConroler3.Cmb_Fields.Text!="")
			{
				str=str+queryConroler3.Cmb_Fields.Text+";"+queryConroler3.Cmb_Expression.Text+";"+queryConroler3.Cmb_Relation.Text+";";
			}
			if (queryConroler4.Cmb_Expression.Text!="" && queryConroler4.Cmb_Fields.Text!="")
			{
				str=str+queryConroler4.Cmb_Fields.Text+";"+queryConroler4.Cmb_Expression.Text+";"+queryConroler4.Cmb_Relation.Text+";";
			}
			if (queryConroler5.Cmb_Expression.Text!="" && queryConroler5.Cmb_Fields.Text!="")
			{
				str=str+queryConroler5.Cmb_Fields.Text+";"+queryConroler5.Cmb_Expression.Text+";"+queryConroler5.Cmb_Relation.Text+";";
			}
			if (queryConroler6.Cmb_Expression.Text!="" && queryConroler6.Cmb_Fields.Text!="")
			{
				str=str+queryConroler6.Cmb_Fields.Text+";"+queryConroler6.Cmb_Expression.Text+";"+queryConroler6.Cmb_Relation.Text+";";
			}
			if (queryConroler7.Cmb_Expression.Text!="" && queryConroler7.Cmb_Fields.Text!="")
			{
				str=str+queryConroler7.Cmb_Fields.Text+";"+queryConroler7.Cmb_Expression.Text+";"+queryConroler7.Cmb_Relation.Text+";";
			}
			// 得到绑定到模型对象
			CurrencyManager cm=this.BindingContext[dsCheck, "查询模板配置"] as CurrencyManager;;
			// 是否有选项被选中 
			// 得到 当前被选中行   
			if(cm.Position !=-1)
			{
				// A position other than -1 means a grid row is current; without one nothing is
				// updated but the file is still rewritten below.
				DataRowView drv=cm.Current as DataRowView;
				// 得到该行DataRow
				DataRow dr = drv.Row;
				//提取需要输入的文字
				dr["被查询表名称"]=this.m_TableName;
				// Overwrites any earlier content of the selected template with the rows as they
				// are now.
				dr["模板内容"]=str;
			}
			//将模板内容写入程序所在目录下的check.xml文件
			dsCheck.WriteXml(System.IO.Path.Combine(Application.StartupPath,"check.xml"));
		}

		/// <summary>
		/// Delete only marks the row in memory; check.xml changes when the next Save writes the
		/// set, which leaves out deleted rows.
		/// </summary>
		private void BtonDel_Click(object sender, System.EventArgs e)
		{
			// 得到绑定到模型对象
			CurrencyManager cm=this.BindingContext[dsCheck, "查询模板配置"] as CurrencyManager;;
			// 没有选项被选中 
			if(cm.Position ==-1) return;
			// 得到 当前被选中行   
			DataRowView drv=cm.Current as DataRowView;
			// 得到该行DataRow
			DataRow dr = drv.Row;
			dr.Delete();
		}

		/// <summary>
		/// Loading the templates on Load rather than in the constructor means the grid is bound
		/// once the form is about to be shown.
		/// </summary>
		private void FrmQuery_Load(object sender, System.EventArgs e)
		{
			this.LoadTable();		
		}


		/// <summary>
		/// Clears all rows and then refills them from the current template row that DataController
		/// reports. A row the user has just added gets the current table name stamped before its
		/// content is read.
		/// </summary>
		private void CM_PositionChanged(object sender, System.EventArgs e)
		{
			this.clear();
			//获得当前的数据行视图
			DataRowView rowView=this.DataController.CurrentRowView();
			if(rowView!=null)
			{
				if(rowView.IsNew)
				{
					rowView["被查询表名称"]=this.m_TableName;
				}
				//获得条件内容
				string str=rowView["模板内容"].ToString();
				string temp=str;
				// Splits on ';' into the flat field/expression/relation sequence that Fill
				// expects.
				string[] strCons= temp.Split(new char[1]{';'});
				this.Fill(strCons);
			}
		}
		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not when called from
			// the finalizer.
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
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.BtonDel = new DevExpress.XtraEditors.SimpleButton();
			this.BtonSave = new DevExpress.XtraEditors.SimpleButton();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.gdStyle = new System.Windows.Forms.DataGridTableStyle();
			this.gdColName = new System.Windows.Forms.DataGridTextBoxColumn();
			this.btnClearAll = new DevExpress.XtraEditors.SimpleButton();
			this.bt_Close = new DevExpress.XtraEditors.SimpleButton();
			this.bt_OK = new DevExpress.XtraEditors.SimpleButton();
			this.queryConroler7 = new Zendatro.WinControl.Forms.QueryConroler();
			this.queryConroler6 = new Zendatro.WinControl.Forms.QueryConroler();
			this.queryConroler5 = new Zendatro.WinControl.Forms.QueryConroler();
			this.queryConroler4 = new Zendatro.WinControl.Forms.QueryConroler();
			this.queryConroler3 = new Zendatro.WinControl.Forms.QueryConroler();
			this.queryConroler2 = new Zendatro.WinControl.Forms.QueryConroler();
			this.queryConroler1 = new Zendatro.WinControl.Forms.QueryConroler();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.BtonDel);
			this.groupBox1.Controls.Add(this.BtonSave);
			this.groupBox1.Controls.Add(this.dataGrid1);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(146, 232);
			this.groupBox1.TabIndex = 13;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "模版";
			// 
			// BtonDel
			// 
			this.BtonDel.Location = new System.Drawing.Point(83, 200);
			this.BtonDel.Name = "BtonDel";
			this.BtonDel.Size = new System.Drawing.Size(48, 23);
			this.BtonDel.TabIndex = 2;
			this.BtonDel.Text = "删除";
			this.BtonDel.Click += new System.EventHandler(this.BtonDel_Click);
			// 
			// BtonSave
			// 
			this.BtonSave.Location = new System.Drawing.Point(15, 200);
			this.BtonSave.Name = "BtonSave";
			this.BtonSave.Size = new System.Drawing.Size(48, 23);
			this.BtonSave.TabIndex = 1;
			this.BtonSave.Text = "保存";
			this.BtonSave.Click += new System.EventHandler(this.BtonSave_Click);
			// 
			// dataGrid1
			// 
			this.dataGrid1.AlternatingBackColor = System.Drawing.Color.Lavender;
			this.dataGrid1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.dataGrid1.BackgroundColor = System.Drawing.Color.LightGray;
			this.dataGrid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dataGrid1.CaptionBackColor = System.Drawing.Color.LightSteelBlue;
			this.dataGrid1.CaptionForeColor = System.Drawing.Color.MidnightBlue;
			this.dataGrid1.CaptionVisible = false;
			this.dataGrid1.DataMember = "";
			this.dataGrid1.FlatMode = true;
			this.dataGrid1.Font = new System.Drawing.Font("Tahoma", 8F);
			this.dataGrid1.ForeColor = System.Drawing.Color.MidnightBlue;
			this.dataGrid1.GridLineColor = System.Drawing.Color.Gainsboro;
			this.dataGrid1.GridLineStyle = System.Windows.Forms.DataGridLineStyle.None;
			this.dataGrid1.HeaderBackColor = System.Drawing.Color.MidnightBlue;
			this.dataGrid1.HeaderFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.dataGrid1.HeaderForeColor = System.Drawing.Color.WhiteSmoke;
			this.dataGrid1.LinkColor = System.Drawing.Color.Teal;
			this.dataGrid1.Location = new System.Drawing.Point(8, 16);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.ParentRowsBackColor = System.Drawing.Color.Gainsboro;
			this.dataGrid1.ParentRowsForeColor = System.Drawing.Color.MidnightBlue;
			this.dataGrid1.SelectionBackColor = System.Drawing.Color.CadetBlue;
			this.dataGrid1.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
			this.dataGrid1.Size = new System.Drawing.Size(132, 176);
			this.dataGrid1.TabIndex = 0;
			this.dataGrid1.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																								  this.gdStyle});
			// 
			// gdStyle
			// 
			this.gdStyle.DataGrid = this.dataGrid1;
			this.gdStyle.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																									  this.gdColName});
			this.gdStyle.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// gdColName
			// 
			this.gdColName.Format = "";
			this.gdColName.FormatInfo = null;
			this.gdColName.Width = 75;
			// 
			// btnClearAll
			// 
			this.btnClearAll.Location = new System.Drawing.Point(178, 250);
			this.btnClearAll.Name = "btnClearAll";
			this.btnClearAll.Size = new System.Drawing.Size(75, 23);
			this.btnClearAll.TabIndex = 16;
			this.btnClearAll.Text = "全部清除";
			this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
			// 
			// bt_Close
			// 
			this.bt_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.bt_Close.Location = new System.Drawing.Point(494, 250);
			this.bt_Close.Name = "bt_Close";
			this.bt_Close.Size = new System.Drawing.Size(75, 23);
			this.bt_Close.TabIndex = 15;
			this.bt_Close.Text = "取消";
			this.bt_Close.Click += new System.EventHandler(this.bt_Close_Click);
			// 
			// bt_OK
			// 
			this.bt_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.bt_OK.Location = new System.Drawing.Point(336, 250);
			this.bt_OK.Name = "bt_OK";
			this.bt_OK.Size = new System.Drawing.Size(75, 23);
			this.bt_OK.TabIndex = 14;
			this.bt_OK.Text = "确定";
			this.bt_OK.Click += new System.EventHandler(this.bt_OK_Click);
			// 
			// queryConroler7
			// 
			this.queryConroler7.DataTableSource = null;
			this.queryConroler7.ExFields = null;
			this.queryConroler7.Location = new System.Drawing.Point(164, 180);
			this.queryConroler7.Name = "queryConroler7";
			this.queryConroler7.Size = new System.Drawing.Size(416, 28);
			this.queryConroler7.TabIndex = 23;
			// 
			// queryConroler6
			// 
			this.queryConroler6.DataTableSource = null;
			this.queryConroler6.ExFields = null;
			this.queryConroler6.Location = new System.Drawing.Point(164, 152);
			this.queryConroler6.Name = "queryConroler6";
			this.queryConroler6.Size = new System.Drawing.Size(416, 28);
			this.queryConroler6.TabIndex = 22;
			// 
			// queryConroler5
			// 
			this.queryConroler5.DataTableSource = null;
			this.queryConroler5.ExFields = null;
			this.queryConroler5.Location = new System.Drawing.Point(164, 124);
			this.queryConroler5.Name = "queryConroler5";
			this.queryConroler5.Size = new System.Drawing.Size(416, 28);
			this.queryConroler5.TabIndex = 21;
			// 
			// queryConroler4
			// 
			this.queryConroler4.DataTableSource = null;
			this.queryConroler4.ExFields = null;
			this.queryConroler4.Location = new System.Drawing.Point(164, 96);
			this.queryConroler4.Name = "queryConroler4";
			this.queryConroler4.Size = new System.Drawing.Size(416, 28);
			this.queryConroler4.TabIndex = 20;
			// 
			// queryConroler3
			// 
			this.queryConroler3.DataTableSource = null;
			this.queryConroler3.ExFields = null;
			this.queryConroler3.Location = new System.Drawing.Point(164, 68);
			this.queryConroler3.Name = "queryConroler3";
			this.queryConroler3.Size = new System.Drawing.Size(416, 28);
			this.queryConroler3.TabIndex = 19;
			// 
			// queryConroler2
			// 
			this.queryConroler2.DataTableSource = null;
			this.queryConroler2.ExFields = null;
			this.queryConroler2.Location = new System.Drawing.Point(164, 40);
			this.queryConroler2.Name = "queryConroler2";
			this.queryConroler2.Size = new System.Drawing.Size(416, 28);
			this.queryConroler2.TabIndex = 18;
			// 
			// queryConroler1
			// 
			this.queryConroler1.DataTableSource = null;
			this.queryConroler1.ExFields = null;
			this.queryConroler1.Location = new System.Drawing.Point(164, 12);
			this.queryConroler1.Name = "queryConroler1";
			this.queryConroler1.Size = new System.Drawing.Size(416, 28);
			this.queryConroler1.TabIndex = 17;
			// 
			// FrmQuery
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(581, 296);
			this.Controls.Add(this.queryConroler7);
			this.Controls.Add(this.queryConroler6);
			this.Controls.Add(this.queryConroler5);
			this.Controls.Add(this.queryConroler4);
			this.Controls.Add(this.queryConroler3);
			this.Controls.Add(this.queryConroler2);
			this.Controls.Add(this.queryConroler1);
			this.Controls.Add(this.btnClearAll);
			this.Controls.Add(this.bt_Close);
			this.Controls.Add(this.bt_OK);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmQuery";
			this.Text = "查询分析器";
			this.Load += new System.EventHandler(this.FrmQuery_Load);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
