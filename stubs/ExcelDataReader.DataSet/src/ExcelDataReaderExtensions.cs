// Stand-in for the AsDataSet() extension of the ExcelDataReader.DataSet package, which is not served
// (own code, written from its caller BusinessManager ExcelUtility.ReadExcelData). Only the call
// without a configuration: every sheet becomes a table named after the sheet, every row a data row
// (the first row too, no header row), columns Column0, Column1, ..., empty cells DBNull.
using System;
using System.Data;

namespace ExcelDataReader
{
    public static class ExcelDataReaderExtensions
    {
        public static DataSet AsDataSet(this IExcelDataReader self)
        {
            DataSet dataSet = new DataSet();
            do
            {
                DataTable table = dataSet.Tables.Add(self.Name);
                while (self.Read())
                {
                    while (table.Columns.Count < self.FieldCount)
                    {
                        table.Columns.Add("Column" + table.Columns.Count, typeof(object));
                    }
                    DataRow row = table.NewRow();
                    for (int i = 0; i < self.FieldCount; i++)
                    {
                        row[i] = self.GetValue(i) ?? DBNull.Value;
                    }
                    table.Rows.Add(row);
                }
            } while (self.NextResult());
            return dataSet;
        }
    }
}
