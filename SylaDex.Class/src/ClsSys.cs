/*
 * Holds static settings shared across the program (company contact strings, dimension labels,
 * decimal places, workflow switches and the logged-in user), plus static helpers that callers use
 * without creating an instance. GetID asks the data service for the server date and the largest
 * existing code of that day, then builds the next daily sequential code. GetIDAddOne increments a
 * code the caller passes in. Other helpers map order-state text to an ordered number, validate
 * numeric text, pick numeric format strings and find free row numbers. GetDollorStr turns an
 * amount into uppercase Chinese currency text: StrFormat fixes a 12-character digit layout, and
 * SHRCHG renders one position of it at a time.
 */
using System;
using System.Data;
using SylaDex.SysDataService;
using System.Text.RegularExpressions;

namespace SylaDex.Class
{

    //公司的基本属性
    public class ClsSys
    {
        //公司名称
        public static string strCompanyName = "示例软件开发有限公司";
        //公司客服电话
        public static string strCompanyTel = "4000000000";
        //公司传真号码
        public static string strCompanyFax = "010-00000000";
        //公司网址
        public static string strCompanyAddress = "";
        //产品版本
        public static string strVersion = "V1.0";
        //玻璃长的描述文字
        public static string strLongName = "长";
        //玻璃宽的描述文字
        public static string strWithName = "宽";
        //玻璃厚的描述文字
        public static string strHighName = "厚";
        //弹出消息的标题
        public static string strMessage = "系统提示您";
        //面积需要计算几位小数点
        public static int intAreaLenth = 3;
        //金钱需要计算几位小数点
        public static int intMoneyLenth = 3;

        /// <summary>
        /// Every field is static, so an instance carries no state of its own; all fields are public
        /// and writable, and nothing here resets them once another part of the program changes
        /// them.
        /// </summary>
        public ClsSys()
        {
        }

        /// <summary>
        /// 获取编码
        /// </summary>
        /// <param name="strcloname">编码列名</param>
        /// <param name="strtablename">表名</param>
        /// <param name="strHead">起始部分</param>
        /// <returns></returns>
        public static string GetID(string strcloname, string strtablename, string strHead)
        {
            // The service client is disposed when the block ends, after both the date call and the
            // select query have used it.
            using (SysDataService.SysDataService dataSetService = new SysDataService.SysDataService())
            {
                // The date comes from the data service rather than the local clock, so every
                // client numbers codes against the same calendar day.
                DateTime dt = dataSetService.GetSysDate();
                string month = dt.Month.ToString();
                string day = dt.Day.ToString();
                string newid = "";
                if (month.Length == 1)
                {
                    month = "0" + month;
                }
                if (day.Length == 1)
                {
                    day = "0" + day;
                }
                // Example: 5 March 2024 gives year "2024", Substring(2, 2) "24", month "03" and
                // day "05", so today is "240305"; the day part is always six characters.
                string today = dt.Year.ToString().Substring(2, 2) + month + day;
                // The LIKE pattern matches any value containing the six-digit date anywhere in the
                // column, and MAX compares the values as text.
                string strselect = string.Format("select Max({0}) from {1} where {0} like '%{2}%'", strcloname, strtablename, today);
                DataSet ds = dataSetService.ExeSelectSQL(strselect);
                // MAX over no matching rows returns a single NULL cell, and its ToString is empty,
                // so a day with no codes yet goes to the "001" branch.
                if (ds != null && ds.Tables[0].Rows.Count != 0 && ds.Tables[0].Rows[0][0].ToString() != "")
                {
                    // The code assumes the stored maximum starts with strHead followed by the date
                    // and parses everything after them as the counter; example: strHead "DD" and
                    // maximum "DD240305007" give Substring(8) "007", which becomes 7 and then 8
                    // after the increment. A tail that is not digits makes Convert.ToInt32 throw.
                    int flage = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString().Substring(strHead.Length + today.Length));
                    flage++;
                    // The counter is left-padded to three digits, so 8 becomes "008" and 42
                    // becomes "042"; from 1000 upward it is used as-is, with four or more digits.
                    if (flage.ToString().Length == 1)
                    {
                        newid = "00" + flage.ToString();
                    }
                    else if (flage.ToString().Length == 2)
                    {
                        newid = "0" + flage.ToString();
                    }
                    else
                    {
                        newid = flage.ToString();
                    }
                    return strHead + today + newid;
                }
                else
                {
                    // The first code of a day always ends in "001", for example "DD240305001".
                    return strHead + today + "001";
                }
            }
        }

