/*
 * Looks up warehouse, address, Hong Kong, foreign and exchange-rate data by building SQL text and
 * sending it through the shared ServiceFactory web service, and maps currency names between their
 * Chinese and English forms. Most lookups put one caller value inside a quoted SQL literal through
 * sqlEscape, then turn a missing single value into an empty string. The address helpers share one
 * recursive idea: they climb the AdminCode parent chain of TB_BaseAddressInfo until they reach a
 * target or run out of parents. The currency-rate overloads first fold both currencies to their
 * Chinese names and then read the latest rate on or before a date.
 */
using System;
using Services.UI.WebClient;
using System.Data;
using Services.PUBLIC;
using System.Linq;

namespace Services.UI.CommonFunction
{
    public static class CommonQuery
    {
        /// <summary>
        /// One shared service instance for every query in this class, taken from
        /// ServiceFactory.getInstance when the class is first used.
        /// </summary>
        private static ServiceFactory WebService = ServiceFactory.getInstance();

        /// <summary>
        /// Doubles each single quote so that a value placed between '...' in the SQL text stays one
        /// literal, for example O'Neil becomes O''Neil; null stays null, and string.Format then
        /// writes it as empty text.
        /// </summary>
        private static string sqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Passes the SQL text unchanged to the service's single-value query; the other methods
        /// here call the service directly or through this method.
        /// </summary>
        public static object querySingleValueFrmQry(string qry)
        {
            return WebService.getSingleValueFrmSqlQry(qry);
        }
        /// <summary>
        /// 查询第一列的全部值
        /// </summary>
        /// <param name="sqlQry">查询语句</param>
        /// <returns></returns>
        public static object[] getSingleColumnValuesFrmSqlQry(string sqlQry)
        {
            // When DBMethod.IsNullOrEmpty rejects the result the caller gets null rather than an
            // empty array; otherwise the array has one slot per row of the first table and holds
            // column 0 of each row.
            DataSet dst = WebService.MainWebService.GetDataSetbysql(sqlQry);
            if (DBMethod.IsNullOrEmpty(dst)) return null;
            object[] rtn = new object[dst.Tables[0].Rows.Count];
            for (int i = 0; i < dst.Tables[0].Rows.Count; i++)
            {
                rtn[i] = dst.Tables[0].Rows[i][0];
            }
            return rtn;
        }

        public static object[] getSingleRowValuesFrmSqlQry(string sqlQry)
        {
            DataSet dst = WebService.MainWebService.GetDataSetbysql(sqlQry);
            if (DBMethod.IsNullOrEmpty(dst)) return null;
            // The array has one slot per column of the first table and is filled only from row 0;
            // any later rows are ignored.
            object[] rtn = new object[dst.Tables[0].Columns.Count];
            for (int i = 0; i < dst.Tables[0].Columns.Count; i++)
            {
                rtn[i] = dst.Tables[0].Rows[0][i];
            }
            return rtn;
        }

        /// <summary>
        /// 根据仓库编码查询仓库名称
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string getStockNameFrmCode(string code)
        {
            if (string.IsNullOrEmpty(code)) return "";

            // Empty code returns empty text without a query; otherwise the first STK_DESC found
            // for the exact code is returned, and no match also gives empty text.
            string qry = string.Format("SELECT TOP 1 STK_DESC FROM dbo.TB_BaseWareHouseInfo WHERE STK_CODE='{0}'", sqlEscape(code));
            object o = WebService.getSingleValueFrmSqlQry(qry);
            if (o != null) return o.ToString();
            return "";
        }
        /// <summary>
        /// 根据城市名称或编码查找匹配的仓库编码-名称
        /// </summary>
        /// <param name="cityName"></param>
        /// <returns></returns>
        public static string getStockCodeNameFrmCityName(string cityName)
        {
            if (string.IsNullOrEmpty(cityName)) return "";
            // The input is trimmed and matched against either Addr_Code or Addr_Name; the
            // warehouse codes of the matching addresses select warehouses, and the result comes
            // back as "code-description", or empty text when nothing matches.
            string qry = string.Format(@"SELECT STK_CODE + '-' + STK_DESC FROM dbo.TB_BaseWareHouseInfo WHERE STK_CODE IN (SELECT [STK_Code]  FROM [TB_BaseAddressInfo]  WHERE Addr_Code='{0}' OR Addr_Name='{0}')", sqlEscape(cityName.Trim()));
            object o = WebService.getSingleValueFrmSqlQry(qry);
            if (o != null) return o.ToString();
            return "";
        }

