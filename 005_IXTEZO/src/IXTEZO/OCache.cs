/*
 * Keeps database result sets in a shared cache and loads each one from the database the first time
 * it is read. Each property pairs a getter and a setter over a cache key. The getter returns the
 * stored object when ComUtls.GetCache finds one. Otherwise it runs a query through
 * DbSession.Default, stores the result by assigning it to its own property, and returns it. The
 * setter is also how entries are invalidated: assigning null calls ComUtls.RemoveCache so the next
 * read queries again, and any other value replaces what is stored. BadWord builds a dictionary
 * from the ForbiddenWord setting instead of querying, and the nested UserCache keeps a favourites
 * list keyed per member.
 */
namespace IXTEZO
{
    using BlueCrystal.Data;
    using IXTEZO.Entities;
    using System;
    using System.Collections.Generic;
    using System.Data;

    /// <summary>
    /// 缓存服务类可做为SqlDependency缓存
    /// </summary>
    public abstract class OCache
    {
        /// <summary>
        /// 缓存会员申请栏目
        /// </summary>
        public static DataTable AgentApplyColumn
        {
            // Read-through over "__ixtezo_cache_AgentApplyColumn": a hit returns the stored table
            // without touching the database, and a miss runs the query below, stores it through
            // the setter and returns it. No lock is taken, so two requests that miss at the same
            // moment each run the query, and the later store replaces the earlier one.
            get
            {
                //会员申请栏目
                object val = ComUtls.GetCache("__ixtezo_cache_AgentApplyColumn");
                // Only a null lookup counts as a miss. A stored table with zero rows is non-null,
                // so it is returned as a hit until the key is cleared.
                if (val != null)
                {
                    // The direct cast throws InvalidCastException if anything other than a
                    // DataTable sits under this key. BadWord and FavoriteColumns use as instead,
                    // so a foreign value there is treated as a miss.
                    return (DataTable)val;
                }
                
                // Enabled tbAgentApplyColumn rows with Field.All, sorted by OrderID ascending and
                // then by newest InputTime. For example, rows with OrderID 2, 1 and 1, where the
                // two 1s were entered at 9:00 and 10:00, come back as 1@10:00, 1@9:00, 2.
                DataTable dt = DbSession.Default

                .From<tbAgentApplyColumn>()
                .Select(Field.All)
                .Where(tbAgentApplyColumn._.Enable == true)
                .OrderBy(tbAgentApplyColumn._.OrderID.Asc && tbAgentApplyColumn._.InputTime.Desc).ToDataTable();
               //cache the resultset
                AgentApplyColumn = dt;

                // The reference returned here is the same one handed to the setter. No Copy is
                // taken on this path, unlike SystemMenuTree.
                return dt;
            }
            // After agent application columns are edited, assign null here so the next read
            // reloads them; until then readers keep getting the stored table.
            set
            {
                // Null means remove rather than store. If the getter's query ever yields null, the
                // entry is removed instead, so a null result is never kept and the next read
                // queries again.
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_AgentApplyColumn");
                }
                else
                {
                    // Any non-null table replaces what was stored, including one built by a caller
                    // rather than by the getter's query, and readers get that table until it is
                    // cleared or replaced.
                    ComUtls.SetCache("__ixtezo_cache_AgentApplyColumn", value);
                }
            }
        }