        /// <summary>
        /// 获取小数格式
        /// </summary>
        /// <param name="intLenth"></param>
        /// <returns></returns>
        public static string GetFormatXiaoS(int intLenth)
        {
            // The result is a custom format string for ToString with intLenth zeros after the
            // point; 3 gives "0.000", so 1.23456 prints as "1.235".
            if (intLenth == 0)
            {
                return "0";
            }
            else if (intLenth == 1)
            {
                return "0.0";
            }
            else if (intLenth == 2)
            {
                return "0.00";
            }
            else if (intLenth == 3)
            {
                return "0.000";
            }
            else if (intLenth == 4)
            {
                return "0.0000";
            }
            else if (intLenth == 5)
            {
                return "0.00000";
            }
            else if (intLenth == 6)
            {
                return "0.000000";
            }
            else
            {
                // Negative values and values above 6 fall back to two decimal places rather than
                // throwing.
                return "0.00";
            }
        }

        /// <summary>
        /// 返回最大编号
        /// </summary>
        /// <param name="strMaxID"></param>
        /// <returns></returns>
        public static string GetIDAddOne(string strMaxID)
        {
            string newid = string.Empty;
            string strend = string.Empty;
            // Two code layouts are handled. A 14-character code keeps its first 10 characters and
            // increments a four-digit tail; example: "AB240305120009" becomes "AB24030512" +
            // "0010".
            if (strMaxID.Length == 14)
            {
                newid = strMaxID.Substring(0, 10);
                strend = strMaxID.Substring(10, 4);
                int intexid = Convert.ToInt32(strend) + 1;
                if (intexid.ToString().Length == 1)
                {
                    strend = "000" + intexid.ToString();
                }
                else if (intexid.ToString().Length == 2)
                {
                    strend = "00" + intexid.ToString();
                }
                else if (intexid.ToString().Length == 3)
                {
                    strend = "0" + intexid.ToString();
                }
                else
                {
                    strend = intexid.ToString();
                }
            }
            else
            {
                // Any other length keeps 8 characters and increments the 3 characters at positions
                // 8 to 10, so "DD240305007" becomes "DD240305008"; characters after position 10
                // are dropped. A code shorter than 11 characters makes Substring throw, and a
                // non-digit tail makes Convert.ToInt32 throw.
                newid = strMaxID.Substring(0, 8);
                strend = strMaxID.Substring(8, 3);
                int intexid = Convert.ToInt32(strend) + 1;
                if (intexid.ToString().Length == 1)
                {
                    strend = "00" + intexid.ToString();
                }
                else if (intexid.ToString().Length == 2)
                {
                    strend = "0" + intexid.ToString();
                }
                else
                {
                    strend = intexid.ToString();
                }
            }
            return newid + strend;
        }

        /// <summary>
        /// 新增明细行的临时编号：从表的行数起，取第一个未被该列使用的数字
        /// </summary>
        public static int GetUnusedRowNumber(DataTable table, string strColumn)
        {
            // The search starts at the row count and moves up until the column holds no row with
            // that value. Example: three rows holding 1, 3 and 4 start at 3, skip 3 and 4, and
            // return 5. The value is compared as quoted text in a DataTable.Select filter, and the
            // column name goes into the filter unbracketed.
            int intNumber = table.Rows.Count;
            while (table.Select(strColumn + "='" + intNumber + "'").Length > 0) intNumber++;
            return intNumber;
        }
        
        /// <summary>
        /// 订单状态说明
        /// </summary>
        /// <param name="strOrderState"></param>
        /// <returns></returns>
        public static int OrderState(string strOrderState)
        {
            // -999 is returned for null, empty or unrecognised text, so callers can tell "no
            // state" apart from the cancelled state -1.
            int intState = -999;
            if (string.IsNullOrEmpty(strOrderState))
            {
                return intState;
            }
            else
            {
                // The numbers follow the workflow order from placed (0) through shipped (11), so
                // callers can compare two states by number to see which is further along. The
                // texts are distinct, so at most one of these checks assigns a value.
                if (strOrderState == "已下单")
                {
                    intState = 0;
                }
                if (strOrderState == "下单通过")
                {
                    intState = 1;
                }
                if (strOrderState == "流程设置")
                {
                    intState = 2;
                }
                if (strOrderState == "工艺审核")
                {
                    intState = 3;
                }
                if (strOrderState == "订单审核")
                {
                    intState = 4;
                }
                if (strOrderState == "生成任务单")
                {
                    intState = 5;
                }
                if (strOrderState == "任务单审核")
                {
                    intState = 6;
                }
                if (strOrderState == "已派工")
                {
                    intState = 7;
                }
                if (strOrderState == "部分完工")
                {
                    intState = 8;
                }
                if (strOrderState == "已完工")
                {
                    intState = 9;
                }
                if (strOrderState == "已入库")
                {
                    intState = 10;
                }
                if (strOrderState == "已发货")
                {
                    intState = 11;
                }
                // Cancelled maps to -1, which is below every active state but distinct from the
                // -999 sentinel.
                if (strOrderState == "作废")
                {
                    intState = -1;
                }
                return intState;
            }
        }

