/*
 * Reads one worksheet of an Excel workbook into a list of rows, each row a dictionary from a
 * requested column name to its cell text. ReadExcelData loads the whole workbook and finds each
 * requested name's column position in a header row through GetColumnIndexByName. It then walks the
 * data rows from a start index, so every dictionary holds the same keys.
 */
using ExcelDataReader;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace BusinessManager
{
    public class ExcelUtility
    {
        /// <summary>
        /// Return the list of dictionary elements
        /// </summary>
        public List<Dictionary<string, string>> ReadExcelData(string excelFileFullPath, string sheetName, string[] columnNameSet, int topDataRowIndex = 2, int headerRowIndex = 0)
        {
            DataSet dataSet = null;
            Dictionary<string, int> columnDictionary = new Dictionary<string, int>();
            List<Dictionary<string, string>> parameterDictionaryList = new List<Dictionary<string, string>>();

            // FileShare.ReadWrite lets the file open even while other handles have it open for
            // reading or writing.
            using (var stream = File.Open(excelFileFullPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                using (var reader = ExcelReaderFactory.CreateReader(stream))
                {
                    // With default settings no row becomes column headers, so header text stays in
                    // the row data and must be found by scanning.
                    dataSet = reader.AsDataSet();
                }

                for (int nameIndex = 0; nameIndex < columnNameSet.Length; nameIndex++)
                {
                    // Duplicate names in columnNameSet throw on Add. If the sheet is missing, the
                    // table is null and each index becomes -1, so the result is an empty list.
                    columnDictionary.Add(columnNameSet[nameIndex], GetColumnIndexByName(dataSet.Tables[sheetName], dataSet.Tables[sheetName]?.Rows[headerRowIndex], columnNameSet[nameIndex]));
                }

                // With the defaults, header row 0 is read, row 1 is skipped and data starts at row
                // 2; a five-row sheet yields three dictionaries.
                for (int dataRow = topDataRowIndex; dataRow < dataSet.Tables[sheetName]?.Rows.Count; dataRow++)
                {
                    var dicItem = new Dictionary<string, string>();

                    for (int index = 0; index < columnDictionary.Count; index++)
                    {
                        // Minus one marks a name absent from the header; the key is still added
                        // with a null value.
                        if (columnDictionary.ElementAt(index).Value == -1)
                        {
                            dicItem.Add(columnDictionary.ElementAt(index).Key, null);
                        }
                        else
                        {
                            // Empty cells hold DBNull, which ToString turns into an empty string,
                            // not null.
                            string value = dataSet.Tables[sheetName].Rows[dataRow][columnDictionary.ElementAt(index).Value].ToString();
                            dicItem.Add(columnDictionary.ElementAt(index).Key, value);
                        }
                    } 

                    parameterDictionaryList.Add(dicItem);
                }
            }

            return parameterDictionaryList;
        }

        /// <summary>
        /// Return the index of column
        /// </summary>
        private int GetColumnIndexByName(DataTable dataTable, DataRow dataRow, string columnName)
        {
            // Both sides are lowercased, so matching ignores case, and the first matching column
            // wins.
            for (int columnIndex = 0; columnIndex < dataTable?.Columns?.Count; columnIndex++)
            {
                if (dataRow[columnIndex].ToString().ToLower() == columnName.ToLower())
                {
                    return columnIndex;
                }
            }

            return -1;  
        }
    }
}
