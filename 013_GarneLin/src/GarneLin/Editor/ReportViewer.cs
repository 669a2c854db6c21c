/*
 * A Windows Forms MDI child that shows a log report in a LogDataViewer under an Infragistics
 * ribbon, and implements DocumentEditor so a host can open, activate, save and close it. Open
 * fills the path and layout combos and shows the form, and the Shown handler then loads the report
 * from the path combo. Every ribbon click goes through one switch that forwards to the viewer. The
 * two style buttons are kept mutually exclusive through the planClick flag, and close listeners
 * are kept in a list and invoked on FormClosed and from DocumentEditor.Close.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

using GarneLin.Test;
using Infragistics.Win.UltraWinGrid;
using System.Text.RegularExpressions;

namespace GarneLin.Editor
{
    public class ReportViewer : Form, DocumentEditor
    {
        static private log4net.ILog log = log4net.LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Backing list for the explicit OnEditorClosed event. Adding the same handler twice stores
        /// it twice, and removing a handler drops only its first occurrence.
        /// </summary>
        private List<CloseEventHandler> events_OnEditorClosed = new List<CloseEventHandler>();

        private LogData.LogDataViewer logDataViewer;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager;
        private System.Windows.Forms.ImageList imageListSmall;
        private System.Windows.Forms.ImageList imageListLarge;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportViewer_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportViewer_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportViewer_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportViewer_Toolbars_Dock_Area_Bottom;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Set only by DocumentEditor.Open and null until then, yet DocumentEditor.TestFile and
        /// SetActive read it.
        /// </summary>
        private TestFile testFile;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportViewer));
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("Report");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("File");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxToolLoadPath = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("LoadPath");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolReload = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reload");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonToolStylePlain = new Infragistics.Win.UltraWinToolbars.StateButtonTool("StylePlain", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonToolStyleHierarchical = new Infragistics.Win.UltraWinToolbars.StateButtonTool("StyleHierarchical", "");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup2 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolExportExcel = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export to Excel");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup3 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Layout");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxToolLayoutHistory = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("LayoutHistory");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSaveLayout = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveLayout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolLoadLayout = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadLayout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolResetLayout = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolRemoveLayout = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveLayout");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup4 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Data");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolChooseColumns = new Infragistics.Win.UltraWinToolbars.ButtonTool("ChooseColumns");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolMergeCells = new Infragistics.Win.UltraWinToolbars.ButtonTool("MergeCells");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup5 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Display");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolShowImages = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowImages");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolCollapseAll = new Infragistics.Win.UltraWinToolbars.ButtonTool("CollapseAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolExpandAll = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExpandAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reload");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export to Excel");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("LoadPath");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("LayoutHistory");
            Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadLayout");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveLayout");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayout");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MergeCells");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ChooseColumns");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("StylePlain", "");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("StyleHierarchical", "");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveLayout");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowImages");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CollapseAll");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExpandAll");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            this.imageListSmall = new System.Windows.Forms.ImageList(this.components);
            this.imageListLarge = new System.Windows.Forms.ImageList(this.components);
            this.logDataViewer = new LogData.LogDataViewer();
            this._ReportViewer_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ReportViewer_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ReportViewer_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ReportViewer_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // imageListSmall
            // 
            this.imageListSmall.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListSmall.ImageStream")));
            this.imageListSmall.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListSmall.Images.SetKeyName(0, "ExportExcel.ico");
            this.imageListSmall.Images.SetKeyName(1, "Reload.ico");
            this.imageListSmall.Images.SetKeyName(2, "ChooseColumns.ico");
            this.imageListSmall.Images.SetKeyName(3, "LoadLayout.ico");
            this.imageListSmall.Images.SetKeyName(4, "SaveLayout.ico");
            this.imageListSmall.Images.SetKeyName(5, "ResetLayout.ico");
            this.imageListSmall.Images.SetKeyName(6, "MergeCells.ico");
            this.imageListSmall.Images.SetKeyName(7, "StylePlain.ico");
            this.imageListSmall.Images.SetKeyName(8, "StyleHierarchical.ico");
            this.imageListSmall.Images.SetKeyName(9, "RemoveLoayout.ico");
            this.imageListSmall.Images.SetKeyName(10, "Images.ico");
            this.imageListSmall.Images.SetKeyName(11, "Collapse.ico");
            this.imageListSmall.Images.SetKeyName(12, "Expand.ico");
            // 
            // imageListLarge
            // 
            this.imageListLarge.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListLarge.ImageStream")));
            this.imageListLarge.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListLarge.Images.SetKeyName(0, "ExportExcel.ico");
            this.imageListLarge.Images.SetKeyName(1, "Reload.ico");
            this.imageListLarge.Images.SetKeyName(2, "ChooseColumns.ico");
            this.imageListLarge.Images.SetKeyName(3, "LoadLayout.ico");
            this.imageListLarge.Images.SetKeyName(4, "SaveLayout.ico");
            this.imageListLarge.Images.SetKeyName(5, "ResetLayout.ico");
            this.imageListLarge.Images.SetKeyName(6, "MergeCells.ico");
            this.imageListLarge.Images.SetKeyName(7, "StylePlain.ico");
            this.imageListLarge.Images.SetKeyName(8, "StyleHierarchical.ico");
            this.imageListLarge.Images.SetKeyName(9, "RemoveLayout.ico");
            this.imageListLarge.Images.SetKeyName(10, "Images.ico");
            this.imageListLarge.Images.SetKeyName(11, "Collapse.ico");
            this.imageListLarge.Images.SetKeyName(12, "Expand.ico");
            // 
            // logDataViewer
            // 
            this.logDataViewer.CurrentLayout = "";
            this.logDataViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logDataViewer.Location = new System.Drawing.Point(4, 181);
            this.logDataViewer.Name = "logDataViewer";
            this.logDataViewer.ReportLayout = LogData.LogDataViewer.ReportLayoutType.Plain;
            this.logDataViewer.ShowData = true;
            this.logDataViewer.ShowImages = true;
            this.logDataViewer.Size = new System.Drawing.Size(731, 79);
            this.logDataViewer.TabIndex = 0;
            // 
            // _ReportViewer_Toolbars_Dock_Area_Left
            // 
            this._ReportViewer_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReportViewer_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ReportViewer_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ReportViewer_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReportViewer_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 4;
            this._ReportViewer_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 181);
            this._ReportViewer_Toolbars_Dock_Area_Left.Name = "_ReportViewer_Toolbars_Dock_Area_Left";
            this._ReportViewer_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(4, 79);
            this._ReportViewer_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // ultraToolbarsManager
            // 
            this.ultraToolbarsManager.DesignerFlags = 1;
            this.ultraToolbarsManager.DockWithinContainer = this;
            this.ultraToolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManager.ImageListLarge = this.imageListLarge;
            this.ultraToolbarsManager.ImageListSmall = this.imageListSmall;
            ribbonGroup1.Caption = "File";
            comboBoxToolLoadPath.InstanceProps.ButtonGroup = "LoadPath";
            comboBoxToolLoadPath.InstanceProps.IsFirstInGroup = true;
            comboBoxToolLoadPath.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            comboBoxToolLoadPath.InstanceProps.Width = 276;
            buttonToolReload.InstanceProps.ButtonGroup = "LoadPath";
            buttonToolReload.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Small;
            stateButtonToolStylePlain.InstanceProps.ButtonGroup = "GridStyle";
            stateButtonToolStylePlain.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Middle;
            stateButtonToolStyleHierarchical.InstanceProps.ButtonGroup = "GridStyle";
            stateButtonToolStyleHierarchical.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Middle;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            comboBoxToolLoadPath,
            buttonToolReload,
            stateButtonToolStylePlain,
            stateButtonToolStyleHierarchical});
            ribbonGroup2.Caption = "Export";
            buttonToolExportExcel.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolExportExcel});
            ribbonGroup3.Caption = "Layout";
            comboBoxToolLayoutHistory.InstanceProps.ButtonGroup = "LoadLayout";
            comboBoxToolLayoutHistory.InstanceProps.IsFirstInGroup = true;
            comboBoxToolLayoutHistory.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonToolLoadLayout.InstanceProps.ButtonGroup = "LoadLayout";
            buttonToolLoadLayout.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Small;
            buttonToolRemoveLayout.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Small;
            ribbonGroup3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            comboBoxToolLayoutHistory,
            buttonToolSaveLayout,
            buttonToolLoadLayout,
            buttonToolResetLayout,
            buttonToolRemoveLayout});
            ribbonGroup4.Caption = "Data";
            buttonToolChooseColumns.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolChooseColumns,
            buttonToolMergeCells});
            ribbonGroup5.Caption = "Display";
            buttonToolShowImages.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolShowImages,
            buttonToolCollapseAll,
            buttonToolExpandAll});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1,
            ribbonGroup2,
            ribbonGroup3,
            ribbonGroup4,
            ribbonGroup5});
            this.ultraToolbarsManager.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.ultraToolbarsManager.Ribbon.Visible = true;
            this.ultraToolbarsManager.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.ultraToolbarsManager.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager.ShowQuickCustomizeButton = false;
            this.ultraToolbarsManager.ShowShortcutsInToolTips = true;
            appearance1.Image = "Reload.ico";
            buttonTool1.SharedProps.AppearancesLarge.Appearance = appearance1;
            appearance2.Image = "Reload.ico";
            buttonTool1.SharedProps.AppearancesSmall.Appearance = appearance2;
            buttonTool1.SharedProps.Caption = "Reload";
            appearance3.Image = "ExportExcel.ico";
            buttonTool2.SharedProps.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = "ExportExcel.ico";
            buttonTool2.SharedProps.AppearancesSmall.Appearance = appearance4;
            buttonTool2.SharedProps.Caption = "Export to Excel";
            comboBoxTool1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            comboBoxTool1.SharedProps.MinWidth = 250;
            comboBoxTool1.ValueList = valueList1;
            comboBoxTool2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            comboBoxTool2.SharedProps.MinWidth = 150;
            comboBoxTool2.ValueList = valueList2;
            appearance5.Image = "LoadLayout.ico";
            buttonTool3.SharedProps.AppearancesLarge.Appearance = appearance5;
            appearance6.Image = "LoadLayout.ico";
            buttonTool3.SharedProps.AppearancesSmall.Appearance = appearance6;
            buttonTool3.SharedProps.Caption = "Load Layout";
            appearance7.Image = "SaveLayout.ico";
            buttonTool4.SharedProps.AppearancesLarge.Appearance = appearance7;
            appearance8.Image = "SaveLayout.ico";
            buttonTool4.SharedProps.AppearancesSmall.Appearance = appearance8;
            buttonTool4.SharedProps.Caption = "Save Layout";
            appearance9.Image = "ResetLayout.ico";
            buttonTool5.SharedProps.AppearancesLarge.Appearance = appearance9;
            appearance10.Image = "ResetLayout.ico";
            buttonTool5.SharedProps.AppearancesSmall.Appearance = appearance10;
            buttonTool5.SharedProps.Caption = "Reset Layout";
            appearance11.Image = "MergeCells.ico";
            buttonTool6.SharedProps.AppearancesLarge.Appearance = appearance11;
            appearance12.Image = "MergeCells.ico";
            buttonTool6.SharedProps.AppearancesSmall.Appearance = appearance12;
            buttonTool6.SharedProps.Caption = "Merge Cells";
            appearance13.Image = "ChooseColumns.ico";
            buttonTool7.SharedProps.AppearancesLarge.Appearance = appearance13;
            appearance14.Image = "ChooseColumns.ico";
            buttonTool7.SharedProps.AppearancesSmall.Appearance = appearance14;
            buttonTool7.SharedProps.Caption = "Choose Columns";
            appearance15.Image = "StylePlain.ico";
            stateButtonTool1.SharedProps.AppearancesLarge.Appearance = appearance15;
            appearance16.Image = "StylePlain.ico";
            stateButtonTool1.SharedProps.AppearancesSmall.Appearance = appearance16;
            stateButtonTool1.SharedProps.Caption = "Plain";
            appearance17.Image = "StyleHierarchical.ico";
            stateButtonTool2.SharedProps.AppearancesLarge.Appearance = appearance17;
            appearance18.Image = "StyleHierarchical.ico";
            stateButtonTool2.SharedProps.AppearancesSmall.Appearance = appearance18;
            stateButtonTool2.SharedProps.Caption = "Hierarchical";
            appearance19.Image = "RemoveLoayout.ico";
            buttonTool8.SharedProps.AppearancesSmall.Appearance = appearance19;
            buttonTool8.SharedProps.Caption = "Remove Selected Layout";
            appearance20.Image = "Images.ico";
            buttonTool9.SharedProps.AppearancesLarge.Appearance = appearance20;
            appearance21.Image = "Images.ico";
            buttonTool9.SharedProps.AppearancesSmall.Appearance = appearance21;
            buttonTool9.SharedProps.Caption = "Images";
            appearance22.Image = "Collapse.ico";
            buttonTool10.SharedProps.AppearancesLarge.Appearance = appearance22;
            appearance23.Image = "Collapse.ico";
            buttonTool10.SharedProps.AppearancesSmall.Appearance = appearance23;
            buttonTool10.SharedProps.Caption = "Collapse";
            appearance24.Image = "Expand.ico";
            buttonTool11.SharedProps.AppearancesLarge.Appearance = appearance24;
            appearance25.Image = "Expand.ico";
            buttonTool11.SharedProps.AppearancesSmall.Appearance = appearance25;
            buttonTool11.SharedProps.Caption = "Expand";
            this.ultraToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            comboBoxTool1,
            comboBoxTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            stateButtonTool1,
            stateButtonTool2,
            buttonTool8,
            buttonTool9,
            buttonTool10,
            buttonTool11});
            this.ultraToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager_ToolClick);
            // 
            // _ReportViewer_Toolbars_Dock_Area_Right
            // 
            this._ReportViewer_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReportViewer_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ReportViewer_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ReportViewer_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReportViewer_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 4;
            this._ReportViewer_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(735, 181);
            this._ReportViewer_Toolbars_Dock_Area_Right.Name = "_ReportViewer_Toolbars_Dock_Area_Right";
            this._ReportViewer_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(4, 79);
            this._ReportViewer_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // _ReportViewer_Toolbars_Dock_Area_Top
            // 
            this._ReportViewer_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReportViewer_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ReportViewer_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ReportViewer_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReportViewer_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ReportViewer_Toolbars_Dock_Area_Top.Name = "_ReportViewer_Toolbars_Dock_Area_Top";
            this._ReportViewer_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(739, 181);
            this._ReportViewer_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // _ReportViewer_Toolbars_Dock_Area_Bottom
            // 
            this._ReportViewer_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReportViewer_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ReportViewer_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ReportViewer_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReportViewer_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 4;
            this._ReportViewer_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 260);
            this._ReportViewer_Toolbars_Dock_Area_Bottom.Name = "_ReportViewer_Toolbars_Dock_Area_Bottom";
            this._ReportViewer_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(739, 4);
            this._ReportViewer_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // ReportViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(739, 264);
            this.Controls.Add(this.logDataViewer);
            this.Controls.Add(this._ReportViewer_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ReportViewer_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ReportViewer_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ReportViewer_Toolbars_Dock_Area_Bottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReportViewer";
            this.Text = "ReportViewer";
            this.Shown += new System.EventHandler(this.ReportViewer_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReportViewer_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public ReportViewer()
        {
            // Checking StylePlain here means a style is already selected before the first
            // ReloadReport runs on Shown.
            InitializeComponent();
            ((Infragistics.Win.UltraWinToolbars.StateButtonTool)ultraToolbarsManager.Tools["StylePlain"]).Checked = true;
            // Runs after InitializeComponent because it replaces the designer's icons with branded
            // images.
            LoadBrandedImages();
        }
        /// <summary>
        /// For each ButtonTool it builds keys from the tool key, e.g. Reload gives
        /// "ReportViewerTool.Reload16.png" and "ReportViewerTool.Reload32.png". An image is
        /// replaced only when Brand.I returns non-null, so missing branding keeps the designer
        /// icon. ComboBoxTools fail the type test and are left alone.
        /// </summary>
        private void LoadBrandedImages()
        {
            string smallImageKey = string.Empty;
            string largeImageKey = string.Empty;

            foreach (Infragistics.Win.UltraWinToolbars.ToolBase tool in ultraToolbarsManager.Tools)
            {
                if (tool is Infragistics.Win.UltraWinToolbars.ButtonTool)
                {
                    Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool = tool as Infragistics.Win.UltraWinToolbars.ButtonTool;
                    smallImageKey = string.Format("ReportViewerTool.{0}16.png", ButtonTool.Key);
                    largeImageKey = string.Format("ReportViewerTool.{0}32.png", ButtonTool.Key);
                    System.Drawing.Image ImageSmall = GarneLin.Branding.Brand.I(smallImageKey);
                    System.Drawing.Image ImageLarge = GarneLin.Branding.Brand.I(largeImageKey);
                    if (ImageSmall != null)
                    {
                        ButtonTool.SharedProps.AppearancesSmall.Appearance.Image = ImageSmall;
                    }
                    if (ImageLarge != null)
                    {
                        ButtonTool.SharedProps.AppearancesLarge.Appearance.Image = ImageLarge;
                    }
                }
            }
        }

        #region DocumentEditor Members

        #region DocumentEditor Event Handling
        event CloseEventHandler DocumentEditor.OnEditorClosed
        {
            add
            {
                events_OnEditorClosed.Add(value);
            }
            remove
            {
                events_OnEditorClosed.Remove(value);
            }
        }

        /// <summary>
        /// Calls each registered handler in the order it was added, passing this form as the
        /// editor.
        /// </summary>
        private void FireCloseEvent()
        {
            foreach (CloseEventHandler closeMethod in events_OnEditorClosed)
            {
                closeMethod((DocumentEditor)this);
            }
        }
        #endregion

        TestFile DocumentEditor.TestFile
        {
            get { return testFile; }
        }

        /// <summary>
        /// Rebuilds the LayoutHistory list from logDataViewer.Layouts and blanks the combo text.
        /// Callers that want a name to stay shown, such as LoadLayout and SaveLayout, set Value
        /// again afterwards.
        /// </summary>
        private void LoadLayoutHistory()
        {
            Infragistics.Win.UltraWinToolbars.ComboBoxTool LayoutHistory = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)ultraToolbarsManager.Tools["LayoutHistory"];
            LayoutHistory.ValueList.ValueListItems.Clear();
            foreach (string item in logDataViewer.Layouts)
            {
                LayoutHistory.ValueList.ValueListItems.Add(item, item);
            }
            LayoutHistory.Value = "";
        }

        /// <summary>
        /// Binds the form to testFile, makes it a child of parent and titles it with the file name.
        /// It always returns true.
        /// </summary>
        bool DocumentEditor.Open(Form parent, TestFile testFile)
        {
            this.testFile = testFile;
            MdiParent = parent;
            Text = testFile.Name;

            Infragistics.Win.UltraWinToolbars.ComboBoxTool PathCombo = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)ultraToolbarsManager.Tools["LoadPath"];
            PathCombo.ValueList.ValueListItems.Clear();
            foreach (string item in logDataViewer.History)
            {
                PathCombo.ValueList.ValueListItems.Add(item, item);
            }
            // The path is set before Show so that the reload run by the Shown handler reads this
            // file's absolute path.
            PathCombo.Value = this.testFile.GetAbsolutePath();
    
            LoadLayoutHistory();

            Show();

            // If the Report tab is attached to a parent ribbon tab, that parent tab is scrolled
            // into view and selected.
            Infragistics.Win.UltraWinToolbars.RibbonTab ReportTab = ultraToolbarsManager.Ribbon.Tabs["Report"];
            //Select our sub-ribbon tab if it is not already selected
            Infragistics.Win.UltraWinToolbars.RibbonTab AttachedTab = ReportTab.AttachedParentTab;

            if (AttachedTab != null)
            {
                AttachedTab.BringIntoView();
                AttachedTab.Ribbon.SelectedTab = AttachedTab;
            }
            return true;
        }

        /// <summary>
        /// Positioning is not supported, so this does nothing.
        /// </summary>
        void DocumentEditor.GoTo(int x, int y)
        {
        }

        /// <summary>
        /// Acts only when the form is an MDI child. It reloads from testFile's path rather than
        /// from the path combo, and it leaves the combo unchanged.
        /// </summary>
        void DocumentEditor.SetActive()
        {
            if (MdiParent != null)
            {
                this.Activate();
                logDataViewer.LoadLogFile(testFile.GetAbsolutePath());
            }
        }
           
        /// <summary>
        /// Nothing is written; it always reports success.
        /// </summary>
        bool DocumentEditor.Save()
        {
            return true;
        }

        void DocumentEditor.Close()
        {
            Close();
            FireCloseEvent();
        }

        #endregion

        /// <summary>
        /// Raised for every way the form closes, including the window's own close button, so
        /// listeners hear about closes that DocumentEditor.Close did not start.
        /// </summary>
        private void ReportViewer_FormClosed(object sender, FormClosedEventArgs e)
        {
            FireCloseEvent();
        }

        /// <summary>
        /// The layout is Hierarchical only when that button is checked and Plain otherwise,
        /// including when neither button is checked. The string concatenation turns a null combo
        /// value into "", and the layout combo text is cleared after loading.
        /// </summary>
        private void ReloadReport()
        {
            Infragistics.Win.UltraWinToolbars.ComboBoxTool PathCombo = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)ultraToolbarsManager.Tools["LoadPath"];

            if(((Infragistics.Win.UltraWinToolbars.StateButtonTool)ultraToolbarsManager.Tools["StyleHierarchical"]).Checked)
            {
                logDataViewer.ReportLayout = LogData.LogDataViewer.ReportLayoutType.Hierarchical;
            }
            else
            {
                logDataViewer.ReportLayout = LogData.LogDataViewer.ReportLayoutType.Plain;
            }
            
            logDataViewer.LoadLogFile("" + PathCombo.Value);

            ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)ultraToolbarsManager.Tools["LayoutHistory"]).Value = "";
        }

        /// <summary>
        /// Requires a drive such as "C:" or a leading backslash, followed by either a single
        /// backslash or segments that each start with a backslash and a non-backslash character.
        /// The rest of a segment may not contain / : * ? &lt; &gt; " |. For example,
        /// "C:\logs\run.xml" and "C:\" match, while "logs\run.xml" and "C:" do not.
        /// </summary>
        public static bool IsValidPath(string path)
        {
            Regex r = new Regex(@"^(([a-zA-Z]\:)|(\\))(\\{1}|((\\{1})[^\\]([^/:*?<>""|]*))+)$");
            return r.IsMatch(path);
        }

      
        /// <summary>
        /// Rejects any character from InvalidPathChars plus the volume and directory separators,
        /// which are ':' and '\' on Windows. For example, "daily:view" returns false and "daily
        /// view" returns true. An empty string has no match and returns true.
        /// </summary>
        public static bool IsValidFileName(string fn)
        {
            // bad chars from Windows and .NET
            string BadChars =
            new string(System.IO.Path.InvalidPathChars) +
            System.IO.Path.VolumeSeparatorChar +
            System.IO.Path.DirectorySeparatorChar;

            // regex pattern
            string pattern = "[" + Regex.Escape(BadChars) + "]";

            // create regex object
            Regex r = new Regex(pattern);

            // return result
            return (!r.IsMatch(fn));
        }

        private void ultraToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // The cases match the tool keys given in InitializeComponent, and an unknown key does
            // nothing.
            switch (e.Tool.Key)
            {
                case "Reload":
                    ReloadReport();
                    break;
                case "Export to Excel":
                    logDataViewer.ExportExcel();                 
                    break;
                case "LoadLayout":
                    // An empty name is ignored without a message. A valid name becomes the
                    // viewer's CurrentLayout, and the name is selected again after the list is
                    // rebuilt.
                    string layoutName = "" + ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)ultraToolbarsManager.Tools["LayoutHistory"]).Value;
                    if (layoutName.Length > 0)
                    {
                        if (IsValidFileName(layoutName))
                        {
                            logDataViewer.CurrentLayout = layoutName;
                            LoadLayoutHistory();
                            ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)ultraToolbarsManager.Tools["LayoutHistory"]).Value = layoutName;
                        }
                        else
                        {
                            MessageBox.Show("Invalid layout name !");
                        }
                    }
                    break;
                case "SaveLayout":
                    // Unlike LoadLayout, an empty name here brings up a prompt to enter one.
                    string SaveAsName = "" + ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)ultraToolbarsManager.Tools["LayoutHistory"]).Value;
                    if (SaveAsName.Length > 0)
                    {
                        if (IsValidFileName(SaveAsName))
                        {
                            logDataViewer.SaveLayout(SaveAsName);
                            LoadLayoutHistory();
                            ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)ultraToolbarsManager.Tools["LayoutHistory"]).Value = SaveAsName;
                        }
                        else
                        {
                            MessageBox.Show("Invalid layout name !");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please, specify a layout name.", "Save Layout", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;
                case "ResetLayout":
                    // Clears both the combo text and CurrentLayout so that no saved layout stays
                    // selected.
                    logDataViewer.ResetLayout();
                    ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)ultraToolbarsManager.Tools["LayoutHistory"]).Value = "";
                    logDataViewer.CurrentLayout = "";
                    break;
                case "RemoveLayout":
                    // The name goes straight to RemoveLayout, with no empty or validity check.
                    string layoutToRemove = "" + ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)ultraToolbarsManager.Tools["LayoutHistory"]).Value;
                    logDataViewer.RemoveLayout(layoutToRemove);
                    LoadLayoutHistory();
                    break;
                case "MergeCells":
                    logDataViewer.MergeCells();
                    break;
                case "ChooseColumns":
                    logDataViewer.ChooseColumns();
                    break;
                case "StyleHierarchical":
                    // planClick is true only while the other style button is unchecked from code,
                    // so any ToolClick that arrives during that assignment is skipped and the
                    // report reloads once. Clicking a checked button unchecks it and leaves both
                    // unchecked, and ReloadReport then falls back to Plain.
                    if (false == planClick)
                    {
                        if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)ultraToolbarsManager.Tools["StyleHierarchical"]).Checked)
                        {
                            planClick = true;
                            ((Infragistics.Win.UltraWinToolbars.StateButtonTool)ultraToolbarsManager.Tools["StylePlain"]).Checked = false;
                            planClick = false;
                        }
                        ReloadReport();
                    }
                    break;
                case "StylePlain":
                    if (false == planClick)
                    {
                        if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)ultraToolbarsManager.Tools["StylePlain"]).Checked)
                        {
                            planClick = true;
                            ((Infragistics.Win.UltraWinToolbars.StateButtonTool)ultraToolbarsManager.Tools["StyleHierarchical"]).Checked = false;
                            planClick = false;
                        }
                        ReloadReport();
                    }
                    break;
                case "ShowImages":
                    // Toggles image display and then reloads the whole report for the change to
                    // take effect.
                    logDataViewer.ShowImages = !logDataViewer.ShowImages;
                    ReloadReport();
                    break;
                case "CollapseAll":
                    // Passing false collapses every row, and ExpandAll(true) below expands them.
                    logDataViewer.ExpandAll(false);
                    break;
                case "ExpandAll":
                    logDataViewer.ExpandAll(true);
                    break;
            }
        }

        /// <summary>
        /// Re-entry guard for the StylePlain and StyleHierarchical cases.
        /// </summary>
        private bool planClick = false;

        /// <summary>
        /// Performs the first load of the report, using the path that Open put into the path combo.
        /// </summary>
        private void ReportViewer_Shown(object sender, EventArgs e)
        {
            ReloadReport();
        }
    }
}