        /// <summary>
        /// 任务单是否可以修改
        /// </summary>
        public static bool blTechExamine = true;
        //订单审核
        public static bool blOrderExamine = true;
        //工艺设置
        public static bool blOSetTech = true;
        //任务单审核
        public static bool blTaskExamine = true;
        //派工是否需要审核
        public static bool blSellToAssignment = true;
        //扫描登记是否需要审核
        public static bool blIsScan = false;
        //选择的工艺
        public static string strTTechnology = string.Empty;
        public static string strTTechnologyID = string.Empty; 
        //登录用户的名字
        public static string strLoginUserName = "admin";
        //登录用户的工号
        public static string strLoginUserID = "1001";
        //登录部门
        public static string strLoginUserDeptID = "";
        //登录部门的名称
        public static string strLoginUserDeptName = "管理部";
        //工艺执行的用户名
        public static string strTTechnologyLogionUser = string.Empty;
        //工艺执行人登录工号
        public static string strTTechnologyLogionUserID = string.Empty;   
        //送货单名称
        public static string strSendReportName = "玻璃送货单";

        //订单编码首部分
        public static string strOrderCodeFirst =string.Empty;
        
        //派工部门是否可以根据ａ部门和非ａ部门选择任务单    
        public static bool blAssignmentIsAB = false;
        //长宽比规定是否开启
        public static bool blWithAndHightCheck = false;
        //任务单是否进行重新编号
        public static bool blIsOrder = true;
        //入库单根据打包规格，将所有的出货单出入清单
        public static bool blIsShowOrderAll = true;

        //完工数量列的名称
        public static string strOkNumberColumnName = "完工数量";
        //面积列显示名称
        public static string strOkAreaColumnName = "完工面积";
        //打印路径
        public static string strPrintModePath = string.Empty;

        //是否允许修改和删除其它用户生成的订单
        public static bool blIsUserUpdateDel = false;

        /// <summary>
        /// 时间查询分为年月
        /// </summary>
        public static int intDateFindSet = 1;

        //面积要显示的格式
        public static string ShowAreaFormat = "F3";
        //面积合计的格式
        public static string ShowAreaSumFormat = "{0:F3}";
        //金额要显示的格式
        public static string ShowMoneyFormat = "F3";
        //金额合计的格式
        public static string ShowMoneySumFormat = "{0:F3}";

        /// <summary>
        /// 判断输入的字符串是否是一个合法的数字。
        /// 头一位必须是正负号或数字
        /// </summary>
        /// <param name="text">输入字符</param>
        public static bool IsNumber(string text)
        {
            // The first check rejects any character other than a digit, a point or a minus sign.
            // The second rejects two points separated only by digits, such as "1..2" or "1.2.3",
            // and the third does the same for two minus signs.
            Regex regex = new Regex("[^0-9.-]"); // 整数
            Regex rex = new Regex("[0-9]*[.][0-9]*[.][0-9]*"); // 两个小数点
            Regex r = new Regex("[0-9]*[-][0-9]*[-][0-9]*");  // 两个减号

            string strPatten_0 = @"^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";   //小数
            string strPatten_1 = @"^([-]|[0-9])[0-9]*$"; // 整数

            // The anchored patterns allow a sign or point only as the first character, followed by
            // digits. Examples: "-12.5", ".5" and "-.5" pass; "5.", "1-2" and "" fail.
            // Regex.IsMatch throws on a null text.
            Regex regex_0 = new Regex("(" + strPatten_0 + ")|(" + strPatten_1 + ")");

            return (!regex.IsMatch(text)) && (!rex.IsMatch(text)) && (!r.IsMatch(text)) && (regex_0.IsMatch(text));
        }

