namespace SylaDex
{
	using System;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
    using grproLib;
	
	/// <summary>
	/// Summary description for FrmOrderMain.<br></br>
	/// </summary>
	public partial class FrmOrderMain : System.Windows.Forms.Form
	{
		// ReportSendOrderMoney
		#region Initialize Report and Field

		/// <summary>
        /// Initialize ReportSendOrderMoney. 
		/// </summary>
		private void ReportInitializeSendMoney() 
		{			FieldCompanyName=ReportSendOrderMoney.FieldByName("FieldCompanyName");			FieldOrderCode=ReportSendOrderMoney.FieldByName("FieldOrderCode");
			FieldCustomerName=ReportSendOrderMoney.FieldByName("FieldCustomerName");
			FieldBussinessUser=ReportSendOrderMoney.FieldByName("FieldBussinessUser");
			FieldContractName=ReportSendOrderMoney.FieldByName("FieldContractName");
			FieldOrderMainType=ReportSendOrderMoney.FieldByName("FieldOrderMainType");
			FieldGiveGoodsDate=ReportSendOrderMoney.FieldByName("FieldGiveGoodsDate");
			FieldOrderChildBuildLayer=ReportSendOrderMoney.FieldByName("FieldOrderChildBuildLayer");
			FieldOrderChildShape=ReportSendOrderMoney.FieldByName("FieldOrderChildShape");
			FieldChildWideAndHight=ReportSendOrderMoney.FieldByName("FieldChildWideAndHight");
			FieldOrNumber=ReportSendOrderMoney.FieldByName("FieldOrNumber");
			FieldOrderChildRealAllArea=ReportSendOrderMoney.FieldByName("FieldOrderChildRealAllArea");
			FieldOrderChildGirth=ReportSendOrderMoney.FieldByName("FieldOrderChildGirth");
			FieldOrderChildRemark=ReportSendOrderMoney.FieldByName("FieldOrderChildRemark");
			FieldOrderMainRemark=ReportSendOrderMoney.FieldByName("FieldOrderMainRemark");
			FieldOrderMainAllMonty=ReportSendOrderMoney.FieldByName("FieldOrderMainAllMonty");
			FieldProMainName=ReportSendOrderMoney.FieldByName("FieldProMainName");
			FieldOrderChildPrice=ReportSendOrderMoney.FieldByName("FieldOrderChildPrice");
			FieldOrderChildMoney=ReportSendOrderMoney.FieldByName("FieldOrderChildMoney");
			FieldOrderSendCode=ReportSendOrderMoney.FieldByName("FieldOrderSendCode");
			FieldOrderSendUser=ReportSendOrderMoney.FieldByName("FieldOrderSendUser");
			FieldSendAddress=ReportSendOrderMoney.FieldByName("FieldSendAddress");
			FieldSendCarCode=ReportSendOrderMoney.FieldByName("FieldSendCarCode");
			FieldSendDriverName=ReportSendOrderMoney.FieldByName("FieldSendDriverName");
			FieldReceivePeople=ReportSendOrderMoney.FieldByName("FieldReceivePeople");
			FieldReceiveTel=ReportSendOrderMoney.FieldByName("FieldReceiveTel");
			FieldXuHao=ReportSendOrderMoney.FieldByName("FieldXuHao");
			FieldReportName=ReportSendOrderMoney.FieldByName("FieldReportName");
			FieldMoneyStr=ReportSendOrderMoney.FieldByName("FieldMoneyStr");
			FieldOrderAllMoneyStr=ReportSendOrderMoney.FieldByName("FieldOrderAllMoneyStr");
			FieldContractCode=ReportSendOrderMoney.FieldByName("FieldContractCode");
			FieldOrderSendDate=ReportSendOrderMoney.FieldByName("FieldOrderSendDate");
			FieldFuLiao=ReportSendOrderMoney.FieldByName("FieldFuLiao");
			FieldOtherMoneyName1=ReportSendOrderMoney.FieldByName("FieldOtherMoneyName1");
			FieldOtherMoneyNumber1=ReportSendOrderMoney.FieldByName("FieldOtherMoneyNumber1");
			FieldOtherMoneyPrice1=ReportSendOrderMoney.FieldByName("FieldOtherMoneyPrice1");
			FieldOtherMoney1=ReportSendOrderMoney.FieldByName("FieldOtherMoney1");
			FieldOtherMoneyName2=ReportSendOrderMoney.FieldByName("FieldOtherMoneyName2");
			FieldOtherMoneyNumber2=ReportSendOrderMoney.FieldByName("FieldOtherMoneyNumber2");
			FieldOtherMoneyPrice2=ReportSendOrderMoney.FieldByName("FieldOtherMoneyPrice2");
			FieldOtherMoney2=ReportSendOrderMoney.FieldByName("FieldOtherMoney2");
			FieldOtherMoneyName3=ReportSendOrderMoney.FieldByName("FieldOtherMoneyName3");
			FieldOtherMoneyNumber3=ReportSendOrderMoney.FieldByName("FieldOtherMoneyNumber3");
			FieldOtherMoneyPrice3=ReportSendOrderMoney.FieldByName("FieldOtherMoneyPrice3");
			FieldOtherMoney3=ReportSendOrderMoney.FieldByName("FieldOtherMoney3");
			FieldOtherMoneyName4=ReportSendOrderMoney.FieldByName("FieldOtherMoneyName4");
			FieldOtherMoneyNumber4=ReportSendOrderMoney.FieldByName("FieldOtherMoneyNumber4");
			FieldOtherMoneyPrice4=ReportSendOrderMoney.FieldByName("FieldOtherMoneyPrice4");
			FieldOtherMoney4=ReportSendOrderMoney.FieldByName("FieldOtherMoney4");
			FieldOtherMoneyName5=ReportSendOrderMoney.FieldByName("FieldOtherMoneyName5");
			FieldOtherMoneyNumber5=ReportSendOrderMoney.FieldByName("FieldOtherMoneyNumber5");
			FieldOtherMoneyPrice5=ReportSendOrderMoney.FieldByName("FieldOtherMoneyPrice5");
			FieldOtherMoney5=ReportSendOrderMoney.FieldByName("FieldOtherMoney5");

            FieldOrderMainAddDate = ReportSendOrderMoney.FieldByName("FieldOrderMainAddDate");
            FieldCustCode=ReportSendOrderMoney.FieldByName("FieldCustCode");
		}

