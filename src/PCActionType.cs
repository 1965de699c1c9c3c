/// <summary>
/// The role actions a PC channel reports to its launcher (XunLei's XL_ReportW action type).
/// </summary>
public enum PCActionType
{
    ROLE_ACTION_LOGIN = 1,
    ROLE_ACTION_ENTER_GAME = 2,
    ROLE_ACTION_CREATE = 3,
    ROLE_ACTION_SELECT = 4,
}
