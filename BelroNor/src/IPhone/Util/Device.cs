/*
 * Static class that has no members.
 */
namespace BelroNor.IPhone.Util
{
    public static class Device
    {

    }
}
