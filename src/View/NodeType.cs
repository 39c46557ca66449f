/*
 * Numbers five node kinds 0 to 4; LoginUser is the default value.
 */
namespace Logbook.Code.View
{
    public enum NodeType
    {
        LoginUser = 0,
        DiveComputerUserName = 1,
        Serial = 2,
        Dive = 3,
        Trash = 4
    }
}
