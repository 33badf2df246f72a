/*
 * Reads service endpoint URLs from the application's appSettings, caching each one lazily, and
 * builds signed query URLs for a remote vehicle map service. Each URL builder formats its times as
 * yyyy-MM-dd HH:mm:ss. It then joins the secret, the parameter names with their values, and the
 * secret again. EncryMd5 hashes that text to uppercase hex, and the result is appended as the sign
 * parameter after the same values.
 */
using System;
using System.Text;
using System.Configuration;

namespace Services.UI.WebClient
{
    public class WebPath
    {
        static string _Url = string.Empty;
        public static string Services_Url
        {
            get
            {
                // GetConfigSettings returns an empty string when a key is missing, which leaves
                // _Url empty, so a missing key is looked up again on every read instead of being
                // cached.
                if (string.IsNullOrEmpty(_Url))
                    _Url = GetConfigSettings("CustService");
                return WebPath._Url;
            }
        }

      public static string _IFS_Url = string.Empty;
        public static string IFS_WebServices_Url
        {
            get
            {
                // Uses the same lazy pattern as Services_Url, but _IFS_Url is public, so a value
                // assigned to it directly skips the config lookup.
                if (string.IsNullOrEmpty(_IFS_Url))
                    _IFS_Url = GetConfigSettings("IFS_WebServices");
                return WebPath._IFS_Url;
            }
        }

      /// <summary>
      /// 获取AppConfig中设置
      /// </summary>
      /// <param name="settingName"></param>
      /// <returns></returns>
      public static string GetConfigSettings(string settingName)
       {
          try
          {
              // For a missing key the indexer returns null, so ToString throws and the catch turns
              // that into an empty string.
              return ConfigurationManager.AppSettings[settingName].ToString();
          }
          catch (Exception ex)
          {
              return "";
          }
        }

      #region E6路况
      /// <summary>
      /// 车的轨迹URL
      /// </summary>
      /// <param name="CarNo"></param>
      /// <param name="bg"></param>
      /// <param name="end"></param>
      /// <returns></returns>
      public static string getE6_TrackUrl(string CarNo, DateTime bg, DateTime end)
      {
          string Url = @"https://api.e6yun.com/public/v3/MapServices/PlayTrack.aspx?";
          Func<DateTime, string> getFormat = (tm) => { return tm.ToString("yyyy-MM-dd HH:mm:ss");  };
          StringBuilder sbAddSign = new StringBuilder();
          // The timestamp is taken once so that the signed text and the query carry the identical
          // string.
          string nowTime = getFormat(System.DateTime.Now);
          // The signed text is the secret, then each name and value pair with no separators in
          // alphabetical name order (appkey, btime, etime, timestamp, vehicle), then the secret
          // again.
          sbAddSign.Append(E6_appsecret);
          sbAddSign.Append("appkey").Append(E6_appkey);
          sbAddSign.Append("btime").Append(getFormat(bg));
          sbAddSign.Append("etime").Append(getFormat(end));
          sbAddSign.Append("timestamp").Append(nowTime);
          sbAddSign.Append("vehicle").Append(CarNo);
          sbAddSign.Append(E6_appsecret);

          string Signstr=EncryMd5(sbAddSign.ToString(), true);

          // The query reuses the same formatted values in a different parameter order, and they
          // are appended as-is. Only the sign value depends on the order used above.
          sbAddSign = new StringBuilder();
          sbAddSign.Append("appkey=").Append(E6_appkey);
          sbAddSign.Append("&timestamp=").Append(nowTime);
          sbAddSign.Append("&vehicle=").Append(CarNo);
          sbAddSign.Append("&btime=").Append(getFormat(bg));
          sbAddSign.Append("&etime=").Append(getFormat(end));
          sbAddSign.Append("&sign=").Append(Signstr);
          Url += sbAddSign.ToString();
          return Url;
      }


      /// <summary>
      /// 车的当前位置URL
      /// </summary>
      /// <param name="CarNo"></param>
      /// <returns></returns>
      public static string getE6_CurrentUrl(string CarNo)
      {
          string Url = @"https://api.e6yun.com/public/v3/MapServices/Orientation.aspx?";
          Func<DateTime, string> getFormat = (tm) => { return tm.ToString("yyyy-MM-dd HH:mm:ss"); };
          StringBuilder sbAddSign = new StringBuilder();
          string nowTime = getFormat(System.DateTime.Now);
          // This is the same signing scheme as getE6_TrackUrl without the time range: the secret,
          // then appkey, timestamp and vehicle, then the secret again.
          sbAddSign.Append(E6_appsecret);
          sbAddSign.Append("appkey").Append(E6_appkey);
          sbAddSign.Append("timestamp").Append(nowTime);
          sbAddSign.Append("vehicle").Append(CarNo);
          sbAddSign.Append(E6_appsecret);

          string Signstr = EncryMd5(sbAddSign.ToString(), true);

          sbAddSign = new StringBuilder();
          sbAddSign.Append("appkey=").Append(E6_appkey);
          sbAddSign.Append("&timestamp=").Append(nowTime);
          sbAddSign.Append("&vehicle=").Append(CarNo);
          sbAddSign.Append("&sign=").Append(Signstr);
          Url += sbAddSign.ToString();


          return Url;
      }

      private static string E6_appkey = @"YOUR_E6_APPKEY"; 
      private static string E6_appsecret = @"YOUR_E6_APPSECRET";
      /// <summary>
      /// MD5加密
      /// </summary>
      /// <param name="str">待加密的字符串</param>
      /// <param name="isUpper">是否大写</param>
      /// <returns></returns>
      private static string EncryMd5(string str, bool isUpper)
      {
          // Null or empty input is returned unchanged rather than hashed.
          if (string.IsNullOrEmpty(str)) return str;
          StringBuilder sb = new StringBuilder();
          using (System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider())
          {
              byte[] Hash = md5.ComputeHash(Encoding.UTF8.GetBytes(str));
              // The 16-byte hash becomes 32 hex characters, two per byte; for example, byte 0x0A
              // gives "0A" with X2 or "0a" with x2.
              for (int i = 0; i < Hash.Length; i++)
              {
                  if (isUpper)
                  {
                      sb.Append(Hash[i].ToString("X2"));
                  }
                  else
                  {
                      sb.Append(Hash[i].ToString("x2"));
                  }
              }
          }
          return sb.ToString();
      }
      #endregion

    }
}
