using System;
using System.Data;

namespace QuadaVo
{
    /// <summary>
    /// The forms' data set: its one table dtTipUnosa holds the Key/Value pairs that fill the lookup editors.
    /// </summary>
    public class ValmeraDataSet : DataSet
    {
        public ValmeraDataSet()
        {
            this.Tables.Add(new dtTipUnosaDataTable());
        }

        public class dtTipUnosaDataTable : DataTable
        {
            public dtTipUnosaDataTable() : base("dtTipUnosa")
            {
                this.Columns.Add("Key", typeof(int));
                this.Columns.Add("Value", typeof(string));
            }

            public DataRow AdddtTipUnosaRow(int key, string value)
            {
                return this.Rows.Add(key, value);
            }
        }
    }
}
