/*
 * Helpers for survey pages. GetTemp picks a survey template folder, registers that folder's
 * scripts and styles with the page, and returns the virtual path of its HTML file.
 * GetDataTableByOther turns an encoded option string into a table of title, value and selected
 * flag.
 */
using System;
using IXTEZO;
using IXTEZO.Web.UI;
using IXTEZO.Utls;
using System.IO;
using System.Web;
using System.Data;

namespace NVTools
{
    public class SurveyTools
    {
        /// <summary>
        /// 获取调查模版
        /// </summary>
        /// <returns></returns>
        public static string GetTemp(int tempid)
        {
            string path = IXTEZO.OConfig2.PrivateSet.temppath + "/Survey/";
            // A tempid of 3 gives "survey03" and 12 gives "survey012". A missing folder falls back
            // to survey01; if that folder is missing too, Directory.GetFiles throws.
            string fileName = string.Format("survey0{0}", tempid);
            if (!string.IsNullOrEmpty(fileName))
            {
                string workPath = HttpContext.Current.Server.MapPath(path);
                string folder = workPath + fileName;
                string patha = path + fileName;
                if (!Directory.Exists(folder))
                {
                    folder = workPath + "survey01";
                    patha = path + "survey01";
                }
                string[] files = Directory.GetFiles(folder);
                string file;
                string retfile=string.Empty;
                foreach (string f in files)
                {
                    // Each physical file name is lowercased and turned into a virtual path under
                    // patha before its extension is tested. For example,
                    // ...\Survey\survey03\Main.JS becomes patha + "/main.js".
                    file = f.ToLower().Replace("\\", "/");
                    file = patha + file.Substring(file.LastIndexOf('/'));
                    if (file.EndsWith(".js"))
                    {
                        BasePages.AddScript(file, file, Position.Foot);
                    }
                    else if (file.EndsWith(".css"))
                    {
                        BasePages.AddStyle(file, file, Position.Foot);
                    }
                    else if (file.EndsWith(".html"))
                    {
                        // If several .html files exist, the last one in GetFiles order is kept.
                        // With none, patha + "/index.html" is returned.
                        retfile = file;
                    }
                }
                if (!string.IsNullOrEmpty(retfile))
                {
                    return retfile;
                }
                else
                {
                    return patha + "/index.html";
                }
            }
            return path + "/survey01/index.html";
        }
        
        public static DataTable GetDataTableByOther(string Other)
        {
            // Entries are separated by "$$" and fields by "||". Only entries with exactly three
            // fields become rows, and the third field goes through ComUtls.ParseBool with false as
            // the fallback. For example, "Yes||1||true$$No||0" yields one row, because the second
            // entry has two fields.
            string[] others = StringUtls.Split(Other, "$$");
            string _other = string.Empty;
            DataTable dt = new DataTable();
            dt.Columns.Add("Title", typeof(string));
            dt.Columns.Add("Value",typeof(string));
            dt.Columns.Add("Selected", typeof(bool));
            foreach (string o in others)
            {
                _other = o.Trim();
                if (!string.IsNullOrEmpty(_other))
                {
                    string[] ovalue = null;
                    ovalue = StringUtls.Split(_other, "||");
                    if (ovalue != null && ovalue.Length == 3)
                    {
                        DataRow dr = dt.NewRow();
                        dr["Title"] = ovalue[0];
                        dr["Value"] = ovalue[1];
                        dr["Selected"] = ComUtls.ParseBool(ovalue[2], false);
                        dt.Rows.Add(dr);
                    }
                }
            }
            return dt;
        }
    }
}
