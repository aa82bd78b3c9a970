/*
 * Static helpers for ASP.NET Web Forms list controls, grouped in one nested class per control
 * kind. Each group binds an ICollection using given text and value field names. Each can then mark
 * items as selected by value or text. The check box list and list box groups can also read the
 * selected items back as comma-joined strings. Every selection setter clears the current selection
 * with SelectedIndex = -1 before marking matches. Several setters swallow all exceptions, so a
 * missing item, or a null control inside those try blocks, leaves the list cleared instead of
 * failing.
 */
namespace IXTEZO.Utls
{
    using System;
    using System.Collections;
    using System.Web.UI.WebControls;

    public class UserControls
    {
        /// <summary>
        /// This nested class shares its name with the WebControls type, so the parameters inside it
        /// spell out the full System.Web.UI.WebControls name.
        /// </summary>
        public class CheckBoxList
        {
            /// <summary>
            /// The bind comes first so the items exist before SetValues searches them. A null ic
            /// does nothing at all and leaves the old items and selection in place.
            /// </summary>
            public static void DataBind(System.Web.UI.WebControls.CheckBoxList cbl, ICollection ic, string TextField, string ValueField, string[] SelectedValue)
            {
                if (ic != null)
                {
                    cbl.DataSource = ic;
                    cbl.DataTextField = TextField;
                    cbl.DataValueField = ValueField;
                    cbl.DataBind();
                    SetValues(cbl, SelectedValue);
                }
            }

            public static void DataBind(System.Web.UI.WebControls.CheckBoxList cbl, ICollection ic, string TextField, string ValueField)
            {
                if (ic != null)
                {
                    cbl.DataSource = ic;
                    cbl.DataTextField = TextField;
                    cbl.DataValueField = ValueField;
                    cbl.DataBind();
                }
            }

            /// <summary>
            /// Joins the text of the selected items in list order, for example "A,C" when A and C
            /// are checked. When nothing is selected, the result is "" because the trailing-comma
            /// trim only runs on a non-empty string.
            /// </summary>
            public static string GetSelectText(System.Web.UI.WebControls.CheckBoxList cbl)
            {
                string str = "";
                foreach (ListItem item in cbl.Items)
                {
                    if (item.Selected)
                    {
                        str = str + item.Text + ",";
                    }
                }
                if (str.Length > 0)
                {
                    str = str.Substring(0, str.Length - 1);
                }
                return str;
            }

            /// <summary>
            /// Same joining as GetSelectText, but it uses each selected item's Value instead of its
            /// Text.
            /// </summary>
            public static string GetSelectValue(System.Web.UI.WebControls.CheckBoxList cbl)
            {
                string str = "";
                foreach (ListItem item in cbl.Items)
                {
                    if (item.Selected)
                    {
                        str = str + item.Value + ",";
                    }
                }
                if (str.Length > 0)
                {
                    str = str.Substring(0, str.Length - 1);
                }
                return str;
            }

            /// <summary>
            /// Adds to a cleared selection, so only the given values end up checked; values not in
            /// the list are skipped, and duplicates just check the same item again.
            /// </summary>
            public static void SetValues(System.Web.UI.WebControls.CheckBoxList cbl, string[] SelectedValue)
            {
                // This line runs before the null check below, so a null cbl throws
                // NullReferenceException here.
                cbl.SelectedIndex = -1;
                if ((cbl != null) && ((SelectedValue != null) && (SelectedValue.Length > 0)))
                {
                    ListItem item = null;
                    for (int i = 0; i < SelectedValue.Length; i++)
                    {
                        item = cbl.Items.FindByValue(SelectedValue[i]);
                        if (item != null)
                        {
                            item.Selected = true;
                        }
                    }
                }
            }
        }

        public class DropdownList
        {
            /// <summary>
            /// Binds first and only then inserts the optional leading item at index 0, so the bind
            /// does not remove it. A null DefaultValue becomes "". The first item is then selected,
            /// which is the inserted default whenever DefaultText is non-empty.
            /// </summary>
            public static void DataBind(System.Web.UI.WebControls.DropDownList dpl, ICollection ic, string TextField, string ValueField, string DefaultText, string DefaultValue)
            {
                if (ic != null)
                {
                    dpl.DataSource = ic;
                    dpl.DataTextField = TextField;
                    dpl.DataValueField = ValueField;
                    dpl.DataBind();
                    if ((DefaultText != null) && (DefaultText.Length > 0))
                    {
                        if (DefaultValue == null)
                        {
                            DefaultValue = "";
                        }
                        dpl.Items.Insert(0, new ListItem(DefaultText, DefaultValue));
                    }
                    // Index 0 is set only when at least one item exists, covering an empty
                    // collection with no default text.
                    if (dpl.Items.Count > 0)
                    {
                        dpl.SelectedIndex = 0;
                    }
                }
            }

            /// <summary>
            /// Clears the selection of a non-null list; a null list is ignored.
            /// </summary>
            public static void Init(System.Web.UI.WebControls.DropDownList dpl)
            {
                if (dpl != null)
                {
                    dpl.SelectedIndex = -1;
                }
            }

            /// <summary>
            /// Value comes before Text here, while the ListItem constructor takes text first and
            /// value second. An Index greater than the item count makes Items.Insert throw.
            /// </summary>
            public static void Insert(System.Web.UI.WebControls.DropDownList dpl, int Index, string Value, string Text)
            {
                if (dpl != null)
                {
                    dpl.Items.Insert(Index, new ListItem(Text, Value));
                }
            }

