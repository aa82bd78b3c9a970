/*
 * Expands one repeat block in a template string with the rows of a DataTable. The text between
 * <$Foreach$> and <$EndForeach$> is copied once per row, with each {$Field$} replaced by that
 * row's value. The joined copies then replace the whole block, markers included.
 */
using System;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Generic;


namespace IXTEZO.BLL 
{
    /// <summary>
    ///替换模板中指定标签的值，生成静态信息。
    /// </summary>
    public abstract class Template
    {
        public static string ProcessTemplate(string template, DataTable dt)
        {
            

            string result;
            StringBuilder dtsb = new StringBuilder();
            
            // Without RegexOptions.Singleline the dot does not match a newline, so the block must
            // sit on one line. The greedy group spans from the first opening marker to the last
            // closing one. No match gives an empty inside and leaves the template unchanged.
            string pattern = @"<\$Foreach\$>(.+)<\$EndForeach\$>";
            string inside = Regex.Match(template, pattern, RegexOptions.IgnoreCase).Groups[1].Value;
            
            List<string> listField = new List<string>();
            Match m = Regex.Match(inside, @"{\$(\w+)\$}");

            //同一字段只添加一次，避免重复替换
            for (m = Regex.Match(inside, @"{\$(\w+)\$}"); m.Success; m = m.NextMatch())
            {
                string field = m.Groups[1].Value;
                // Each field name is kept once, so a placeholder used twice is still handled by a
                // single Replace per row.
                if (!listField.Contains(field))
                {
                    listField.Add(field);
                }
            }

            foreach (DataRow dr in dt.Rows)
            {
                string replace = inside;
                foreach (string field in listField)
                {
                    // The doubled braces are literal, so field Name gives the placeholder
                    // "{$Name$}".
                    string pfield = string.Format(@"{{${0}$}}", field);
                    // dr[field] throws when the table has no such column, and a DBNull value
                    // becomes an empty string.
                    replace = replace.Replace(pfield, dr[field].ToString());
                }
                dtsb.Append(replace);
            }

            pattern = @"<\$Foreach\$>.+<\$EndForeach\$>";
            // The joined rows are passed as the Regex.Replace replacement text, where "$"
            // sequences are read as substitution tokens.
            result = Regex.Replace(template, pattern, dtsb.ToString(), RegexOptions.IgnoreCase);

            return result;
        }
    }
}
