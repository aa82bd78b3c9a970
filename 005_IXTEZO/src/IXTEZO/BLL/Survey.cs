/*
 * Records survey votes. Submitted option ids can be checked against the enabled options of a
 * subject. Each vote raises the counts and writes a log row inside one transaction. Only after the
 * commit is the subject marked in the SurveySubject cookie, which HasHistoryInCookie later reads
 * to tell whether this browser has already voted.
 */
using System;
using System.Text;

using BlueCrystal.Data;

using IXTEZO.OCookie;
using IXTEZO.OSession;
using IXTEZO.Entities;
using IXTEZO.RenmeZa;

using System.Web;

namespace IXTEZO.BLL
{
    /// <summary>
    /// Static survey helpers; the cookie methods act on HttpContext.Current.
    /// </summary>
    public abstract class Survey
    {
        #region Survey_subject
        /// <summary>
        /// 检测是否是非法调查
        /// </summary>
        /// <param name="arrCheckedItm"></param>
        /// <param name="subjectId"></param>
        /// <returns></returns>
        public static bool IsLegalSurvey(string[] arrCheckedItm, int subjectId)
        {

            //直接查询是否是数据库里面存的选项ID，从而判断是否是非法
            StringBuilder sb = new StringBuilder("select count(*)  from tbsurveydetail where ");

            // Example: ["4","9"] with subject 2 gives ([id]=4 AND [enable]=1 AND [subjectid]=2) OR
            // ([id]=9 ...); a string that does not parse becomes id 0.
            for (int i = 0; i < arrCheckedItm.Length; i++)
            {
                if (i != 0)
                    sb.Append(" OR ");
                sb.AppendFormat("([id]={0} AND  [enable]=1 AND [subjectid]={1})", ComUtls.ParseInt(arrCheckedItm[i], 0), subjectId);
            }

            // The count is of matching rows, so a repeated id counts once.
            int count = (int)DbSession.Default.FromSql(sb.ToString()).ToScalar();

            // True only when every submitted id is a distinct enabled option of this subject; a
            // duplicate or unknown id leaves the count short and gives false.
            return count == arrCheckedItm.Length;

        }

        /// <summary>
        /// 把调查主题ID加入到cookies中
        /// </summary>
        /// <param name="subjectId"></param>
        public static void AddSubjectToCookie(int subjectId)
        {
            HttpCookie cookie = UserCookie.SurveySubject;
            // The subject id becomes a key with value "1" in the SurveySubject cookie, which is
            // then put on the response so the browser stores it.
            cookie.Values.Add(subjectId.ToString(), "1");
            HttpContext.Current.Response.Cookies.Add(cookie);

        }

        /// <summary>
        /// 提交投票
        /// </summary>
        /// <param name="arrCheckedItm">&投票选项ID数组</param>
        /// <param name="subjectId"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static bool SubmitSurvey(string[] arrCheckedItm, int subjectId, ref string msg)
        {

            bool bRes = false;

            string template = "UPDATE tbSurveyDetail SET [Vote]=[Vote]+1 WHERE [ID]={0}";
            // All vote updates and the log row share this transaction, so they are committed
            // together or rolled back together in the catch.
            DbTran tran = DbSession.Default.BeginTran();
            try
            {
                for (int i = 0; i < arrCheckedItm.Length; i++)
                {
                    int nsid = ComUtls.ParseInt(arrCheckedItm[i], 0); //网站前台传过来的东东是字符串形式的，处理需要转化下
                    // Ids below 1, including strings that failed to parse, are skipped for
                    // counting but still appear in the logged details.
                    if (nsid >= 1)
                    {
                        string sql = string.Format(template, nsid);
                        tran.Excute(sql);
                    }
                }

                //插入调查记录
                string voteDetails = string.Empty;
                for (int i = 0; i < arrCheckedItm.Length; i++)
                {
                    // Example: ["4","9"] is logged as "4||9".
                    if (i != 0) voteDetails += "||";
                    voteDetails += arrCheckedItm[i];
                }

                tbSurveryLog log = new tbSurveryLog();

                log.InputTime = DateTime.Now;
                log.IP = ComUtls.HostAddress;
                log.SubjectID = subjectId;
                // UID is the id of the user in the current session.
                log.UID = IXTEZO.OSession.Mem.ID; //当前session中用户的ID
                log.VoteDetails = voteDetails;

                tran.Save<tbSurveryLog>(log);

                // The commit comes before the cookie, so a failed save never marks the subject as
                // voted.
                tran.Commit();

                //向cookies中添加当前记录
                AddSubjectToCookie(subjectId);
                bRes = true;

            }
            catch (Exception ex)
            {
                // The exception text goes back through msg and the method returns false.
                msg = ex.Message;
                tran.Rollback();
            }
            finally
            {
                // Close and Dispose run whether the commit succeeded or not.
                tran.Close();
                tran.Dispose();
            }

            return bRes;
        }

        /// <summary>
        /// 判断Cookies中是否已经纪录了该调查
        /// </summary>
        /// <param name="subjectId">调查主题ID</param>
        /// <returns></returns>
        public static bool HasHistoryInCookie(int subjectId)
        {
            bool bRes = false;

            HttpCookie cookie = UserCookie.SurveySubject;

            // GetValues returns null when the cookie has no key for this subject.
            string[] arr = cookie.Values.GetValues(subjectId.ToString()); //int类型的subjectId加入的时转换成了字符串

            if (arr == null)
            {
                //不存在记录, return false
                bRes = false;
            }
            else if (arr.Length > 0)
            {
                //存在记录, return true
                bRes = true;
            }

            // True only when the key exists with at least one value.
            return bRes;
        }

        #endregion
    }
}
