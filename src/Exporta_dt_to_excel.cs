/*
 * Writes a DataTable to a spreadsheet file with SpreadsheetLight. Column names go in row 1, and
 * each data row follows from row 2 onward, with one cell per column.
 */
using System;
using System.Data;
using SpreadsheetLight;


namespace MerchantBLLWinForm
{
    public class Exporta_dt_to_excel
    {
        public bool GeneraExcel(DataTable dt, string path)
        {
            try
            {
                SLDocument sl = new SLDocument();
                int icolumn = 0;
                int iexcelcolumn = 1;
                foreach (DataColumn dc in dt.Columns)
                {
                    sl.SetCellValue(1, iexcelcolumn, dt.Columns[icolumn].ColumnName);
                    icolumn++;
                    iexcelcolumn++;
                }
                int itable = 0;
                int iexcelrow = 2;
                int nentero = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    int itablecolumn = 0;
                    int index = 1;
                    foreach (DataColumn dc in dt.Columns)
                    {
                        // A value whose text parses as an int is stored as a number, and any other
                        // value is stored as text; for example "007" becomes 7, "3.5" and
                        // "3000000000" stay text, and DBNull becomes an empty string.
                        if (int.TryParse(dt.Rows[itable][itablecolumn].ToString(), out nentero))
                            sl.SetCellValue(iexcelrow, index, int.Parse(dt.Rows[itable][itablecolumn].ToString()));
                        else
                            sl.SetCellValue(iexcelrow, index, dt.Rows[itable][itablecolumn].ToString());
                        itablecolumn++;
                        index++;                    
                    }
                    itable++;
                    iexcelrow++;
                }
                sl.SaveAs(path);
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including a failed save, is reported only through the false result,
                // and the exception is not passed on.
                return false;
            }
        }
    }
}
