/*
 * Declares three small enums, each ending in a None member for no choice.
 */
namespace Services.UI.Truck
{
    public enum Purpose
    { 
        Cn,
        Hk,
        None
    }
    public enum LongShortType
    {
        L,
        S,
        None
    }
    public enum FunType
    {
        D,//安排调度
        P,//安排派车
        None
    }
}