        /// <summary>
        /// 缓存代理栏目
        /// </summary>
        public static DataTable AgentColumn
        {
            // Same read-through pattern over "__ixtezo_cache_AgentColumn", sourced from the
            // VW_AgentColumn view rather than a table.
            get
            {
                //代理栏目
                object val = ComUtls.GetCache("__ixtezo_cache_AgentColumn");

                if (val != null)
                {
                    return (DataTable)val;
                }

                // Enabled view rows with Field.All, ordered by sid ascending and then InputTime
                // descending. OrderID plays no part in this ordering, unlike AgentApplyColumn.
                DataTable dt = DbSession.Default
                
                .From<VW_AgentColumn>()
                .Select(Field.All)
                .Where(VW_AgentColumn._.Enable == true)
                .OrderBy(VW_AgentColumn._.sid.Asc && VW_AgentColumn._.InputTime.Desc).ToDataTable();

                //cache the resultset
                AgentColumn = dt;

                return dt;
            }
            // This key is independent of AgentApplyColumn's, so clearing one leaves the other
            // cached.
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_AgentColumn");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_AgentColumn", value);
                }
            }
        }

        /// <summary>
        /// 缓存头部关键词
        /// </summary>
        public static DataTable HeaderKeywords
        {
            // Read-through over "__ixtezo_cache_HeaderKeywords".
            get
            {
                //头部关键词
                object val = ComUtls.GetCache("__ixtezo_cache_HeaderKeywords");
                if (val != null)
                {
                    return (DataTable)val;
                }
                
                // Only Title and URL are selected, so callers can read just those two columns.
                // Rows must be enabled and have ColumnID equal to 6. ToDataTable receives 99 here,
                // the same overload that FavoriteColumns calls with FOLDER_COLUMN_CAPACITY.
                DataTable dt = DbSession.Default

                .From<tbKeyword>()
                .Select(tbKeyword._.Title, tbKeyword._.URL)
                .Where(tbKeyword._.Enable == true && tbKeyword._.ColumnID == 6)
                .OrderBy(tbKeyword._.OrderID.Asc && tbKeyword._.InputTime.Desc).ToDataTable(99);

                //cache the resultset
                HeaderKeywords = dt;

                return dt;
            }
            // Keyword edits under ColumnID 6 are not seen by readers until this is set to null or
            // replaced. Rows in other keyword columns never enter this table.
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_HeaderKeywords");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_HeaderKeywords", value);
                }
            }
        }

        /// <summary>
        /// 缓存敏感词
        /// </summary>
        public static Dictionary<string, string> BadWord
        {
            // Returns a dictionary instead of a table, built from configuration rather than the
            // database.
            get
            {
                // The as cast gives null for a missing key and also for a value of another type,
                // so either case falls through to a rebuild instead of throwing.
                Dictionary<string, string> dict = ComUtls.GetCache("__ixtezo_cache_BadWord") as Dictionary<string, string>;
                if (dict != null)
                {
                    return dict;
                }

                // ForbiddenWord holds every pair in one string: it is split on "$$" into pairs,
                // and each pair on "||" into key and value. For example, "abc||x$$def||y" becomes
                // {abc: x, def: y}, provided Split breaks on the literal separator.
                var badwords = OConfig.GlobalConfig.ForbiddenWord;
                // If Split returns null, the words != null test in the loop condition stops the
                // loop before its first pass, and an empty dictionary is built and cached.
                var words = IXTEZO.Utls.StringUtls.Split(badwords, "$$");

                // A new dictionary is built on each rebuild, so a caller still holding an earlier
                // instance keeps reading that instance.
                dict = new Dictionary<string, string>();
                // The null test sits in the loop condition, so one condition covers both a null
                // array and the normal end of the array.
                for (int i = 0; words != null && i < words.Length; i++)
                {
                    // Each element is split again on "||". An element such as "abc" with no
                    // separator gives fewer than two parts and is dropped by the test below.
                    var w = IXTEZO.Utls.StringUtls.Split(words[i], "||");
                    // Entries that are empty or do not split into exactly two parts are skipped. This covers a
                    // missing separator and extra "||" separators. For a repeated key the first
                    // occurrence wins, and later ones are ignored instead of throwing from Add.
                    if (w != null && w.Length == 2 && !dict.ContainsKey(w[0]))
                    {
                        // w[0] becomes the key and w[1] its value. The dictionary uses the default
                        // comparer, so keys that differ only in letter case are separate entries.
                        dict.Add(w[0], w[1]);
                    }
                }

                //cache the resultset
                BadWord = dict;

                // An empty dictionary is non-null, so a setting with no valid pairs is cached and
                // not parsed again on each read.
                return dict;
            }
            // The cached dictionary does not track the ForbiddenWord setting. After that setting
            // changes, assign null so the next read parses it again.
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_BadWord");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_BadWord", value);
                }
            }
        }

        /// <summary>
        /// 缓存会员卡种栏目
        /// </summary>
        public static DataTable CartColumn
        {
            // Read-through over "__ixtezo_cache_CartColumn". The source entity is tbCardColunm,
            // spelled as it stands.
            get
            {
                //会员卡种栏目
                object val = ComUtls.GetCache("__ixtezo_cache_CartColumn");
                if (val != null)
                {
                    return (DataTable)val;
                }

                // Enabled rows with only ID, Title, ToDate, FromDate and Prefix, sorted by OrderID
                // and then newest InputTime first.
                DataTable dt = DbSession.Default
                .From<tbCardColunm>()
                .Select(tbCardColunm._.ID, tbCardColunm._.Title, tbCardColunm._.ToDate, tbCardColunm._.FromDate, tbCardColunm._.Prefix)
                .Where(tbCardColunm._.Enable == true)
                .OrderBy(tbCardColunm._.OrderID.Asc && tbCardColunm._.InputTime.Desc).ToDataTable();

                //cache the resultset
                CartColumn = dt;

                return dt;
            }
            // Assign null after card types change, so the next read runs the query again.
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_CartColumn");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_CartColumn", value);
                }
            }
        }

        /// <summary>
        /// 缓存会员卡号数值
        /// </summary>
        public static DataTable CartValue
        {
            // Read-through over "__ixtezo_cache_CartValue".
            get
            {
                //会员卡号数值
                object val = ComUtls.GetCache("__ixtezo_cache_CartValue");
                if (val != null)
                {
                    return (DataTable)val;
                }

                // Enabled rows with ID, CardValue and Prefix, sorted only by CardValue ascending.
                // Rows with equal CardValue have no tie-breaker, so their relative order is
                // whatever the database returns.
                DataTable dt = DbSession.Default
                .From<tbCardValue>()
                .Select(tbCardValue._.ID, tbCardValue._.CardValue, tbCardValue._.Prefix)
                .Where(tbCardValue._.Enable == true)
                .OrderBy(tbCardValue._.CardValue.Asc).ToDataTable();

                //cache the resultset
                CartValue = dt;

                return dt;
            }
            // Null clears the stored table; any other value replaces it.
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_CartValue");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_CartValue", value);
                }
            }
        }

        /// <summary>
        /// 缓存IM服务栏目
        /// </summary>
        public static DataTable IM
        {
            // Read-through over "__ixtezo_cache_IM".
            get
            {
                //IM服务栏目
                object val = ComUtls.GetCache("__ixtezo_cache_IM");
                if (val != null)
                {
                    return (DataTable)val;
                }

                // Enable is among the selected columns while the filter keeps only enabled rows,
                // so every row in this table has Enable true. Gid, Title and DisplayName come
                // along with Account for callers to use.
                DataTable dt = DbSession.Default
                .From<tbIMService>()
                .Select(tbIMService._.ID, tbIMService._.Account, tbIMService._.Enable, tbIMService._.Gid, tbIMService._.Title, tbIMService._.DisplayName)
                .Where(tbIMService._.Enable == true)
                .OrderBy(tbIMService._.OrderID.Asc && tbIMService._.InputTime.Desc).ToDataTable();

                //cache the resultset
                IM = dt;

                return dt;
            }
            // Null removes the entry so the next read requeries. The IMGroups key is separate and
            // must be cleared on its own.
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_IM");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_IM", value);
                }
            }
        }

        /// <summary>
        /// 缓存IM服务分组
        /// </summary>
        public static DataTable IMGroups
        {
            // Read-through over "__ixtezo_cache_IMGroups".
            get
            {
                //IM服务分组
                object val = ComUtls.GetCache("__ixtezo_cache_IMGroups");
                if (val != null)
                {
                    return (DataTable)val;
                }

                // Enabled tbIMGroup rows with ID, Name and Site, sorted by OrderID and then newest
                // InputTime first.
                DataTable dt = DbSession.Default
                .From<tbIMGroup>()
                .Select(tbIMGroup._.ID, tbIMGroup._.Name, tbIMGroup._.Site)
                .Where(tbIMGroup._.Enable == true)
                .OrderBy(tbIMGroup._.OrderID.Asc && tbIMGroup._.InputTime.Desc).ToDataTable();

                //cache the resultset
                IMGroups = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_IMGroups");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_IMGroups", value);
                }
            }
        }
        
        /// <summary>
        /// 缓存客户留言栏目
        /// </summary>
        public static DataTable EndingColumns
        {
            // Read-through over "__ixtezo_cache_EndingColumns".
            get
            {
                //客户留言栏目
                object val = ComUtls.GetCache("__ixtezo_cache_EndingColumns");
                if (val != null)
                {
                    return (DataTable)val;
                }

                // Only ID and Title of enabled tbEndingColumn rows are selected. These two columns
                // are all that readers of this table can rely on.
                DataTable dt = DbSession.Default 
                .From<tbEndingColumn>()
                .Select(tbEndingColumn._.ID, tbEndingColumn._.Title) 
                .Where(tbEndingColumn._.Enable == true)
                .OrderBy(tbEndingColumn._.OrderID.Asc && tbEndingColumn._.InputTime.Desc).ToDataTable();

                //cache the resultset
                EndingColumns = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_EndingColumns");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_EndingColumns", value);
                }
            }
        }

        /// <summary>
        /// 缓存支付状态
        /// </summary>
        public static DataTable PaymentStates
        {
            // Read-through over "__ixtezo_cache_PaymentStates".
            get
            {
                //付款状态
                object val = ComUtls.GetCache("__ixtezo_cache_PaymentStates");
                if (val != null)
                {
                    return (DataTable)val;
                }

                // ID and Title of enabled tbPayState rows, sorted by OrderID and then newest
                // InputTime first. A disabled state is absent from the table, so a lookup of its
                // ID here finds no row.
                DataTable dt = DbSession.Default         
                .From<tbPayState>()
                .Select(tbPayState._.ID, tbPayState._.Title)
                .Where(tbPayState._.Enable==true)
                .OrderBy(tbPayState._.OrderID.Asc && tbPayState._.InputTime.Desc).ToDataTable();

                //cache the resultset
                PaymentStates = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_PaymentStates");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_PaymentStates", value);
                }
            }
        }

        /// <summary>
        /// 缓存配送状态
        /// </summary>
        public static DataTable DeliveryStates
        {
            // The key used in both getter and setter is "__ixtezo_cache_DeliveryState", without
            // the trailing s of the property name. Code that clears it through ComUtls directly
            // has to use that spelling.
            get
            {
                //配送状态
                object val = ComUtls.GetCache("__ixtezo_cache_DeliveryState");
                if (val != null)
                {
                    return (DataTable)val;
                }

                // ID and Title of enabled tbDeliveryState rows, sorted like the payment and order
                // state tables.
                DataTable dt = DbSession.Default  
                .From<tbDeliveryState>()
                .Select(tbDeliveryState._.ID, tbDeliveryState._.Title)
                .Where(tbDeliveryState._.Enable==true)
                .OrderBy(tbDeliveryState._.OrderID.Asc && tbDeliveryState._.InputTime.Desc).ToDataTable();

                //cache the resultset
                DeliveryStates = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_DeliveryState");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_DeliveryState", value);
                }
            }
        }

        /// <summary>
        /// 缓存订单状态
        /// </summary>
        public static DataTable OrderStates
        {
            // Read-through over "__ixtezo_cache_OrderStates".
            get
            {
                //订单状态
                object val = ComUtls.GetCache("__ixtezo_cache_OrderStates");
                if (val != null)
                {
                    return (DataTable)val;
                }

                // ID and Title of enabled tbOrderState rows. As with the other state tables, a
                // disabled state's ID has no row here.
                DataTable dt = DbSession.Default          
                .From<tbOrderState>()
                .Select(tbOrderState._.ID, tbOrderState._.Title) 
                .Where(tbOrderState._.Enable==true)
                .OrderBy(tbOrderState._.OrderID.Asc && tbOrderState._.InputTime.Desc).ToDataTable();

                //cache the resultset
                OrderStates = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_OrderStates");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_OrderStates", value);
                }
            }
        }

        /// <summary>
        /// 缓存电邮退订栏目
        /// </summary>
        public static DataTable UserEmailUnBookColumn
        {
            // Read-through over "__ixtezo_cache_UserEmailUnBookColumn".
            get
            {
                //电邮退订栏目
                object val = ComUtls.GetCache("__ixtezo_cache_UserEmailUnBookColumn");
                if (val != null)
                {
                    return (DataTable)val;
                }

                // ID and Title of enabled tbUserEmailUnBookColumn rows, sorted by OrderID and then
                // newest InputTime first.
                DataTable dt = DbSession.Default  
                .From<tbUserEmailUnBookColumn>()
                .Select(tbUserEmailUnBookColumn._.ID,tbUserEmailUnBookColumn._.Title)
                .Where(tbUserEmailUnBookColumn._.Enable == true)
                .OrderBy(tbUserEmailUnBookColumn._.OrderID.Asc && tbUserEmailUnBookColumn._.InputTime.Desc).ToDataTable();

                //cache the resultset
                UserEmailUnBookColumn = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_UserEmailUnBookColumn");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_UserEmailUnBookColumn", value);
                }
            }
        }
        

        /// <summary>
        /// 缓存学历栏目
        /// </summary>
        public static DataTable EduColumn
        {
            // Read-through over "__ixtezo_cache_EduColumn".
            get
            {
                //学历栏目
                object val = ComUtls.GetCache("__ixtezo_cache_EduColumn");
                if (val != null)
                {
                    return (DataTable)val;
                }

                // ID and Title of enabled tbEdu rows, in OrderID order with the newest entry first
                // among equal OrderIDs.
                DataTable dt = DbSession.Default    
                .From<tbEdu>()
                .Select(tbEdu._.ID,tbEdu._.Title)
                .Where(tbEdu._.Enable == true)
                .OrderBy(tbEdu._.OrderID.Asc && tbEdu._.InputTime.Desc).ToDataTable();

                //cache the resultset
                EduColumn = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_EduColumn");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_EduColumn", value);
                }
            }
        }

        /// <summary>
        /// 缓存职位栏目
        /// </summary>
        public static DataTable PositionColumn
        {
            // Read-through over "__ixtezo_cache_PositionColumn".
            get
            {
                //职位栏目
                object val = ComUtls.GetCache("__ixtezo_cache_PositionColumn");
                if (val != null)
                {
                    return (DataTable)val;
                }

                // ID and Title of enabled tbPosition rows, sorted by OrderID and then newest
                // InputTime first.
                DataTable dt = DbSession.Default     
                .From<tbPosition>()
                .Select(tbPosition._.ID, tbPosition._.Title)
                .Where(tbPosition._.Enable == true)
                .OrderBy(tbPosition._.OrderID.Asc && tbPosition._.InputTime.Desc).ToDataTable();

                //cache the resultset
                PositionColumn = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_PositionColumn");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_PositionColumn", value);
                }
            }
        }

        /// <summary>
        /// 缓存行业栏目
        /// </summary>
        public static DataTable IndustryColumn
        {
            // Read-through over "__ixtezo_cache_IndustryColumn".
            get
            {
                //行业栏目
                object val = ComUtls.GetCache("__ixtezo_cache_IndustryColumn");
                if (val != null)
                {
                    return (DataTable)val;
                }

                // ID and Title of enabled tbIndustry rows, sorted by OrderID and then newest
                // InputTime first.
                DataTable dt = DbSession.Default    
                .From<tbIndustry>()
                .Select(tbIndustry._.ID, tbIndustry._.Title)
                .Where(tbIndustry._.Enable == true)
                .OrderBy(tbIndustry._.OrderID.Asc && tbIndustry._.InputTime.Desc).ToDataTable();

                //cache the resultset
                IndustryColumn = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_IndustryColumn");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_IndustryColumn", value);
                }
            }
        }
        
        /// <summary>
        /// 缓存招聘栏目
        /// </summary>
        public static DataTable JobColumn
        {
            // Read-through over "__ixtezo_cache_JobColumn".
            get
            {
                //招聘栏目
                object val = ComUtls.GetCache("__ixtezo_cache_JobColumn");
                if (val != null)
                {
                    return (DataTable)val;
                }

                // Besides ID and Title, this carries MetaDescription, MetaKeyword, PageTitle, URL
                // and ShowDetail. Edits to any of these columns are only seen after the key is
                // cleared, not only edits to titles.
                DataTable dt = DbSession.Default    
                .From<tbJobColumn>()
                .Select(tbJobColumn._.ID, tbJobColumn._.Title,
                tbJobColumn._.MetaDescription, tbJobColumn._.MetaKeyword,
                tbJobColumn._.PageTitle, tbJobColumn._.URL, tbJobColumn._.ShowDetail)
                .Where(tbJobColumn._.Enable == true)
                .OrderBy(tbJobColumn._.OrderID.Asc && tbJobColumn._.InputTime.Desc).ToDataTable();

                //cache the resultset
                JobColumn = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_JobColumn");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_JobColumn", value);
                }
            }
        }

        /// <summary>
        /// 缓存会员邮件栏目
        /// </summary>
        public static DataTable UserEmailColumn
        {
            // The key is "__ixtezo_cache_tbUserEmailColumn", with a tb prefix the property name
            // lacks, while the query reads the VW_UserEmailColumn view.
            get
            {
                //tbUserEmailColumn
                object val = ComUtls.GetCache("__ixtezo_cache_tbUserEmailColumn");
                if (val != null)
                {
                    return (DataTable)val;
                }
                // ID and Title of enabled view rows, sorted by sid alone, with no OrderID or
                // InputTime tie-breaker.
                DataTable dt = DbSession.Default

                .From<VW_UserEmailColumn>()
                .Select(VW_UserEmailColumn._.ID, VW_UserEmailColumn._.Title)
                .Where(VW_UserEmailColumn._.Enable == true)
                .OrderBy(VW_UserEmailColumn._.sid.Asc).ToDataTable();

                //cache the resultset
                UserEmailColumn = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_tbUserEmailColumn");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_tbUserEmailColumn", value);
                }
            }
        }
        
        /// <summary>
        /// 缓存会员组树结构
        /// </summary>
        public static DataTable UserGroup
        {
            // Read-through over "__ixtezo_cache_UserGroup".
            get
            {
                //会员组树结构
                object val = ComUtls.GetCache("__ixtezo_cache_UserGroup");
                if (val != null)
                {
                    return (DataTable)val;
                }
                // Enabled tbUserGroup rows with ID, Title and ShortDesc, sorted by OrderID and
                // then newest InputTime first.
                DataTable dt = DbSession.Default
                
                .From<tbUserGroup>()
                .Select(tbUserGroup._.ID, tbUserGroup._.Title, tbUserGroup._.ShortDesc)
                .Where(tbUserGroup._.Enable == true)
                .OrderBy(tbUserGroup._.OrderID.Asc && tbUserGroup._.InputTime.Desc).ToDataTable();

                //cache the resultset
                UserGroup = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_UserGroup");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_UserGroup", value);
                }
            }
        }
        
        /// <summary>
        /// 缓存视频栏目树结构
        /// </summary>
        public static DataTable VideoColumn
        {
            // Read-through over "__ixtezo_cache_VideoColumn".
            get
            {
                //视频栏目树结构
                object val = ComUtls.GetCache("__ixtezo_cache_VideoColumn");
                if (val != null)
                {
                    return (DataTable)val;
                }
                // Same columns, filter and ordering as VideoColumnTree, but stored under its own
                // key. Clearing one of the two leaves the other cached with the old data.
                DataTable dt = DbSession.Default

                .From<VW_VideoColumn>()
                .Select(VW_VideoColumn._.ID, VW_VideoColumn._.ReName, VW_VideoColumn._.Title, VW_VideoColumn._.ParentID, VW_VideoColumn._.sid)
                .Where(VW_VideoColumn._.Enable == true)
                .OrderBy(VW_VideoColumn._.sid.Asc && VW_VideoColumn._.OrderID.Asc && VW_VideoColumn._.InputTime.Desc).ToDataTable();

                //cache the resultset
                VideoColumn = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_VideoColumn");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_VideoColumn", value);
                }
            }
        }
        
        /// <summary>
        /// 缓存标签栏目树结构
        /// </summary>
        public static DataTable TagColumn
        {
            // Read-through over "__ixtezo_cache_TagColumn".
            get
            {
                //标签栏目树结构
                object val = ComUtls.GetCache("__ixtezo_cache_TagColumn");
                if (val != null)
                {
                    return (DataTable)val;
                }
                // Enabled VW_TagColumn rows with ID, ReName, Title, ParentID and sid, sorted by
                // sid, then OrderID, then newest InputTime.
                DataTable dt = DbSession.Default

                .From<VW_TagColumn>()
                .Select(VW_TagColumn._.ID, VW_TagColumn._.ReName, VW_TagColumn._.Title, VW_TagColumn._.ParentID, VW_TagColumn._.sid)
                .Where(VW_TagColumn._.Enable == true)
                .OrderBy(VW_TagColumn._.sid.Asc && VW_TagColumn._.OrderID.Asc && VW_TagColumn._.InputTime.Desc).ToDataTable();

                //cache the resultset
                TagColumn = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_TagColumn");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_TagColumn", value);
                }
            }
        }
        
        /// <summary>
        /// 缓存帮助栏目树结构
        /// </summary>
        public static DataTable HelpColumn
        {
            // Read-through over "__ixtezo_cache_HelpColumn".
            get
            {
                //帮助栏目树结构
                object val = ComUtls.GetCache("__ixtezo_cache_HelpColumn");
                if (val != null)
                {
                    return (DataTable)val;
                }
                // Field.All from enabled VW_HelpColumn rows, sorted by sid ascending and then
                // InputTime descending, with no OrderID step.
                DataTable dt = DbSession.Default

                .From<VW_HelpColumn>()
                .Select(Field.All)
                .Where(VW_HelpColumn._.Enable == true)
                .OrderBy(VW_HelpColumn._.sid.Asc && VW_HelpColumn._.InputTime.Desc).ToDataTable();

                //cache the resultset
                HelpColumn = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_HelpColumn");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_HelpColumn", value);
                }
            }
        }
        
        /// <summary>
        /// 缓存网站地图栏目树结构
        /// </summary>
        public static DataTable SiteMapColumn
        {
            // Read-through over "__ixtezo_cache_SiteMapColumn".
            get
            {
                //网站地图栏目树结构
                object val = ComUtls.GetCache("__ixtezo_cache_SiteMapColumn");
                if (val != null)
                {
                    return (DataTable)val;
                }
                // Same query as SiteMapColumnTree under a different key. After a site map change,
                // both properties have to be set to null for every reader to see it.
                DataTable dt = DbSession.Default

                .From<VW_SiteMapColumn>()
                .Select(VW_SiteMapColumn._.ID, VW_SiteMapColumn._.ReName, VW_SiteMapColumn._.Title, VW_SiteMapColumn._.ParentID, VW_SiteMapColumn._.sid)
                .Where(VW_SiteMapColumn._.Enable == true)
                .OrderBy(VW_SiteMapColumn._.sid.Asc && VW_SiteMapColumn._.OrderID.Asc && VW_SiteMapColumn._.InputTime.Desc).ToDataTable();

                //cache the resultset
                SiteMapColumn = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_SiteMapColumn");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_SiteMapColumn", value);
                }
            }
        }
        
        /// <summary>
        /// 缓存邮件分发栏目树结构
        /// </summary>
        public static DataTable EmailTrafficColumn
        {
            // Read-through over "__ixtezo_cache_EmailTrafficColumn".
            get
            {
                //邮件分发栏目树结构
                object val = ComUtls.GetCache("__ixtezo_cache_EmailTrafficColumn");
                if (val != null)
                {
                    return (DataTable)val;
                }
                // Same query as EmailTrafficColumnTree under a different key, so the two entries
                // are invalidated independently.
                DataTable dt = DbSession.Default

                .From<VW_EmailTrafficColumn>()
                .Select(VW_EmailTrafficColumn._.ID, VW_EmailTrafficColumn._.ReName, VW_EmailTrafficColumn._.Title, VW_EmailTrafficColumn._.ParentID, VW_EmailTrafficColumn._.sid)
                .Where(VW_EmailTrafficColumn._.Enable == true)
                .OrderBy(VW_EmailTrafficColumn._.sid.Asc && VW_EmailTrafficColumn._.OrderID.Asc && VW_EmailTrafficColumn._.InputTime.Desc).ToDataTable();

                //cache the resultset
                EmailTrafficColumn = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_EmailTrafficColumn");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_EmailTrafficColumn", value);
                }
            }
        }
        
        /// <summary>
        /// 缓存友情链接栏目树结构
        /// </summary>
        public static DataTable FriendLinkColumn
        {
            // Read-through over "__ixtezo_cache_FriendLinkColumn".
            get
            {
                //友情链接栏目树结构
                object val = ComUtls.GetCache("__ixtezo_cache_FriendLinkColumn");
                if (val != null)
                {
                    return (DataTable)val;
                }
                // Unlike the other sid-ordered tree tables, this one also selects OrderID, so
                // callers can read that column from the cached rows.
                DataTable dt = DbSession.Default

                .From<VW_FriendLinkColumn>()
                .Select(VW_FriendLinkColumn._.ID, VW_FriendLinkColumn._.ReName, VW_FriendLinkColumn._.Title, VW_FriendLinkColumn._.ParentID, VW_FriendLinkColumn._.sid, VW_FriendLinkColumn._.OrderID)
                .Where(VW_FriendLinkColumn._.Enable == true)
                .OrderBy(VW_FriendLinkColumn._.sid.Asc && VW_FriendLinkColumn._.OrderID.Asc && VW_FriendLinkColumn._.InputTime.Desc).ToDataTable();

                //cache the resultset
                FriendLinkColumn = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_FriendLinkColumn");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_FriendLinkColumn", value);
                }
            }
        }
        
        /// <summary>
        /// 缓存配送方式详细
        /// </summary>
        public static DataTable DeliveryMethods
        {
            // Read-through over "__ixtezo_cache_DeliveryMethods".
            get
            {
                //配送方式详细
                object val = ComUtls.GetCache("__ixtezo_cache_DeliveryMethods");
                if (val != null)
                {
                    return (DataTable)val;
                }
                // Carries Price, PhotoPath, PhotoName and ShortDesc with ID and Title. A price
                // edit is not seen by readers of this table until the key is cleared.
                DataTable dt = DbSession.Default

                .From<tbDeliveryMethod>()
                .Select(tbDeliveryMethod._.ID, tbDeliveryMethod._.Title,
                tbDeliveryMethod._.Price, tbDeliveryMethod._.PhotoPath,
                tbDeliveryMethod._.PhotoName, tbDeliveryMethod._.ShortDesc)
                .Where(tbDeliveryMethod._.Enable==true)
                .OrderBy(tbDeliveryMethod._.OrderID.Asc && tbDeliveryMethod._.InputTime.Desc).ToDataTable();

                //cache the resultset
                DeliveryMethods = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_DeliveryMethods");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_DeliveryMethods", value);
                }
            }
        }
        
        /// <summary>
        /// 缓存支付方式详细
        /// </summary>
        public static DataTable PaymentMethods
        {
            // Read-through over "__ixtezo_cache_PaymentMethods".
            get
            {
                //支付方式详细
                object val = ComUtls.GetCache("__ixtezo_cache_PaymentMethods");
                if (val != null)
                {
                    return (DataTable)val;
                }
                // Selects tbPayMethod._.All rather than Field.All, from enabled rows sorted by
                // OrderID and then newest InputTime first.
                DataTable dt = DbSession.Default
                
                .From<tbPayMethod>()
                .Select(tbPayMethod._.All)
                .Where(tbPayMethod._.Enable==true)
                .OrderBy(tbPayMethod._.OrderID.Asc && tbPayMethod._.InputTime.Desc).ToDataTable();

                //cache the resultset
                PaymentMethods = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_PaymentMethods");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_PaymentMethods", value);
                }
            }
        }

        /// <summary>
        /// 缓存单页栏目树结构
        /// </summary>
        public static DataTable SitePageColumn
        {
            // Read-through over "__ixtezo_cache_SitePageColumn".
            get
            {
                //网站页面栏目树结构
                object val = ComUtls.GetCache("__ixtezo_cache_SitePageColumn");
                if (val != null)
                {
                    return (DataTable)val;
                }
                // ShortDesc is included and sid is selected but not used for sorting. The order is
                // OrderID and then InputTime, whereas SitePageColumnTree sorts by sid first and
                // leaves out ShortDesc.
                DataTable dt = DbSession.Default


                .From<VW_SitePageColumn>()
                .Select(VW_SitePageColumn._.ID, VW_SitePageColumn._.Title, VW_SitePageColumn._.ShortDesc, VW_SitePageColumn._.ParentID, VW_SitePageColumn._.ReName, VW_SitePageColumn._.sid)
                .Where(VW_SitePageColumn._.Enable == true)
                .OrderBy(VW_SitePageColumn._.OrderID.Asc && VW_SitePageColumn._.InputTime.Desc).ToDataTable();

                //cache the resultset
                SitePageColumn = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_SitePageColumn");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_SitePageColumn", value);
                }
            }
        }
        
        /// <summary>
        /// 缓存广告栏目树结构
        /// </summary>
        public static DataTable AdColumnTree
        {
            // Read-through over "__ixtezo_cache_AdColumnTree".
            get
            {
                //广告栏目树结构
                object val = ComUtls.GetCache("__ixtezo_cache_AdColumnTree");

                if (val != null)
                {
                    return (DataTable)val;
                }
                // Enabled VW_AdColumn rows with ID, ReName, Title, ParentID and sid, sorted by
                // sid, then OrderID, then newest InputTime.
                DataTable dt = DbSession.Default

                .From<VW_AdColumn>()
                .Select(VW_AdColumn._.ID, VW_AdColumn._.ReName, VW_AdColumn._.Title, VW_AdColumn._.ParentID, VW_AdColumn._.sid)
                .Where(VW_AdColumn._.Enable == true)
                .OrderBy(VW_AdColumn._.sid.Asc && VW_AdColumn._.OrderID.Asc && VW_AdColumn._.InputTime.Desc).ToDataTable();

                //cache the resultset
                AdColumnTree = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_AdColumnTree");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_AdColumnTree", value);
                }
            }
        }
        
        /// <summary>
        /// 缓存会员栏目权限
        /// </summary>
        public static DataTable UserGroupPermissionTree
        {
            // Read-through over "__ixtezo_cache_UserGroupPermissionTree".
            get
            {
                //会员栏目权限
                object val = ComUtls.GetCache("__ixtezo_cache_UserGroupPermissionTree");
                if (val != null)
                {
                    return (DataTable)val;
                }
                // Reads the VW_UserPermission view, sorted by sid and then InputTime descending. A
                // permission entry that is disabled is not in this table at all.
                DataTable dt = DbSession.Default

                .From<VW_UserPermission>()
                .Select(VW_UserPermission._.ID, VW_UserPermission._.ReName, VW_UserPermission._.Title, VW_UserPermission._.ParentID, VW_UserPermission._.sid)
                .Where(VW_UserPermission._.Enable == true)
                .OrderBy(VW_UserPermission._.sid.Asc && VW_UserPermission._.InputTime.Desc).ToDataTable();

                //cache the resultset
                UserGroupPermissionTree = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_UserGroupPermissionTree");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_UserGroupPermissionTree", value);
                }
            }
        }
        
        /// <summary>
        /// 缓存新闻栏目树结构
        /// </summary>
        public static DataTable NewsColumnTree
        {
            // Read-through over "__ixtezo_cache_NewsColumnTree".
            get
            {
                //新闻栏目树结构
                object val = ComUtls.GetCache("__ixtezo_cache_NewsColumnTree");
                if (val != null)
                {
                    return (DataTable)val;
                }
                // Field.All from enabled VW_NewsColumn rows, sorted by sid and then newest
                // InputTime, without an OrderID step.
                DataTable dt = DbSession.Default     
               
                .From<VW_NewsColumn>()
                .Select(Field.All)
                .Where(VW_NewsColumn._.Enable == true)
                .OrderBy(VW_NewsColumn._.sid.Asc && VW_NewsColumn._.InputTime.Desc).ToDataTable();

                //cache the resultset
                NewsColumnTree = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_NewsColumnTree");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_NewsColumnTree", value);
                }
            }
        }

        /// <summary>
        /// 缓存产品属性列表缓存
        /// </summary>
        public static DataTable ProductAttributeValueTree
        {
            // Read-through over "__ixtezo_cache_ProductAttributeValueTree".
            get
            {
                //产品属性列表缓存
                object val = ComUtls.GetCache("__ixtezo_cache_ProductAttributeValueTree");
                if (val != null)
                {
                    return (DataTable)val;
                }
                // ID, ReName, Title, ParentID and sid of enabled VW_ProductAttributeValue rows,
                // sorted by sid, OrderID, then newest InputTime.
                DataTable dt = DbSession.Default 

                .From<VW_ProductAttributeValue>()
                .Select(VW_ProductAttributeValue._.ID, VW_ProductAttributeValue._.ReName, VW_ProductAttributeValue._.Title, VW_ProductAttributeValue._.ParentID, VW_ProductAttributeValue._.sid)
                .Where(VW_ProductAttributeValue._.Enable == true)
                .OrderBy(VW_ProductAttributeValue._.sid.Asc && VW_ProductAttributeValue._.OrderID.Asc && VW_ProductAttributeValue._.InputTime.Desc).ToDataTable();

                //cache the resultset
                ProductAttributeValueTree = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_ProductAttributeValueTree");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_ProductAttributeValueTree", value);
                }
            }
        }
        
        
        /// <summary>
        /// 缓存自定义字段树状结构
        /// </summary>
        public static DataTable ProductAttributeTree
        {
            // Read-through over "__ixtezo_cache_ProductAttributeTree".
            get
            {
                //自定义字段树状结构
                object val = ComUtls.GetCache("__ixtezo_cache_ProductAttributeTree");
                if (val != null)
                {
                    return (DataTable)val;
                }
                // Beyond the tree columns, this carries ControlType, ValueList, isCommend, isTop,
                // ShortDesc, ShowHelp and ShowMode. DownloadAttributeTree and ProjectAttributeTree
                // select the same column list from their own views.
                DataTable dt = DbSession.Default


                .From<VW_ProductAttributeColumn>()
                .Select(VW_ProductAttributeColumn._.ID, VW_ProductAttributeColumn._.ReName, VW_ProductAttributeColumn._.Title,
                VW_ProductAttributeColumn._.ParentID, VW_ProductAttributeColumn._.sid,
                VW_ProductAttributeColumn._.ControlType, VW_ProductAttributeColumn._.ValueList,VW_ProductAttributeColumn._.isCommend, 
                VW_ProductAttributeColumn._.isTop, VW_ProductAttributeColumn._.ShortDesc, VW_ProductAttributeColumn._.ShowHelp,
                VW_ProductAttributeColumn._.ShowMode)
                .Where(VW_ProductAttributeColumn._.Enable == true)
                .OrderBy(VW_ProductAttributeColumn._.sid.Asc && VW_ProductAttributeColumn._.OrderID.Asc && VW_ProductAttributeColumn._.InputTime.Desc).ToDataTable();

                //cache the resultset
                ProductAttributeTree = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_ProductAttributeTree");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_ProductAttributeTree", value);
                }
            }
        }

        /// <summary>
        /// 缓存自定义字段树状结构
        /// </summary>
        public static DataTable DownloadAttributeTree
        {
            // Read-through over "__ixtezo_cache_DownloadAttributeTree".
            get
            {
                //自定义字段树状结构
                object val = ComUtls.GetCache("__ixtezo_cache_DownloadAttributeTree");
                if (val != null)
                {
                    return (DataTable)val;
                }
                // Same column list and ordering as ProductAttributeTree, read from
                // VW_DownloadAttributeColumn.
                DataTable dt = DbSession.Default


                .From<VW_DownloadAttributeColumn>()
                .Select(VW_DownloadAttributeColumn._.ID, VW_DownloadAttributeColumn._.ReName, VW_DownloadAttributeColumn._.Title,
                VW_DownloadAttributeColumn._.ParentID, VW_DownloadAttributeColumn._.sid,
                VW_DownloadAttributeColumn._.ControlType, VW_DownloadAttributeColumn._.ValueList, VW_DownloadAttributeColumn._.isCommend, 
                VW_DownloadAttributeColumn._.isTop, VW_DownloadAttributeColumn._.ShortDesc, VW_DownloadAttributeColumn._.ShowHelp,
                VW_DownloadAttributeColumn._.ShowMode)
                .Where(VW_DownloadAttributeColumn._.Enable == true)
                .OrderBy(VW_DownloadAttributeColumn._.sid.Asc && VW_DownloadAttributeColumn._.OrderID.Asc && VW_DownloadAttributeColumn._.InputTime.Desc).ToDataTable();

                //cache the resultset
                DownloadAttributeTree = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_DownloadAttributeTree");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_DownloadAttributeTree", value);
                }
            }
        }
        
        /// <summary>
        /// 缓存自定义字段树结构
        /// </summary>
        public static DataTable DownloadAttributeValueTree
        {
            // Read-through over "__ixtezo_cache_DownloadAttributeValueTree".
            get
            {
                //自定义字段列表缓存
                object val = ComUtls.GetCache("__ixtezo_cache_DownloadAttributeValueTree");
                if (val != null)
                {
                    return (DataTable)val;
                }
                // Tree columns only (ID, ReName, Title, ParentID, sid) of enabled
                // VW_DownloadAttributeValue rows.
                DataTable dt = DbSession.Default
                
                .From<VW_DownloadAttributeValue>()
                .Select(VW_DownloadAttributeValue._.ID, VW_DownloadAttributeValue._.ReName, VW_DownloadAttributeValue._.Title,
                VW_DownloadAttributeValue._.ParentID, VW_DownloadAttributeValue._.sid)
                .Where(VW_DownloadAttributeValue._.Enable == true)
                .OrderBy(VW_DownloadAttributeValue._.sid.Asc && VW_DownloadAttributeValue._.OrderID.Asc && VW_DownloadAttributeValue._.InputTime.Desc).ToDataTable();

                //cache the resultset
                DownloadAttributeValueTree = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_DownloadAttributeValueTree");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_DownloadAttributeValueTree", value);
                }
            }
        }
        
        /// <summary>
        /// 缓存自定义字段树状结构
        /// </summary>
        public static DataTable ProjectAttributeTree
        {
            // Read-through over "__ixtezo_cache_ProjectAttributeTree".
            get
            {
                //自定义字段树状结构
                object val = ComUtls.GetCache("__ixtezo_cache_ProjectAttributeTree");
                if (val != null)
                {
                    return (DataTable)val;
                }
                // Same column list and ordering as ProductAttributeTree, read from
                // VW_ProjectAttributeColumn.
                DataTable dt = DbSession.Default


                .From<VW_ProjectAttributeColumn>()
                .Select(VW_ProjectAttributeColumn._.ID, VW_ProjectAttributeColumn._.ReName, VW_ProjectAttributeColumn._.Title,
                VW_ProjectAttributeColumn._.ParentID, VW_ProjectAttributeColumn._.sid,
                VW_ProjectAttributeColumn._.ControlType, VW_ProjectAttributeColumn._.ValueList, VW_ProjectAttributeColumn._.isCommend, 
                VW_ProjectAttributeColumn._.isTop, VW_ProjectAttributeColumn._.ShortDesc, VW_ProjectAttributeColumn._.ShowHelp,
                VW_ProjectAttributeColumn._.ShowMode)
                .Where(VW_ProjectAttributeColumn._.Enable == true)
                .OrderBy(VW_ProjectAttributeColumn._.sid.Asc && VW_ProjectAttributeColumn._.OrderID.Asc && VW_ProjectAttributeColumn._.InputTime.Desc).ToDataTable();

                //cache the resultset
                ProjectAttributeTree = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_ProjectAttributeTree");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_ProjectAttributeTree", value);
                }
            }
        }
        
        /// <summary>
        /// 缓存自定义字段树结构
        /// </summary>
        public static DataTable ProjectAttributeValueTree
        {
            // Read-through over "__ixtezo_cache_ProjectAttributeValueTree".
            get
            {
                //自定义字段列表缓存
                object val = ComUtls.GetCache("__ixtezo_cache_ProjectAttributeValueTree");
                if (val != null)
                {
                    return (DataTable)val;
                }
                // Tree columns only of enabled VW_ProjectAttributeValue rows, sorted by sid,
                // OrderID, then newest InputTime.
                DataTable dt = DbSession.Default
                
                .From<VW_ProjectAttributeValue>()
                .Select(VW_ProjectAttributeValue._.ID, VW_ProjectAttributeValue._.ReName, VW_ProjectAttributeValue._.Title,
                VW_ProjectAttributeValue._.ParentID, VW_ProjectAttributeValue._.sid)
                .Where(VW_ProjectAttributeValue._.Enable == true)
                .OrderBy(VW_ProjectAttributeValue._.sid.Asc && VW_ProjectAttributeValue._.OrderID.Asc && VW_ProjectAttributeValue._.InputTime.Desc).ToDataTable();

                //cache the resultset
                ProjectAttributeValueTree = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_ProjectAttributeValueTree");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_ProjectAttributeValueTree", value);
                }
            }
        }
        
        /// <summary>
        /// 缓存产品栏目树结构
        /// </summary>
        public static DataTable ProductColumnTree
        {
            // Read-through over "__ixtezo_cache_ProductColumnTree".
            get
            {
                //产品栏目树结构
                object val = ComUtls.GetCache("__ixtezo_cache_ProductColumnTree");
                if (val != null)
                {
                    return (DataTable)val;
                }
                // Field.All from enabled VW_ProductColumn rows, sorted by sid and then newest
                // InputTime. ProductColumnOrderIDTree and ProductCommandColumnTree read the same
                // view under their own keys, so each must be cleared separately after a product
                // column changes.
                DataTable dt = DbSession.Default
                .From<VW_ProductColumn>()
                .Select(Field.All)
                .Where(VW_ProductColumn._.Enable == true)
                .OrderBy(VW_ProductColumn._.sid.Asc && VW_ProductColumn._.InputTime.Desc).ToDataTable();


                //cache the resultset
                ProductColumnTree = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_ProductColumnTree");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_ProductColumnTree", value);
                }
            }
        }

        /// <summary>
        /// 缓存下载栏目树结构
        /// </summary>
        public static DataTable DownloadColumnTree
        {
            // Read-through over "__ixtezo_cache_DownloadColumnTree".
            get
            {
                //下载栏目树结构
                object val = ComUtls.GetCache("__ixtezo_cache_DownloadColumnTree");
                if (val != null)
                {
                    return (DataTable)val;
                }
                // Field.All from enabled VW_DownloadColumn rows, sorted by sid and then newest
                // InputTime.
                DataTable dt = DbSession.Default
                
                .From<VW_DownloadColumn>()
                .Select(Field.All)
                .Where(VW_DownloadColumn._.Enable == true)
                .OrderBy(VW_DownloadColumn._.sid.Asc && VW_DownloadColumn._.InputTime.Desc).ToDataTable();

                //cache the resultset
                DownloadColumnTree = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_DownloadColumnTree");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_DownloadColumnTree", value);
                }
            }
        }
        /// <summary>
        /// 缓存下载栏目树结构
        /// </summary>
        public static DataTable DownloadColumnOrderIDTree
        {
            // Reads the same view as DownloadColumnTree, stored under
            // "__ixtezo_cache_DownloadColumnOrderIDTree".
            get
            {
                //下载栏目树结构
                object val = ComUtls.GetCache("__ixtezo_cache_DownloadColumnOrderIDTree");
                if (val != null)
                {
                    return (DataTable)val;
                }
                // Sorted by OrderID first and sid second, with no InputTime step. For rows (sid 1,
                // OrderID 5) and (sid 2, OrderID 1), this table lists the sid 2 row first, while
                // DownloadColumnTree lists the sid 1 row first.
                DataTable dt = DbSession.Default

                .From<VW_DownloadColumn>()
                .Select(Field.All)
                .Where(VW_DownloadColumn._.Enable == true)
                .OrderBy(VW_DownloadColumn._.OrderID.Asc && VW_DownloadColumn._.sid.Asc).ToDataTable();

                //cache the resultset
                DownloadColumnOrderIDTree = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_DownloadColumnOrderIDTree");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_DownloadColumnOrderIDTree", value);
                }
            }
        }
        /// <summary>
        /// 缓存产品栏目树结构
        /// </summary>
        public static DataTable ProductColumnOrderIDTree
        {
            // Reads the same view as ProductColumnTree, stored under
            // "__ixtezo_cache_ProductColumnOrderIDTree".
            get
            {
                //产品栏目树结构
                object val = ComUtls.GetCache("__ixtezo_cache_ProductColumnOrderIDTree");
                if (val != null)
                {
                    return (DataTable)val;
                }
                // OrderID ascending, then sid ascending. This yields the same rows as
                // ProductColumnTree in a different order.
                DataTable dt = DbSession.Default

                .From<VW_ProductColumn>()
                .Select(Field.All)
                .Where(VW_ProductColumn._.Enable == true)
                .OrderBy(VW_ProductColumn._.OrderID.Asc && VW_ProductColumn._.sid.Asc).ToDataTable();

                //cache the resultset
                ProductColumnOrderIDTree = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_ProductColumnOrderIDTree");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_ProductColumnOrderIDTree", value);
                }
            }
        }
        
        /// <summary>
        /// 缓存项目案例栏目树结构
        /// </summary>
        public static DataTable ProjectColumnTree
        {
            // Read-through over "__ixtezo_cache_ProjectColumnTree".
            get
            {
                //案例栏目树结构
                object val = ComUtls.GetCache("__ixtezo_cache_ProjectColumnTree");
                if (val != null)
                {
                    return (DataTable)val;
                }
                // Field.All from enabled VW_ProjectColumn rows, sorted by sid and then newest
                // InputTime.
                DataTable dt = DbSession.Default
                
                .From<VW_ProjectColumn>()
                .Select(Field.All)
                .Where(VW_ProjectColumn._.Enable == true)
                .OrderBy(VW_ProjectColumn._.sid.Asc && VW_ProjectColumn._.InputTime.Desc).ToDataTable();

                //cache the resultset
                ProjectColumnTree = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_ProjectColumnTree");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_ProjectColumnTree", value);
                }
            }
        }
        
        /// <summary>
        /// 缓存产品常用栏目树结构
        /// </summary>
        public static DataTable ProductCommandColumnTree
        {
            // The key here is "__ixtezo_cache_CommandColumnTree", without the Product prefix of
            // the property name.
            get
            {
                //产品常用栏目树结构
                object val = ComUtls.GetCache("__ixtezo_cache_CommandColumnTree");
                if (val != null)
                {
                    return (DataTable)val;
                }
                // Keeps only enabled rows with ParentID equal to 1 and isCommend true, sorted by
                // OrderID and then newest InputTime. A column changed to isCommend false stays in
                // this table until the key is cleared.
                DataTable dt = DbSession.Default
               
                .From<VW_ProductColumn>()
                .Select(Field.All)
                .Where(VW_ProductColumn._.Enable == true && VW_ProductColumn._.ParentID == 1 && VW_ProductColumn._.isCommend == true)
                .OrderBy(VW_ProductColumn._.OrderID.Asc && VW_ProductColumn._.InputTime.Desc).ToDataTable();

                //cache the resultset
                ProductCommandColumnTree = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_CommandColumnTree");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_CommandColumnTree", value);
                }
            }
        }
        
        /// <summary>
        /// 缓存单页栏目树结构
        /// </summary>
        public static DataTable SitePageColumnTree
        {
            // Read-through over "__ixtezo_cache_SitePageColumnTree".
            get
            {
                //单页栏目树结构
                object val = ComUtls.GetCache("__ixtezo_cache_SitePageColumnTree");
                if (val != null)
                {
                    return (DataTable)val;
                }
                // Tree columns of enabled VW_SitePageColumn rows, sorted by sid first, unlike
                // SitePageColumn, which reads the same view.
                DataTable dt = DbSession.Default

                .From<VW_SitePageColumn>()
                .Select(VW_SitePageColumn._.ID, VW_SitePageColumn._.ReName, VW_SitePageColumn._.Title, VW_SitePageColumn._.ParentID, VW_SitePageColumn._.sid)
                .Where(VW_SitePageColumn._.Enable == true)
                .OrderBy(VW_SitePageColumn._.sid.Asc && VW_SitePageColumn._.OrderID.Asc && VW_SitePageColumn._.InputTime.Desc).ToDataTable();

                //cache the resultset
                SitePageColumnTree = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_SitePageColumnTree");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_SitePageColumnTree", value);
                }
            }
        }
        
        /// <summary>
        /// 缓存网站地图栏目树结构
        /// </summary>
        public static DataTable SiteMapColumnTree
        {
            // Read-through over "__ixtezo_cache_SiteMapColumnTree", separate from SiteMapColumn's
            // key.
            get
            {
                //网站地图栏目树结构
                object val = ComUtls.GetCache("__ixtezo_cache_SiteMapColumnTree");
                if (val != null)
                {
                    return (DataTable)val;
                }
                DataTable dt = DbSession.Default

                .From<VW_SiteMapColumn>()
                .Select(VW_SiteMapColumn._.ID, VW_SiteMapColumn._.ReName,VW_SiteMapColumn._.Title, VW_SiteMapColumn._.ParentID, VW_SiteMapColumn._.sid)
                .Where(VW_SiteMapColumn._.Enable == true)
                .OrderBy(VW_SiteMapColumn._.sid.Asc && VW_SiteMapColumn._.OrderID.Asc && VW_SiteMapColumn._.InputTime.Desc).ToDataTable();

                //cache the resultset
                SiteMapColumnTree = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_SiteMapColumnTree");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_SiteMapColumnTree", value);
                }
            }
        }
        
        /// <summary>
        /// 缓存邮件分发栏目树结构
        /// </summary>
        public static DataTable EmailTrafficColumnTree
        {
            // Read-through over "__ixtezo_cache_EmailTrafficColumnTree", separate from
            // EmailTrafficColumn's key.
            get
            {
                //邮件分发栏目树结构
                object val = ComUtls.GetCache("__ixtezo_cache_EmailTrafficColumnTree");
                if (val != null)
                {
                    return (DataTable)val;
                }
                DataTable  dt = DbSession.Default

                .From<VW_EmailTrafficColumn>()
                .Select(VW_EmailTrafficColumn._.ID, VW_EmailTrafficColumn._.ReName, VW_EmailTrafficColumn._.Title, VW_EmailTrafficColumn._.ParentID, VW_EmailTrafficColumn._.sid)
                .Where(VW_EmailTrafficColumn._.Enable == true)
                .OrderBy(VW_EmailTrafficColumn._.sid.Asc && VW_EmailTrafficColumn._.OrderID.Asc && VW_EmailTrafficColumn._.InputTime.Desc).ToDataTable();

                //cache the resultset
                EmailTrafficColumnTree = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_EmailTrafficColumnTree");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_EmailTrafficColumnTree", value);
                }
            }
        }
        
        /// <summary>
        /// 缓存视频栏目树结构
        /// </summary>
        public static DataTable VideoColumnTree
        {
            // Read-through over "__ixtezo_cache_VideoColumnTree", separate from VideoColumn's key
            // although the query is the same.
            get
            {
                //视频栏目树结构
                object val = ComUtls.GetCache("__ixtezo_cache_VideoColumnTree");
                if (val != null)
                {
                    return (DataTable)val;
                }
                DataTable  dt = DbSession.Default

                .From<VW_VideoColumn>()
                .Select(VW_VideoColumn._.ID, VW_VideoColumn._.ReName, VW_VideoColumn._.Title, VW_VideoColumn._.ParentID, VW_VideoColumn._.sid)
                .Where(VW_VideoColumn._.Enable == true)
                .OrderBy(VW_VideoColumn._.sid.Asc && VW_VideoColumn._.OrderID.Asc && VW_VideoColumn._.InputTime.Desc).ToDataTable();

                //cache the resultset
                VideoColumnTree = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_VideoColumnTree");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_VideoColumnTree", value);
                }
            }
        }
        
        /// <summary>
        /// 缓存关键词栏目结构
        /// </summary>
        public static DataTable KeywordColumn
        {
            // Read-through over "__ixtezo_cache_KeywordColumn".
            get
            {
                //关键词栏目结构
                object val = ComUtls.GetCache("__ixtezo_cache_KeywordColumn");
                if (val != null)
                {
                    return (DataTable)val;
                }
                // Excludes the row with ID 4, which KeywordColumnTree keeps. The Select order
                // differs too, with sid before Title, so code reading these columns by index gets
                // a different column at each position than in KeywordColumnTree.
                DataTable dt = DbSession.Default  
              
                .From<VW_KeywordColumn>()
                .Select(VW_KeywordColumn._.ID, VW_KeywordColumn._.ReName, VW_KeywordColumn._.sid, VW_KeywordColumn._.Title, VW_KeywordColumn._.ParentID)
                .Where(VW_KeywordColumn._.Enable == true && VW_KeywordColumn._.ID != 4)
                .OrderBy(VW_KeywordColumn._.sid.Asc && VW_KeywordColumn._.OrderID.Asc && VW_KeywordColumn._.InputTime.Desc).ToDataTable();

                //cache the resultset
                KeywordColumn = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_KeywordColumn");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_KeywordColumn", value);
                }
            }
        }
        
        /// <summary>
        /// 缓存关键词栏目树结构
        /// </summary>
        public static DataTable KeywordColumnTree
        {
            // Read-through over "__ixtezo_cache_KeywordColumnTree".
            get
            {
                //关键词栏目树结构
                object val = ComUtls.GetCache("__ixtezo_cache_KeywordColumnTree");
                if (val != null)
                {
                    return (DataTable)val;
                }
                // All enabled VW_KeywordColumn rows, including ID 4, with the columns in ID,
                // ReName, Title, ParentID, sid order.
                DataTable dt = DbSession.Default
                
                .From<VW_KeywordColumn>()
                .Select(VW_KeywordColumn._.ID, VW_KeywordColumn._.ReName, VW_KeywordColumn._.Title, VW_KeywordColumn._.ParentID, VW_KeywordColumn._.sid)
                .Where(VW_KeywordColumn._.Enable == true)
                .OrderBy(VW_KeywordColumn._.sid.Asc && VW_KeywordColumn._.OrderID.Asc && VW_KeywordColumn._.InputTime.Desc).ToDataTable();

                //cache the resultset
                KeywordColumnTree = dt;

                return dt;
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_KeywordColumnTree");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_KeywordColumnTree", value);
                }
            }
        }
        
        /// <summary>
        /// 缓存系统菜单树结构
        /// </summary>
        public static DataTable SystemMenuTree
        {
            // Unlike the other getters, this one hands out a copy. Callers can then remove or edit
            // rows, for example when filtering by permission, without changing the stored table.
            get
            {
                //系统菜单树结构
                object val = ComUtls.GetCache("__ixtezo_cache_SystemMenuTree");
                if (val != null)
                {
                    // DataTable.Copy duplicates structure and data, so each hit costs a full copy
                    // of the menu.
                    return ((DataTable)val).Copy();
                }

                // There is no Enable filter. Disabled menu entries are in the table, with Enable,
                // URL, ModelType and the four permission columns selected, so any filtering is up
                // to the caller.
                DataTable dt = DbSession.Default
                
                .From<VW_SystemMenu>()
                .Select(VW_SystemMenu._.ID, VW_SystemMenu._.ReName, VW_SystemMenu._.Title, VW_SystemMenu._.ParentID, VW_SystemMenu._.sid, VW_SystemMenu._.URL, VW_SystemMenu._.DelPermission, VW_SystemMenu._.Permission, VW_SystemMenu._.InsertPermission, VW_SystemMenu._.UpdatePermission, VW_SystemMenu._.Enable, VW_SystemMenu._.ModelType)
                .OrderBy(VW_SystemMenu._.sid.Asc && VW_SystemMenu._.OrderID.Asc && VW_SystemMenu._.InputTime.Desc).ToDataTable();

                //cache the resultset
                SystemMenuTree = dt;

                // The first caller after a miss also gets a copy, so the table stored through the
                // setter is not returned by the getter.
                return dt.Copy();
            }
            // No Copy is made on this path: the table passed in is what the getter later copies
            // from.
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_SystemMenuTree");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_SystemMenuTree", value);
                }
            }
        }

        /// <summary>
        /// Cached separately under "__ixtezo_cache_SystemMenuTree_", and returned as copies like
        /// SystemMenuTree. It differs in content: the rows come from raw SQL, keep only enabled
        /// entries whose parent is also enabled, and are sorted by sid, OrderID and newest
        /// InputTime.
        /// </summary>
        public static DataTable SystemMenuTree_
        {
            get
            {
                //系统菜单树结构
                object val = ComUtls.GetCache("__ixtezo_cache_SystemMenuTree_");
                if (val != null)
                {
                    return ((DataTable)val).Copy();
                }

                // EXISTS checks only the direct parent. An enabled row under a disabled parent is
                // dropped, but its enabled children stay, because their own parent is enabled. A
                // row whose ParentID matches no ID in the view is dropped too.
                DataTable dt = DbSession.Default
                
                .FromSql(@"select * from VW_SystemMenu a where Enable=1 and EXISTS(SELECT ID FROM VW_SystemMenu b WHERE a.ParentID = b.ID and b.Enable=1) Order By sid asc,OrderID asc,InputTime desc").ToDataTable();

                //cache the resultset
                SystemMenuTree_ = dt;

                // Returns a copy so that later changes by the caller do not reach the cached menu.
                return dt.Copy();
            }
            set
            {
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_SystemMenuTree_");
                }
                else
                {
                    ComUtls.SetCache("__ixtezo_cache_SystemMenuTree_", value);
                }
            }
        }

        /// <summary>
        /// 会员相关缓存
        /// </summary>
        public class UserCache
        {
            /// <summary>
            /// 文件夹列表最大容量
            /// </summary>
            protected const int FOLDER_COLUMN_CAPACITY = 10;
            /// <summary>
            /// 收藏夹
            /// </summary>
            public static DataTable FavoriteColumns
            {
                // Per-member read-through of favourite folders. The as cast treats a missing key
                // or a non-table value as a miss.
                get
                {
                    // The key embeds the member ID, so each member has a separate entry; for
                    // example, member ID 42 uses "user_fav_column_42". Both getter and setter read
                    // OSession.Mem at call time, so they only act on that member's entry.
                    string cacheKey = "user_fav_column_" + OSession.Mem.ID;
                    var dt = ComUtls.GetCache(cacheKey) as DataTable;
                    if (dt != null)
                    {
                        return dt;
                    }
                    // Returns the member's own folders, matched on Username while the key uses ID,
                    // together with every row where isSystem is true. Sorting isSystem descending
                    // puts the system folders first. ToDataTable receives FOLDER_COLUMN_CAPACITY,
                    // which is 10.
                    dt = DbSession.Default
                    
                    .From<tbMyFavoritesColumn>()
                    .Select(tbMyFavoritesColumn._.FolderName, 
                    tbMyFavoritesColumn._.ID,
                    tbMyFavoritesColumn._.isSystem,
                    tbMyFavoritesColumn._.InputTime)
                    .Where(tbMyFavoritesColumn._.UserName == OSession.Mem.Username || tbMyFavoritesColumn._.isSystem == true)
                    .OrderBy(tbMyFavoritesColumn._.isSystem.Desc && tbMyFavoritesColumn._.OrderID.Asc && tbMyFavoritesColumn._.InputTime.Desc).ToDataTable(FOLDER_COLUMN_CAPACITY);

                    //cache the resultset
                    FavoriteColumns = dt;

                    // The returned table is the one just handed to the setter for this member's
                    // key.
                    return dt;
                }
                // Clear this after a member adds, renames or deletes a folder, under that member's
                // session. Because system folders are cached inside each member's entry, a change
                // to one reaches a member only once that member's own entry is cleared.
                set
                {
                    string cacheKey = "user_fav_column_" + OSession.Mem.ID;
                    if (value == null)
                    {
                        // Only the current member's entry is removed; other members' cached folder
                        // lists stay as they are.
                        ComUtls.RemoveCache(cacheKey);
                    }
                    else
                    {
                        ComUtls.SetCache(cacheKey, value);
                    }
                }
            }
        }

    }
}
