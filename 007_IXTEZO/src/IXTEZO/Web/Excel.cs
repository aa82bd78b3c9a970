using System;
using System.Data;
using System.Data.OleDb;
using NVEngine.Tools;
using NVEngine;
using System.Data.SqlClient;

namespace IXTEZO.Web
{
    /// <summary>
    /// Loads one worksheet of a spreadsheet file through OLE DB into a DataSet.
    /// </summary>
    public class Excel
    {
        /// <summary>
        /// 读取EXCEL记录
        /// </summary>
        /// <param name="path">EXCEL文件地址</param>
        /// <returns></returns>
        public static DataSet GetExcel(string path)
        {
            // The ExcelConfig setting must contain the {path} token, since only that token is
            // replaced with the file location; a setting without it opens whatever source it
            // names.
            string exconConfig = NewTools.GetAppWebConfig("ExcelConfig");  ///  从配置文件中获取
            if (string.IsNullOrEmpty(exconConfig))
            {
                exconConfig = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source={path};Extended Properties='Excel 8.0;IMEX=1'";
            }
            string strCon = exconConfig.Replace("{path}", path);

            // Mono has no OleDb: its connection throws from the constructor and again from its finalizer,
            // which ends the process, so none is made there.
            if (Type.GetType("Mono.Runtime") != null) throw new NotImplementedException("OleDb is not implemented.");
            OleDbConnection conn = new OleDbConnection(strCon);
            // Only the sheet named Sheet1 is read, so a workbook whose first sheet has another
            // name fails here.
            string strCom = "SELECT * FROM [Sheet1$]";
            conn.Open();
            OleDbDataAdapter myCommand = new OleDbDataAdapter(strCom, conn);
            DataSet myDataSet = new DataSet();
            myCommand.Fill(myDataSet, "[Sheet1$]");
            // The connection is closed only on success; an exception from Open or Fill leaves it
            // to the garbage collector.
            conn.Close();
            return myDataSet;
        }
    }

}
