using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static SylaDex.Tests.ScreenDriver;

namespace SylaDex.Tests
{
    /// <summary>
    /// The setting screens FrmMain opens, driven through their own handlers and save methods
    /// against the SysDataService stand-in; what they wrote is read back through the service.
    /// Run under Xvfb (the forms are shown).
    /// </summary>
    [Collection("SysDataService")]
    public class SystemScreenTests2
    {
        private readonly DataServiceFixture fx;

        public SystemScreenTests2(DataServiceFixture fx)
        {
            this.fx = fx;
        }

        private DataTable Query(string sql)
        {
            using (var sds = fx.Client()) return sds.ExeSelectSQL(sql).Tables[0];
        }

        [Fact]
        public void FrmCar_saves_a_new_vehicle_and_deletes_it()
        {
            using (var frm = new FrmCar())
            {
                frm.Show();
                Click(frm, "toolbtnAdd_Click");
                string code = Field<TextBox>(frm, "txtCarCode").Text;
                Assert.StartsWith("CL", code);
                Set(frm, "txtCarNumberPlate", "苏A·T0001");
                Set(frm, "txtCarDriver", "王师傅");
                Set(frm, "txtCarDriverTel1", "13900000000");
                Field<ComboBox>(frm, "cmbTrans").SelectedValue = "T01";
                Assert.True((bool)Call(frm, "SaveCar"));

                DataTable t = Query("select * from TF_Car where CarID='" + code + "'");
                Assert.Single(t.Rows);
                Assert.Equal("苏A·T0001", t.Rows[0]["CarNumberPlate"]);
                Assert.Equal("王师傅", t.Rows[0]["CarDriver"]);
                Assert.Equal("T01", t.Rows[0]["CarTransID"]);

                Call(frm, "DeleteCar", code);
                Assert.Empty(Query("select * from TF_Car where CarID='" + code + "'").Rows);
                frm.Close();
            }
        }

        [Fact]
        public void FrmContract_saves_a_contract_and_its_change()
        {
            using (var frm = new FrmContract())
            {
                frm.Show();
                Click(frm, "toolbtnAdd_Click");
                string code = Field<TextBox>(frm, "txtContractCode").Text;
                Set(frm, "txtContractName", "滨江花园二期");
                TextBox cust = Field<TextBox>(frm, "txtCustName");
                cust.Tag = "C001";
                cust.Text = "滨江建设";
                Set(frm, "txtContractMoney", "12345.5");
                Assert.True((bool)Call(frm, "SaveContract"));

                Click(frm, "toolbtnUpdate_Click");
                Set(frm, "txtContractMoney", "20000");
                Assert.True((bool)Call(frm, "SaveContract"));

                DataTable t = Query("select * from TSS_ContractMain where ContractCode='" + code + "'");
                Assert.Single(t.Rows);
                Assert.Equal("滨江花园二期", t.Rows[0]["ContractName"]);
                Assert.Equal("C001", t.Rows[0]["ContractCustomerID"]);
                Assert.Equal(20000m, Convert.ToDecimal(t.Rows[0]["ContractMoney"]));
                frm.Close();
            }
        }

        [Fact]
        public void FrmTechLogionSet_saves_a_terminal_user_at_a_process_and_refuses_a_second_of_the_same_name()
        {
            string name = "gun" + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (var frm = new FrmTechLogionSet())
            {
                frm.Show();
                Click(frm, "btnAdd_Click");
                Set(frm, "txtUserName", name);
                Set(frm, "txtPwd", "p'1");
                Set(frm, "txtMaster", "李四");
                Field<ComboBox>(frm, "cmbTechnology").SelectedValue = "GY03";
                Assert.True((bool)Call(frm, "SaveUser"));
                frm.Close();
            }
            // What the terminal's login screen reads.
            DataTable t = Query("select * from TS_GunLogionUser where GunLogionUserName='" + name + "'");
            Assert.Single(t.Rows);
            Assert.Equal("p'1", t.Rows[0]["GunLogionPwd"]);
            Assert.Equal("GY03", t.Rows[0]["GunLogionTechID"]);
            Assert.Equal("李四", t.Rows[0]["GunLogionMaster"]);
        }

