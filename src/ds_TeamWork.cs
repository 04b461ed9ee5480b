/*
 * A DataSet holding one empty TeamWork table, exposed through a property for printing.
 */
using System.Data;

namespace IxbeRo
{
    /// <summary>
    /// 打印用数据集：表 TeamWork
    /// </summary>
    public class ds_TeamWork : DataSet
    {
        public ds_TeamWork()
        {
            Tables.Add("TeamWork");
        }

        public DataTable TeamWork
        {
            get { return Tables["TeamWork"]; }
        }
    }
}
