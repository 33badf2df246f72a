using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Services.UI.Properties;
using CommonFunctionUI = Services.UI.CommonFunction;
using Services.MODEL;
using MessageHelper;
using System.IO;
using System.Reflection;
using MyselfFormsControl;

namespace Services.UI
{
    public partial class FrmMain : CommonFunctionUI.XtraFormSuper
    {
        public static MessageHelper.MsgControlHelper _msgControlHelper = null;

        class ClickLogResultClass {
            public List<ClickLogClass> LogList = new List<ClickLogClass>();

            public List<ClickLogAnyClass> LogAnyList = new List<ClickLogAnyClass>();
            public void Computer() {
                LogAnyList.Clear();
                // Iterates over a copy because List.ForEach throws if LogList is changed during
                // the loop.
                new List<ClickLogClass>(LogList).ForEach(log => {
                    // Entries are dropped once server time passes midnight ten days after the open
                    // date, so anything opened on day 1 is kept until day 11 begins. Entries with
                    // no menu name are also dropped.
                    if (log.OpenTime.Date.AddDays(10) < CommonData.ServerTime
                        || string.IsNullOrEmpty(log.MenuName)) {
                        LogList.Remove(log);
                    } else {
                        ClickLogAnyClass logF = LogAnyList.Find(any => log.MenuName.Equals(any.MenuName));
                        if (null == logF) {
                            logF = new ClickLogAnyClass() {
                                MenuName = log.MenuName
                            };
                            LogAnyList.Add(logF);
                        }
                        logF.ClkTms++;
                        // Sums the open-to-close duration of every entry with this menu name;
                        // ClkTms counts those entries.
                        logF.UseTimeSpan += log.CloseTime - log.OpenTime;
                    }
                });
                // Sorts by total time used, longest first, so the shortcut menu lists the
                // most-used functions at the top.
                LogAnyList.Sort((a,b) => {
                    return b.UseTimeSpan.CompareTo(a.UseTimeSpan);
                });
            }
        }
        class ClickLogAnyClass {
            private string menuName;
            public string MenuName {
                get { return menuName; }
                set { menuName = value; }
            }
            private int clkTms;
            public int ClkTms {
                get { return clkTms; }
                set { clkTms = value; }
            }
            private TimeSpan useTimeSpan;
            public TimeSpan UseTimeSpan {
                get { return useTimeSpan; }
                set { useTimeSpan = value; }
            }
        }
        class ClickLogClass {
            private string clickID;
            public string ClickID {
                get { return clickID; }
                set { clickID = value; }
            }
            private string menuName;
            public string MenuName {
                get { return menuName; }
                set { menuName = value; }
            }
            private DateTime openTime;

            private DateTime _OpenTime = DateTime.MinValue;
            private DateTime _CloseTime = DateTime.MinValue;
            public DateTime OpenTime {
                get {
                    return openTime;
                }
                set {
                    openTime = value;
                }
            }
            private DateTime closeTime;
            public DateTime CloseTime {
                get {
                    return closeTime;
                }
                set {
                    closeTime = value;
                }
            }
            private bool isClosed;

            public bool IsClosed {
                get { return isClosed; }
                set { isClosed = value; }
            }
        }
        private static int _menuClkTms = 0;
        public static Form _currentForm = null;
        void addFormReopenItem(DevExpress.XtraBars.BarButtonItem param) {
            int lines = 0;
            int maxLines = 7;
            ClickLogResultClass lcr = new ClickLogResultClass();
            string filePath = @"./usrLogFile";
            // Without a log file, no shortcuts are added.
            if (!File.Exists(filePath)) return;
            string rowResult = FileTransfer.readFile(filePath);
            // Splits only on CRLF, the terminator the writer appends. The empty piece after the
            // last line fails the two-column test below.
            string[] lines1 = rowResult.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            foreach (var lin in lines1) {
                string[] cols = lin.Split(',');
                // Only the ID and open time are read back; any further columns are ignored.
                if (2 <= cols.Length) lcr.LogList.Add(new ClickLogClass() { ClickID = cols[0], OpenTime = CommonFunctionUI.UIQuery.StrToDate(cols[1]) });
            }
            lcr.LogList.ForEach(log => {
                // string.Equals(object) matches only when Tag is a string with the same text.
                if (log.ClickID.Equals(barButtonItem_lateOpen.Tag)) {
                    log.CloseTime = CommonData.ServerTime;
                    log.IsClosed = true;
                }
            });
            lcr.Computer();
            lcr.LogAnyList.ForEach(lAny => {
                if (string.IsNullOrEmpty(lAny.MenuName)) return;
                // Adds at most seven shortcuts; lines counts only buttons actually added.
                if (!(lines < maxLines)) return;
                foreach (BarItem item in barManager1.Items) {
                    if (item.GetType().FullName.Contains("DevExpress.XtraBars.BarButtonItem") == true) {
                        DevExpress.XtraBars.BarButtonItem btn = (DevExpress.XtraBars.BarButtonItem)item;
                        if (item.Name.Equals(lAny.MenuName)) {
                            lines++;
                            DevExpress.XtraBars.BarButtonItem btnNew = new DevExpress.XtraBars.BarButtonItem();
                            // The suffix gives the copy a name distinct from the original item.
                            btnNew.Name = lAny.MenuName + "_SysAdd";
                            btnNew.Caption = item.Caption;
                            // Only the first five shortcuts get a numbered glyph; the sixth and
                            // seventh have none.
                            switch (lines) {
                                case 1: btnNew.Glyph = Services.UI.Properties.Resources._1; break;
                                case 2: btnNew.Glyph = Services.UI.Properties.Resources._2; break;
                                case 3: btnNew.Glyph = Services.UI.Properties.Resources._3; break;
                                case 4: btnNew.Glyph = Services.UI.Properties.Resources._4; break;
                                case 5: btnNew.Glyph = Services.UI.Properties.Resources._5; break;
                            }
                            // Uses the private handler named after the original item if one
                            // exists, otherwise the shared handler. Either way it is called with
                            // the original button as sender, so the shortcut acts like a click on
                            // that button.
                            MethodInfo oldFrmEvent = GetType().GetMethod(item.Name + "_ItemClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                            if (null != oldFrmEvent)
                                btnNew.ItemClick += (s, e) => {
                                    oldFrmEvent.Invoke(this, new object[] { btn, null });
                                    doItemClick(btn);
                                };
                            else
                                btnNew.ItemClick += (s, e) => {
                                    barButtonItem_ItemClick(btn, null);
                                    doItemClick(btn);
                                };
                            barSubItem_oftenUse.AddItem(btnNew);
                            // Stops at the first matching item, so each menu name gives one
                            // shortcut.
                            break;
                        }
                    }
                }
            });
        }
    }

}
