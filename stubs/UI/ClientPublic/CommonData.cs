// Stand-in for the maker's UI.ClientPublic.CommonData: the values the client hands to the UI assembly.
namespace UI.ClientPublic
{
    /// <summary>客户端公共数据</summary>
    public static class CommonData
    {
        /// <summary>用户的客户权限（SQL IN 列表）</summary>
        public static string User_CustPowerManager = "";
        /// <summary>用户的人员权限（SQL IN 列表）</summary>
        public static string UserPowerManger = "''";
        /// <summary>WebService 地址</summary>
        public static string WebServiceUrl = "";
    }
}
