/*
 * A DataSet created with one empty table named LogMaster, which a property returns for printing.
 */
using System.Data;

namespace IxbeRo
{
    /// <summary>
    /// 打印用数据集：表 LogMaster
    /// </summary>
    public class ds_LogMaster : DataSet
    {
        public ds_LogMaster()
        {
            Tables.Add("LogMaster");
        }

        public DataTable LogMaster
        {
            get { return Tables["LogMaster"]; }
        }
    }
}
