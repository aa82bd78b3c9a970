namespace IXTEZO.OEnum.Mem
{
    /// <summary>
    /// Uses the admin LoginResult codes and adds -4 and -5 for member verification states.
    /// </summary>
    public enum LogingInResult
    {
        Successful = 1,
        Falied = 0,
        UserNotExists = -1,
        IncorrectPin = -2,
        Disabled = -3,
        NonVerified = -4,
        NonVerifiedEmail=-5,
    }
}