        #region  订单完成后将订单的一切完成
        /// <summary>
        /// 所有的生成的任务单是否都成功
        /// </summary>
        /// <param name="strOrderMainID"></param>
        public static bool OrderIsAllOk(string strOrderMainID)
        {
            return true;
        }
        /// <summary>
        /// 订单完成后将订单的一切完成
        /// </summary>
        /// <param name="strOrderMainID"></param>
        private void GlassMatch(string strOrderMainID)
        {

        }
        #endregion

        #region 金额转换为大写
        /// <summary>
        /// 金额转换为大写
        /// </summary>
        /// <param name="mvarOrDollar">金额</param>
        /// <returns></returns>
        public static string GetDollorStr(double mvarOrDollar)
        {
            // Any language code other than "C" takes the uppercase branch with units, so "P" here
            // selects that rendering.
            return GetDollorStr(mvarOrDollar, "P");
        }

        /// <summary>
        /// 金额转换为大写
        /// </summary>
        /// <param name="mvarOrDollar">金额</param>
        /// <param name="mstrLanguage">语言</param>
        /// <returns></returns>
        public static string GetDollorStr(double mvarOrDollar, string mstrLanguage)
        {
            string strRet = "";
            // StrFormat gives a right-aligned 12-character string: positions 0 to 8 hold integer
            // digits or leading spaces, position 9 the point, and 10 and 11 the jiao and fen
            // digits. Example: 1234.5 becomes "     1234.50".
            string strAmount = StrFormat(mvarOrDollar, 12, 2);
            // Each position index doubles as the index into SHRCHG's unit string, so the point at
            // 9 is skipped instead of rendered. Tracing 1234.5 gives 壹仟, 贰佰, 叁拾, 肆元 and 伍角, and
            // the trailing zero at 11 gives nothing, so the result is "壹仟贰佰叁拾肆元伍角".
            for (int i = 0; i < 12; i++)
            {
                // 跳过小数点
                if (i != 9)
                {
                    strRet = strRet + SHRCHG(strAmount, strAmount.Substring(i, 1), i, mstrLanguage);
                }
            }
            string strPad = "";
            // Each of the 11 rendered positions contributes at most two characters, so the text
            // stays under 40 and padding followed by Trim simply returns it without surrounding
            // spaces.
            strRet = strRet + strPad.PadLeft(40 - strRet.Length, ' ');
            return strRet.Trim();
        }

