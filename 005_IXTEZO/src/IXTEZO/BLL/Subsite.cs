/*
 * Looks up the ContactInfo text in tbSubsiteInfo for the site that serves the current request.
 * Both methods filter rows by domain, by a validity window that includes the current time, and by
 * the Enable flag. GetSubsiteInfo falls back to GetMianSiteInfo when no subsite domain is found or
 * no row matches. GetMianSiteInfo returns null when the "www" row is missing too.
 */
using System;
using log4net;
using BlueCrystal.Data;
using IXTEZO.Entities;
using System.Web;
using IXTEZO.BLL;
namespace IXTEZO.BLL
{
    /// <summary>
    /// 子站信息
    /// </summary>
    public abstract class Subsite
    {

        /// <summary>
        /// 获取主站信息
        /// </summary>
        /// <returns></returns>
        public static string GetMianSiteInfo()
        {
            

            // The main site is the row whose Domain is "www". Both time bounds are strict, so a
            // row whose FormTime is exactly now does not match.
            WhereClip wc = tbSubsiteInfo._.Domain == "www";
            wc = wc && tbSubsiteInfo._.FormTime < DateTime.Now;
            wc = wc && tbSubsiteInfo._.ToTime > DateTime.Now;
            wc = wc && tbSubsiteInfo._.Enable == true;

            // Only the ContactInfo column is selected, and it is read back as a single scalar
            // value.
            object subsiteinfo = DbSession.Default.From<tbSubsiteInfo>()
                            .Select(tbSubsiteInfo._.ContactInfo).Where(wc).ToScalar();

            if (subsiteinfo == null)
            {
                return null;
            }
            else
            {
                return subsiteinfo.ToString();
            }
        }
        /// <summary>
        /// 根据域名获取子站信息
        /// </summary>
        /// <returns></returns>
        public static string GetSubsiteInfo()
        {
            // A null or empty domain from ComUtls sends the request straight to the main-site
            // lookup.
            string ReferUserHost = ComUtls.GetSubsiteDomain();
            if (string.IsNullOrEmpty(ReferUserHost))
            {
                return GetMianSiteInfo();
            }
            WhereClip wc = tbSubsiteInfo._.Domain == ReferUserHost;
            wc = wc && tbSubsiteInfo._.FormTime < DateTime.Now;
            wc = wc && tbSubsiteInfo._.ToTime > DateTime.Now;
            wc = wc && tbSubsiteInfo._.Enable == true;

            object subsiteinfo = DbSession.Default.From<tbSubsiteInfo>()
                            .Select(tbSubsiteInfo._.ContactInfo).Where(wc).ToScalar();

            if (subsiteinfo == null)
            {
                return GetMianSiteInfo();
            }
            else
            {
                return subsiteinfo.ToString();
            }
        }

    }
}
