using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using Services.UI.CommonFunction;
using DevExpress.XtraEditors.Repository;
using System.Net.Sockets;
using DevExpress.Utils;

namespace Services.UI
{
    partial class FrmMain
    {
        #region "组件初始化"

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bars_Cust = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem45 = new DevExpress.XtraBars.BarButtonItem();
            this.bar_Order = new DevExpress.XtraBars.BarButtonItem();
            this.bar_WayBill = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem41 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem53 = new DevExpress.XtraBars.BarButtonItem();
            this.bar_ableRcv = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem33 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem77 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem177 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem179 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem176 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem113 = new DevExpress.XtraBars.BarButtonItem();
            this.bars_opt = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem191 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem29 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem30 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem31 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem32 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem13 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem81 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem82 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem83 = new DevExpress.XtraBars.BarButtonItem();
            this.bar_PC_WH = new DevExpress.XtraBars.BarButtonItem();
            this.bar_tc_ts = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem42 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem34 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem109 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem76 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem194 = new DevExpress.XtraBars.BarButtonItem();
            this.bars_Attemp = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem35 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem36 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem17 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem143 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem144 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem145 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem151 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem148 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem149 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem37 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem201 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem128 = new DevExpress.XtraBars.BarButtonItem();
            this.bar_PC_CHK = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem21 = new DevExpress.XtraBars.BarSubItem();
            this.bar_PC_TL = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem156 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem157 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem163 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem110 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem46 = new DevExpress.XtraBars.BarButtonItem();
            this.bars_Sales = new DevExpress.XtraBars.BarSubItem();
            this.bars_quoteManag = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem150 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem195 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem44 = new DevExpress.XtraBars.BarButtonItem();
            this.bars_CustManag = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem24 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
            this.bars_Base = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem26 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem27 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem28 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem14 = new DevExpress.XtraBars.BarSubItem();
            this.btn_SalePercent = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem97 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem96 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem75 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem94 = new DevExpress.XtraBars.BarButtonItem();
            this.bars_Account = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem9 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem40 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem205 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem101 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem178 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem188 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem73 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem78 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem72 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem66 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem71 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem70 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem10 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem84 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem74 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem64 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem180 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem90 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem85 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem104 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem55 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem56 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem60 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem39 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem11 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem57 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem58 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem59 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem15 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem61 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem62 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem125 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem127 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem20 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem142 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem141 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem170 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem171 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem147 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem167 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem186 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem126 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem124 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem16 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem130 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem131 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem136 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem161 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem169 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem65 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem89 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem93 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem133 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem134 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem135 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem173 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem100 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem69 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem204 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem79 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem86 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem88 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem122 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem200 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem87 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem102 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem103 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem165 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem155 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem159 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem117 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem118 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem164 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem197 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem6 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem50 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem67 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem68 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem152 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem183 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem7 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem91 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem92 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem154 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem95 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem107 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem111 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem160 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem112 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem123 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem198 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem8 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem48 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem49 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem129 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem192 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem22 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem23 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem175 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem106 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem120 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem189 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem190 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem139 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem105 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem153 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem158 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem182 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem24 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem99 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem114 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem121 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem132 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem162 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem181 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem203 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem199 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem25 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem47 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem138 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem166 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem184 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem185 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem168 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem115 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem116 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem187 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem52 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem108 = new DevExpress.XtraBars.BarButtonItem();
            this.bars_BaseDatas = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem174 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem193 = new DevExpress.XtraBars.BarButtonItem();
            this.bars_SysManag = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem63 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem146 = new DevExpress.XtraBars.BarButtonItem();
            this.bars_SysCfg = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem43 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem98 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem196 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem172 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem206 = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barSubItem_oftenUse = new DevExpress.XtraBars.BarSubItem();
            this.bar_Sys_Tag = new DevExpress.XtraBars.BarStaticItem();
            this.bar_UserName = new DevExpress.XtraBars.BarStaticItem();
            this.barStatic_ComN = new DevExpress.XtraBars.BarStaticItem();
            this.barStatic_ComV = new DevExpress.XtraBars.BarStaticItem();
            this.barStatic_Stock = new DevExpress.XtraBars.BarStaticItem();
            this.barEdit_Stocks = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStatic_Edition = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_Msg = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel_Main = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.btnSystemManage = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem38 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem51 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem54 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem12 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem80 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem119 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem137 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem140 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem18 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem19 = new DevExpress.XtraBars.BarSubItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem202 = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "back.png");
            this.imageList1.Images.SetKeyName(1, "blank.gif");
            this.imageList1.Images.SetKeyName(2, "cancel.png");
            this.imageList1.Images.SetKeyName(3, "cut.png");
            this.imageList1.Images.SetKeyName(4, "edit_add.png");
            this.imageList1.Images.SetKeyName(5, "edit_remove.png");
            this.imageList1.Images.SetKeyName(6, "Excel.png");
            this.imageList1.Images.SetKeyName(7, "filesave.png");
            this.imageList1.Images.SetKeyName(8, "help.png");
            this.imageList1.Images.SetKeyName(9, "mini_add.png");
            this.imageList1.Images.SetKeyName(10, "mini_edit.png");
            this.imageList1.Images.SetKeyName(11, "mini_refresh.png");
            this.imageList1.Images.SetKeyName(12, "no.png");
            this.imageList1.Images.SetKeyName(13, "ok.png");
            this.imageList1.Images.SetKeyName(14, "pencil.png");
            this.imageList1.Images.SetKeyName(15, "print.png");
            this.imageList1.Images.SetKeyName(16, "redo.png");
            this.imageList1.Images.SetKeyName(17, "reload.png");
            this.imageList1.Images.SetKeyName(18, "search.png");
            this.imageList1.Images.SetKeyName(19, "sum.png");
            this.imageList1.Images.SetKeyName(20, "tip.png");
            this.imageList1.Images.SetKeyName(21, "undo.png");
            this.imageList1.Images.SetKeyName(22, "系统登录x.png");
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnSystemManage,
            this.barStatic_ComN,
            this.bar_WayBill,
            this.bar_Order,
            this.bars_Attemp,
            this.bar_PC_WH,
            this.bar_PC_CHK,
            this.bar_PC_TL,
            this.bars_Cust,
            this.barStatic_ComV,
            this.bar_Sys_Tag,
            this.bar_UserName,
            this.bars_BaseDatas,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem6,
            this.barButtonItem11,
            this.barButtonItem12,
            this.barButtonItem13,
            this.bars_SysManag,
            this.barButtonItem14,
            this.barButtonItem15,
            this.barButtonItem16,
            this.barButtonItem17,
            this.barButtonItem18,
            this.bars_Sales,
            this.bars_quoteManag,
            this.barButtonItem19,
            this.barButtonItem20,
            this.barButtonItem21,
            this.bars_CustManag,
            this.barButtonItem22,
            this.barButtonItem23,
            this.barButtonItem24,
            this.barButtonItem25,
            this.bars_Base,
            this.barButtonItem26,
            this.barButtonItem27,
            this.barButtonItem28,
            this.bars_opt,
            this.barButtonItem29,
            this.barButtonItem30,
            this.barButtonItem31,
            this.barButtonItem32,
            this.barButtonItem33,
            this.bar_tc_ts,
            this.barButtonItem34,
            this.bar_ableRcv,
            this.barButtonItem35,
            this.barButtonItem36,
            this.barButtonItem37,
            this.barButtonItem38,
            this.bars_Account,
            this.barButtonItem40,
            this.barButtonItem41,
            this.barButtonItem42,
            this.barStatic_Stock,
            this.barEdit_Stocks,
            this.barStaticItem1,
            this.barStatic_Edition,
            this.bars_SysCfg,
            this.barButtonItem43,
            this.barButtonItem44,
            this.barButtonItem45,
            this.barButtonItem46,
            this.barButtonItem51,
            this.barSubItem1,
            this.barButtonItem47,
            this.barButtonItem48,
            this.barButtonItem49,
            this.barButtonItem52,
            this.barButtonItem53,
            this.barButtonItem54,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barButtonItem10,
            this.barSubItem2,
            this.barSubItem3,
            this.barSubItem4,
            this.barSubItem5,
            this.barSubItem6,
            this.barSubItem7,
            this.barSubItem8,
            this.btn_SalePercent,
            this.barSubItem9,
            this.barSubItem10,
            this.barButtonItem7,
            this.barButtonItem50,
            this.barButtonItem55,
            this.barButtonItem56,
            this.barSubItem11,
            this.barButtonItem57,
            this.barButtonItem58,
            this.barButtonItem59,
            this.barButtonItem60,
            this.barSubItem12,
            this.barButtonItem61,
            this.barButtonItem62,
            this.barButtonItem63,
            this.barButtonItem64,
            this.barButtonItem65,
            this.barButtonItem66,
            this.barButtonItem67,
            this.barButtonItem68,
            this.barButtonItem69,
            this.barButtonItem70,
            this.barButtonItem71,
            this.barButtonItem72,
            this.barButtonItem73,
            this.barButtonItem74,
            this.barButtonItem75,
            this.barButtonItem76,
            this.barButtonItem77,
            this.barButtonItem78,
            this.barButtonItem79,
            this.barButtonItem80,
            this.barSubItem13,
            this.barButtonItem81,
            this.barButtonItem82,
            this.barButtonItem83,
            this.barButtonItem39,
            this.barButtonItem84,
            this.barButtonItem85,
            this.barButtonItem86,
            this.barButtonItem87,
            this.barButtonItem88,
            this.barButtonItem89,
            this.barButtonItem90,
            this.barButtonItem91,
            this.barButtonItem92,
            this.barButtonItem93,
            this.barButtonItem94,
            this.barButtonItem95,
            this.barStaticItem_Msg,
            this.barSubItem14,
            this.barButtonItem96,
            this.barButtonItem97,
            this.barButtonItem98,
            this.barButtonItem99,
            this.barButtonItem101,
            this.barButtonItem102,
            this.barButtonItem103,
            this.barButtonItem104,
            this.barButtonItem105,
            this.barButtonItem106,
            this.barButtonItem107,
            this.barButtonItem108,
            this.barButtonItem109,
            this.barButtonItem110,
            this.barButtonItem111,
            this.barButtonItem112,
            this.barButtonItem113,
            this.barButtonItem114,
            this.barButtonItem115,
            this.barButtonItem116,
            this.barButtonItem117,
            this.barButtonItem118,
            this.barButtonItem119,
            this.barButtonItem120,
            this.barButtonItem121,
            this.barButtonItem122,
            this.barButtonItem123,
            this.barButtonItem124,
            this.barButtonItem125,
            this.barButtonItem126,
            this.barButtonItem127,
            this.barButtonItem128,
            this.barSubItem15,
            this.barButtonItem129,
            this.barSubItem16,
            this.barButtonItem130,
            this.barButtonItem131,
            this.barButtonItem132,
            this.barButtonItem133,
            this.barButtonItem134,
            this.barButtonItem135,
            this.barButtonItem136,
            this.barButtonItem137,
            this.barButtonItem138,
            this.barButtonItem139,
            this.barButtonItem140,
            this.barButtonItem141,
            this.barButtonItem142,
            this.barSubItem17,
            this.barButtonItem143,
            this.barButtonItem144,
            this.barButtonItem145,
            this.barSubItem18,
            this.barButtonItem146,
            this.barButtonItem147,
            this.barSubItem19,
            this.barSubItem20,
            this.barStaticItem2,
            this.barButtonItem148,
            this.barButtonItem149,
            this.barButtonItem150,
            this.barButtonItem151,
            this.barButtonItem152,
            this.barButtonItem153,
            this.barButtonItem154,
            this.barButtonItem155,
            this.barSubItem21,
            this.barButtonItem156,
            this.barButtonItem157,
            this.barButtonItem158,
            this.barButtonItem159,
            this.barSubItem22,
            this.barSubItem23,
            this.barSubItem24,
            this.barSubItem25,
            this.barButtonItem160,
            this.barButtonItem161,
            this.barButtonItem162,
            this.barButtonItem163,
            this.barButtonItem164,
            this.barButtonItem165,
            this.barButtonItem166,
            this.barSubItem_oftenUse,
            this.barButtonItem167,
            this.barButtonItem168,
            this.barButtonItem169,
            this.barButtonItem170,
            this.barButtonItem171,
            this.barButtonItem172,
            this.barButtonItem173,
            this.barButtonItem175,
            this.barButtonItem174,
            this.barButtonItem176,
            this.barButtonItem177,
            this.barButtonItem178,
            this.barButtonItem179,
            this.barButtonItem180,
            this.barButtonItem181,
            this.barButtonItem182,
            this.barButtonItem183,
            this.barButtonItem184,
            this.barButtonItem185,
            this.barButtonItem100,
            this.barButtonItem186,
            this.barButtonItem187,
            this.barButtonItem188,
            this.barButtonItem189,
            this.barButtonItem190,
            this.barButtonItem191,
            this.barButtonItem192,
            this.barButtonItem193,
            this.barButtonItem194,
            this.barButtonItem195,
            this.barButtonItem196,
            this.barButtonItem197,
            this.barButtonItem198,
            this.barButtonItem199,
            this.barButtonItem200,
            this.barButtonItem201,
            this.barButtonItem202,
            this.barButtonItem203,
            this.barButtonItem204,
            this.barButtonItem205,
            this.barButtonItem206});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 829;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemTextEdit1});
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bars_Cust, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.bars_opt),
            new DevExpress.XtraBars.LinkPersistInfo(this.bars_Attemp),
            new DevExpress.XtraBars.LinkPersistInfo(this.bars_Sales),
            new DevExpress.XtraBars.LinkPersistInfo(this.bars_Account),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem15),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem1, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem22),
            new DevExpress.XtraBars.LinkPersistInfo(this.bars_BaseDatas),
            new DevExpress.XtraBars.LinkPersistInfo(this.bars_SysManag),
            new DevExpress.XtraBars.LinkPersistInfo(this.bars_SysCfg)});
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // bars_Cust
            // 
            this.bars_Cust.Caption = " 客服中心 ";
            this.bars_Cust.Id = 385;
            this.bars_Cust.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem45),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_Order, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_WayBill),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem41),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem53),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_ableRcv, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem33),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem77),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem177, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem179),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem176),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem113)});
            this.bars_Cust.Name = "bars_Cust";
            this.bars_Cust.Tag = "客服中心";
            // 
            // barButtonItem45
            // 
            this.barButtonItem45.Caption = "业务客户档案";
            this.barButtonItem45.Id = 608;
            this.barButtonItem45.Name = "barButtonItem45";
            this.barButtonItem45.Tag = "业务客户档案";
            this.barButtonItem45.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem45_ItemClick);
            // 
            // bar_Order
            // 
            this.bar_Order.Caption = "网上订单管理";
            this.bar_Order.Id = 519;
            this.bar_Order.Name = "bar_Order";
            this.bar_Order.Tag = "网上订单管理";
            this.bar_Order.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_Order_ItemClick);
            // 
            // bar_WayBill
            // 
            this.bar_WayBill.Caption = "运单管理";
            this.bar_WayBill.Id = 462;
            this.bar_WayBill.Name = "bar_WayBill";
            this.bar_WayBill.Tag = "运单管理";
            this.bar_WayBill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_WayBill_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "提派安排";
            this.barButtonItem4.Id = 622;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.Tag = "提派安排";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barButtonItem41
            // 
            this.barButtonItem41.Caption = "订车管理";
            this.barButtonItem41.Id = 599;
            this.barButtonItem41.Name = "barButtonItem41";
            this.barButtonItem41.Tag = "订车管理";
            this.barButtonItem41.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem41_ItemClick);
            // 
            // barButtonItem53
            // 
            this.barButtonItem53.Caption = "专车订车";
            this.barButtonItem53.Id = 620;
            this.barButtonItem53.Name = "barButtonItem53";
            this.barButtonItem53.Tag = "专车订车";
            this.barButtonItem53.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem53_ItemClick);
            // 
            // bar_ableRcv
            // 
            this.bar_ableRcv.Caption = "应收费用";
            this.bar_ableRcv.Id = 591;
            this.bar_ableRcv.Name = "bar_ableRcv";
            this.bar_ableRcv.Tag = "应收费用";
            this.bar_ableRcv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_ableRcv_ItemClick);
            // 
            // barButtonItem33
            // 
            this.barButtonItem33.Caption = "操作费用(台账)";
            this.barButtonItem33.Id = 161;
            this.barButtonItem33.Name = "barButtonItem33";
            this.barButtonItem33.Tag = "操作费用(台账)";
            this.barButtonItem33.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ItemClick);
            // 
            // barButtonItem77
            // 
            this.barButtonItem77.Caption = "操作费用(集中申报)";
            this.barButtonItem77.Id = 665;
            this.barButtonItem77.Name = "barButtonItem77";
            this.barButtonItem77.Tag = "操作费用(集中申报)";
            this.barButtonItem77.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem77_ItemClick);
            // 
            // barButtonItem177
            // 
            this.barButtonItem177.Caption = "单证管理";
            this.barButtonItem177.Id = 798;
            this.barButtonItem177.Name = "barButtonItem177";
            this.barButtonItem177.Tag = "单证管理";
            this.barButtonItem177.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem177_ItemClick);
            // 
            // barButtonItem179
            // 
            this.barButtonItem179.Caption = "村田数据交换";
            this.barButtonItem179.Id = 800;
            this.barButtonItem179.Name = "barButtonItem179";
            this.barButtonItem179.Tag = "村田数据交换";
            this.barButtonItem179.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem179_ItemClick);
            // 
            // barButtonItem176
            // 
            this.barButtonItem176.Caption = "海外仓数据(VIP)";
            this.barButtonItem176.Id = 797;
            this.barButtonItem176.Name = "barButtonItem176";
            this.barButtonItem176.Tag = "海外仓数据(VIP)";
            this.barButtonItem176.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem176_ItemClick);
            // 
            // barButtonItem113
            // 
            this.barButtonItem113.Caption = "异常投诉管理";
            this.barButtonItem113.Id = 713;
            this.barButtonItem113.Name = "barButtonItem113";
            this.barButtonItem113.Tag = "异常投诉管理";
            this.barButtonItem113.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem113_ItemClick);
            // 
            // bars_opt
            // 
            this.bars_opt.Caption = " 操作中心 ";
            this.bars_opt.Id = 581;
            this.bars_opt.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem191, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem29),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem30),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem31),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem32),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem13),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_PC_WH, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_tc_ts),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem42),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem34, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem109),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem76),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem194, true)});
            this.bars_opt.Name = "bars_opt";
            this.bars_opt.Tag = "操作中心";
            // 
            // barButtonItem191
            // 
            this.barButtonItem191.Caption = "入仓订单资料";
            this.barButtonItem191.Id = 813;
            this.barButtonItem191.Name = "barButtonItem191";
            this.barButtonItem191.Tag = "入仓订单资料";
            this.barButtonItem191.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem191_ItemClick);
            // 
            // barButtonItem29
            // 
            this.barButtonItem29.Caption = "入仓登记";
            this.barButtonItem29.Id = 154;
            this.barButtonItem29.Name = "barButtonItem29";
            this.barButtonItem29.Tag = "入仓登记";
            this.barButtonItem29.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem29_ItemClick);
            // 
            // barButtonItem30
            // 
            this.barButtonItem30.Caption = "过磅称重";
            this.barButtonItem30.Id = 155;
            this.barButtonItem30.Name = "barButtonItem30";
            this.barButtonItem30.Tag = "过磅称重";
            this.barButtonItem30.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ItemClick);
            // 
            // barButtonItem31
            // 
            this.barButtonItem31.Caption = "标签管理";
            this.barButtonItem31.Id = 156;
            this.barButtonItem31.Name = "barButtonItem31";
            this.barButtonItem31.Tag = "标签管理";
            this.barButtonItem31.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ItemClick);
            // 
            // barButtonItem32
            // 
            this.barButtonItem32.Caption = "进出扫描";
            this.barButtonItem32.Id = 157;
            this.barButtonItem32.Name = "barButtonItem32";
            this.barButtonItem32.Tag = "进出扫描";
            this.barButtonItem32.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ItemClick);
            // 
            // barSubItem13
            // 
            this.barSubItem13.Caption = "库存管理";
            this.barSubItem13.Id = 670;
            this.barSubItem13.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem81),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem82),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem83)});
            this.barSubItem13.Name = "barSubItem13";
            // 
            // barButtonItem81
            // 
            this.barButtonItem81.Caption = "进仓管理";
            this.barButtonItem81.Id = 671;
            this.barButtonItem81.Name = "barButtonItem81";
            this.barButtonItem81.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem81_ItemClick);
            // 
            // barButtonItem82
            // 
            this.barButtonItem82.Caption = "出仓管理";
            this.barButtonItem82.Id = 672;
            this.barButtonItem82.Name = "barButtonItem82";
            this.barButtonItem82.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem82_ItemClick);
            // 
            // barButtonItem83
            // 
            this.barButtonItem83.Caption = "库存查询";
            this.barButtonItem83.Id = 673;
            this.barButtonItem83.Name = "barButtonItem83";
            this.barButtonItem83.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem83_ItemClick);
            // 
            // bar_PC_WH
            // 
            this.bar_PC_WH.Caption = "本地调度";
            this.bar_PC_WH.Id = 521;
            this.bar_PC_WH.Name = "bar_PC_WH";
            this.bar_PC_WH.Tag = "本地调度";
            this.bar_PC_WH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_PC_WH_ItemClick);
            // 
            // bar_tc_ts
            // 
            this.bar_tc_ts.Caption = "配载管理(中港)";
            this.bar_tc_ts.Id = 588;
            this.bar_tc_ts.Name = "bar_tc_ts";
            this.bar_tc_ts.Tag = "配载管理(中港)";
            this.bar_tc_ts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_tc_ts_ItemClick);
            // 
            // barButtonItem42
            // 
            this.barButtonItem42.Caption = "配载管理(国内)";
            this.barButtonItem42.Id = 600;
            this.barButtonItem42.Name = "barButtonItem42";
            this.barButtonItem42.Tag = "配载管理(国内)";
            this.barButtonItem42.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem42_ItemClick);
            // 
            // barButtonItem34
            // 
            this.barButtonItem34.Caption = "操作费用(台账)";
            this.barButtonItem34.Id = 590;
            this.barButtonItem34.Name = "barButtonItem34";
            this.barButtonItem34.Tag = "操作费用(台账)";
            this.barButtonItem34.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ItemClick);
            // 
            // barButtonItem109
            // 
            this.barButtonItem109.Caption = "操作费用(按车)";
            this.barButtonItem109.Id = 709;
            this.barButtonItem109.Name = "barButtonItem109";
            this.barButtonItem109.Tag = "操作费用(按车)";
            this.barButtonItem109.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem109_ItemClick);
            // 
            // barButtonItem76
            // 
            this.barButtonItem76.Caption = "操作成本(香港DP)";
            this.barButtonItem76.Id = 664;
            this.barButtonItem76.Name = "barButtonItem76";
            this.barButtonItem76.Tag = "操作成本(香港DP)";
            this.barButtonItem76.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem76_ItemClick);
            // 
            // barButtonItem194
            // 
            this.barButtonItem194.Caption = "订舱配载管理(海运)";
            this.barButtonItem194.Id = 816;
            this.barButtonItem194.Name = "barButtonItem194";
            this.barButtonItem194.Tag = "订舱配载管理(海运)";
            this.barButtonItem194.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem194_ItemClick);
            // 
            // bars_Attemp
            // 
            this.bars_Attemp.Caption = " 调度中心 ";
            this.bars_Attemp.Id = 520;
            this.bars_Attemp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem35),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem36),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem17),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem37),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem201),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem128),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_PC_CHK, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem21),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem110, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem46)});
            this.bars_Attemp.Name = "bars_Attemp";
            this.bars_Attemp.Tag = "调度中心";
            // 
            // barButtonItem35
            // 
            this.barButtonItem35.Caption = "运输公司";
            this.barButtonItem35.Id = 592;
            this.barButtonItem35.Name = "barButtonItem35";
            this.barButtonItem35.Tag = "运输公司";
            this.barButtonItem35.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem35_ItemClick);
            // 
            // barButtonItem36
            // 
            this.barButtonItem36.Caption = "车辆档案";
            this.barButtonItem36.Id = 593;
            this.barButtonItem36.Name = "barButtonItem36";
            this.barButtonItem36.Tag = "车辆档案";
            this.barButtonItem36.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem36_ItemClick);
            // 
            // barSubItem17
            // 
            this.barSubItem17.Caption = "软通自有车管理";
            this.barSubItem17.Id = 748;
            this.barSubItem17.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem143),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem144),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem145),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem151, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem148),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem149)});
            this.barSubItem17.Name = "barSubItem17";
            // 
            // barButtonItem143
            // 
            this.barButtonItem143.Caption = "挂靠车管理";
            this.barButtonItem143.Id = 749;
            this.barButtonItem143.Name = "barButtonItem143";
            this.barButtonItem143.Tag = "挂靠车管理";
            this.barButtonItem143.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem143_ItemClick);
            // 
            // barButtonItem144
            // 
            this.barButtonItem144.Caption = "自营车管理";
            this.barButtonItem144.Id = 750;
            this.barButtonItem144.Name = "barButtonItem144";
            this.barButtonItem144.Tag = "自营车管理";
            this.barButtonItem144.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem144_ItemClick);
            // 
            // barButtonItem145
            // 
            this.barButtonItem145.Caption = "中港车管理";
            this.barButtonItem145.Id = 751;
            this.barButtonItem145.Name = "barButtonItem145";
            this.barButtonItem145.Tag = "中港车管理";
            this.barButtonItem145.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem145_ItemClick);
            // 
            // barButtonItem151
            // 
            this.barButtonItem151.Caption = "中港车加油记录";
            this.barButtonItem151.Id = 761;
            this.barButtonItem151.Name = "barButtonItem151";
            this.barButtonItem151.Tag = "中港车加油记录";
            this.barButtonItem151.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem151_ItemClick);
            // 
            // barButtonItem148
            // 
            this.barButtonItem148.Caption = "自营车维修记录";
            this.barButtonItem148.Id = 758;
            this.barButtonItem148.Name = "barButtonItem148";
            this.barButtonItem148.Tag = "自营车维修记录";
            this.barButtonItem148.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem148_ItemClick);
            // 
            // barButtonItem149
            // 
            this.barButtonItem149.Caption = "车辆保险费记录";
            this.barButtonItem149.Id = 759;
            this.barButtonItem149.Name = "barButtonItem149";
            this.barButtonItem149.Tag = "车辆保险费记录";
            this.barButtonItem149.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem149_ItemClick);
            // 
            // barButtonItem37
            // 
            this.barButtonItem37.Caption = "运输供应商报价";
            this.barButtonItem37.Id = 594;
            this.barButtonItem37.Name = "barButtonItem37";
            this.barButtonItem37.Tag = "供应商报价";
            this.barButtonItem37.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
            // 
            // barButtonItem201
            // 
            this.barButtonItem201.Caption = "服务供应商报价";
            this.barButtonItem201.Id = 823;
            this.barButtonItem201.Name = "barButtonItem201";
            this.barButtonItem201.Tag = "服务供应商报价";
            this.barButtonItem201.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem201_ItemClick);
            // 
            // barButtonItem128
            // 
            this.barButtonItem128.Caption = "油卡申请充值管理";
            this.barButtonItem128.Id = 728;
            this.barButtonItem128.Name = "barButtonItem128";
            this.barButtonItem128.Tag = "油卡申请充值管理";
            this.barButtonItem128.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem128_ItemClick);
            // 
            // bar_PC_CHK
            // 
            this.bar_PC_CHK.Caption = "中港车调度";
            this.bar_PC_CHK.Id = 525;
            this.bar_PC_CHK.Name = "bar_PC_CHK";
            this.bar_PC_CHK.Tag = "中港车调度";
            this.bar_PC_CHK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_PC_CHK_ItemClick);
            // 
            // barSubItem21
            // 
            this.barSubItem21.Caption = "国内车调度";
            this.barSubItem21.Id = 767;
            this.barSubItem21.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_PC_TL),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem156),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem157),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem163, true)});
            this.barSubItem21.Name = "barSubItem21";
            // 
            // bar_PC_TL
            // 
            this.bar_PC_TL.Caption = "总调信息";
            this.bar_PC_TL.Id = 526;
            this.bar_PC_TL.Name = "bar_PC_TL";
            this.bar_PC_TL.Tag = "总调信息";
            this.bar_PC_TL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_PC_TL_ItemClick);
            // 
            // barButtonItem156
            // 
            this.barButtonItem156.Caption = "调度一组";
            this.barButtonItem156.Id = 768;
            this.barButtonItem156.Name = "barButtonItem156";
            this.barButtonItem156.Tag = "调度一组";
            this.barButtonItem156.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem156_ItemClick);
            // 
            // barButtonItem157
            // 
            this.barButtonItem157.Caption = "调度二组";
            this.barButtonItem157.Id = 769;
            this.barButtonItem157.Name = "barButtonItem157";
            this.barButtonItem157.Tag = "调度二组";
            this.barButtonItem157.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem157_ItemClick);
            // 
            // barButtonItem163
            // 
            this.barButtonItem163.Caption = "群志GPS设置";
            this.barButtonItem163.Id = 779;
            this.barButtonItem163.Name = "barButtonItem163";
            this.barButtonItem163.Tag = "群志GPS设置";
            this.barButtonItem163.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem163_ItemClick);
            // 
            // barButtonItem110
            // 
            this.barButtonItem110.Caption = "车辆调度预警处理";
            this.barButtonItem110.Id = 710;
            this.barButtonItem110.Name = "barButtonItem110";
            this.barButtonItem110.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem110_ItemClick);
            // 
            // barButtonItem46
            // 
            this.barButtonItem46.Caption = "车辆预定总表";
            this.barButtonItem46.Id = 609;
            this.barButtonItem46.Name = "barButtonItem46";
            this.barButtonItem46.Tag = "车辆预定总表";
            this.barButtonItem46.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem46_ItemClick);
            // 
            // bars_Sales
            // 
            this.bars_Sales.Caption = " 营销中心 ";
            this.bars_Sales.Id = 556;
            this.bars_Sales.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bars_quoteManag, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.bars_CustManag),
            new DevExpress.XtraBars.LinkPersistInfo(this.bars_Base),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem14)});
            this.bars_Sales.Name = "bars_Sales";
            this.bars_Sales.Tag = "营销中心";
            // 
            // bars_quoteManag
            // 
            this.bars_quoteManag.Caption = "报价管理";
            this.bars_quoteManag.Id = 565;
            this.bars_quoteManag.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem19),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem150),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem195),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem20),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem21),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem44)});
            this.bars_quoteManag.Name = "bars_quoteManag";
            this.bars_quoteManag.Tag = "";
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Caption = "运输协议报价";
            this.barButtonItem19.Id = 566;
            this.barButtonItem19.Name = "barButtonItem19";
            this.barButtonItem19.Tag = "运输协议报价";
            this.barButtonItem19.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ItemClick);
            // 
            // barButtonItem150
            // 
            this.barButtonItem150.Caption = "仓储协议报价";
            this.barButtonItem150.Id = 760;
            this.barButtonItem150.Name = "barButtonItem150";
            this.barButtonItem150.Tag = "仓储协议报价";
            this.barButtonItem150.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem150_ItemClick);
            // 
            // barButtonItem195
            // 
            this.barButtonItem195.Caption = "货代协议报价";
            this.barButtonItem195.Id = 817;
            this.barButtonItem195.Name = "barButtonItem195";
            this.barButtonItem195.Tag = "货代协议报价";
            this.barButtonItem195.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem195_ItemClick);
            // 
            // barButtonItem20
            // 
            this.barButtonItem20.Caption = "市场询价";
            this.barButtonItem20.Id = 567;
            this.barButtonItem20.Name = "barButtonItem20";
            this.barButtonItem20.Tag = "市场询价";
            this.barButtonItem20.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ItemClick);
            // 
            // barButtonItem21
            // 
            this.barButtonItem21.Caption = "专业路线设置";
            this.barButtonItem21.Id = 144;
            this.barButtonItem21.Name = "barButtonItem21";
            this.barButtonItem21.Tag = "专业路线设置";
            this.barButtonItem21.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ItemClick);
            // 
            // barButtonItem44
            // 
            this.barButtonItem44.Caption = "路线成本核定";
            this.barButtonItem44.Id = 607;
            this.barButtonItem44.Name = "barButtonItem44";
            this.barButtonItem44.Tag = "路线成本核定";
            this.barButtonItem44.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem44_ItemClick);
            // 
            // bars_CustManag
            // 
            this.bars_CustManag.Caption = "客户维护";
            this.bars_CustManag.Id = 569;
            this.bars_CustManag.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem22),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem23),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem24),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem25)});
            this.bars_CustManag.Name = "bars_CustManag";
            this.bars_CustManag.Tag = "";
            // 
            // barButtonItem22
            // 
            this.barButtonItem22.Caption = "结算客户档案";
            this.barButtonItem22.Id = 105;
            this.barButtonItem22.Name = "barButtonItem22";
            this.barButtonItem22.Tag = "结算客户档案";
            this.barButtonItem22.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ItemClick);
            // 
            // barButtonItem23
            // 
            this.barButtonItem23.Caption = "客户通讯录";
            this.barButtonItem23.Id = 107;
            this.barButtonItem23.Name = "barButtonItem23";
            this.barButtonItem23.Tag = "客户通讯录";
            this.barButtonItem23.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ItemClick);
            // 
            // barButtonItem24
            // 
            this.barButtonItem24.Caption = "客户拜访";
            this.barButtonItem24.Id = 108;
            this.barButtonItem24.Name = "barButtonItem24";
            this.barButtonItem24.Tag = "客户拜访";
            this.barButtonItem24.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ItemClick);
            // 
            // barButtonItem25
            // 
            this.barButtonItem25.Caption = "客户签约信息";
            this.barButtonItem25.Id = 112;
            this.barButtonItem25.Name = "barButtonItem25";
            this.barButtonItem25.Tag = "客户签约信息";
            this.barButtonItem25.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ItemClick);
            // 
            // bars_Base
            // 
            this.bars_Base.Caption = "基础信息";
            this.bars_Base.Id = 577;
            this.bars_Base.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem26),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem27),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem28)});
            this.bars_Base.Name = "bars_Base";
            this.bars_Base.Tag = "";
            // 
            // barButtonItem26
            // 
            this.barButtonItem26.Caption = "销售员从属关系";
            this.barButtonItem26.Id = 100;
            this.barButtonItem26.Name = "barButtonItem26";
            this.barButtonItem26.Tag = "销售员从属关系";
            this.barButtonItem26.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ItemClick);
            // 
            // barButtonItem27
            // 
            this.barButtonItem27.Caption = "销售管理人员区域设置";
            this.barButtonItem27.Id = 138;
            this.barButtonItem27.Name = "barButtonItem27";
            this.barButtonItem27.Tag = "销售管理人员区域设置";
            this.barButtonItem27.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ItemClick);
            // 
            // barButtonItem28
            // 
            this.barButtonItem28.Caption = "年度销售目标计划表";
            this.barButtonItem28.Id = 139;
            this.barButtonItem28.Name = "barButtonItem28";
            this.barButtonItem28.Tag = "年度销售目标计划表";
            this.barButtonItem28.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ItemClick);
            // 
            // barSubItem14
            // 
            this.barSubItem14.Caption = "销售提成";
            this.barSubItem14.Id = 695;
            this.barSubItem14.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_SalePercent),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem97),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem96),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem75),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem94)});
            this.barSubItem14.Name = "barSubItem14";
            // 
            // btn_SalePercent
            // 
            this.btn_SalePercent.Caption = "销售提成设置";
            this.btn_SalePercent.Id = 636;
            this.btn_SalePercent.Name = "btn_SalePercent";
            this.btn_SalePercent.Tag = "销售提成设置";
            this.btn_SalePercent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_SalePercent_ItemClick);
            // 
            // barButtonItem97
            // 
            this.barButtonItem97.Caption = "销售提成调整";
            this.barButtonItem97.Id = 697;
            this.barButtonItem97.Name = "barButtonItem97";
            this.barButtonItem97.Tag = "销售提成调整";
            this.barButtonItem97.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem97_ItemClick);
            // 
            // barButtonItem96
            // 
            this.barButtonItem96.Caption = "销售提成发放";
            this.barButtonItem96.Id = 696;
            this.barButtonItem96.Name = "barButtonItem96";
            this.barButtonItem96.Tag = "销售提成发放";
            this.barButtonItem96.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem96_ItemClick);
            // 
            // barButtonItem75
            // 
            this.barButtonItem75.Caption = "销售提成汇总信息查询";
            this.barButtonItem75.Id = 663;
            this.barButtonItem75.Name = "barButtonItem75";
            this.barButtonItem75.Tag = "销售提成汇总信息查询";
            this.barButtonItem75.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem75_ItemClick);
            // 
            // barButtonItem94
            // 
            this.barButtonItem94.Caption = "销售管理人员业务提成";
            this.barButtonItem94.Id = 685;
            this.barButtonItem94.Name = "barButtonItem94";
            this.barButtonItem94.Tag = "销售管理人员业务提成";
            this.barButtonItem94.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem94_ItemClick);
            // 
            // bars_Account
            // 
            this.bars_Account.Caption = "结算中心";
            this.bars_Account.Id = 597;
            this.bars_Account.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem9, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem11)});
            this.bars_Account.Name = "bars_Account";
            this.bars_Account.Tag = "结算中心";
            // 
            // barSubItem9
            // 
            this.barSubItem9.Caption = "应收";
            this.barSubItem9.Id = 637;
            this.barSubItem9.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem40),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem205),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem101),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem178),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem188),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem73, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem78),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem72, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem66),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem71),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem70, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7)});
            this.barSubItem9.Name = "barSubItem9";
            this.barSubItem9.Tag = "";
            // 
            // barButtonItem40
            // 
            this.barButtonItem40.Caption = "应收运费信息";
            this.barButtonItem40.Id = 598;
            this.barButtonItem40.Name = "barButtonItem40";
            this.barButtonItem40.Tag = "应收运费信息";
            this.barButtonItem40.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem40_ItemClick);
            // 
            // barButtonItem205
            // 
            this.barButtonItem205.Caption = "应收运费信息(新)";
            this.barButtonItem205.Id = 827;
            this.barButtonItem205.Name = "barButtonItem205";
            this.barButtonItem205.Tag = "应收运费信息(新)";
            this.barButtonItem205.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem205_ItemClick);
            // 
            // barButtonItem101
            // 
            this.barButtonItem101.Caption = "应收运费信息(renrerel)";
            this.barButtonItem101.Id = 701;
            this.barButtonItem101.Name = "barButtonItem101";
            this.barButtonItem101.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem101_ItemClick);
            // 
            // barButtonItem178
            // 
            this.barButtonItem178.Caption = "应收运费信息(lorrino)";
            this.barButtonItem178.Id = 799;
            this.barButtonItem178.Name = "barButtonItem178";
            this.barButtonItem178.Tag = "应收运费信息(lorrino)";
            this.barButtonItem178.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem178_ItemClick);
            // 
            // barButtonItem188
            // 
            this.barButtonItem188.Caption = "未确认应收帐单信息";
            this.barButtonItem188.Id = 810;
            this.barButtonItem188.Name = "barButtonItem188";
            this.barButtonItem188.Tag = "未确认应收帐单信息";
            this.barButtonItem188.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem188_ItemClick);
            // 
            // barButtonItem73
            // 
            this.barButtonItem73.Caption = "应收操作费用(香港DP)";
            this.barButtonItem73.Id = 661;
            this.barButtonItem73.Name = "barButtonItem73";
            this.barButtonItem73.Tag = "应收操作费用(香港DP)";
            this.barButtonItem73.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem73_ItemClick);
            // 
            // barButtonItem78
            // 
            this.barButtonItem78.Caption = "应收操作费用(集中申报)";
            this.barButtonItem78.Id = 666;
            this.barButtonItem78.Name = "barButtonItem78";
            this.barButtonItem78.Tag = "应收操作费用(集中申报)";
            this.barButtonItem78.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem78_ItemClick);
            // 
            // barButtonItem72
            // 
            this.barButtonItem72.Caption = "应收司机代垫";
            this.barButtonItem72.Id = 660;
            this.barButtonItem72.Name = "barButtonItem72";
            this.barButtonItem72.Tag = "应收司机代垫";
            this.barButtonItem72.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem72_ItemClick);
            // 
            // barButtonItem66
            // 
            this.barButtonItem66.Caption = "应收仓租费用";
            this.barButtonItem66.Id = 654;
            this.barButtonItem66.Name = "barButtonItem66";
            this.barButtonItem66.Tag = "应收仓租费用";
            this.barButtonItem66.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem66_ItemClick);
            // 
            // barButtonItem71
            // 
            this.barButtonItem71.Caption = "应收仓储服务流通加工费";
            this.barButtonItem71.Id = 659;
            this.barButtonItem71.Name = "barButtonItem71";
            this.barButtonItem71.Tag = "应收仓储服务流通加工费";
            this.barButtonItem71.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem71_ItemClick);
            // 
            // barButtonItem70
            // 
            this.barButtonItem70.Caption = "应收费用对帐单";
            this.barButtonItem70.Id = 658;
            this.barButtonItem70.Name = "barButtonItem70";
            this.barButtonItem70.Tag = "应收费用对帐单";
            this.barButtonItem70.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem70_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "应收信息跟进表";
            this.barButtonItem7.Id = 639;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.Tag = "应收信息跟进表";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // barSubItem10
            // 
            this.barSubItem10.Caption = "应付";
            this.barSubItem10.Id = 638;
            this.barSubItem10.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem84, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem74),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem64),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem180),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem90, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem85),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem104),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem55, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem56),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem60, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem39)});
            this.barSubItem10.Name = "barSubItem10";
            this.barSubItem10.Tag = "";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "应付运输费用";
            this.barButtonItem5.Id = 623;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.Tag = "应付运输费用";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // barButtonItem84
            // 
            this.barButtonItem84.Caption = "应付操作费用";
            this.barButtonItem84.Id = 675;
            this.barButtonItem84.Name = "barButtonItem84";
            this.barButtonItem84.Tag = "应付操作费用";
            this.barButtonItem84.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem84_ItemClick);
            // 
            // barButtonItem74
            // 
            this.barButtonItem74.Caption = "应付操作费用(香港DP)";
            this.barButtonItem74.Id = 662;
            this.barButtonItem74.Name = "barButtonItem74";
            this.barButtonItem74.Tag = "应付操作费用(香港DP)";
            this.barButtonItem74.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem74_ItemClick);
            // 
            // barButtonItem64
            // 
            this.barButtonItem64.Caption = "上海JIT仓库库存核算";
            this.barButtonItem64.Id = 652;
            this.barButtonItem64.Name = "barButtonItem64";
            this.barButtonItem64.Tag = "上海JIT仓库库存核算";
            this.barButtonItem64.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem64_ItemClick);
            // 
            // barButtonItem180
            // 
            this.barButtonItem180.Caption = "海外仓CZE账单表";
            this.barButtonItem180.Id = 801;
            this.barButtonItem180.Name = "barButtonItem180";
            this.barButtonItem180.Tag = "海外仓CZE账单表";
            this.barButtonItem180.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem180_ItemClick);
            // 
            // barButtonItem90
            // 
            this.barButtonItem90.Caption = "应付运输费用对账单";
            this.barButtonItem90.Id = 681;
            this.barButtonItem90.Name = "barButtonItem90";
            this.barButtonItem90.Tag = "应付运输费用对账单";
            this.barButtonItem90.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem90_ItemClick);
            // 
            // barButtonItem85
            // 
            this.barButtonItem85.Caption = "应付操作费用对账单";
            this.barButtonItem85.Id = 676;
            this.barButtonItem85.Name = "barButtonItem85";
            this.barButtonItem85.Tag = "应付操作费用对账单";
            this.barButtonItem85.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem85_ItemClick);
            // 
            // barButtonItem104
            // 
            this.barButtonItem104.Caption = "上海JIT仓库对账单";
            this.barButtonItem104.Id = 704;
            this.barButtonItem104.Name = "barButtonItem104";
            this.barButtonItem104.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem104_ItemClick);
            // 
            // barButtonItem55
            // 
            this.barButtonItem55.Caption = "应付信息跟进表[运输]";
            this.barButtonItem55.Id = 641;
            this.barButtonItem55.Name = "barButtonItem55";
            this.barButtonItem55.Tag = "应付信息跟进表[运输]";
            this.barButtonItem55.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem55_ItemClick);
            // 
            // barButtonItem56
            // 
            this.barButtonItem56.Caption = "应付信息跟进表[操作]";
            this.barButtonItem56.Id = 642;
            this.barButtonItem56.Name = "barButtonItem56";
            this.barButtonItem56.Tag = "应付信息跟进表[操作]";
            this.barButtonItem56.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem56_ItemClick);
            // 
            // barButtonItem60
            // 
            this.barButtonItem60.Caption = "出车借款审批";
            this.barButtonItem60.Id = 647;
            this.barButtonItem60.Name = "barButtonItem60";
            this.barButtonItem60.Tag = "出车借款审批";
            this.barButtonItem60.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem60_ItemClick);
            // 
            // barButtonItem39
            // 
            this.barButtonItem39.Caption = "应收运费信息查询";
            this.barButtonItem39.Id = 674;
            this.barButtonItem39.Name = "barButtonItem39";
            this.barButtonItem39.Tag = "应收运费信息查询";
            this.barButtonItem39.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem39_ItemClick_1);
            // 
            // barSubItem11
            // 
            this.barSubItem11.Caption = "核销";
            this.barSubItem11.Id = 643;
            this.barSubItem11.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem57),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem58),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem59)});
            this.barSubItem11.Name = "barSubItem11";
            // 
            // barButtonItem57
            // 
            this.barButtonItem57.Caption = "应收信息核销";
            this.barButtonItem57.Id = 644;
            this.barButtonItem57.Name = "barButtonItem57";
            this.barButtonItem57.Tag = "应收信息核销";
            this.barButtonItem57.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem57_ItemClick);
            // 
            // barButtonItem58
            // 
            this.barButtonItem58.Caption = "应付信息核销[操作]";
            this.barButtonItem58.Id = 645;
            this.barButtonItem58.Name = "barButtonItem58";
            this.barButtonItem58.Tag = "应付信息核销[操作]";
            this.barButtonItem58.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem58_ItemClick);
            // 
            // barButtonItem59
            // 
            this.barButtonItem59.Caption = "应付信息核销[运输]";
            this.barButtonItem59.Id = 646;
            this.barButtonItem59.Name = "barButtonItem59";
            this.barButtonItem59.Tag = "应付信息核销[运输]";
            this.barButtonItem59.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem59_ItemClick);
            // 
            // barSubItem15
            // 
            this.barSubItem15.Caption = "财务中心";
            this.barSubItem15.Id = 730;
            this.barSubItem15.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem61, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem62),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem125, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem127),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem20, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem126),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem124),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem16, true)});
            this.barSubItem15.Name = "barSubItem15";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "发票资料管理";
            this.barButtonItem9.Id = 625;
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.Tag = "发票资料管理";
            this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick);
            // 
            // barButtonItem61
            // 
            this.barButtonItem61.Caption = "服务供应商档案";
            this.barButtonItem61.Id = 649;
            this.barButtonItem61.Name = "barButtonItem61";
            this.barButtonItem61.Tag = "服务供应商档案";
            this.barButtonItem61.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem61_ItemClick);
            // 
            // barButtonItem62
            // 
            this.barButtonItem62.Caption = "货币汇率";
            this.barButtonItem62.Id = 650;
            this.barButtonItem62.Name = "barButtonItem62";
            this.barButtonItem62.Tag = "货币汇率";
            this.barButtonItem62.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem62_ItemClick);
            // 
            // barButtonItem125
            // 
            this.barButtonItem125.Caption = "油卡消费记录";
            this.barButtonItem125.Id = 725;
            this.barButtonItem125.Name = "barButtonItem125";
            this.barButtonItem125.Tag = "油卡消费记录";
            this.barButtonItem125.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem125_ItemClick);
            // 
            // barButtonItem127
            // 
            this.barButtonItem127.Caption = "油卡充值管理";
            this.barButtonItem127.Id = 727;
            this.barButtonItem127.Name = "barButtonItem127";
            this.barButtonItem127.Tag = "油卡充值管理";
            this.barButtonItem127.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem127_ItemClick);
            // 
            // barSubItem20
            // 
            this.barSubItem20.Caption = "变动成本";
            this.barSubItem20.Id = 756;
            this.barSubItem20.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem142),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem141),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem170, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem171),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem147, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem167),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem186)});
            this.barSubItem20.Name = "barSubItem20";
            // 
            // barButtonItem142
            // 
            this.barButtonItem142.Caption = "仓库费用";
            this.barButtonItem142.Id = 747;
            this.barButtonItem142.Name = "barButtonItem142";
            this.barButtonItem142.Tag = "仓库费用";
            this.barButtonItem142.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem142_ItemClick);
            // 
            // barButtonItem141
            // 
            this.barButtonItem141.Caption = "折旧摊销";
            this.barButtonItem141.Id = 746;
            this.barButtonItem141.Name = "barButtonItem141";
            this.barButtonItem141.Tag = "折旧摊销";
            this.barButtonItem141.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem141_ItemClick);
            // 
            // barButtonItem170
            // 
            this.barButtonItem170.Caption = "国内车运营费用";
            this.barButtonItem170.Id = 790;
            this.barButtonItem170.Name = "barButtonItem170";
            this.barButtonItem170.Tag = "国内车运营费用";
            this.barButtonItem170.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem170_ItemClick);
            // 
            // barButtonItem171
            // 
            this.barButtonItem171.Caption = "中港车运营费用";
            this.barButtonItem171.Id = 791;
            this.barButtonItem171.Name = "barButtonItem171";
            this.barButtonItem171.Tag = "中港车运营费用";
            this.barButtonItem171.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem171_ItemClick);
            // 
            // barButtonItem147
            // 
            this.barButtonItem147.Caption = "香港报关费";
            this.barButtonItem147.Id = 754;
            this.barButtonItem147.Name = "barButtonItem147";
            this.barButtonItem147.Tag = "香港报关费";
            this.barButtonItem147.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem147_ItemClick);
            // 
            // barButtonItem167
            // 
            this.barButtonItem167.Caption = "香港散工信息登记录-月结";
            this.barButtonItem167.Id = 787;
            this.barButtonItem167.Name = "barButtonItem167";
            this.barButtonItem167.Tag = "香港散工信息登记录-月结";
            this.barButtonItem167.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem167_ItemClick);
            // 
            // barButtonItem186
            // 
            this.barButtonItem186.Caption = "香港散工信息登记表-日清项目";
            this.barButtonItem186.Id = 808;
            this.barButtonItem186.Name = "barButtonItem186";
            this.barButtonItem186.Tag = "香港散工信息登记表-日清项目";
            this.barButtonItem186.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem186_ItemClick);
            // 
            // barButtonItem126
            // 
            this.barButtonItem126.Caption = "年度固定费用";
            this.barButtonItem126.Id = 726;
            this.barButtonItem126.Name = "barButtonItem126";
            this.barButtonItem126.Tag = "年度固定费用";
            this.barButtonItem126.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem126_ItemClick);
            // 
            // barButtonItem124
            // 
            this.barButtonItem124.Caption = "成本汇总管理";
            this.barButtonItem124.Id = 724;
            this.barButtonItem124.Name = "barButtonItem124";
            this.barButtonItem124.Tag = "成本汇总管理";
            this.barButtonItem124.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem124_ItemClick);
            // 
            // barSubItem16
            // 
            this.barSubItem16.Caption = "抵扣发票管理";
            this.barSubItem16.Id = 734;
            this.barSubItem16.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem130),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem131),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem136),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem161, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem169)});
            this.barSubItem16.Name = "barSubItem16";
            // 
            // barButtonItem130
            // 
            this.barButtonItem130.Caption = "供应商档案";
            this.barButtonItem130.Id = 735;
            this.barButtonItem130.Name = "barButtonItem130";
            this.barButtonItem130.Tag = "供应商档案";
            this.barButtonItem130.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem130_ItemClick);
            // 
            // barButtonItem131
            // 
            this.barButtonItem131.Caption = "抵扣清单资料";
            this.barButtonItem131.Id = 736;
            this.barButtonItem131.Name = "barButtonItem131";
            this.barButtonItem131.Tag = "抵扣清单资料";
            this.barButtonItem131.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem131_ItemClick);
            // 
            // barButtonItem136
            // 
            this.barButtonItem136.Caption = "各司税费统计表";
            this.barButtonItem136.Id = 741;
            this.barButtonItem136.Name = "barButtonItem136";
            this.barButtonItem136.Tag = "各司税费统计表";
            this.barButtonItem136.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem136_ItemClick);
            // 
            // barButtonItem161
            // 
            this.barButtonItem161.Caption = "客户档案";
            this.barButtonItem161.Id = 777;
            this.barButtonItem161.Name = "barButtonItem161";
            this.barButtonItem161.Tag = "客户档案";
            this.barButtonItem161.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem161_ItemClick);
            // 
            // barButtonItem169
            // 
            this.barButtonItem169.Caption = "开票资料清单";
            this.barButtonItem169.Id = 789;
            this.barButtonItem169.Name = "barButtonItem169";
            this.barButtonItem169.Tag = "开票资料清单";
            this.barButtonItem169.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem169_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "日报查询";
            this.barSubItem1.Id = 615;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem8)});
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.Tag = "日报查询";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "财务";
            this.barSubItem2.Id = 628;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem65),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem89, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem93),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem133, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem134),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem135),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem173)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barButtonItem65
            // 
            this.barButtonItem65.Caption = "香港仓登记费入闸费";
            this.barButtonItem65.Id = 653;
            this.barButtonItem65.Name = "barButtonItem65";
            this.barButtonItem65.Tag = "香港仓登记费入闸费";
            this.barButtonItem65.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem65_ItemClick);
            // 
            // barButtonItem89
            // 
            this.barButtonItem89.Caption = "操作费用汇总表";
            this.barButtonItem89.Id = 680;
            this.barButtonItem89.Name = "barButtonItem89";
            this.barButtonItem89.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem89_ItemClick);
            // 
            // barButtonItem93
            // 
            this.barButtonItem93.Caption = "操作费用汇总表(按分类)";
            this.barButtonItem93.Id = 684;
            this.barButtonItem93.Name = "barButtonItem93";
            this.barButtonItem93.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem93_ItemClick);
            // 
            // barButtonItem133
            // 
            this.barButtonItem133.Caption = "抵扣发票汇总";
            this.barButtonItem133.Id = 738;
            this.barButtonItem133.Name = "barButtonItem133";
            this.barButtonItem133.Tag = "抵扣发票汇总";
            this.barButtonItem133.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem133_ItemClick);
            // 
            // barButtonItem134
            // 
            this.barButtonItem134.Caption = "抵扣统计表";
            this.barButtonItem134.Id = 739;
            this.barButtonItem134.Name = "barButtonItem134";
            this.barButtonItem134.Tag = "抵扣统计表";
            this.barButtonItem134.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem134_ItemClick);
            // 
            // barButtonItem135
            // 
            this.barButtonItem135.Caption = "抵扣交易(不含税)汇总表";
            this.barButtonItem135.Id = 740;
            this.barButtonItem135.Name = "barButtonItem135";
            this.barButtonItem135.Tag = "抵扣交易(不含税)汇总表";
            this.barButtonItem135.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem135_ItemClick);
            // 
            // barButtonItem173
            // 
            this.barButtonItem173.Caption = "开票清单汇总表";
            this.barButtonItem173.Id = 793;
            this.barButtonItem173.Name = "barButtonItem173";
            this.barButtonItem173.Tag = "开票清单汇总表";
            this.barButtonItem173.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem173_ItemClick);
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "客服";
            this.barSubItem3.Id = 630;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem100, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem69),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem204),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem79),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem86),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem88),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem122, true)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barButtonItem100
            // 
            this.barButtonItem100.Caption = "订单查询";
            this.barButtonItem100.Id = 807;
            this.barButtonItem100.Name = "barButtonItem100";
            this.barButtonItem100.Tag = "订单查询";
            this.barButtonItem100.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem100_ItemClick_1);
            // 
            // barButtonItem69
            // 
            this.barButtonItem69.Caption = "车辆预定总表";
            this.barButtonItem69.Id = 657;
            this.barButtonItem69.Name = "barButtonItem69";
            this.barButtonItem69.Tag = "车辆预定总表";
            this.barButtonItem69.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem69_ItemClick);
            // 
            // barButtonItem204
            // 
            this.barButtonItem204.Caption = "群志D条款货物存仓明细表";
            this.barButtonItem204.Id = 826;
            this.barButtonItem204.Name = "barButtonItem204";
            this.barButtonItem204.Tag = "群志D条款货物存仓明细表";
            this.barButtonItem204.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem204_ItemClick);
            // 
            // barButtonItem79
            // 
            this.barButtonItem79.Caption = "库存明细查询";
            this.barButtonItem79.Id = 667;
            this.barButtonItem79.Name = "barButtonItem79";
            this.barButtonItem79.Tag = "";
            this.barButtonItem79.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem79_ItemClick);
            // 
            // barButtonItem86
            // 
            this.barButtonItem86.Caption = "车次统计表";
            this.barButtonItem86.Id = 677;
            this.barButtonItem86.Name = "barButtonItem86";
            this.barButtonItem86.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem86_ItemClick);
            // 
            // barButtonItem88
            // 
            this.barButtonItem88.Caption = "客服作业数据统计报表";
            this.barButtonItem88.Id = 679;
            this.barButtonItem88.Name = "barButtonItem88";
            this.barButtonItem88.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem88_ItemClick);
            // 
            // barButtonItem122
            // 
            this.barButtonItem122.Caption = "自有车车辆档案";
            this.barButtonItem122.Id = 722;
            this.barButtonItem122.Name = "barButtonItem122";
            this.barButtonItem122.Tag = "自有车车辆档案";
            this.barButtonItem122.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem122_ItemClick);
            // 
            // barSubItem4
            // 
            this.barSubItem4.Caption = "操作";
            this.barSubItem4.Id = 631;
            this.barSubItem4.Name = "barSubItem4";
            this.barSubItem4.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barSubItem5
            // 
            this.barSubItem5.Caption = "调度";
            this.barSubItem5.Id = 632;
            this.barSubItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem200),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem87, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem102),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem103),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem165),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem155, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem159),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem117, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem118),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem164, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem197)});
            this.barSubItem5.Name = "barSubItem5";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "车次表";
            this.barButtonItem10.Id = 627;
            this.barButtonItem10.Name = "barButtonItem10";
            this.barButtonItem10.Tag = "车次表";
            this.barButtonItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem10_ItemClick);
            // 
            // barButtonItem200
            // 
            this.barButtonItem200.Caption = "干线出货数据统计表";
            this.barButtonItem200.Id = 822;
            this.barButtonItem200.Name = "barButtonItem200";
            this.barButtonItem200.Tag = "干线出货数据统计表";
            this.barButtonItem200.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem200_ItemClick);
            // 
            // barButtonItem87
            // 
            this.barButtonItem87.Caption = "异常费用统计表";
            this.barButtonItem87.Id = 678;
            this.barButtonItem87.Name = "barButtonItem87";
            this.barButtonItem87.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem87_ItemClick);
            // 
            // barButtonItem102
            // 
            this.barButtonItem102.Caption = "车型车次统计";
            this.barButtonItem102.Id = 702;
            this.barButtonItem102.Name = "barButtonItem102";
            this.barButtonItem102.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem102_ItemClick);
            // 
            // barButtonItem103
            // 
            this.barButtonItem103.Caption = "运输供应商车次统计";
            this.barButtonItem103.Id = 703;
            this.barButtonItem103.Name = "barButtonItem103";
            this.barButtonItem103.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem103_ItemClick);
            // 
            // barButtonItem165
            // 
            this.barButtonItem165.Caption = "预订车辆统计表";
            this.barButtonItem165.Id = 781;
            this.barButtonItem165.Name = "barButtonItem165";
            this.barButtonItem165.Tag = "预订车辆统计表";
            this.barButtonItem165.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem165_ItemClick);
            // 
            // barButtonItem155
            // 
            this.barButtonItem155.Caption = "自有车产值分析表(调度)";
            this.barButtonItem155.Id = 766;
            this.barButtonItem155.Name = "barButtonItem155";
            this.barButtonItem155.Tag = "自有车产值分析表(调度)";
            this.barButtonItem155.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem155_ItemClick);
            // 
            // barButtonItem159
            // 
            this.barButtonItem159.Caption = "供应商车辆产值分析表(调度)";
            this.barButtonItem159.Id = 771;
            this.barButtonItem159.Name = "barButtonItem159";
            this.barButtonItem159.Tag = "供应商车辆产值分析表(调度)";
            this.barButtonItem159.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem158_ItemClick);
            // 
            // barButtonItem117
            // 
            this.barButtonItem117.Caption = "运输产值排名分析[按车辆]";
            this.barButtonItem117.Id = 717;
            this.barButtonItem117.Name = "barButtonItem117";
            this.barButtonItem117.Tag = "运输产值排名分析[按车辆]";
            this.barButtonItem117.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem117_ItemClick);
            // 
            // barButtonItem118
            // 
            this.barButtonItem118.Caption = "运输产值排名分析[按供应商]";
            this.barButtonItem118.Id = 718;
            this.barButtonItem118.Name = "barButtonItem118";
            this.barButtonItem118.Tag = "运输产值排名分析[按供应商]";
            this.barButtonItem118.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem118_ItemClick);
            // 
            // barButtonItem164
            // 
            this.barButtonItem164.Caption = "车辆GPS信息查询";
            this.barButtonItem164.Id = 780;
            this.barButtonItem164.Name = "barButtonItem164";
            this.barButtonItem164.Tag = "车辆GPS信息查询";
            this.barButtonItem164.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem164_ItemClick);
            // 
            // barButtonItem197
            // 
            this.barButtonItem197.Caption = "异常费用核查表";
            this.barButtonItem197.Id = 819;
            this.barButtonItem197.Name = "barButtonItem197";
            this.barButtonItem197.Tag = "异常费用核查表";
            this.barButtonItem197.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem197_ItemClick);
            // 
            // barSubItem6
            // 
            this.barSubItem6.Caption = "仓储";
            this.barSubItem6.Id = 633;
            this.barSubItem6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem50),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem67),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem68),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem152),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem183)});
            this.barSubItem6.Name = "barSubItem6";
            // 
            // barButtonItem50
            // 
            this.barButtonItem50.Caption = "库存明细查询";
            this.barButtonItem50.Id = 640;
            this.barButtonItem50.Name = "barButtonItem50";
            this.barButtonItem50.Tag = "库存明细查询";
            this.barButtonItem50.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem50_ItemClick);
            // 
            // barButtonItem67
            // 
            this.barButtonItem67.Caption = "出入库流水查询";
            this.barButtonItem67.Id = 655;
            this.barButtonItem67.Name = "barButtonItem67";
            this.barButtonItem67.Tag = "出入库流水查询";
            this.barButtonItem67.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem67_ItemClick);
            // 
            // barButtonItem68
            // 
            this.barButtonItem68.Caption = "增值服务流水查询";
            this.barButtonItem68.Id = 656;
            this.barButtonItem68.Name = "barButtonItem68";
            this.barButtonItem68.Tag = "增值服务流水查询";
            this.barButtonItem68.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem68_ItemClick);
            // 
            // barButtonItem152
            // 
            this.barButtonItem152.Caption = "客户库存(日结)";
            this.barButtonItem152.Id = 763;
            this.barButtonItem152.Name = "barButtonItem152";
            this.barButtonItem152.Tag = "客户库存(日结)";
            this.barButtonItem152.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem152_ItemClick);
            // 
            // barButtonItem183
            // 
            this.barButtonItem183.Caption = "客户货物条码信息";
            this.barButtonItem183.Id = 804;
            this.barButtonItem183.Name = "barButtonItem183";
            this.barButtonItem183.Tag = "货物条码查询";
            this.barButtonItem183.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem183_ItemClick);
            // 
            // barSubItem7
            // 
            this.barSubItem7.Caption = "市场";
            this.barSubItem7.Id = 634;
            this.barSubItem7.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem91),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem92),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem154),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem95),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem107),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem111),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem160),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem112),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem123, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem198)});
            this.barSubItem7.Name = "barSubItem7";
            // 
            // barButtonItem91
            // 
            this.barButtonItem91.Caption = "销售应收信息跟进表";
            this.barButtonItem91.Id = 682;
            this.barButtonItem91.Name = "barButtonItem91";
            this.barButtonItem91.Tag = "销售应收信息跟进表";
            this.barButtonItem91.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem91_ItemClick);
            // 
            // barButtonItem92
            // 
            this.barButtonItem92.Caption = "结算客户应收信息统计";
            this.barButtonItem92.Id = 683;
            this.barButtonItem92.Name = "barButtonItem92";
            this.barButtonItem92.Tag = "结算客户应收信息统计";
            this.barButtonItem92.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem92_ItemClick);
            // 
            // barButtonItem154
            // 
            this.barButtonItem154.Caption = "结算客户整车业务统计表(按日)";
            this.barButtonItem154.Id = 765;
            this.barButtonItem154.Name = "barButtonItem154";
            this.barButtonItem154.Tag = "结算客户整车业务统计表(按日)";
            this.barButtonItem154.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem154_ItemClick);
            // 
            // barButtonItem95
            // 
            this.barButtonItem95.Caption = "销售目标跟踪表";
            this.barButtonItem95.Id = 686;
            this.barButtonItem95.Name = "barButtonItem95";
            this.barButtonItem95.Tag = "销售目标跟踪表";
            this.barButtonItem95.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem95_ItemClick);
            // 
            // barButtonItem107
            // 
            this.barButtonItem107.Caption = "销售提成发放查询";
            this.barButtonItem107.Id = 707;
            this.barButtonItem107.Name = "barButtonItem107";
            this.barButtonItem107.Tag = "销售提成发放查询";
            this.barButtonItem107.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem107_ItemClick);
            // 
            // barButtonItem111
            // 
            this.barButtonItem111.Caption = "结算客户出货量查询";
            this.barButtonItem111.Id = 711;
            this.barButtonItem111.Name = "barButtonItem111";
            this.barButtonItem111.Tag = "结算客户出货量查询";
            this.barButtonItem111.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem111_ItemClick);
            // 
            // barButtonItem160
            // 
            this.barButtonItem160.Caption = "结算客户收发货统计表";
            this.barButtonItem160.Id = 776;
            this.barButtonItem160.Name = "barButtonItem160";
            this.barButtonItem160.Tag = "结算客户收发货统计表";
            this.barButtonItem160.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem160_ItemClick);
            // 
            // barButtonItem112
            // 
            this.barButtonItem112.Caption = "应收回款逾期预警表";
            this.barButtonItem112.Id = 712;
            this.barButtonItem112.Name = "barButtonItem112";
            this.barButtonItem112.Tag = "应收回款逾期预警表";
            this.barButtonItem112.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem112_ItemClick);
            // 
            // barButtonItem123
            // 
            this.barButtonItem123.Caption = "经香港仓进出口统计表";
            this.barButtonItem123.Id = 723;
            this.barButtonItem123.Name = "barButtonItem123";
            this.barButtonItem123.Tag = "经香港仓进出口统计表";
            this.barButtonItem123.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem123_ItemClick);
            // 
            // barButtonItem198
            // 
            this.barButtonItem198.Caption = "货值分析表";
            this.barButtonItem198.Id = 820;
            this.barButtonItem198.Name = "barButtonItem198";
            this.barButtonItem198.Tag = "货值分析表";
            this.barButtonItem198.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem198_ItemClick);
            // 
            // barSubItem8
            // 
            this.barSubItem8.Caption = "日报分析类";
            this.barSubItem8.Id = 635;
            this.barSubItem8.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem48),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem49),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem129),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem192)});
            this.barSubItem8.Name = "barSubItem8";
            // 
            // barButtonItem48
            // 
            this.barButtonItem48.Caption = "运输成本(日报)";
            this.barButtonItem48.Id = 617;
            this.barButtonItem48.Name = "barButtonItem48";
            this.barButtonItem48.Tag = "运输成本(日报)";
            this.barButtonItem48.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem48_ItemClick);
            // 
            // barButtonItem49
            // 
            this.barButtonItem49.Caption = "操作成本(日报)";
            this.barButtonItem49.Id = 618;
            this.barButtonItem49.Name = "barButtonItem49";
            this.barButtonItem49.Tag = "操作成本(日报)";
            this.barButtonItem49.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem49_ItemClick);
            // 
            // barButtonItem129
            // 
            this.barButtonItem129.Caption = "车次统计表(按日)";
            this.barButtonItem129.Id = 733;
            this.barButtonItem129.Name = "barButtonItem129";
            this.barButtonItem129.Tag = "车次统计表(按日)";
            this.barButtonItem129.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem129_ItemClick);
            // 
            // barButtonItem192
            // 
            this.barButtonItem192.Caption = "入仓订单数量统计表(按日)";
            this.barButtonItem192.Id = 814;
            this.barButtonItem192.Name = "barButtonItem192";
            this.barButtonItem192.Tag = "入仓订单数量统计表(按日)";
            this.barButtonItem192.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem192_ItemClick);
            // 
            // barSubItem22
            // 
            this.barSubItem22.Caption = "报表分析";
            this.barSubItem22.Id = 772;
            this.barSubItem22.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem23),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem24),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem25)});
            this.barSubItem22.Name = "barSubItem22";
            // 
            // barSubItem23
            // 
            this.barSubItem23.Caption = "成本类分析";
            this.barSubItem23.Id = 773;
            this.barSubItem23.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem175),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem106, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem120),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem189),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem190),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem139, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem105),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem153, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem158),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem182, true)});
            this.barSubItem23.Name = "barSubItem23";
            // 
            // barButtonItem175
            // 
            this.barButtonItem175.Caption = "成本分析总表";
            this.barButtonItem175.Id = 795;
            this.barButtonItem175.Name = "barButtonItem175";
            this.barButtonItem175.Tag = "成本分析总表";
            this.barButtonItem175.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem175_ItemClick);
            // 
            // barButtonItem106
            // 
            this.barButtonItem106.Caption = "运输车次平衡分析表";
            this.barButtonItem106.Id = 706;
            this.barButtonItem106.Name = "barButtonItem106";
            this.barButtonItem106.Tag = "运输车次平衡分析表";
            this.barButtonItem106.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem106_ItemClick);
            // 
            // barButtonItem120
            // 
            this.barButtonItem120.Caption = "国内特定线路车次统计表";
            this.barButtonItem120.Id = 720;
            this.barButtonItem120.Name = "barButtonItem120";
            this.barButtonItem120.Tag = "国内特定线路车次统计表";
            this.barButtonItem120.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem120_ItemClick);
            // 
            // barButtonItem189
            // 
            this.barButtonItem189.Caption = "全网车次分析报表";
            this.barButtonItem189.Id = 811;
            this.barButtonItem189.Name = "barButtonItem189";
            this.barButtonItem189.Tag = "全网车次分析报表";
            this.barButtonItem189.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem189_ItemClick);
            // 
            // barButtonItem190
            // 
            this.barButtonItem190.Caption = "车辆动态分析表";
            this.barButtonItem190.Id = 812;
            this.barButtonItem190.Name = "barButtonItem190";
            this.barButtonItem190.Tag = "车辆动态分析表";
            this.barButtonItem190.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem190_ItemClick);
            // 
            // barButtonItem139
            // 
            this.barButtonItem139.Caption = "干线运费趋势分析表";
            this.barButtonItem139.Id = 744;
            this.barButtonItem139.Name = "barButtonItem139";
            this.barButtonItem139.Tag = "干线运费趋势分析表";
            this.barButtonItem139.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem139_ItemClick);
            // 
            // barButtonItem105
            // 
            this.barButtonItem105.Caption = "干线运输车次统计表";
            this.barButtonItem105.Id = 705;
            this.barButtonItem105.Name = "barButtonItem105";
            this.barButtonItem105.Tag = "干线运输车次统计表";
            this.barButtonItem105.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem105_ItemClick);
            // 
            // barButtonItem153
            // 
            this.barButtonItem153.Caption = "自有车产值分析表";
            this.barButtonItem153.Id = 764;
            this.barButtonItem153.Name = "barButtonItem153";
            this.barButtonItem153.Tag = "自有车产值分析表";
            this.barButtonItem153.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem153_ItemClick);
            // 
            // barButtonItem158
            // 
            this.barButtonItem158.Caption = "供应商车辆产值分析表";
            this.barButtonItem158.Id = 770;
            this.barButtonItem158.Name = "barButtonItem158";
            this.barButtonItem158.Tag = "供应商车辆产值分析表";
            this.barButtonItem158.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem158_ItemClick);
            // 
            // barButtonItem182
            // 
            this.barButtonItem182.Caption = "拼车配载率分析报表";
            this.barButtonItem182.Id = 803;
            this.barButtonItem182.Name = "barButtonItem182";
            this.barButtonItem182.Tag = "拼车配载率分析报表";
            this.barButtonItem182.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem182_ItemClick);
            // 
            // barSubItem24
            // 
            this.barSubItem24.Caption = "应收类分析";
            this.barSubItem24.Id = 774;
            this.barSubItem24.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem99),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem114),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem121),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem132, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem162),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem181),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem203),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem199)});
            this.barSubItem24.Name = "barSubItem24";
            // 
            // barButtonItem99
            // 
            this.barButtonItem99.Caption = "结算客户出货量统计表";
            this.barButtonItem99.Id = 699;
            this.barButtonItem99.Name = "barButtonItem99";
            this.barButtonItem99.Tag = "结算客户出货量统计表";
            this.barButtonItem99.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem99_ItemClick);
            // 
            // barButtonItem114
            // 
            this.barButtonItem114.Caption = "结算客户统计数据排名表";
            this.barButtonItem114.Id = 714;
            this.barButtonItem114.Name = "barButtonItem114";
            this.barButtonItem114.Tag = "结算客户统计数据排名表";
            this.barButtonItem114.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem114_ItemClick);
            // 
            // barButtonItem121
            // 
            this.barButtonItem121.Caption = "结算客户历史收入分析表";
            this.barButtonItem121.Id = 721;
            this.barButtonItem121.Name = "barButtonItem121";
            this.barButtonItem121.Tag = "结算客户历史收入分析表";
            this.barButtonItem121.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem121_ItemClick);
            // 
            // barButtonItem132
            // 
            this.barButtonItem132.Caption = "运营数据区间比对表";
            this.barButtonItem132.Id = 737;
            this.barButtonItem132.Name = "barButtonItem132";
            this.barButtonItem132.Tag = "运营数据区间比对表";
            this.barButtonItem132.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem132_ItemClick);
            // 
            // barButtonItem162
            // 
            this.barButtonItem162.Caption = "结算客户线路分析表";
            this.barButtonItem162.Id = 778;
            this.barButtonItem162.Name = "barButtonItem162";
            this.barButtonItem162.Tag = "结算客户线路分析表";
            this.barButtonItem162.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem162_ItemClick);
            // 
            // barButtonItem181
            // 
            this.barButtonItem181.Caption = "东盟业务统计表";
            this.barButtonItem181.Id = 802;
            this.barButtonItem181.Name = "barButtonItem181";
            this.barButtonItem181.Tag = "东盟业务统计表";
            this.barButtonItem181.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem181_ItemClick);
            // 
            // barButtonItem203
            // 
            this.barButtonItem203.Caption = "海空运业务统计表";
            this.barButtonItem203.Id = 825;
            this.barButtonItem203.Name = "barButtonItem203";
            this.barButtonItem203.Tag = "海运业务统计表";
            this.barButtonItem203.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem203_ItemClick);
            // 
            // barButtonItem199
            // 
            this.barButtonItem199.Caption = "香港仓收入数据统计";
            this.barButtonItem199.Id = 821;
            this.barButtonItem199.Name = "barButtonItem199";
            this.barButtonItem199.Tag = "香港仓收入数据统计";
            this.barButtonItem199.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem199_ItemClick);
            // 
            // barSubItem25
            // 
            this.barSubItem25.Caption = "财务类分析";
            this.barSubItem25.Id = 775;
            this.barSubItem25.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem47),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem138),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem166),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem184),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem185),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem168),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem115, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem116),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem187),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem52, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem108)});
            this.barSubItem25.Name = "barSubItem25";
            // 
            // barButtonItem47
            // 
            this.barButtonItem47.Caption = "运费收入(日报)";
            this.barButtonItem47.Id = 616;
            this.barButtonItem47.Name = "barButtonItem47";
            this.barButtonItem47.Tag = "运费收入(日报)";
            this.barButtonItem47.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem47_ItemClick);
            // 
            // barButtonItem138
            // 
            this.barButtonItem138.Caption = "整车业务统计表(按日)";
            this.barButtonItem138.Id = 743;
            this.barButtonItem138.Name = "barButtonItem138";
            this.barButtonItem138.Tag = "整车业务统计表(按日)";
            this.barButtonItem138.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem138_ItemClick);
            // 
            // barButtonItem166
            // 
            this.barButtonItem166.Caption = "整车毛利润分析表(按客户)";
            this.barButtonItem166.Id = 782;
            this.barButtonItem166.Name = "barButtonItem166";
            this.barButtonItem166.Tag = "整车毛利润分析表";
            this.barButtonItem166.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem166_ItemClick);
            // 
            // barButtonItem184
            // 
            this.barButtonItem184.Caption = "整车毛利润分析表(按路线)";
            this.barButtonItem184.Id = 805;
            this.barButtonItem184.Name = "barButtonItem184";
            this.barButtonItem184.Tag = "整车毛利润分析表(按路线)";
            this.barButtonItem184.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem184_ItemClick);
            // 
            // barButtonItem185
            // 
            this.barButtonItem185.Caption = "拼车毛利分析表";
            this.barButtonItem185.Id = 806;
            this.barButtonItem185.Name = "barButtonItem185";
            this.barButtonItem185.Tag = "拼车毛利分析表";
            this.barButtonItem185.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem185_ItemClick);
            // 
            // barButtonItem168
            // 
            this.barButtonItem168.Caption = "销售提成汇总表";
            this.barButtonItem168.Id = 788;
            this.barButtonItem168.Name = "barButtonItem168";
            this.barButtonItem168.Tag = "销售提成汇总表";
            this.barButtonItem168.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem168_ItemClick);
            // 
            // barButtonItem115
            // 
            this.barButtonItem115.Caption = "应收统计表(按回款期)";
            this.barButtonItem115.Id = 715;
            this.barButtonItem115.Name = "barButtonItem115";
            this.barButtonItem115.Tag = "应收统计表(按回款期)";
            this.barButtonItem115.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem115_ItemClick);
            // 
            // barButtonItem116
            // 
            this.barButtonItem116.Caption = "应付统计表(按付款期)";
            this.barButtonItem116.Id = 716;
            this.barButtonItem116.Name = "barButtonItem116";
            this.barButtonItem116.Tag = "应付统计表(按付款期)";
            this.barButtonItem116.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem116_ItemClick);
            // 
            // barButtonItem187
            // 
            this.barButtonItem187.Caption = "应收账款分析表";
            this.barButtonItem187.Id = 809;
            this.barButtonItem187.Name = "barButtonItem187";
            this.barButtonItem187.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSubItem25_ItemClick);
            // 
            // barButtonItem52
            // 
            this.barButtonItem52.Caption = "收入毛利分析";
            this.barButtonItem52.Id = 619;
            this.barButtonItem52.Name = "barButtonItem52";
            this.barButtonItem52.Tag = "收入毛利分析";
            this.barButtonItem52.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem52_ItemClick);
            // 
            // barButtonItem108
            // 
            this.barButtonItem108.Caption = "营业利润分析(预估)";
            this.barButtonItem108.Id = 708;
            this.barButtonItem108.Name = "barButtonItem108";
            this.barButtonItem108.Tag = "营业利润分析(预估)";
            this.barButtonItem108.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem108_ItemClick);
            // 
            // bars_BaseDatas
            // 
            this.bars_BaseDatas.Caption = " 基础数据 ";
            this.bars_BaseDatas.Id = 536;
            this.bars_BaseDatas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem11),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem13),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem174),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem193)});
            this.bars_BaseDatas.Name = "bars_BaseDatas";
            this.bars_BaseDatas.Tag = "基础数据";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "操作公司档案";
            this.barButtonItem1.Id = 13;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Tag = "操作公司档案";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "业务区域档案";
            this.barButtonItem2.Id = 15;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.Tag = "业务区域档案";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "操作区域档案";
            this.barButtonItem3.Id = 16;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.Tag = "操作区域档案";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "计量单位";
            this.barButtonItem6.Id = 53;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.Tag = "计量单位";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ItemClick);
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "币别资料";
            this.barButtonItem11.Id = 58;
            this.barButtonItem11.Name = "barButtonItem11";
            this.barButtonItem11.Tag = "币别资料";
            this.barButtonItem11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ItemClick);
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "发票费用项目";
            this.barButtonItem13.Id = 60;
            this.barButtonItem13.Name = "barButtonItem13";
            this.barButtonItem13.Tag = "发票费用项目";
            this.barButtonItem13.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ItemClick);
            // 
            // barButtonItem174
            // 
            this.barButtonItem174.Caption = "仓库资料";
            this.barButtonItem174.Id = 796;
            this.barButtonItem174.Name = "barButtonItem174";
            this.barButtonItem174.Tag = "仓库资料";
            this.barButtonItem174.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem174_ItemClick_1);
            // 
            // barButtonItem193
            // 
            this.barButtonItem193.Caption = "FBA档案";
            this.barButtonItem193.Id = 815;
            this.barButtonItem193.Name = "barButtonItem193";
            this.barButtonItem193.Tag = "FBA档案";
            this.barButtonItem193.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem193_ItemClick);
            // 
            // bars_SysManag
            // 
            this.bars_SysManag.Caption = "系统管理 ";
            this.bars_SysManag.Id = 550;
            this.bars_SysManag.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem14),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem15),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem16),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem17),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem18),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem63),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem146, true)});
            this.bars_SysManag.Name = "bars_SysManag";
            this.bars_SysManag.Tag = "系统管理";
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "系统用户档案";
            this.barButtonItem14.Id = 22;
            this.barButtonItem14.Name = "barButtonItem14";
            this.barButtonItem14.Tag = "系统用户档案";
            this.barButtonItem14.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ItemClick);
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "系统权限管理";
            this.barButtonItem15.Id = 28;
            this.barButtonItem15.Name = "barButtonItem15";
            this.barButtonItem15.Tag = "系统权限管理";
            this.barButtonItem15.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ItemClick);
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "操作公司权限";
            this.barButtonItem16.Id = 26;
            this.barButtonItem16.Name = "barButtonItem16";
            this.barButtonItem16.Tag = "操作公司权限";
            this.barButtonItem16.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ItemClick);
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Caption = "结算公司权限";
            this.barButtonItem17.Id = 27;
            this.barButtonItem17.Name = "barButtonItem17";
            this.barButtonItem17.Tag = "结算公司权限";
            this.barButtonItem17.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ItemClick);
            // 
            // barButtonItem18
            // 
            this.barButtonItem18.Caption = "系统用户从属关系";
            this.barButtonItem18.Id = 29;
            this.barButtonItem18.Name = "barButtonItem18";
            this.barButtonItem18.Tag = "系统用户从属关系";
            this.barButtonItem18.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ItemClick);
            // 
            // barButtonItem63
            // 
            this.barButtonItem63.Caption = "结算客户关系信息";
            this.barButtonItem63.Id = 651;
            this.barButtonItem63.Name = "barButtonItem63";
            this.barButtonItem63.Tag = "结算客户关系信息";
            this.barButtonItem63.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem63_ItemClick);
            // 
            // barButtonItem146
            // 
            this.barButtonItem146.Caption = "流程管理";
            this.barButtonItem146.Id = 753;
            this.barButtonItem146.Name = "barButtonItem146";
            this.barButtonItem146.Tag = "流程管理";
            this.barButtonItem146.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem146_ItemClick);
            // 
            // bars_SysCfg
            // 
            this.bars_SysCfg.Caption = "系统设置 ";
            this.bars_SysCfg.Id = 605;
            this.bars_SysCfg.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem43),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem98),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem196),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem172),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem206)});
            this.bars_SysCfg.Name = "bars_SysCfg";
            this.bars_SysCfg.Tag = "系统设置";
            // 
            // barButtonItem43
            // 
            this.barButtonItem43.Caption = "修改密码";
            this.barButtonItem43.Id = 606;
            this.barButtonItem43.Name = "barButtonItem43";
            this.barButtonItem43.Tag = "";
            this.barButtonItem43.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem43_ItemClick);
            // 
            // barButtonItem98
            // 
            this.barButtonItem98.Caption = "刷新权限";
            this.barButtonItem98.Id = 698;
            this.barButtonItem98.Name = "barButtonItem98";
            this.barButtonItem98.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem98_ItemClick);
            // 
            // barButtonItem196
            // 
            this.barButtonItem196.Caption = "我的消息";
            this.barButtonItem196.Id = 818;
            this.barButtonItem196.Name = "barButtonItem196";
            this.barButtonItem196.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem196_ItemClick);
            // 
            // barButtonItem172
            // 
            this.barButtonItem172.Caption = "首页面";
            this.barButtonItem172.Id = 792;
            this.barButtonItem172.Name = "barButtonItem172";
            this.barButtonItem172.Tag = "首页面";
            this.barButtonItem172.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem172_ItemClick);
            // 
            // barButtonItem206
            // 
            this.barButtonItem206.Caption = "网络测试";
            this.barButtonItem206.Id = 828;
            this.barButtonItem206.Name = "barButtonItem206";
            this.barButtonItem206.Tag = "网络测试";
            this.barButtonItem206.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem206_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_oftenUse, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_Sys_Tag),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_UserName),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStatic_ComN),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStatic_ComV),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStatic_Stock),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEdit_Stocks, "", false, true, true, 114),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStatic_Edition),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_Msg)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barSubItem_oftenUse
            // 
            this.barSubItem_oftenUse.Id = 783;
            this.barSubItem_oftenUse.Name = "barSubItem_oftenUse";
            this.barSubItem_oftenUse.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // bar_Sys_Tag
            // 
            this.bar_Sys_Tag.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bar_Sys_Tag.Caption = "    SOP      当前用户：";
            this.bar_Sys_Tag.Id = 531;
            this.bar_Sys_Tag.Name = "bar_Sys_Tag";
            this.bar_Sys_Tag.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // bar_UserName
            // 
            this.bar_UserName.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bar_UserName.Caption = "UserName";
            this.bar_UserName.Id = 534;
            this.bar_UserName.Name = "bar_UserName";
            this.bar_UserName.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStatic_ComN
            // 
            this.barStatic_ComN.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStatic_ComN.Caption = "    操作公司：";
            this.barStatic_ComN.Id = 423;
            this.barStatic_ComN.Name = "barStatic_ComN";
            this.barStatic_ComN.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStatic_ComV
            // 
            this.barStatic_ComV.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStatic_ComV.Caption = "barcompany";
            this.barStatic_ComV.Id = 530;
            this.barStatic_ComV.Name = "barStatic_ComV";
            this.barStatic_ComV.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStatic_Stock
            // 
            this.barStatic_Stock.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStatic_Stock.Caption = "    当前仓库：";
            this.barStatic_Stock.Id = 601;
            this.barStatic_Stock.Name = "barStatic_Stock";
            this.barStatic_Stock.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barEdit_Stocks
            // 
            this.barEdit_Stocks.Caption = "barEditItem1";
            this.barEdit_Stocks.Edit = this.repositoryItemComboBox1;
            this.barEdit_Stocks.Id = 602;
            this.barEdit_Stocks.Name = "barEdit_Stocks";
            this.barEdit_Stocks.EditValueChanged += new System.EventHandler(this.barEdit_Stocks_EditValueChanged);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "HKWH-香港元朗仓",
            "HNWH-华南仓",
            "SHWH-上海仓",
            "SZWH-苏州仓"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem1.Caption = "    当前系统版本号：";
            this.barStaticItem1.Id = 603;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStatic_Edition
            // 
            this.barStatic_Edition.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStatic_Edition.Caption = "None";
            this.barStatic_Edition.Id = 604;
            this.barStatic_Edition.Name = "barStatic_Edition";
            this.barStatic_Edition.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem_Msg
            // 
            this.barStaticItem_Msg.Id = 687;
            this.barStaticItem_Msg.Name = "barStaticItem_Msg";
            this.barStaticItem_Msg.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItem_Msg.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // dockManager1
            // 
            this.dockManager1.AutoHideSpeed = 2;
            this.dockManager1.Form = this;
            this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel_Main});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel_Main
            // 
            this.dockPanel_Main.Controls.Add(this.dockPanel1_Container);
            this.dockPanel_Main.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel_Main.ForeColor = System.Drawing.Color.Black;
            this.dockPanel_Main.ID = new System.Guid("ddc7fe6d-410e-4b1c-9613-92c9b0803064");
            this.dockPanel_Main.Location = new System.Drawing.Point(769, 27);
            this.dockPanel_Main.Name = "dockPanel_Main";
            this.dockPanel_Main.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel_Main.SavedIndex = 0;
            this.dockPanel_Main.Size = new System.Drawing.Size(259, 340);
            this.dockPanel_Main.TabText = "我的消息";
            this.dockPanel_Main.Text = "我的消息";
            this.dockPanel_Main.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            this.dockPanel_Main.ClosedPanel += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.dockPanel_Main_ClosedPanel);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(253, 312);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // btnSystemManage
            // 
            this.btnSystemManage.Id = 360;
            this.btnSystemManage.Name = "btnSystemManage";
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "货币汇率";
            this.barButtonItem12.Id = 59;
            this.barButtonItem12.Name = "barButtonItem12";
            this.barButtonItem12.Tag = "货币汇率";
            this.barButtonItem12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ItemClick);
            // 
            // barButtonItem38
            // 
            this.barButtonItem38.Caption = "车辆管理费用";
            this.barButtonItem38.Id = 595;
            this.barButtonItem38.Name = "barButtonItem38";
            this.barButtonItem38.Tag = "车辆管理费用";
            this.barButtonItem38.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem38_ItemClick);
            // 
            // barButtonItem51
            // 
            this.barButtonItem51.Caption = "应付操作费用(By服务供应商)";
            this.barButtonItem51.Id = 614;
            this.barButtonItem51.Name = "barButtonItem51";
            this.barButtonItem51.Tag = "应付操作费用";
            // 
            // barButtonItem54
            // 
            this.barButtonItem54.Caption = "核算表";
            this.barButtonItem54.Id = 621;
            this.barButtonItem54.Name = "barButtonItem54";
            this.barButtonItem54.Tag = "核算表";
            this.barButtonItem54.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem54_ItemClick);
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "应付运费管理(本地)";
            this.barButtonItem8.Id = 624;
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.Tag = "应付运费管理(本地)";
            // 
            // barSubItem12
            // 
            this.barSubItem12.Id = 732;
            this.barSubItem12.Name = "barSubItem12";
            // 
            // barButtonItem80
            // 
            this.barButtonItem80.Caption = "入仓登记";
            this.barButtonItem80.Id = 668;
            this.barButtonItem80.Name = "barButtonItem80";
            this.barButtonItem80.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem80_ItemClick);
            // 
            // barButtonItem119
            // 
            this.barButtonItem119.Caption = "软通自有车管理";
            this.barButtonItem119.Id = 719;
            this.barButtonItem119.Name = "barButtonItem119";
            this.barButtonItem119.Tag = "软通自有车管理";
            // 
            // barButtonItem137
            // 
            this.barButtonItem137.Caption = "barButtonItem137";
            this.barButtonItem137.Id = 742;
            this.barButtonItem137.Name = "barButtonItem137";
            // 
            // barButtonItem140
            // 
            this.barButtonItem140.Caption = "车辆及司机费用";
            this.barButtonItem140.Id = 745;
            this.barButtonItem140.Name = "barButtonItem140";
            this.barButtonItem140.Tag = "车辆及司机费用";
            this.barButtonItem140.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem140_ItemClick);
            // 
            // barSubItem18
            // 
            this.barSubItem18.Caption = "流程管理";
            this.barSubItem18.Id = 752;
            this.barSubItem18.Name = "barSubItem18";
            this.barSubItem18.Tag = "流程管理";
            // 
            // barSubItem19
            // 
            this.barSubItem19.Caption = "固定成本";
            this.barSubItem19.Id = 755;
            this.barSubItem19.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem140),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem141)});
            this.barSubItem19.Name = "barSubItem19";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Id = 762;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItem202
            // 
            this.barButtonItem202.Caption = "应收运费信息(海/空运)";
            this.barButtonItem202.Id = 824;
            this.barButtonItem202.Name = "barButtonItem202";
            this.barButtonItem202.Tag = "应收运费信息(海/空运)";
            this.barButtonItem202.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // btnExit
            // 
            this.btnExit.Id = -1;
            this.btnExit.Name = "btnExit";
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.MdiParent = this;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 395);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.LookAndFeel.SkinName = "Office 2007 Silver";
            this.Name = "FrmMain";
            this.ShowInTaskbar = true;
            this.Text = "软通标准化作业系统";
            this.TransparencyKey = System.Drawing.Color.White;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