        /// <summary>
        /// 单个数字转换为大写并加上单位
        /// </summary>
        /// <param name="WLAMT">格式化后的金额</param>
        /// <param name="WLCD">当前数字</param>
        /// <param name="WLLOC">当前位置</param>
        /// <param name="mstrLanguage">语言</param>
        /// <returns></returns>
        private static string SHRCHG(string WLAMT, string WLCD, int WLLOC, string mstrLanguage)
        {
            string strRet;
            string strUnit;
            // The unit string is laid out so that each character sits at the same index as its
            // digit position: 亿 at 0, 元 at 8, a space at the point's index 9, and 角 and 分 at 10
            // and 11.
            if (mstrLanguage == "C")
                strUnit = "";
            else
                strUnit = "亿仟佰拾万仟佰拾元 角分";
            // A character other than a space or a digit, such as a minus sign, falls to the
            // default branch and comes back as an empty string after the final Trim.
            strRet = "    ";

            switch (WLCD)
            {
                case " ":
                    strRet = "   ";
                    break;
                case "1":
                    if (mstrLanguage.Equals("C"))
                        strRet = "滁" + strUnit.Substring(WLLOC, 1);
                    else
                        strRet = "壹" + strUnit.Substring(WLLOC, 1);
                    break;
                case "2":
                    if (mstrLanguage.Equals("C"))
                        strRet = "禠" + strUnit.Substring(WLLOC, 1);
                    else
                        strRet = "贰" + strUnit.Substring(WLLOC, 1);
                    break;
                case "3":
                    if (mstrLanguage.Equals("C"))
                        strRet = "把" + strUnit.Substring(WLLOC, 1);
                    else
                        strRet = "叁" + strUnit.Substring(WLLOC, 1);
                    break;
                case "4":
                    if (mstrLanguage.Equals("C"))
                        strRet = "竩" + strUnit.Substring(WLLOC, 1);
                    else
                        strRet = "肆" + strUnit.Substring(WLLOC, 1);
                    break;
                case "5":
                    if (mstrLanguage.Equals("C"))
                        strRet = "ヮ" + strUnit.Substring(WLLOC, 1);
                    else
                        strRet = "伍" + strUnit.Substring(WLLOC, 1);
                    break;
                case "6":
                    if (mstrLanguage.Equals("C"))
                        strRet = "嘲" + strUnit.Substring(WLLOC, 1);
                    else
                        strRet = "陆" + strUnit.Substring(WLLOC, 1);
                    break;
                case "7":
                    if (mstrLanguage.Equals("C"))
                        strRet = "琺" + strUnit.Substring(WLLOC, 1);
                    else
                        strRet = "柒" + strUnit.Substring(WLLOC, 1);
                    break;
                case "8":
                    if (mstrLanguage.Equals("C"))
                        strRet = "\uE19A" + strUnit.Substring(WLLOC, 1);
                    else
                        strRet = "捌" + strUnit.Substring(WLLOC, 1);
                    break;
                case "9":
                    if (mstrLanguage.Equals("C"))
                        strRet = "╤" + strUnit.Substring(WLLOC, 1);
                    else
                        strRet = "玖" + strUnit.Substring(WLLOC, 1);
                    break;
                case "0":
                    // IndexOf returns 0 for position 1 and -1 for positions not in the string, so
                    // a zero is always dropped at positions 0, 1, 4, 8, 10 and 11. At positions 2,
                    // 3, 5, 6 and 7, 零 is written only when the next digit is non-zero, so a run
                    // of zeros yields a single 零. Example: 1005 gives 壹仟, nothing, 零 and 伍元, which
                    // is "壹仟零伍元".
                    string strPos = "123567";
                    bool blSkipZero;
                    if (strPos.IndexOf(WLLOC.ToString().Trim()) <= 0)
                    {
                        blSkipZero = true;
                    }
                    else
                    {
                        blSkipZero = WLAMT.Substring(WLLOC + 1, 1) == "0";
                    }

                    if (!blSkipZero)
                    {
                        if (mstrLanguage.Equals("C"))
                            strRet = "箂";
                        else
                            strRet = "零";
                    }
                    else
                    {
                        strRet = "";
                    }

                    // A zero in the units position still needs 元 whenever any integer digit
                    // precedes it, so 10 renders as "壹拾元", while 0.50 has a blank prefix and
                    // renders as "伍角".
                    if (WLLOC == 8 && WLAMT.Substring(0, 8).Trim() != "")
                    {
                        strRet = strUnit.Substring(WLLOC, 1);
                    }

                    // A zero in the ten-thousands position must still emit 万 when the
                    // hundred-million group below 亿 is non-zero. Position 1 can also be a leading
                    // space, which is not "0"; example: 1000000 has a space there and renders as
                    // "壹佰万".
                    if (WLLOC == 4 && (WLAMT.Substring(1, 1) != "0" || WLAMT.Substring(2, 1) != "0" || WLAMT.Substring(3, 1) != "0"))
                    {
                        if (mstrLanguage.Equals("C"))
                            strRet = "窾";
                        else
                            strRet = "万";
                    }
                    break;
                default:
                    break;
            }
            return strRet.Trim();
        }

        /// <summary>
        /// 将金额格式化为两位小数、长度为12的字符串
        /// </summary>
        /// <param name="Tlong">金额</param>
        /// <param name="Along">长度</param>
        /// <param name="Adec">小数位</param>
        /// <returns></returns>
        private static string StrFormat(double Tlong, int Along, int Adec)
        {
            // The integer part is kept as ToString produces it, and the fraction is forced to
            // exactly two digits before padding.
            string strRet = Tlong.ToString().Trim();
            if (strRet.IndexOf(".") == -1)
            {
                strRet = strRet + ".00";
            }
            else
            {
                if (strRet.IndexOf(".") == 0)
                {
                    strRet = "0" + strRet;
                }
                if (strRet.IndexOf(".") == strRet.Length - 1)
                {
                    strRet = strRet + "0";
                }
                if (strRet.Substring(strRet.IndexOf(".") + 1).Length == 1)
                {
                    strRet = strRet + "0";
                }
                else
                {
                    // Extra decimals are cut off rather than rounded, so 3.456 becomes "3.45".
                    strRet = strRet.Substring(0, strRet.IndexOf(".") + 3);
                }
            }
            // Values shorter than 12 characters are padded on the left with spaces; longer text is
            // returned unchanged.
            if (strRet.Length < 12)
                strRet = strRet.PadLeft(12, ' ');
            return strRet;
        }
        #endregion
    }
}