        /// <summary>
        /// 判断城市编码或地址编码是否为香港
        /// </summary>
        /// <param name="cdNms"></param>
        /// <returns></returns>
        public static bool addrIsInHongKong(string[] cdNms)
        {
            string hkcode = "HKG";
            // An empty array is false; a null array throws here. A direct "HKG" entry wins before
            // any database lookup, and otherwise each non-empty entry is walked up its parent
            // chain in turn, stopping at the first hit.
            if (cdNms.Length < 1) return false;
            //主城市编码是香港
            if (cdNms.Contains(hkcode)) return true;
            //逐个判断城市
            foreach (string cdNm in cdNms)
            {
                if (!string.IsNullOrEmpty(cdNm))
                {
                    if (addrIsInHongKong(cdNm)) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 判断城市编码或地址编码是否为香港
        /// </summary>
        /// <param name="addrCodeOrName"></param>
        /// <returns></returns>
        public static bool addrIsInHongKong(string addrCodeOrName)
        {
            // Climbs the parent chain one query per level: for input D, if D's AdminCode is C and
            // C's AdminCode is "HKG", the loop returns true on the second pass. It returns false
            // as soon as a level has no parent. The match is exact and case-sensitive, and null
            // input throws on Equals.
            string hkcode = "HKG";
            if (addrCodeOrName.Equals(hkcode)) return true;
            while (true)
            {
                addrCodeOrName = getAddrParentCode(addrCodeOrName);
                if (string.IsNullOrEmpty(addrCodeOrName)) return false;
                if (addrCodeOrName.Equals(hkcode)) return true;
            }
        }
        /// <summary>
        /// 判断城市编码或地址编码是否为国外
        /// </summary>
        /// <param name="addrCodeName"></param>
        /// <returns></returns>
        public static bool addrIsForeign(string addrCodeName)
        {
            // StringMethod.ParseDelemeter reduces the input before the database function
            // F_GetAddrInOutFlag rates it; only a flag of "O", in any case, counts as foreign.
            string cd = StringMethod.ParseDelemeter(addrCodeName, true);
            object o = querySingleValueFrmQry(string.Format("SELECT dbo.F_GetAddrInOutFlag('{0}')", sqlEscape(cd)));
            return  o.ToString().ToUpper().Equals("O");
        }
        /// <summary>
        /// 根据城市编码或名称找上级城市编码
        /// </summary>
        /// <param name="addrCodeOrName"></param>
        /// <returns></returns>
        public static string getAddrParentCode(string addrCodeOrName)
        {
            // Returns the AdminCode of the address whose code or name equals the input, or empty
            // text when the input is empty or no row matches; the Hong Kong check relies on that
            // empty text to end its loop.
            if (string.IsNullOrEmpty(addrCodeOrName)) return "";
            string qry = string.Format("SELECT [AdminCode] FROM [TB_BaseAddressInfo] WHERE Addr_Code='{0}' OR Addr_Name='{0}'", sqlEscape(addrCodeOrName));
            object o = WebService.getSingleValueFrmSqlQry(qry);
            if (o != null) return o.ToString();
            return "";
        }
        /// <summary>
        /// 依据使用仓库获取城市
        /// </summary>
        /// <param name="warehouseCode"></param>
        /// <returns></returns>
        public static string getCityAddrInfoFrmWH(string warehouseCode)
        {
            // A "code-name" input is first reduced by ParseDelemeter; the remaining code is then
            // compared case-insensitively against a fixed set of warehouse codes, and any other
            // code gives empty text. A null input throws on Contains.
            if (warehouseCode.Contains("-")) warehouseCode = StringMethod.ParseDelemeter(warehouseCode, true);
            if (string.IsNullOrEmpty(warehouseCode))
            {
                return "";
            }
            else if (warehouseCode.ToUpper() == "SHWH")
            {
                return "WSH-上海软通仓";
            }
            else if (warehouseCode.ToUpper() == "SZWH")
            {
                return "WSU-苏州软通仓";
            }
            else if (warehouseCode.ToUpper() == "HNWH")
            {
                return "WSZ-深圳华南仓";
            }
            else if (warehouseCode.ToUpper() == "HKWH")
            {
                return "WHK-香港软通仓";
            }
            else if (warehouseCode.ToUpper() == "USWH")
            {
                return "LAX-洛杉叽";
            }
            else if (warehouseCode.ToUpper() == "MLWH")
            {
                return "BCS-槟城";
            }
            else if (warehouseCode.ToUpper() == "SFWH")
            {
                return "WSM-深圳软通仓";
            }
            return "";
        }
        /// <summary>
        /// 依据子城市获取城市
        /// </summary>
        /// <param name="addCodeOrName"></param>
        /// <returns></returns>
        public static string getCityAddrInfoFrmSonAddr(string addCodeOrName)
        {
            string rtn = "";
            if (string.IsNullOrEmpty(addCodeOrName)) return rtn;
            // The CASE turns the address level into the next step: below level 2 gives empty text,
            // level 2 gives the final "code-name", and above level 2 gives the parent AdminCode
            // for another lookup.
            const string qry = @"SELECT CASE  WHEN LevelNumber<2 THEN '' WHEN LevelNumber=2 THEN Addr_Code + '-' + Addr_Name WHEN LevelNumber>2 THEN AdminCode END CodeName
FROM    dbo.TB_BaseAddressInfo
WHERE   ( Addr_Code = '{0}'
          OR Addr_Name = '{0}')";
            // Only the part before the first '-' is looked up, so "X-Name" and "X" behave the
            // same.
            object o = WebService.getSingleValueFrmSqlQry(string.Format(qry, sqlEscape(addCodeOrName.Split('-')[0])));
            if (StringMethod.IsNullOrEmpty(o))
            {
                return rtn;
            }
            else
            {
                string pInf = o.ToString();
                //有正常的数据
                if (pInf.Contains('-'))
                {
                    return pInf;
                }
                else
                {
                    return getCityAddrInfoFrmSonAddr(pInf);
                }
            }
        }
        /// <summary>
        /// 依据两个日期获取惯常汇率值（1货币兑换2货币）
        /// </summary>
        /// <param name="source">待换源币种</param>
        /// <param name="target">待换目标币种</param>
        /// <param name="rateTime">职能日期</param>
        /// <returns></returns>
        public static decimal getCurrencyRate(CurrencyType source, CurrencyType target, DateTime rateTime)
        {
            decimal rtn = 1;
            // Both enum values are folded to their Chinese members, and the date is cut to
            // "yyyy-MM" before the string overload runs; 2015-03-17 becomes "2015-03". Members
            // outside the three known currencies become CurrencyType.Null.
            source = getCurrencyToC(source);
            target = getCurrencyToC(target);
            //针对14年该表中的数据有误采用如下的判断方式,使用Rate_Date<='{2}' 注时改
            return CommonQuery.getCurrencyRate(source.ToString(), target.ToString(), rateTime.ToString("yyyy-MM"));
        }
        /// <summary>
        /// 依据两个日期获取惯常汇率值（1货币兑换2货币），输入输出都必须是人民币、华币、美元色汉字
        /// </summary>
        /// <param name="source">待换源币种</param>
        /// <param name="target">待换目标币种</param>
        /// <param name="rateTime">职能日期</param>
        /// <returns></returns>
        public static decimal getCurrencyRate(string source, string target, string rateTime)
        {
            decimal rtn = 1;
            // Returns 1 without a query when either name is empty or both are identical as given;
            // "RMB" and "人民币" are not identical here, so they still reach the query after both
            // fold to the same Chinese name. Names the string overload of getCurrencyToC does not
            // know become empty text in the query.
            if (string.IsNullOrEmpty(source) || string.IsNullOrEmpty(target) || source.Equals(target)) return rtn;
            source = getCurrencyToC(source);
            target = getCurrencyToC(target);
            string qry = string.Format(@"SELECT TOP 1 Exchange_Rate FROM dbo.T_baseBalanceExchange_Rate WHERE 
Balance_Currency='{1}' AND Rate_Date<='{2}' AND Contract_Currency= '{0}'
ORDER BY Rate_Date DESC", source, target, sqlEscape(rateTime));
            object o = CommonQuery.querySingleValueFrmQry(qry);
            if (!StringMethod.IsNullOrEmpty(o))
            {
                // The default of 1 stays when no row is found, but decimal.TryParse writes 0 into
                // rtn when the stored value does not parse.
                decimal.TryParse(o.ToString(), out rtn);
            }
            return rtn;
        }

        /// <summary>
        /// 返回中文币种
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public static CurrencyType getCurrencyToC(CurrencyType c)
        {
            // The Chinese and English members of each of the three currencies map to the Chinese
            // member; any other value gives CurrencyType.Null.
            CurrencyType rtn = CurrencyType.Null;
            switch (c)
            {
                case CurrencyType.人民币:
                case CurrencyType.RMB:
                    rtn = CurrencyType.人民币;
                    break;
                case CurrencyType.港币:
                case CurrencyType.HKD:
                    rtn = CurrencyType.港币;
                    break;
                case CurrencyType.美元:
                case CurrencyType.USD:
                    rtn = CurrencyType.美元;
                    break;
                default:
                    break;
            }
            return rtn;
        }

        /// <summary>
        /// 返回中文币种
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public static string getCurrencyToC(string c)
        {
            if (string.IsNullOrEmpty(c)) return "";
            // Matching is exact and case-sensitive, so "rmb" is not recognised and, like any other
            // unknown name, returns empty text.
            if (c.Equals("人民币") || c.Equals("RMB")) return "人民币";
            else if (c.Equals("港币") || c.Equals("HKD")) return "港币";
            else if (c.Equals("美元") || c.Equals("USD")) return "美元";
            return "";
        }

        /// <summary>
        /// 返回英文币种
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public static CurrencyType getCurrencyToE(CurrencyType c)
        {
            // This is the mirror of getCurrencyToC: each currency maps to its English member, and
            // anything else gives CurrencyType.Null.
            CurrencyType rtn = CurrencyType.Null;
            switch (c)
            {
                case CurrencyType.人民币:
                case CurrencyType.RMB:
                    rtn = CurrencyType.RMB;
                    break;
                case CurrencyType.港币:
                case CurrencyType.HKD:
                    rtn = CurrencyType.HKD;
                    break;
                case CurrencyType.美元:
                case CurrencyType.USD:
                    rtn = CurrencyType.USD;
                    break;
                default:
                    break;
            }
            return rtn;
        }
    }
}
