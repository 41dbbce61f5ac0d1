/*
 * Builds one SQL condition from a field combo, a comparison combo and a value box, and supplies
 * the connective that joins it to the next condition. Setting DataTableSource, and optionally
 * ExFields, calls SetFields, which fills the field combo and two maps keyed by column caption: one
 * to the column name and one to its type name. Editing any of the three inputs rebuilds FindSql,
 * and choosing a relation updates IsNextTrem. The source table must be set before the user picks a
 * field, because conditions are only built from captions found in those maps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Zendatro.WinControl.Forms
{
    /// <summary>
    /// 查询字段的控件
    /// </summary>
    public class QueryConroler : UserControl
    {
        private System.Windows.Forms.TableLayoutPanel tbLayoutPl;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Expression;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Fields;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Relation;
        private DevExpress.XtraEditors.TextEdit txt_FieldValue;
        private System.ComponentModel.IContainer components = null;

        private DataTable m_DataTableSoure = null;
        private string[] m_ExFields = null;
        private bool m_IsNextTrem = false;
        /// <summary>
        /// Never null. It is reset to an empty string whenever the inputs do not form a complete,
        /// valid condition.
        /// </summary>
        private string m_FindSql = "";
        /// <summary>
        /// Values are DataColumn.DataType.ToString() full names, such as "System.Decimal", which
        /// the edit handler compares as strings.
        /// </summary>
        Dictionary<string, string> aDataType = new Dictionary<string, string>(); //key 字段名称id value 字段数据类型
        private Dictionary<string, string> m_Fields = new Dictionary<string, string>(); //key 字段名称id value 表格列名称
        public QueryConroler()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The field, comparison and value editors share one EditValueChanged handler, so any of
        /// them can complete the condition. The relation combo reacts only to SelectedIndexChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbLayoutPl = new System.Windows.Forms.TableLayoutPanel();
            this.cmb_Expression = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_Fields = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_Relation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_FieldValue = new DevExpress.XtraEditors.TextEdit();
            this.tbLayoutPl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Expression.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Fields.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Relation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FieldValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tbLayoutPl
            // 
            this.tbLayoutPl.ColumnCount = 4;
            this.tbLayoutPl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbLayoutPl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            this.tbLayoutPl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
            this.tbLayoutPl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            this.tbLayoutPl.Controls.Add(this.cmb_Expression, 0, 0);
            this.tbLayoutPl.Controls.Add(this.cmb_Fields, 0, 0);
            this.tbLayoutPl.Controls.Add(this.cmb_Relation, 3, 0);
            this.tbLayoutPl.Controls.Add(this.txt_FieldValue, 2, 0);
            this.tbLayoutPl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLayoutPl.Location = new System.Drawing.Point(0, 0);
            this.tbLayoutPl.Name = "tbLayoutPl";
            this.tbLayoutPl.RowCount = 1;
            this.tbLayoutPl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbLayoutPl.Size = new System.Drawing.Size(416, 28);
            this.tbLayoutPl.TabIndex = 10;
            // 
            // cmb_Expression
            // 
            this.cmb_Expression.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmb_Expression.EditValue = "";
            this.cmb_Expression.Location = new System.Drawing.Point(149, 3);
            this.cmb_Expression.Name = "cmb_Expression";
            this.cmb_Expression.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Expression.Properties.Items.AddRange(new object[] {
            "",
            "等于",
            "大于",
            "小于",
            "大于等于",
            "小于等于",
            "模糊",
            "不等于"});
            this.cmb_Expression.Size = new System.Drawing.Size(56, 21);
            this.cmb_Expression.TabIndex = 3;
            this.cmb_Expression.EditValueChanged += new System.EventHandler(this.cmb_Fields_EditValueChanged);
            // 
            // cmb_Fields
            // 
            this.cmb_Fields.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmb_Fields.EditValue = "";
            this.cmb_Fields.Location = new System.Drawing.Point(3, 3);
            this.cmb_Fields.Name = "cmb_Fields";
            this.cmb_Fields.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Fields.Size = new System.Drawing.Size(140, 21);
            this.cmb_Fields.TabIndex = 2;
            this.cmb_Fields.EditValueChanged += new System.EventHandler(this.cmb_Fields_EditValueChanged);
            // 
            // cmb_Relation
            // 
            this.cmb_Relation.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmb_Relation.EditValue = "";
            this.cmb_Relation.Location = new System.Drawing.Point(342, 3);
            this.cmb_Relation.Name = "cmb_Relation";
            this.cmb_Relation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Relation.Properties.Items.AddRange(new object[] {
            "",
            "并且",
            "或者"});
            this.cmb_Relation.Size = new System.Drawing.Size(64, 21);
            this.cmb_Relation.TabIndex = 7;
            this.cmb_Relation.SelectedIndexChanged += new System.EventHandler(this.cmb_Relation_SelectedIndexChanged);
            // 
            // txt_FieldValue
            // 
            this.txt_FieldValue.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt_FieldValue.EditValue = "";
            this.txt_FieldValue.Location = new System.Drawing.Point(218, 3);
            this.txt_FieldValue.Name = "txt_FieldValue";
            this.txt_FieldValue.Size = new System.Drawing.Size(118, 21);
            this.txt_FieldValue.TabIndex = 6;
            this.txt_FieldValue.EditValueChanged += new System.EventHandler(this.cmb_Fields_EditValueChanged);
            // 
            // QueryConroler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbLayoutPl);
            this.Name = "QueryConroler";
            this.Size = new System.Drawing.Size(416, 28);
            this.tbLayoutPl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Expression.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Fields.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Relation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FieldValue.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// This is the shared handler for field, comparison and value edits. It rebuilds m_FindSql
        /// from scratch and leaves it empty unless all three are filled in. Example: caption 数量
        /// mapped to column Qty of type System.Decimal, 等于 and 5 give "Qty = 5".
        /// </summary>
        private void cmb_Fields_EditValueChanged(object sender, EventArgs e)
        {
            //组合查询sql
            if (txt_FieldValue.Text.Trim() != "" && cmb_Expression.Text.Trim() != ""
               && cmb_Fields.Text.Trim() != "" && m_Fields.ContainsKey(cmb_Fields.Text.Trim()))
            {
                // m_Fields and aDataType are keyed by caption. Field text that is not one of the
                // captions added by SetFields leaves the condition empty.
                m_FindSql = m_Fields[cmb_Fields.Text.Trim()] + GetExpression(cmb_Expression.Text.Trim());
                // The type lookup cannot miss, because ContainsKey was checked on m_Fields and
                // SetFields fills both maps with the same captions. Types other than Decimal and
                // DateTime are quoted as text, so an Int32 column Qty with 等于 and 5 gives "Qty =
                // '5'".
                if (aDataType[cmb_Fields.Text.Trim()] == "System.Decimal")
                {
                    decimal dValue;
                    // Decimal values are appended without quotes, and only after TryParse accepts
                    // them under the current culture. Otherwise the whole condition is dropped.
                    if (decimal.TryParse(txt_FieldValue.Text.Trim(), out dValue))
                    {
                        m_FindSql += txt_FieldValue.Text.Trim();
                    }
                    else
                    {
                        m_FindSql = "";
                    }
                }
                else if (aDataType[cmb_Fields.Text.Trim()] == "System.DateTime")
                {
                    // The text is not parsed as a date. It is only escaped and quoted, so whatever
                    // was typed reaches the condition.
                    m_FindSql = m_FindSql + "'" + EscapeSqlValue(txt_FieldValue.Text.Trim()) + "'";
                }
                else
                {
                    // " like " only comes from 模糊. The value is wrapped in % so it matches
                    // anywhere: ab becomes '%ab%'.
                    if (m_FindSql.IndexOf("like") >= 0)
                    {
                        m_FindSql = m_FindSql + "'%" + EscapeSqlValue(txt_FieldValue.Text.Trim()) + "%'";
                    }
                    else
                    {
                        m_FindSql = m_FindSql + "'" + EscapeSqlValue(txt_FieldValue.Text.Trim()) + "'";
                    }
                }
            }
            else
            {
                m_FindSql = "";
            }
        }

        private static string EscapeSqlValue(string strValue)
        {
            // Doubling single quotes keeps the value inside its quoted literal: O'Neil becomes
            // 'O''Neil'.
            return strValue.Replace("'", "''");
        }

        private void cmb_Relation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the blank entry. 并且 and 或者 mark that another condition follows this one.
            if (cmb_Relation.SelectedIndex > 0)
            {
                m_IsNextTrem = true;
            }
            else
            {
                m_IsNextTrem = false;
            }
        }
        /// <summary>
        /// 获取运算表达式
        /// </summary>
        /// <param name="strExpression"></param>
        private string GetExpression(string strExpression)
        {
            // Matching is exact and case-sensitive against the combo's Chinese entries. The caller
            // trims the text first.
            switch (strExpression )
            {
                case "等于":
                    return " = ";
                case "小于":
                    return " < ";
                case "大于":
                    return " > ";
                case "大于等于":
                    return " >= ";
                case "小于等于":
                    return " <= ";
                case "模糊":
                    return " like ";
                case "不等于":
                    return " != ";
                default:
                    // A blank or unknown comparison yields no operator. The edit handler already
                    // refuses a blank comparison text.
                    return "";
            }
        }
        /// <summary>
        /// 获取关系表达式
        /// </summary>
        public string GetRelation()
        {
            // This compares the combo's trimmed text, not its index, so any text other than the
            // two entries gives an empty connective.
            if (cmb_Relation.Text.Trim()  == "并且")
                return " and ";
            else
                if (cmb_Relation.Text.Trim()  == "或者")
                    return " or ";
                else
                    return "";
        }
        /// <summary>
        /// 查询要取得的字段
        /// </summary>
        public DevExpress.XtraEditors.ComboBoxEdit Cmb_Fields
        {
            // These properties return the editors themselves. A caption added to this combo's
            // items directly has no entry in m_Fields, so choosing it never produces a condition.
            get { return cmb_Fields; }
        }
        /// <summary>
        /// 查询值运算通配符,如等于小于通配符
        /// </summary>
        public DevExpress.XtraEditors.ComboBoxEdit Cmb_Expression
        {
            get { return cmb_Expression; }
        }
        /// <summary>
        /// 组合条件之间的逻辑关系，如并且，或者
        /// </summary>
        public DevExpress.XtraEditors.ComboBoxEdit Cmb_Relation
        {
            get { return cmb_Relation; }
        }
        /// <summary>
        /// 查询值
        /// </summary>      
        public DevExpress.XtraEditors.TextEdit Txt_FieldValue
        {
            get { return txt_FieldValue; }
        }
        /// <summary>
        /// 待查询的数据资料
        /// </summary>
        public DataTable DataTableSource
        {
            get { return m_DataTableSoure; }
            set
            {
                // Null is ignored, and the previous table and field list are kept.
                if (value != null)
                {
                    m_DataTableSoure = value;
                    // The rebuild uses whatever ExFields currently holds, so exclusions set before
                    // the table are applied here.
                    SetFields();
                }
            }
        }
        /// <summary>
        /// 不显示的字段
        /// </summary>
        public string[] ExFields
        {
            get { return m_ExFields; }
            set
            {
                // The array is stored even when no table is set yet. SetFields then returns at
                // once, and the exclusions take effect when DataTableSource is assigned.
                m_ExFields = value;
                if (value != null)
                {
                    // A null or empty array does not rebuild the list. Fields excluded earlier
                    // stay out until DataTableSource is set again.
                    if (value.Length > 0)
                        SetFields();
                }
            }
        }
        /// <summary>
        /// 是否多条件查询
        /// </summary>
        public bool IsNextTrem
        {
            get { return m_IsNextTrem; }
        }
        /// <summary>
        /// 最终查询的Sql
        /// </summary>
        public string FindSql
        {
            // Reading this gives only the single condition for this control. Joining it to others
            // with GetRelation is left to the caller.
            get { return m_FindSql; }
        }
        private void SetFields()
        {
            if (m_DataTableSoure == null)
            {
                return;
            }
            // The combo items and both dictionaries are rebuilt together so they stay keyed by the
            // same captions.
            m_Fields.Clear();
            aDataType.Clear();
            Cmb_Fields.Properties.Items.Clear();
            aDataType.Clear();
            // Combo items follow the table's column order, so the first visible column appears
            // first in the list.
            for (int i = 0; i < m_DataTableSoure.Columns.Count; i++)
            {
                string strColumnName = m_DataTableSoure.Columns[i].ColumnName;
                string strCaption = m_DataTableSoure.Columns[i].Caption;
                bool IsCanAdd = true;
                if (m_ExFields != null)
                {
                    for (int j = 0; j < m_ExFields.Length; j++)
                    {
                        // Exclusions are compared with the trimmed ColumnName, while the combo
                        // shows the Caption.
                        if (strColumnName.Trim() == m_ExFields[j].Trim())
                        {
                            IsCanAdd = false;
                            break;
                        }
                    }
                }
                if (IsCanAdd)
                {
                    Cmb_Fields.Properties.Items.Add(strCaption);
                    // Keyed by caption, so two columns sharing a caption make Add throw
                    // ArgumentException.
                    aDataType.Add(strCaption, m_DataTableSoure.Columns[i].DataType.ToString());
                    // The SQL uses the column name while the user sees the caption.
                    // DataColumn.Caption defaults to ColumnName when no caption is set, so
                    // uncaptioned columns show and query under the same name. For example, column
                    // Qty captioned 数量 appears as 数量 and produces "Qty …".
                    m_Fields.Add(strCaption, strColumnName);

                }
            }
        }
    }
}