            /// <summary>
            /// When no item has SelectValue, FindByValue returns null and the Selected assignment
            /// throws. The empty catch swallows that, leaving the list with the selection cleared.
            /// </summary>
            public static void SetSelectIndex(System.Web.UI.WebControls.DropDownList dpl, string SelectValue)
            {
                try
                {
                    dpl.SelectedIndex = -1;
                    dpl.Items.FindByValue(SelectValue).Selected = true;
                }
                catch
                {
                }
            }

            /// <summary>
            /// Matches on the item's display text; a text that is not found leaves the selection
            /// cleared, as in SetSelectIndex.
            /// </summary>
            public static void SetSelectText(System.Web.UI.WebControls.DropDownList dpl, string SelectText)
            {
                try
                {
                    dpl.SelectedIndex = -1;
                    dpl.Items.FindByText(SelectText).Selected = true;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Same binding and comma-joining as the CheckBoxList group. Here SetValues and SetTexts
        /// wrap their lookup loops in a try that swallows exceptions.
        /// </summary>
        public class ListBox
        {
            public static void DataBind(System.Web.UI.WebControls.ListBox lb, ICollection ic, string TextField, string ValueField, string[] SelectedValue)
            {
                if (ic != null)
                {
                    lb.DataSource = ic;
                    lb.DataTextField = TextField;
                    lb.DataValueField = ValueField;
                    lb.DataBind();
                    SetValues(lb, SelectedValue);
                }
            }

            public static void DataBind(System.Web.UI.WebControls.ListBox lb, ICollection ic, string TextField, string ValueField)
            {
                if (ic != null)
                {
                    lb.DataSource = ic;
                    lb.DataTextField = TextField;
                    lb.DataValueField = ValueField;
                    lb.DataBind();
                }
            }

            public static string GetSelectText(System.Web.UI.WebControls.ListBox lb)
            {
                string str = "";
                foreach (ListItem item in lb.Items)
                {
                    if (item.Selected)
                    {
                        str = str + item.Text + ",";
                    }
                }
                if (str.Length > 0)
                {
                    str = str.Substring(0, str.Length - 1);
                }
                return str;
            }

            public static string GetSelectValue(System.Web.UI.WebControls.ListBox lb)
            {
                string str = "";
                foreach (ListItem item in lb.Items)
                {
                    if (item.Selected)
                    {
                        str = str + item.Value + ",";
                    }
                }
                if (str.Length > 0)
                {
                    str = str.Substring(0, str.Length - 1);
                }
                return str;
            }

            /// <summary>
            /// Selects every item whose display text is in SelectedText. Texts that are not found
            /// are skipped, and the earlier clear means previous selections do not survive.
            /// </summary>
            public static void SetTexts(System.Web.UI.WebControls.ListBox lb, string[] SelectedText)
            {
                // This line runs before the null check, so a null lb throws here, outside the try
                // block.
                lb.SelectedIndex = -1;
                if ((lb != null) && ((SelectedText != null) && (SelectedText.Length > 0)))
                {
                    try
                    {
                        ListItem item = null;
                        for (int i = 0; i < SelectedText.Length; i++)
                        {
                            item = lb.Items.FindByText(SelectedText[i]);
                            if (item != null)
                            {
                                item.Selected = true;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }

            /// <summary>
            /// Same as SetTexts but matched by value; passing null or an empty array simply leaves
            /// the list with nothing selected.
            /// </summary>
            public static void SetValues(System.Web.UI.WebControls.ListBox lb, string[] SelectedValue)
            {
                lb.SelectedIndex = -1;
                if ((lb != null) && ((SelectedValue != null) && (SelectedValue.Length > 0)))
                {
                    try
                    {
                        ListItem item = null;
                        for (int i = 0; i < SelectedValue.Length; i++)
                        {
                            item = lb.Items.FindByValue(SelectedValue[i]);
                            if (item != null)
                            {
                                item.Selected = true;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        public class RadioButtonList
        {
            /// <summary>
            /// Unlike the other DataBind helpers, this one binds even when ic is null. A null
            /// SelectedValue selects the first item, and "" selects nothing new. A value that is
            /// not found leaves whatever the bind selected.
            /// </summary>
            public static void DataBind(System.Web.UI.WebControls.RadioButtonList myrd, ICollection ic, string TextField, string ValueField, string SelectedValue)
            {
                myrd.DataSource = ic;
                myrd.DataTextField = TextField;
                myrd.DataValueField = ValueField;
                myrd.DataBind();
                if (SelectedValue != null)
                {
                    if (SelectedValue.Length > 0)
                    {
                        ListItem item = myrd.Items.FindByValue(SelectedValue);
                        if (item != null)
                        {
                            item.Selected = true;
                        }
                    }
                }
                else
                {
                    // This line is reached only for a null SelectedValue, and Items[0] throws when
                    // the bound collection produced no items.
                    myrd.Items[0].Selected = true;
                }
            }

            /// <summary>
            /// A value that is not found, or a null rad, throws inside the try and is swallowed,
            /// leaving no button selected.
            /// </summary>
            public static void SetSelectIndex(System.Web.UI.WebControls.RadioButtonList rad, string SelectValue)
            {
                try
                {
                    rad.SelectedIndex = -1;
                    rad.Items.FindByValue(SelectValue).Selected = true;
                }
                catch
                {
                }
            }

            /// <summary>
            /// Despite the parameter name, the match uses each item's display text, not its value.
            /// </summary>
            public static void SetSelectText(System.Web.UI.WebControls.RadioButtonList rad, string SelectValue)
            {
                try
                {
                    rad.SelectedIndex = -1;
                    rad.Items.FindByText(SelectValue).Selected = true;
                }
                catch
                {
                }
            }
        }
    }
}
