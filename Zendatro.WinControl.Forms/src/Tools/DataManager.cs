/*
 * Copies each row of a query result table into a target table, keeping load mode on for the whole
 * copy so notifications, index upkeep and constraint checks wait until the copy ends.
 */
using System;
using System.Data;

namespace Zendatro.Tools
{
    /// <summary>
    /// 数据集操作
    /// </summary>
    public static class DataManager
    {
        /// <summary>
        /// 将查询结果表的行导入到（强类型）数据表中，按列名对应，保留行状态
        /// </summary>
        /// <param name="p_Source">查询结果表</param>
        /// <param name="p_Target">目标数据表</param>
        public static void ImpDataSet(DataTable p_Source, DataTable p_Target)
        {
            p_Target.BeginLoadData();
            try
            {
                foreach (DataRow row in p_Source.Rows)
                {
                    p_Target.ImportRow(row);
                }
            }
            finally
            {
                // Runs even when an import throws, so the target always leaves load mode;
                // constraint checks that were held back happen here and can throw.
                p_Target.EndLoadData();
            }
        }
    }
}