		#endregion
		#region Fetch Data

        /// <summary>
        /// Fetch data for the specified report. 
        /// </summary>
		private void ReportFetchSendMoney() 
		{			System.Data.DataSet ds = new System.Data.DataSet();
			System.Data.DataSet dsOrderMoney = new System.Data.DataSet();

			if (strOrderMainID!="")
			{
			using (SylaDex.SysDataService.SysDataService myService =
				  new SylaDex.SysDataService.SysDataService())
			{
				string strSql = string.Format("select * from View_Order where OrderMainID in ({0}) order by OrderBuNumber",QuoteOrderMainIDList(strOrderMainIDList));
				ds=myService.GetDataSet(strSql,"T_PrintData");

				string strOrderMoney = string.Format(@"SELECT  TSS_OrderMoney.*
                                                            FROM TSS_OrderMoney LEFT OUTER JOIN
                                                            TSS_OrderMain ON TSS_OrderMoney.OrderMainID = TSS_OrderMain.OrderMainID
                                                            where TSS_OrderMain.OrderMainID='{0}'", (strOrderMainID ?? "").Replace("'", "''"));
				dsOrderMoney=myService.GetDataSet(strOrderMoney,"TSS_OrderMoney");
				
				//插入额外的空行信息
				int ei;
				int ej;

				ei=5-dsOrderMoney.Tables[0].Rows.Count;
				for (ej=0;ej<ei;ej++)
				{
					System.Data.DataRow dr;

					dr = dsOrderMoney.Tables[0].NewRow();
    
					//set row fields
					dr["OrderMoneyID"] = ej.ToString();
					dr["OrderMainID"] ="strOrderMainCode";
					dr["OrderMoneyName"] ="";
					dr["OrderMoneyNumber"] = 0;
					dr["OrderMoneyPrice"] =0;
					dr["OrderMoney"] = 0;
    
					//add rows to data table for Dataset
					dsOrderMoney.Tables[0].Rows.Add(dr);
				}
			}
				//用这个来累计金额

				object obj;
				obj =ds.Tables[0].Compute("Sum(OrderChildMoney)","1=1");

				for (int i=0;i<ds.Tables[0].Rows.Count;i++)
				{
                    ReportSendOrderMoney.DetailGrid.Recordset.Append();

                    FieldCompanyName.AsString = SylaDex.Class.ClsSys.strCompanyName;
                    FieldReportName.AsString=SylaDex.Class.ClsSys.strSendReportName;
				    FieldOrderSendCode.AsString=ds.Tables[0].Rows[i]["OrderMainCode"].ToString();
					FieldOrderSendUser.AsString=SylaDex.Class.ClsSys.strLoginUserName;
					FieldOrderCode.AsString=ds.Tables[0].Rows[i]["OrderMainCode"].ToString();
				    FieldCustCode.AsString=ds.Tables[0].Rows[i]["ordercustcode"].ToString();

				    FieldCustomerName.AsString = ds.Tables[0].Rows[0]["OrderMainCustomerName"].ToString();
                    FieldBussinessUser.AsString=ds.Tables[0].Rows[0]["OrderMainBussinessUser"].ToString();
                    FieldContractName.AsString=ds.Tables[0].Rows[0]["OrderMainContractName"].ToString();   
                    FieldSendAddress.AsString = ds.Tables[0].Rows[0]["OrderMainSendAddress"].ToString();

                    FieldSendCarCode.AsString="";
                    FieldSendDriverName.AsString="";
                    FieldReceivePeople.AsString=ds.Tables[0].Rows[i]["OrderMainReceivePeople"].ToString();
                    FieldReceiveTel.AsString=ds.Tables[0].Rows[i]["OrderMainCustomerTel"].ToString();   
                    FieldOrderMainType.AsString=ds.Tables[0].Rows[0]["OrderMainType"].ToString();   
                    FieldGiveGoodsDate.AsString=ds.Tables[0].Rows[0]["OrderMainGiveGoodsDate"].ToString();
                    FieldOrderMainRemark.AsString=ds.Tables[0].Rows[0]["OrderMainRemark"].ToString();
                    FieldOrderMainAllMonty.AsString = ds.Tables[0].Rows[0]["OrderMainAllMonty"].ToString();

                    FieldXuHao.AsString = ds.Tables[0].Rows[i]["OrderBuNumber"].ToString();
                    FieldProMainName.AsString = ds.Tables[0].Rows[i]["ProMainName"].ToString();
                    FieldOrderChildBuildLayer.AsString = ds.Tables[0].Rows[i]["OrderChildBuildLayer"].ToString();
                    FieldOrderChildShape.AsString = ds.Tables[0].Rows[i]["OrderChildShape"].ToString();
                    FieldChildWideAndHight.AsString = ds.Tables[0].Rows[i]["OrderChildWide"].ToString()+"×"+ds.Tables[0].Rows[i]["OrderChildHight"].ToString();
                    FieldOrNumber.AsString = ds.Tables[0].Rows[i]["OrderChildNumber"].ToString();
                    FieldOrderChildPrice.AsString = ds.Tables[0].Rows[i]["OrderChildPrice"].ToString();
                    FieldOrderChildRemark.AsString = ds.Tables[0].Rows[i]["OrderChildRemark"].ToString();
                    FieldOrderChildMoney.AsString=System.Convert.ToDecimal(ds.Tables[0].Rows[i]["OrderChildMoney"]).ToString("f2");
                    FieldOrderChildRealAllArea.AsString=ds.Tables[0].Rows[i]["OrderChildMoneyAllArea"].ToString();
                    
                    FieldContractCode.AsString=ds.Tables[0].Rows[i]["ContractCode"].ToString();
				    FieldOrderSendDate.AsString = ds.Tables[0].Rows[i]["OrderMainGiveGoodsDate"].ToString();

                    FieldOrderMainAddDate.AsString = ds.Tables[0].Rows[i]["OrderMainAddDate"].ToString();

					//获取额外费用的目前行

					//1
					if (dsOrderMoney.Tables[0].Rows[0]["OrderMoneyName"].ToString()!="")				
                    FieldOtherMoneyName1.AsString=dsOrderMoney.Tables[0].Rows[0]["OrderMoneyName"].ToString();
					if (dsOrderMoney.Tables[0].Rows[0]["OrderMoneyNumber"].ToString()!="0")	
					FieldOtherMoneyNumber1.AsString=dsOrderMoney.Tables[0].Rows[0]["OrderMoneyNumber"].ToString();
					if (dsOrderMoney.Tables[0].Rows[0]["OrderMoneyPrice"].ToString()!="0")	
                    FieldOtherMoneyPrice1.AsString=dsOrderMoney.Tables[0].Rows[0]["OrderMoneyPrice"].ToString();
					if (dsOrderMoney.Tables[0].Rows[0]["OrderMoney"].ToString()!="0")	
                    FieldOtherMoney1.AsString=dsOrderMoney.Tables[0].Rows[0]["OrderMoney"].ToString();
					//2
					if (dsOrderMoney.Tables[0].Rows[1]["OrderMoneyName"].ToString()!="")		
                    FieldOtherMoneyName2.AsString=dsOrderMoney.Tables[0].Rows[1]["OrderMoneyName"].ToString();
					if (dsOrderMoney.Tables[0].Rows[1]["OrderMoneyNumber"].ToString()!="0")	
						FieldOtherMoneyNumber2.AsString=dsOrderMoney.Tables[0].Rows[1]["OrderMoneyNumber"].ToString();
					if (dsOrderMoney.Tables[0].Rows[1]["OrderMoneyPrice"].ToString()!="0")	
					FieldOtherMoneyPrice2.AsString=dsOrderMoney.Tables[0].Rows[1]["OrderMoneyPrice"].ToString();
					if (dsOrderMoney.Tables[0].Rows[1]["OrderMoney"].ToString()!="0")			
                    FieldOtherMoney2.AsString=dsOrderMoney.Tables[0].Rows[1]["OrderMoney"].ToString();
					//3
					if (dsOrderMoney.Tables[0].Rows[2]["OrderMoneyName"].ToString()!="")			
                    FieldOtherMoneyName3.AsString=dsOrderMoney.Tables[0].Rows[2]["OrderMoneyName"].ToString();
					if (dsOrderMoney.Tables[0].Rows[2]["OrderMoneyNumber"].ToString()!="0")	
						FieldOtherMoneyNumber3.AsString=dsOrderMoney.Tables[0].Rows[2]["OrderMoneyNumber"].ToString();
					if (dsOrderMoney.Tables[0].Rows[2]["OrderMoneyPrice"].ToString()!="0")	
					FieldOtherMoneyPrice3.AsString=dsOrderMoney.Tables[0].Rows[2]["OrderMoneyPrice"].ToString();
					if (dsOrderMoney.Tables[0].Rows[2]["OrderMoney"].ToString()!="0")				
                    FieldOtherMoney3.AsString=dsOrderMoney.Tables[0].Rows[2]["OrderMoney"].ToString();
					//4
					if (dsOrderMoney.Tables[0].Rows[3]["OrderMoneyName"].ToString()!="")			
                    FieldOtherMoneyName4.AsString=dsOrderMoney.Tables[0].Rows[3]["OrderMoneyName"].ToString();
					if (dsOrderMoney.Tables[0].Rows[3]["OrderMoneyNumber"].ToString()!="0")	
						FieldOtherMoneyNumber4.AsString=dsOrderMoney.Tables[0].Rows[3]["OrderMoneyNumber"].ToString();
					if (dsOrderMoney.Tables[0].Rows[3]["OrderMoneyPrice"].ToString()!="0")	
					FieldOtherMoneyPrice4.AsString=dsOrderMoney.Tables[0].Rows[3]["OrderMoneyPrice"].ToString();
					if (dsOrderMoney.Tables[0].Rows[3]["OrderMoney"].ToString()!="0")				
                    FieldOtherMoney4.AsString=dsOrderMoney.Tables[0].Rows[3]["OrderMoney"].ToString();
					//5
					if (dsOrderMoney.Tables[0].Rows[4]["OrderMoneyName"].ToString()!="")		
                    FieldOtherMoneyName5.AsString=dsOrderMoney.Tables[0].Rows[4]["OrderMoneyName"].ToString();
					if (dsOrderMoney.Tables[0].Rows[4]["OrderMoneyNumber"].ToString()!="0")	
						FieldOtherMoneyNumber5.AsString=dsOrderMoney.Tables[0].Rows[4]["OrderMoneyNumber"].ToString();
					if (dsOrderMoney.Tables[0].Rows[4]["OrderMoneyPrice"].ToString()!="0")	
					FieldOtherMoneyPrice5.AsString=dsOrderMoney.Tables[0].Rows[4]["OrderMoneyPrice"].ToString();
					if (dsOrderMoney.Tables[0].Rows[4]["OrderMoney"].ToString()!="0")				
                    FieldOtherMoney5.AsString=dsOrderMoney.Tables[0].Rows[4]["OrderMoney"].ToString();

                    ReportSendOrderMoney.DetailGrid.Recordset.Post();
				}			}		}

		private static string QuoteOrderMainIDList(string list)
		{
			System.Collections.Generic.List<string> items = new System.Collections.Generic.List<string>();
			foreach (string part in (list ?? "").Split(','))
			{
				string id = part.Trim().Trim('\'');
				if (id.Length == 0)
					continue;
				items.Add("'" + id.Replace("'", "''") + "'");
			}
			return string.Join(",", items.ToArray());
		}

		#endregion



		// ReportShell
		#region Initialize Report and Field

		/// <summary>
        /// Initialize ReportShell. 
		/// </summary>
		private void ReportInitializeShell() 
		{
			Field客户名称=ReportOrderShell.FieldByName("Field客户名称");
			Field加工单号=ReportOrderShell.FieldByName("Field加工单号");
			Field地址=ReportOrderShell.FieldByName("Field地址");
			FieldTEL=ReportOrderShell.FieldByName("FieldTEL");
			FieldFAX=ReportOrderShell.FieldByName("FieldFAX");
			Field品名1=ReportOrderShell.FieldByName("Field品名1");
			Field长1=ReportOrderShell.FieldByName("Field长1");
			Field宽1=ReportOrderShell.FieldByName("Field宽1");
			Field块数1=ReportOrderShell.FieldByName("Field块数1");
			Field平方米1=ReportOrderShell.FieldByName("Field平方米1");
			Field单价1=ReportOrderShell.FieldByName("Field单价1");
			Field金额1=ReportOrderShell.FieldByName("Field金额1");
			Field品名2=ReportOrderShell.FieldByName("Field品名2");
			Field长2=ReportOrderShell.FieldByName("Field长2");
			Field宽2=ReportOrderShell.FieldByName("Field宽2");
			Field块数2=ReportOrderShell.FieldByName("Field块数2");
			Field平方米2=ReportOrderShell.FieldByName("Field平方米2");
			Field单价2=ReportOrderShell.FieldByName("Field单价2");
			Field金额2=ReportOrderShell.FieldByName("Field金额2");
			Field品名3=ReportOrderShell.FieldByName("Field品名3");
			Field长3=ReportOrderShell.FieldByName("Field长3");
			Field宽3=ReportOrderShell.FieldByName("Field宽3");
			Field块数3=ReportOrderShell.FieldByName("Field块数3");
			Field平方米3=ReportOrderShell.FieldByName("Field平方米3");
			Field单价3=ReportOrderShell.FieldByName("Field单价3");
			Field金额3=ReportOrderShell.FieldByName("Field金额3");
			Field品名4=ReportOrderShell.FieldByName("Field品名4");
			Field长4=ReportOrderShell.FieldByName("Field长4");
			Field宽4=ReportOrderShell.FieldByName("Field宽4");
			Field块数4=ReportOrderShell.FieldByName("Field块数4");
			Field平方米4=ReportOrderShell.FieldByName("Field平方米4");
			Field单价4=ReportOrderShell.FieldByName("Field单价4");
			Field金额4=ReportOrderShell.FieldByName("Field金额4");
			Field品名5=ReportOrderShell.FieldByName("Field品名5");
			Field长5=ReportOrderShell.FieldByName("Field长5");
			Field宽5=ReportOrderShell.FieldByName("Field宽5");
			Field块数5=ReportOrderShell.FieldByName("Field块数5");
			Field平方米5=ReportOrderShell.FieldByName("Field平方米5");
			Field单价5=ReportOrderShell.FieldByName("Field单价5");
			Field金额5=ReportOrderShell.FieldByName("Field金额5");
			Field年=ReportOrderShell.FieldByName("Field年");
			Field月=ReportOrderShell.FieldByName("Field月");
			Field日=ReportOrderShell.FieldByName("Field日");
			FieldNO=ReportOrderShell.FieldByName("FieldNO");
			Field总金额大写=ReportOrderShell.FieldByName("Field总金额大写");



		}

		#endregion
    }
}
