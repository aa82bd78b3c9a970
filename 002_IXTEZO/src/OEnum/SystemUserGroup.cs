/*
 * Fixed group IDs: Guest is 2 and User is 3, and no member has the value 1.
 */
namespace IXTEZO.OEnum
{
    /// <summary>
    /// 系统用户组群，Guest，User
    /// </summary>
    public enum SystemUserGroup : int
    {
        Guest = 2,
        User = 3,
    }
}
