/*
 * Nested types keep a log of windows opened from menus and turn it into per-menu totals. A menu
 * click goes through ClicCount, which assigns that menu to the most recent window entry that has
 * none yet. Computer then drops stale or unassigned entries, swaps in the kept list, and rebuilds
 * LogAnyList. LogAnyList ends up with one total per menu, sorted by total use time. LogList and
 * LogAnyList are state shared by these methods.
 */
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

        /// <summary>
        /// Holds the raw window entries in LogList and the per-menu totals derived from them in
        /// LogAnyList.
        /// </summary>
        class ClickLogResultClass {
            public List<ClickLogClass> LogList = new List<ClickLogClass>();

            public List<ClickLogAnyClass> LogAnyList = new List<ClickLogAnyClass>();

            /// <summary>记录菜单点击：最近一个尚未记录菜单的窗口归于该菜单</summary>
            public void ClicCount(ClickLogAnyClass any) {
                // Only the last entry with no menu gets the click, so older unassigned entries
                // stay empty until Computer drops them. With no such entry the click is ignored.
                ClickLogClass log = LogList.FindLast(l => string.IsNullOrEmpty(l.MenuName));
                if (null == log) return;
                // Computer later reads BtnAny's caption and tag to build the total for this menu.
                log.BtnAny = any;
                log.MenuName = any.MenuName;
            }
            public void Computer() {
                // Totals are rebuilt from nothing, so calling Computer twice does not double the
                // counts.
                LogAnyList.Clear();
                // The log is saved on pool threads while a closing window's handler goes through
                // LogList on the UI thread: the entries kept go into a new list that takes its
                // place, and the list being gone through is not changed.
                List<ClickLogClass> kept = new List<ClickLogClass>(LogList);
                // The loop goes through a copy because removing from the list that List.ForEach is
                // walking would throw InvalidOperationException.
                new List<ClickLogClass>(kept).ForEach(log => {
                    // This compares against midnight of the open day plus ten days. An entry
                    // opened at any time on day D is dropped once server time is past 00:00 of day
                    // D+10.
                    if (log.OpenTime.Date.AddDays(10) < CommonData.ServerTime
                        || string.IsNullOrEmpty(log.MenuName)) {
                        kept.Remove(log);
                    } else {
                        // MenuName is non-empty here, because the branch above removed empty ones.
                        ClickLogAnyClass logF = LogAnyList.Find(any => log.MenuName.Equals(any.MenuName));
                        if (null == logF) {
                            logF = new ClickLogAnyClass(log.BtnAny.caption, log.BtnAny.tag, 0);
                            LogAnyList.Add(logF);
                        }
                        logF.ClkTms++;
                        // Example: entries for one menu from 09:00 to 09:30 and from 10:00 to
                        // 10:15 give ClkTms 2 and UseTimeSpan 45 minutes.
                        logF.UseTimeSpan += log.CloseTime - log.OpenTime;
                    }
                });
                LogList = kept;
                // Comparing b to a sorts in descending order, so the menu with the longest total
                // use comes first.
                LogAnyList.Sort((a,b) => {
                    return b.UseTimeSpan.CompareTo(a.UseTimeSpan);
                });
            }
        }
        /// <summary>
        /// A per-menu record: ClicCount receives it as the clicked menu, and Computer uses it as
        /// that menu's running totals.
        /// </summary>
        class ClickLogAnyClass {
            public ClickLogAnyClass() { }
            public ClickLogAnyClass(string caption, string tag, int clkCnt) {
                this.caption = caption;
                this.tag = tag;
                MenuName = caption;
                ClkTms = clkCnt;
            }
            /// <summary>菜单标题</summary>
            public string caption { get; set; }
            /// <summary>菜单Tag（窗体名）</summary>
            public string tag { get; set; }
            /// <summary>使用次数</summary>
            public int clkCnt { get { return ClkTms; } }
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
        /// <summary>
        /// One entry per opened window, holding its open and close times and the menu it was
        /// assigned.
        /// </summary>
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
            /// <summary>打开该窗口的菜单（未记录时标题为空）</summary>
            public ClickLogAnyClass BtnAny { get; set; } = new ClickLogAnyClass();
            /// <summary>附加标记（来源）</summary>
            public string MarkTxt { get; set; }
            /// <summary>
            /// Appends with no separator. A null MarkTxt acts as empty in string concatenation, so
            /// the first call just stores txt.
            /// </summary>
            public void AddMarkTxt(string txt) {
                MarkTxt += txt;
            }
            private bool isClosed;

            public bool IsClosed {
                get { return isClosed; }
                set { isClosed = value; }
            }
        }
        private static int _menuClkTms = 0;
        public static Form _currentForm = null;
    }

}