        [Fact]
        public void FrmShelf_enters_racks_given_back_against_the_stock_in_note()
        {
            string note = "RK" + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var sds = fx.Client())
            {
                sds.ExeSQL(string.Format("insert into TFF_FoundationStoreMain (FounInMainID, FounInMainCode, FounInMainType, FounInMainCustomerName) values ('{0}', '{0}', '1', '耀华玻璃')", note));
                sds.ExeSQL(string.Format("insert into TFF_FoundShelfYJ (FoundShelfYJID, FounInMainID, FoundShelfYJType, FoundShelfYJShelfNumber, FoundShelfYJPrice, FoundShelfYJAllMoney) values ('{0}', '{0}', '1', 5, 200, 1000)", note));
            }
            using (var frm = new FrmShelf())
            {
                frm.Show();
                TextBox code = Field<TextBox>(frm, "txtFounInCode");
                code.Tag = note;
                Set(frm, "txtShelfNumber", "3");
                Set(frm, "txtPrice", "200");
                Assert.True((bool)Call(frm, "SaveBack"));
                Assert.Equal(2, (int)Call(frm, "ShelfInFactory", note));
                frm.Close();
            }
            DataTable t = Query("select * from TFF_FoundShelfYJ where FounInMainID='" + note + "' and FoundShelfYJType='2'");
            Assert.Single(t.Rows);
            Assert.Equal(3, Convert.ToInt32(t.Rows[0]["FoundShelfYJShelfNumber"]));
            Assert.Equal(600m, Convert.ToDecimal(t.Rows[0]["FoundShelfYJAllMoney"]));
        }

        [Fact]
        public void FrmBoxBarPrint_makes_new_boxes_and_prints_one_label_each()
        {
            string folder = ConfigurationManager.AppSettings["PrintPathString"];
            if (string.IsNullOrEmpty(folder)) folder = Path.GetTempPath();
            Directory.CreateDirectory(folder);
            var before = new HashSet<string>(Directory.GetFiles(folder, "箱号条码_*.txt"));
            string batch = "B" + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (var frm = new FrmBoxBarPrint())
            {
                frm.Show();
                Set(frm, "txtBatchCode", batch);
                Set(frm, "txtStandard", "GB15763.2");
                Field<NumericUpDown>(frm, "nudNumber").Value = 3;
                Click(frm, "btnCreate_Click");
                frm.Close();
            }
            DataTable t = Query("select * from TSS_SendBox where BoxBatchCode='" + batch + "' order by BoxCode");
            Assert.Equal(3, t.Rows.Count);
            Assert.Equal(3, t.Rows.Cast<DataRow>().Select(r => r["BoxCode"].ToString()).Distinct().Count());
            Assert.All(t.Rows.Cast<DataRow>(), r => Assert.Equal("否", r["BoxIsSend"]));

            string printed = Directory.GetFiles(folder, "箱号条码_*.txt").Where(f => !before.Contains(f)).Select(File.ReadAllText).Single();
            foreach (DataRow r in t.Rows)
                Assert.Contains("FieldBoxCode=" + r["BoxCode"] + ";", printed);
            Assert.Equal(3, printed.Split('\n').Count(l => l.StartsWith("record ")));
        }

        [Fact]
        public void Backup_then_restore_brings_a_deleted_row_back()
        {
            string id = "BK" + Guid.NewGuid().ToString("N").Substring(0, 10);
            string file = Path.Combine(Path.GetTempPath(), "sys'bak-" + Guid.NewGuid().ToString("N") + ".bak");
            try
            {
                using (var sds = fx.Client())
                    sds.ExeSQL(string.Format("insert into TF_Car (CarID, CarCode, CarNumberPlate) values ('{0}', '{0}', '备份车')", id));
                using (var store = new frmDataStore())
                    Call(store, "DataStore", file);
                Assert.True(File.Exists(file));

                using (var sds = fx.Client())
                    sds.ExeSQL("delete from TF_Car where CarID='" + id + "'");
                Assert.Empty(Query("select * from TF_Car where CarID='" + id + "'").Rows);

                using (var revert = new frmDataRevert())
                    Call(revert, "DataRevert", file);
                DataTable t = Query("select * from TF_Car where CarID='" + id + "'");
                Assert.Single(t.Rows);
                Assert.Equal("备份车", t.Rows[0]["CarNumberPlate"]);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
