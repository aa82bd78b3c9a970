/*
 * Parses a custom form template into its parts. ReadFormTemplate cuts the content:[...] block out
 * of the full template. Within that block it collects each name_list:[...] row template and each
 * name:[...] option setting into hashtables on a FormTemplateEntity. ReadLiTemplate splits one row
 * template into its list part and the rest. Both methods reject text whose counts of "[" and "]"
 * differ.
 */
using System;
using System.Collections.Generic;
using IXTEZO.Utls;
using System.Text.RegularExpressions;
using System.Collections;
using System.Xml.Serialization;
using IXTEZO;

/// <summary>
/// FormTemplate 的摘要说明。
/// 自定义表单模板解析……
/// 格式【content,list,types】
/// 	Temp  		格式化完整模板
/// 	Content		内容模板
/// 	ListTemp  	每行选项模板
/// 	TypesTemp	表单选项配置
/// </summary>
public class FormTemplate
{
    /// <summary>
    /// The greedy (.*) with Singleline spans from the first "content:[" to the last "]" in the
    /// whole text. Any closing brackets after the block are taken into it.
    /// </summary>
    private static readonly Regex ContentRegex = new Regex("content:\\[(.*)]", RegexOptions.Singleline);
    private static readonly Regex ListRegex = new Regex(@"(\S+)_list:\[([^]]*)]", RegexOptions.Singleline);
    private static readonly Regex TypesRegex = new Regex(@"(\S+):\[([^]]*)]", RegexOptions.Singleline);


    public static FormTemplateEntity ReadFormTemplate(string temp)
    {
        int oriCount = temp.Length;
        // Only the counts are compared, not their nesting: "a]b[" passes, while "a[b]]" (one
        // against two) throws.
        if ((oriCount - temp.Replace("[", string.Empty).Length) != (oriCount - temp.Replace("]", string.Empty).Length))
        {
            throw new System.Exception("请检查“[”和“]”是否匹配");
        }

        Match m = ContentRegex.Match(temp);
        FormTemplateEntity fte = new FormTemplateEntity();
        fte.Temp = temp;
        if (m.Success)
        {
            Hashtable ht = new Hashtable();
            string content = m.Groups[1].Value;
            fte.Content = temp.Replace(m.Value, "{content}");

            MatchCollection matches;
            //各项选项的包围模板
            matches = ListRegex.Matches(content);
            fte.ListTemp = new Hashtable();
            for (int i = 0; i < matches.Count; i++)
            {
                fte.ListTemp.Add(matches[i].Groups[1].Value, matches[i].Groups[2].Value);
                // For content "name_list:[<li>{x}</li>] name:[text]", this stores name →
                // "<li>{x}</li>" and leaves "{list} name:[text]". The types pass below then finds
                // only name → "text". Hashtable.Add throws if a name repeats.
                content = content.Replace(matches[i].Groups[0].Value, "{list}");
            }

            //各项选项参数
            matches = TypesRegex.Matches(content);
            fte.TypesTemp = new Hashtable();
            for (int i = 0; i < matches.Count; i++)
            {
                fte.TypesTemp.Add(matches[i].Groups[1].Value, matches[i].Groups[2].Value);
            }
        }
        return fte;
    }

    /// <summary>
    /// 解析LI模板
    /// </summary>
    /// <param name="litemp"></param>
    /// <returns></returns>
    public static Hashtable ReadLiTemplate(string litemp)
    {
        int oriCount = litemp.Length;
        if ((oriCount - litemp.Replace("[", string.Empty).Length) != (oriCount - litemp.Replace("]", string.Empty).Length))
        {
            throw new System.Exception("请检查“[”和“]”是否匹配");
        }
        Hashtable ht = new Hashtable();
        // Only the first list block is stored, under "List", while "Temp" is always present in the
        // result.
        Match match = ListRegex.Match(litemp);
        if (match.Success)
        {
            ht.Add("List", match.Groups[2].Value);
            litemp = litemp.Replace(match.Groups[0].Value, "{list}");
        }
        ht.Add("Temp", litemp);
        return ht;
    }
}

public class FormTemplateEntity
{
    private string _Temp;
    private string _Content;
    private Hashtable _ListTemp;
    private Hashtable _TypesTemp;

	public string Temp
	{
		get { return _Temp; }
		set { _Temp=value; }
	}
    public string Content
    {
        get { return _Content; }
        set { _Content = value; }
    }
	public Hashtable ListTemp
	{
		get { return _ListTemp; }
		set { _ListTemp = value; }
    }
    public Hashtable TypesTemp
    {
        get { return _TypesTemp; }
        set { _TypesTemp = value; }
    }
}
