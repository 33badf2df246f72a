/*
 * Lists department names as enum members, numbered from 0 in declaration order.
 */
namespace Services.UI
{
    public enum DepartEnum
    {
        财务管理部,
        操作管理部,
        车辆管理,
        调度中心,
        结算应收,
        客服管理部,
        市场管理部,
        行政IT,
        质监管理部,
        总经理办公会,
    }
}
