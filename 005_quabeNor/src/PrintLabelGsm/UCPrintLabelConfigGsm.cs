/*
 * A DevExpress user control edits one print-label layout object, a PrintLabelConfigGsm held in the
 * config field. The constructor builds the designer UI, creates config, fills the four font-size
 * lists and binds every editor two-way to a named config property, so user edits go straight into
 * that object. The host pushes test values and the labels-per-line count in through write-only
 * properties, and subscribes to Preview. Preview and Reset raise that event with config as the
 * argument, and Save asks config to persist itself. InitializeComponent must run before the
 * bindings are added, because they need the editors to exist.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.Data;
using DevExpress.XtraPrinting;
using quaviVia;

 
namespace quabeNor.PrintLabelGsm
{
	/// <summary>
	/// Holds no layout values of its own; every number shown in an editor lives in config, and this
	/// class only routes it there and raises events about it.
	/// </summary>
	internal class UCPrintLabelConfigGsm : DevExpress.XtraEditors.XtraUserControl
	{

    #region  Windows Form Designer generated code 
		 
		//The user control overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// Child components are released only on an explicit Dispose, not from a finalizer, and
			// only if the container was ever created.
			if (disposing && components != null) {
				components.Dispose();
			}
			// Always runs, even when components is null, so the base control and its child
			// controls are still torn down.
			base.Dispose(disposing);
		}


		//Required by the Windows Form Designer

		private System.ComponentModel.IContainer components;


		/// <summary>
		/// Backing delegate for the Preview event; null means no subscribers, which DoPreview
		/// checks before invoking it.
		/// </summary>
		private EventHandler<PrintLabelConfigGsm> me;

		/// <summary>
		/// Custom accessors update the backing field without a lock, using a compare-and-swap loop,
		/// so subscribing from several threads at once cannot lose a handler.
		/// </summary>
		public event EventHandler<PrintLabelConfigGsm> Preview
		{
			add
			{
				EventHandler<PrintLabelConfigGsm> eventHandler = me;
				EventHandler<PrintLabelConfigGsm> eventHandler2;
				do
				{
					// Snapshot of the field as last seen; the swap below succeeds only if the
					// field still holds this exact delegate.
					eventHandler2 = eventHandler;
					// Delegates are immutable, so Combine builds a new multicast delegate; the
					// field is unchanged until the exchange stores it.
					EventHandler<PrintLabelConfigGsm> value2 = (EventHandler<PrintLabelConfigGsm>)(object)Delegate.Combine(eventHandler2, value);
					// CompareExchange writes value2 only if me still equals eventHandler2, and it
					// always returns the value it found; if another thread changed me in between,
					// the two differ and the loop retries with the fresh value.
					eventHandler = Interlocked.CompareExchange<EventHandler<PrintLabelConfigGsm>>(ref me, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			remove
			{
				EventHandler<PrintLabelConfigGsm> eventHandler = me;
				EventHandler<PrintLabelConfigGsm> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					// Delegate.Remove returns null when the last handler goes, which leaves me
					// null and makes DoPreview a no-op.
					EventHandler<PrintLabelConfigGsm> value2 = (EventHandler<PrintLabelConfigGsm>)(object)Delegate.Remove(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange<EventHandler<PrintLabelConfigGsm>>(ref me, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}
		private DevExpress.XtraEditors.TextEdit textEdit_ReportWidth;
		private DevExpress.XtraEditors.SimpleButton btnSave;
		private DevExpress.XtraEditors.SimpleButton btnPreview;
		private DevExpress.XtraEditors.TextEdit textEdit_ReportHeight;
		private DevExpress.XtraEditors.TextEdit textEdit_Y_Imei;
		private DevExpress.XtraEditors.TextEdit textEdit_X_Imei;
		private DevExpress.XtraLayout.LayoutControl layoutControl_Position;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Position;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraLayout.LayoutControl layoutControl_Report;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Report;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControl layoutControlMain;
		private DevExpress.XtraEditors.GroupControl groupControl_Imei;
		private DevExpress.XtraEditors.GroupControl groupControl_Margins;
		private DevExpress.XtraLayout.LayoutControl layoutControl_Margins;
		private DevExpress.XtraEditors.TextEdit textEdit_MarginTop;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Margins;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraEditors.GroupControl groupControl_Report;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraEditors.TextEdit textEdit_MarginBottom;
		private DevExpress.XtraEditors.TextEdit textEdit_MarginRight;
		private DevExpress.XtraEditors.TextEdit textEdit_MarginLeft;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
		private DevExpress.XtraEditors.TextEdit textEdit_Imei;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
		private DevExpress.XtraEditors.GroupControl groupControl_BarCode;
		private DevExpress.XtraLayout.LayoutControl layoutControl_BarCode;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_BarCode;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
		private DevExpress.XtraEditors.TextEdit textEdit_DX_BarCode;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
		private DevExpress.XtraEditors.GroupControl groupControl_Iccid;
		/// <summary>
		/// Lays out the ICCID editors inside groupControl_Iccid, whatever its name says.
		/// </summary>
		private DevExpress.XtraLayout.LayoutControl layoutControl_Mac;
		private DevExpress.XtraEditors.TextEdit textEdit_DY_Iccid;
		private DevExpress.XtraEditors.TextEdit textEdit_DX_Iccid;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Mac;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
		private DevExpress.XtraEditors.TextEdit textEdit_DY_BarCode;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
		private DevExpress.XtraEditors.TextEdit textEdit_Width_BarCode;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
		private DevExpress.XtraEditors.SimpleButton btnReset;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
		private DevExpress.XtraEditors.TextEdit textEdit_Iccid;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
		/// <summary>
		/// Items are filled at runtime by InitFontSize, not by the designer.
		/// </summary>
		private DevExpress.XtraEditors.ComboBoxEdit cb_FontSize_Imei;
		private DevExpress.XtraEditors.TextEdit textEdit_Width_Imei;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
		private DevExpress.XtraEditors.TextEdit textEdit_Height_BarCode;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
		private DevExpress.XtraEditors.GroupControl groupControl_Labels;
		private DevExpress.XtraLayout.LayoutControl layoutControl_Labels;
		private DevExpress.XtraEditors.TextEdit textEdit_SpaceBetweenLabels;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Labels;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Labels;
		private DevExpress.XtraEditors.ComboBoxEdit cb_FontSize_Iccid;
		private DevExpress.XtraEditors.TextEdit textEdit_Width_Iccid;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
		private DevExpress.XtraEditors.GroupControl groupControl_Custom1;
		private DevExpress.XtraLayout.LayoutControl layoutControl_Custom1;
		private DevExpress.XtraEditors.ComboBoxEdit cb_FontSize_Custom1;
		private DevExpress.XtraEditors.TextEdit textEdit_Width_Custom1;
		private DevExpress.XtraEditors.TextEdit textEdit_DY_Custom1;
		private DevExpress.XtraEditors.TextEdit textEdit_DX_Custom1;
		private DevExpress.XtraEditors.TextEdit textEdit_Custom1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Custom1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
		private DevExpress.XtraEditors.GroupControl groupControl_Custom2;
		private DevExpress.XtraLayout.LayoutControl layoutControl_Custom2;
		private DevExpress.XtraEditors.ComboBoxEdit cb_FontSize_Custom2;
		private DevExpress.XtraEditors.TextEdit textEdit_Width_Custom2;
		private DevExpress.XtraEditors.TextEdit textEdit_DY_Custom2;
		private DevExpress.XtraEditors.TextEdit textEdit_DX_Custom2;
		private DevExpress.XtraEditors.TextEdit textEdit_Custom2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Custom2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
		/// <summary>
		/// Its text is rewritten by the LabelsPerLine setter, replacing the designer placeholder.
		/// </summary>
		private DevExpress.XtraEditors.LabelControl lblNotAvailable;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
		private LabelControl labelControl2;
		private GroupControl groupControl_Image2;
		private LayoutControl layoutControl_Image2;
		private SimpleButton btnBrowse2;
		private TextEdit textEdit_Height_Image2;
		private TextEdit textEdit_Width_Image2;
		private TextEdit textEdit_DY_Image2;
		private TextEdit textEdit_DX_Image2;
		private TextEdit textEdit_Image2;
		private LayoutControlGroup layoutControlGroup_Image2;
		private LayoutControlItem layoutControlItem50;
		private LayoutControlItem layoutControlItem51;
		private LayoutControlItem layoutControlItem52;
		private LayoutControlItem layoutControlItem53;
		private LayoutControlItem layoutControlItem54;
		private LayoutControlItem layoutControlItem56;
		private GroupControl groupControl_Image1;
		private LayoutControl layoutControl_Image1;
		private SimpleButton btnBrowse1;
		private TextEdit textEdit_Height_Image1;
		private TextEdit textEdit_Width_Image1;
		private TextEdit textEdit_DY_Image1;
		private TextEdit textEdit_DX_Image1;
		private TextEdit textEdit_Image1;
		private LayoutControlGroup layoutControlGroup_Image1;
		private LayoutControlItem layoutControlItem45;
		private LayoutControlItem layoutControlItem46;
		private LayoutControlItem layoutControlItem47;
		private LayoutControlItem layoutControlItem48;
		private LayoutControlItem layoutControlItem49;
		private LayoutControlItem layoutControlItem55;
		private LayoutControlItem layoutControlItem44;
		private LayoutControlItem layoutControlItem57;
		private LayoutControlItem layoutControlItem58;
		 
		/// <summary>
		/// Controls are created first, then BeginInit and SuspendLayout run on each, then
		/// properties are set, then EndInit and ResumeLayout(false) run, so layout is computed once
		/// at the end. The main layout places group boxes in two columns about 232 px wide, in rows
		/// 150 or 160 px high, with the note label and three 150 px buttons below. The font-size
		/// combos use DisableTextEditor, so the user can pick only listed values.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            this.textEdit_Y_Imei = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl_Position = new DevExpress.XtraLayout.LayoutControl();
            this.cb_FontSize_Imei = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_Width_Imei = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Imei = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_X_Imei = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup_Position = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit_ReportHeight = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl_Report = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_ReportWidth = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup_Report = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_Image2 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_Image2 = new DevExpress.XtraLayout.LayoutControl();
            this.btnBrowse2 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_Height_Image2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Width_Image2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_DY_Image2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_DX_Image2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Image2 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup_Image2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl_Image1 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_Image1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnBrowse1 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_Height_Image1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Width_Image1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_DY_Image1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_DX_Image1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Image1 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup_Image1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl_Custom2 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_Custom2 = new DevExpress.XtraLayout.LayoutControl();
            this.cb_FontSize_Custom2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_Width_Custom2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_DY_Custom2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_DX_Custom2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Custom2 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup_Custom2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl_Custom1 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_Custom1 = new DevExpress.XtraLayout.LayoutControl();
            this.cb_FontSize_Custom1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_Width_Custom1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_DY_Custom1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_DX_Custom1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Custom1 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup_Custom1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl_Labels = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_Labels = new DevExpress.XtraLayout.LayoutControl();
            this.lblNotAvailable = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SpaceBetweenLabels = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup_Labels = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl_Iccid = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_Mac = new DevExpress.XtraLayout.LayoutControl();
            this.cb_FontSize_Iccid = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_Width_Iccid = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Iccid = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_DY_Iccid = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_DX_Iccid = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup_Mac = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl_BarCode = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_BarCode = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_Height_BarCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Width_BarCode = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_DY_BarCode = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_DX_BarCode = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup_BarCode = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl_Imei = new DevExpress.XtraEditors.GroupControl();
            this.groupControl_Margins = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_Margins = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_MarginBottom = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_MarginRight = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_MarginLeft = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_MarginTop = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup_Margins = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl_Report = new DevExpress.XtraEditors.GroupControl();
            this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Labels = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Y_Imei.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Position)).BeginInit();
            this.layoutControl_Position.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_FontSize_Imei.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Width_Imei.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Imei.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_X_Imei.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Position)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ReportHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Report)).BeginInit();
            this.layoutControl_Report.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ReportWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Report)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Image2)).BeginInit();
            this.groupControl_Image2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Image2)).BeginInit();
            this.layoutControl_Image2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Height_Image2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Width_Image2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DY_Image2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DX_Image2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Image2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Image2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Image1)).BeginInit();
            this.groupControl_Image1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Image1)).BeginInit();
            this.layoutControl_Image1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Height_Image1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Width_Image1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DY_Image1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DX_Image1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Image1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Image1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Custom2)).BeginInit();
            this.groupControl_Custom2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Custom2)).BeginInit();
            this.layoutControl_Custom2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_FontSize_Custom2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Width_Custom2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DY_Custom2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DX_Custom2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Custom2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Custom2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Custom1)).BeginInit();
            this.groupControl_Custom1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Custom1)).BeginInit();
            this.layoutControl_Custom1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_FontSize_Custom1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Width_Custom1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DY_Custom1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DX_Custom1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Custom1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Custom1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Labels)).BeginInit();
            this.groupControl_Labels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Labels)).BeginInit();
            this.layoutControl_Labels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SpaceBetweenLabels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Labels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Iccid)).BeginInit();
            this.groupControl_Iccid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Mac)).BeginInit();
            this.layoutControl_Mac.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_FontSize_Iccid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Width_Iccid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Iccid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DY_Iccid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DX_Iccid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Mac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_BarCode)).BeginInit();
            this.groupControl_BarCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_BarCode)).BeginInit();
            this.layoutControl_BarCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Height_BarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Width_BarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DY_BarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DX_BarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_BarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Imei)).BeginInit();
            this.groupControl_Imei.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Margins)).BeginInit();
            this.groupControl_Margins.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Margins)).BeginInit();
            this.layoutControl_Margins.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MarginBottom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MarginRight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MarginLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MarginTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Margins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Report)).BeginInit();
            this.groupControl_Report.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Labels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            this.SuspendLayout();
            // 
            // textEdit_Y_Imei
            // 
            this.textEdit_Y_Imei.Location = new System.Drawing.Point(60, 55);
            this.textEdit_Y_Imei.Name = "textEdit_Y_Imei";
            this.textEdit_Y_Imei.Size = new System.Drawing.Size(156, 20);
            this.textEdit_Y_Imei.StyleController = this.layoutControl_Position;
            this.textEdit_Y_Imei.TabIndex = 9;
            // 
            // layoutControl_Position
            // 
            this.layoutControl_Position.Controls.Add(this.cb_FontSize_Imei);
            this.layoutControl_Position.Controls.Add(this.textEdit_Width_Imei);
            this.layoutControl_Position.Controls.Add(this.textEdit_Imei);
            this.layoutControl_Position.Controls.Add(this.textEdit_Y_Imei);
            this.layoutControl_Position.Controls.Add(this.textEdit_X_Imei);
            this.layoutControl_Position.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Position.Location = new System.Drawing.Point(2, 21);
            this.layoutControl_Position.Name = "layoutControl_Position";
            this.layoutControl_Position.Root = this.layoutControlGroup_Position;
            this.layoutControl_Position.Size = new System.Drawing.Size(223, 133);
            this.layoutControl_Position.TabIndex = 0;
            this.layoutControl_Position.Text = "layoutControl2";
            // 
            // cb_FontSize_Imei
            // 
            this.cb_FontSize_Imei.Location = new System.Drawing.Point(60, 103);
            this.cb_FontSize_Imei.Name = "cb_FontSize_Imei";
            this.cb_FontSize_Imei.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_FontSize_Imei.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_FontSize_Imei.Size = new System.Drawing.Size(156, 20);
            this.cb_FontSize_Imei.StyleController = this.layoutControl_Position;
            this.cb_FontSize_Imei.TabIndex = 14;
            // 
            // textEdit_Width_Imei
            // 
            this.textEdit_Width_Imei.Location = new System.Drawing.Point(60, 79);
            this.textEdit_Width_Imei.Name = "textEdit_Width_Imei";
            this.textEdit_Width_Imei.Size = new System.Drawing.Size(156, 20);
            this.textEdit_Width_Imei.StyleController = this.layoutControl_Position;
            this.textEdit_Width_Imei.TabIndex = 11;
            // 
            // textEdit_Imei
            // 
            this.textEdit_Imei.Location = new System.Drawing.Point(60, 7);
            this.textEdit_Imei.Name = "textEdit_Imei";
            this.textEdit_Imei.Size = new System.Drawing.Size(156, 20);
            this.textEdit_Imei.StyleController = this.layoutControl_Position;
            this.textEdit_Imei.TabIndex = 10;
            // 
            // textEdit_X_Imei
            // 
            this.textEdit_X_Imei.Location = new System.Drawing.Point(60, 31);
            this.textEdit_X_Imei.Name = "textEdit_X_Imei";
            this.textEdit_X_Imei.Size = new System.Drawing.Size(156, 20);
            this.textEdit_X_Imei.StyleController = this.layoutControl_Position;
            this.textEdit_X_Imei.TabIndex = 8;
            // 
            // layoutControlGroup_Position
            // 
            this.layoutControlGroup_Position.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_Position.GroupBordersVisible = false;
            this.layoutControlGroup_Position.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem14,
            this.layoutControlItem25,
            this.layoutControlItem26});
            this.layoutControlGroup_Position.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_Position.Name = "layoutControlGroup_Position";
            this.layoutControlGroup_Position.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Position.Size = new System.Drawing.Size(223, 133);
            this.layoutControlGroup_Position.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEdit_X_Imei;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(213, 24);
            this.layoutControlItem5.Text = "X (px)";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(50, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.textEdit_Y_Imei;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(213, 24);
            this.layoutControlItem6.Text = "Y (px)";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(50, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.textEdit_Imei;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(213, 24);
            this.layoutControlItem14.Text = "Test Value";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(50, 13);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.textEdit_Width_Imei;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(213, 24);
            this.layoutControlItem25.Text = "Width";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(50, 13);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.cb_FontSize_Imei;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(213, 27);
            this.layoutControlItem26.Text = "Font size";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(50, 13);
            // 
            // textEdit_ReportHeight
            // 
            this.textEdit_ReportHeight.Location = new System.Drawing.Point(68, 31);
            this.textEdit_ReportHeight.Name = "textEdit_ReportHeight";
            this.textEdit_ReportHeight.Size = new System.Drawing.Size(149, 20);
            this.textEdit_ReportHeight.StyleController = this.layoutControl_Report;
            this.textEdit_ReportHeight.TabIndex = 7;
            // 
            // layoutControl_Report
            // 
            this.layoutControl_Report.Controls.Add(this.textEdit_ReportWidth);
            this.layoutControl_Report.Controls.Add(this.textEdit_ReportHeight);
            this.layoutControl_Report.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Report.Location = new System.Drawing.Point(2, 21);
            this.layoutControl_Report.Name = "layoutControl_Report";
            this.layoutControl_Report.Root = this.layoutControlGroup_Report;
            this.layoutControl_Report.Size = new System.Drawing.Size(224, 133);
            this.layoutControl_Report.TabIndex = 0;
            this.layoutControl_Report.Text = "layoutControl2";
            // 
            // textEdit_ReportWidth
            // 
            this.textEdit_ReportWidth.Location = new System.Drawing.Point(68, 7);
            this.textEdit_ReportWidth.Name = "textEdit_ReportWidth";
            this.textEdit_ReportWidth.Size = new System.Drawing.Size(149, 20);
            this.textEdit_ReportWidth.StyleController = this.layoutControl_Report;
            this.textEdit_ReportWidth.TabIndex = 4;
            // 
            // layoutControlGroup_Report
            // 
            this.layoutControlGroup_Report.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_Report.GroupBordersVisible = false;
            this.layoutControlGroup_Report.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem4});
            this.layoutControlGroup_Report.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_Report.Name = "layoutControlGroup_Report";
            this.layoutControlGroup_Report.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Report.Size = new System.Drawing.Size(224, 133);
            this.layoutControlGroup_Report.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEdit_ReportWidth;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(214, 24);
            this.layoutControlItem1.Text = "Width (mm)";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(58, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEdit_ReportHeight;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(214, 99);
            this.layoutControlItem4.Text = "Height (mm)";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(58, 13);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(157, 814);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(146, 31);
            this.btnSave.StyleController = this.layoutControlMain;
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save";
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.labelControl2);
            this.layoutControlMain.Controls.Add(this.groupControl_Image2);
            this.layoutControlMain.Controls.Add(this.groupControl_Image1);
            this.layoutControlMain.Controls.Add(this.groupControl_Custom2);
            this.layoutControlMain.Controls.Add(this.groupControl_Custom1);
            this.layoutControlMain.Controls.Add(this.groupControl_Labels);
            this.layoutControlMain.Controls.Add(this.btnReset);
            this.layoutControlMain.Controls.Add(this.groupControl_Iccid);
            this.layoutControlMain.Controls.Add(this.groupControl_BarCode);
            this.layoutControlMain.Controls.Add(this.groupControl_Imei);
            this.layoutControlMain.Controls.Add(this.groupControl_Margins);
            this.layoutControlMain.Controls.Add(this.groupControl_Report);
            this.layoutControlMain.Controls.Add(this.btnPreview);
            this.layoutControlMain.Controls.Add(this.btnSave);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(490, 826);
            this.layoutControlMain.TabIndex = 1;
            this.layoutControlMain.Text = "layoutControl2";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(7, 797);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(203, 13);
            this.labelControl2.StyleController = this.layoutControlMain;
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text = "Note: The test values are not saved.";
            // 
            // groupControl_Image2
            // 
            this.groupControl_Image2.Controls.Add(this.layoutControl_Image2);
            this.groupControl_Image2.Location = new System.Drawing.Point(239, 637);
            this.groupControl_Image2.Name = "groupControl_Image2";
            this.groupControl_Image2.Size = new System.Drawing.Size(227, 156);
            this.groupControl_Image2.TabIndex = 15;
            this.groupControl_Image2.Text = "Custom Image 2";
            // 
            // layoutControl_Image2
            // 
            this.layoutControl_Image2.Controls.Add(this.btnBrowse2);
            this.layoutControl_Image2.Controls.Add(this.textEdit_Height_Image2);
            this.layoutControl_Image2.Controls.Add(this.textEdit_Width_Image2);
            this.layoutControl_Image2.Controls.Add(this.textEdit_DY_Image2);
            this.layoutControl_Image2.Controls.Add(this.textEdit_DX_Image2);
            this.layoutControl_Image2.Controls.Add(this.textEdit_Image2);
            this.layoutControl_Image2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Image2.Location = new System.Drawing.Point(2, 21);
            this.layoutControl_Image2.Name = "layoutControl_Image2";
            this.layoutControl_Image2.Root = this.layoutControlGroup_Image2;
            this.layoutControl_Image2.Size = new System.Drawing.Size(223, 133);
            this.layoutControl_Image2.TabIndex = 0;
            this.layoutControl_Image2.Text = "layoutControl1";
            // 
            // btnBrowse2
            // 
            this.btnBrowse2.Location = new System.Drawing.Point(180, 7);
            this.btnBrowse2.Name = "btnBrowse2";
            this.btnBrowse2.Size = new System.Drawing.Size(36, 22);
            this.btnBrowse2.StyleController = this.layoutControl_Image2;
            this.btnBrowse2.TabIndex = 9;
            this.btnBrowse2.Text = "...";
            // 
            // textEdit_Height_Image2
            // 
            this.textEdit_Height_Image2.Location = new System.Drawing.Point(76, 105);
            this.textEdit_Height_Image2.Name = "textEdit_Height_Image2";
            this.textEdit_Height_Image2.Size = new System.Drawing.Size(140, 20);
            this.textEdit_Height_Image2.StyleController = this.layoutControl_Image2;
            this.textEdit_Height_Image2.TabIndex = 8;
            // 
            // textEdit_Width_Image2
            // 
            this.textEdit_Width_Image2.Location = new System.Drawing.Point(76, 81);
            this.textEdit_Width_Image2.Name = "textEdit_Width_Image2";
            this.textEdit_Width_Image2.Size = new System.Drawing.Size(140, 20);
            this.textEdit_Width_Image2.StyleController = this.layoutControl_Image2;
            this.textEdit_Width_Image2.TabIndex = 7;
            // 
            // textEdit_DY_Image2
            // 
            this.textEdit_DY_Image2.Location = new System.Drawing.Point(76, 57);
            this.textEdit_DY_Image2.Name = "textEdit_DY_Image2";
            this.textEdit_DY_Image2.Size = new System.Drawing.Size(140, 20);
            this.textEdit_DY_Image2.StyleController = this.layoutControl_Image2;
            this.textEdit_DY_Image2.TabIndex = 6;
            // 
            // textEdit_DX_Image2
            // 
            this.textEdit_DX_Image2.Location = new System.Drawing.Point(76, 33);
            this.textEdit_DX_Image2.Name = "textEdit_DX_Image2";
            this.textEdit_DX_Image2.Size = new System.Drawing.Size(140, 20);
            this.textEdit_DX_Image2.StyleController = this.layoutControl_Image2;
            this.textEdit_DX_Image2.TabIndex = 5;
            // 
            // textEdit_Image2
            // 
            this.textEdit_Image2.Location = new System.Drawing.Point(76, 7);
            this.textEdit_Image2.Name = "textEdit_Image2";
            this.textEdit_Image2.Size = new System.Drawing.Size(100, 20);
            this.textEdit_Image2.StyleController = this.layoutControl_Image2;
            this.textEdit_Image2.TabIndex = 4;
            // 
            // layoutControlGroup_Image2
            // 
            this.layoutControlGroup_Image2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_Image2.GroupBordersVisible = false;
            this.layoutControlGroup_Image2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem50,
            this.layoutControlItem51,
            this.layoutControlItem52,
            this.layoutControlItem53,
            this.layoutControlItem54,
            this.layoutControlItem56});
            this.layoutControlGroup_Image2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_Image2.Name = "layoutControlGroup_Image2";
            this.layoutControlGroup_Image2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Image2.Size = new System.Drawing.Size(223, 133);
            this.layoutControlGroup_Image2.TextVisible = false;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.textEdit_Image2;
            this.layoutControlItem50.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(173, 26);
            this.layoutControlItem50.Text = "Test Image";
            this.layoutControlItem50.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.textEdit_DX_Image2;
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(213, 24);
            this.layoutControlItem51.Text = "Diff X (IMEI)";
            this.layoutControlItem51.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.textEdit_DY_Image2;
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(213, 24);
            this.layoutControlItem52.Text = "Diff Y (ICCID)";
            this.layoutControlItem52.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.textEdit_Width_Image2;
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(213, 24);
            this.layoutControlItem53.Text = "Width";
            this.layoutControlItem53.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.textEdit_Height_Image2;
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(213, 25);
            this.layoutControlItem54.Text = "Height";
            this.layoutControlItem54.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.btnBrowse2;
            this.layoutControlItem56.Location = new System.Drawing.Point(173, 0);
            this.layoutControlItem56.MaxSize = new System.Drawing.Size(40, 26);
            this.layoutControlItem56.MinSize = new System.Drawing.Size(40, 26);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(40, 26);
            this.layoutControlItem56.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem56.TextVisible = false;
            // 
            // groupControl_Image1
            // 
            this.groupControl_Image1.Controls.Add(this.layoutControl_Image1);
            this.groupControl_Image1.Location = new System.Drawing.Point(7, 637);
            this.groupControl_Image1.Name = "groupControl_Image1";
            this.groupControl_Image1.Size = new System.Drawing.Size(228, 156);
            this.groupControl_Image1.TabIndex = 14;
            this.groupControl_Image1.Text = "Custom Image 1";
            // 
            // layoutControl_Image1
            // 
            this.layoutControl_Image1.Controls.Add(this.btnBrowse1);
            this.layoutControl_Image1.Controls.Add(this.textEdit_Height_Image1);
            this.layoutControl_Image1.Controls.Add(this.textEdit_Width_Image1);
            this.layoutControl_Image1.Controls.Add(this.textEdit_DY_Image1);
            this.layoutControl_Image1.Controls.Add(this.textEdit_DX_Image1);
            this.layoutControl_Image1.Controls.Add(this.textEdit_Image1);
            this.layoutControl_Image1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Image1.Location = new System.Drawing.Point(2, 21);
            this.layoutControl_Image1.Name = "layoutControl_Image1";
            this.layoutControl_Image1.Root = this.layoutControlGroup_Image1;
            this.layoutControl_Image1.Size = new System.Drawing.Size(224, 133);
            this.layoutControl_Image1.TabIndex = 0;
            this.layoutControl_Image1.Text = "layoutControl1";
            // 
            // btnBrowse1
            // 
            this.btnBrowse1.Location = new System.Drawing.Point(181, 7);
            this.btnBrowse1.Name = "btnBrowse1";
            this.btnBrowse1.Size = new System.Drawing.Size(36, 22);
            this.btnBrowse1.StyleController = this.layoutControl_Image1;
            this.btnBrowse1.TabIndex = 9;
            this.btnBrowse1.Text = "...";
            // 
            // textEdit_Height_Image1
            // 
            this.textEdit_Height_Image1.Location = new System.Drawing.Point(69, 105);
            this.textEdit_Height_Image1.Name = "textEdit_Height_Image1";
            this.textEdit_Height_Image1.Size = new System.Drawing.Size(148, 20);
            this.textEdit_Height_Image1.StyleController = this.layoutControl_Image1;
            this.textEdit_Height_Image1.TabIndex = 8;
            // 
            // textEdit_Width_Image1
            // 
            this.textEdit_Width_Image1.Location = new System.Drawing.Point(69, 81);
            this.textEdit_Width_Image1.Name = "textEdit_Width_Image1";
            this.textEdit_Width_Image1.Size = new System.Drawing.Size(148, 20);
            this.textEdit_Width_Image1.StyleController = this.layoutControl_Image1;
            this.textEdit_Width_Image1.TabIndex = 7;
            // 
            // textEdit_DY_Image1
            // 
            this.textEdit_DY_Image1.Location = new System.Drawing.Point(69, 57);
            this.textEdit_DY_Image1.Name = "textEdit_DY_Image1";
            this.textEdit_DY_Image1.Size = new System.Drawing.Size(148, 20);
            this.textEdit_DY_Image1.StyleController = this.layoutControl_Image1;
            this.textEdit_DY_Image1.TabIndex = 6;
            // 
            // textEdit_DX_Image1
            // 
            this.textEdit_DX_Image1.Location = new System.Drawing.Point(69, 33);
            this.textEdit_DX_Image1.Name = "textEdit_DX_Image1";
            this.textEdit_DX_Image1.Size = new System.Drawing.Size(148, 20);
            this.textEdit_DX_Image1.StyleController = this.layoutControl_Image1;
            this.textEdit_DX_Image1.TabIndex = 5;
            // 
            // textEdit_Image1
            // 
            this.textEdit_Image1.Location = new System.Drawing.Point(69, 7);
            this.textEdit_Image1.Name = "textEdit_Image1";
            this.textEdit_Image1.Size = new System.Drawing.Size(108, 20);
            this.textEdit_Image1.StyleController = this.layoutControl_Image1;
            this.textEdit_Image1.TabIndex = 4;
            // 
            // layoutControlGroup_Image1
            // 
            this.layoutControlGroup_Image1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_Image1.GroupBordersVisible = false;
            this.layoutControlGroup_Image1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem45,
            this.layoutControlItem46,
            this.layoutControlItem47,
            this.layoutControlItem48,
            this.layoutControlItem49,
            this.layoutControlItem55});
            this.layoutControlGroup_Image1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_Image1.Name = "layoutControlGroup_Image1";
            this.layoutControlGroup_Image1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Image1.Size = new System.Drawing.Size(224, 133);
            this.layoutControlGroup_Image1.TextVisible = false;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.textEdit_Image1;
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(174, 26);
            this.layoutControlItem45.Text = "Test Image";
            this.layoutControlItem45.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.textEdit_DX_Image1;
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(214, 24);
            this.layoutControlItem46.Text = "Diff X (IMEI)";
            this.layoutControlItem46.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.textEdit_DY_Image1;
            this.layoutControlItem47.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(214, 24);
            this.layoutControlItem47.Text = "Diff Y (IMEI)";
            this.layoutControlItem47.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.textEdit_Width_Image1;
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(214, 24);
            this.layoutControlItem48.Text = "Width";
            this.layoutControlItem48.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.textEdit_Height_Image1;
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(214, 25);
            this.layoutControlItem49.Text = "Height";
            this.layoutControlItem49.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.btnBrowse1;
            this.layoutControlItem55.Location = new System.Drawing.Point(174, 0);
            this.layoutControlItem55.MaxSize = new System.Drawing.Size(40, 26);
            this.layoutControlItem55.MinSize = new System.Drawing.Size(40, 26);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(40, 26);
            this.layoutControlItem55.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextVisible = false;
            // 
            // groupControl_Custom2
            // 
            this.groupControl_Custom2.Controls.Add(this.layoutControl_Custom2);
            this.groupControl_Custom2.Location = new System.Drawing.Point(239, 477);
            this.groupControl_Custom2.Name = "groupControl_Custom2";
            this.groupControl_Custom2.Size = new System.Drawing.Size(227, 156);
            this.groupControl_Custom2.TabIndex = 13;
            this.groupControl_Custom2.Text = "Custom Text 2";
            // 
            // layoutControl_Custom2
            // 
            this.layoutControl_Custom2.Controls.Add(this.cb_FontSize_Custom2);
            this.layoutControl_Custom2.Controls.Add(this.textEdit_Width_Custom2);
            this.layoutControl_Custom2.Controls.Add(this.textEdit_DY_Custom2);
            this.layoutControl_Custom2.Controls.Add(this.textEdit_DX_Custom2);
            this.layoutControl_Custom2.Controls.Add(this.textEdit_Custom2);
            this.layoutControl_Custom2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Custom2.Location = new System.Drawing.Point(2, 21);
            this.layoutControl_Custom2.Name = "layoutControl_Custom2";
            this.layoutControl_Custom2.Root = this.layoutControlGroup_Custom2;
            this.layoutControl_Custom2.Size = new System.Drawing.Size(223, 133);
            this.layoutControl_Custom2.TabIndex = 0;
            this.layoutControl_Custom2.Text = "layoutControl1";
            // 
            // cb_FontSize_Custom2
            // 
            this.cb_FontSize_Custom2.Location = new System.Drawing.Point(76, 103);
            this.cb_FontSize_Custom2.Name = "cb_FontSize_Custom2";
            this.cb_FontSize_Custom2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_FontSize_Custom2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_FontSize_Custom2.Size = new System.Drawing.Size(140, 20);
            this.cb_FontSize_Custom2.StyleController = this.layoutControl_Custom2;
            this.cb_FontSize_Custom2.TabIndex = 8;
            // 
            // textEdit_Width_Custom2
            // 
            this.textEdit_Width_Custom2.Location = new System.Drawing.Point(76, 79);
            this.textEdit_Width_Custom2.Name = "textEdit_Width_Custom2";
            this.textEdit_Width_Custom2.Size = new System.Drawing.Size(140, 20);
            this.textEdit_Width_Custom2.StyleController = this.layoutControl_Custom2;
            this.textEdit_Width_Custom2.TabIndex = 7;
            // 
            // textEdit_DY_Custom2
            // 
            this.textEdit_DY_Custom2.Location = new System.Drawing.Point(76, 55);
            this.textEdit_DY_Custom2.Name = "textEdit_DY_Custom2";
            this.textEdit_DY_Custom2.Size = new System.Drawing.Size(140, 20);
            this.textEdit_DY_Custom2.StyleController = this.layoutControl_Custom2;
            this.textEdit_DY_Custom2.TabIndex = 6;
            // 
            // textEdit_DX_Custom2
            // 
            this.textEdit_DX_Custom2.Location = new System.Drawing.Point(76, 31);
            this.textEdit_DX_Custom2.Name = "textEdit_DX_Custom2";
            this.textEdit_DX_Custom2.Size = new System.Drawing.Size(140, 20);
            this.textEdit_DX_Custom2.StyleController = this.layoutControl_Custom2;
            this.textEdit_DX_Custom2.TabIndex = 5;
            // 
            // textEdit_Custom2
            // 
            this.textEdit_Custom2.Location = new System.Drawing.Point(76, 7);
            this.textEdit_Custom2.Name = "textEdit_Custom2";
            this.textEdit_Custom2.Size = new System.Drawing.Size(140, 20);
            this.textEdit_Custom2.StyleController = this.layoutControl_Custom2;
            this.textEdit_Custom2.TabIndex = 4;
            // 
            // layoutControlGroup_Custom2
            // 
            this.layoutControlGroup_Custom2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_Custom2.GroupBordersVisible = false;
            this.layoutControlGroup_Custom2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.layoutControlItem41,
            this.layoutControlItem43});
            this.layoutControlGroup_Custom2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_Custom2.Name = "layoutControlGroup_Custom2";
            this.layoutControlGroup_Custom2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Custom2.Size = new System.Drawing.Size(223, 133);
            this.layoutControlGroup_Custom2.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.textEdit_Custom2;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem35.Name = "layoutControlItem30";
            this.layoutControlItem35.Size = new System.Drawing.Size(213, 24);
            this.layoutControlItem35.Text = "Test Value";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.textEdit_DX_Custom2;
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem36.Name = "layoutControlItem31";
            this.layoutControlItem36.Size = new System.Drawing.Size(213, 24);
            this.layoutControlItem36.Text = "Diff X (IMEI)";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.textEdit_DY_Custom2;
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem37.Name = "layoutControlItem32";
            this.layoutControlItem37.Size = new System.Drawing.Size(213, 24);
            this.layoutControlItem37.Text = "Diff Y (ICCID)";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.textEdit_Width_Custom2;
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(213, 24);
            this.layoutControlItem41.Text = "Width";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.cb_FontSize_Custom2;
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(213, 27);
            this.layoutControlItem43.Text = "Font size";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(66, 13);
            // 
            // groupControl_Custom1
            // 
            this.groupControl_Custom1.Controls.Add(this.layoutControl_Custom1);
            this.groupControl_Custom1.Location = new System.Drawing.Point(7, 477);
            this.groupControl_Custom1.Name = "groupControl_Custom1";
            this.groupControl_Custom1.Size = new System.Drawing.Size(228, 156);
            this.groupControl_Custom1.TabIndex = 12;
            this.groupControl_Custom1.Text = "Custom Text 1";
            // 
            // layoutControl_Custom1
            // 
            this.layoutControl_Custom1.Controls.Add(this.cb_FontSize_Custom1);
            this.layoutControl_Custom1.Controls.Add(this.textEdit_Width_Custom1);
            this.layoutControl_Custom1.Controls.Add(this.textEdit_DY_Custom1);
            this.layoutControl_Custom1.Controls.Add(this.textEdit_DX_Custom1);
            this.layoutControl_Custom1.Controls.Add(this.textEdit_Custom1);
            this.layoutControl_Custom1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Custom1.Location = new System.Drawing.Point(2, 21);
            this.layoutControl_Custom1.Name = "layoutControl_Custom1";
            this.layoutControl_Custom1.Root = this.layoutControlGroup_Custom1;
            this.layoutControl_Custom1.Size = new System.Drawing.Size(224, 133);
            this.layoutControl_Custom1.TabIndex = 0;
            this.layoutControl_Custom1.Text = "layoutControl1";
            // 
            // cb_FontSize_Custom1
            // 
            this.cb_FontSize_Custom1.Location = new System.Drawing.Point(69, 103);
            this.cb_FontSize_Custom1.Name = "cb_FontSize_Custom1";
            this.cb_FontSize_Custom1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_FontSize_Custom1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_FontSize_Custom1.Size = new System.Drawing.Size(148, 20);
            this.cb_FontSize_Custom1.StyleController = this.layoutControl_Custom1;
            this.cb_FontSize_Custom1.TabIndex = 8;
            // 
            // textEdit_Width_Custom1
            // 
            this.textEdit_Width_Custom1.Location = new System.Drawing.Point(69, 79);
            this.textEdit_Width_Custom1.Name = "textEdit_Width_Custom1";
            this.textEdit_Width_Custom1.Size = new System.Drawing.Size(148, 20);
            this.textEdit_Width_Custom1.StyleController = this.layoutControl_Custom1;
            this.textEdit_Width_Custom1.TabIndex = 7;
            // 
            // textEdit_DY_Custom1
            // 
            this.textEdit_DY_Custom1.Location = new System.Drawing.Point(69, 55);
            this.textEdit_DY_Custom1.Name = "textEdit_DY_Custom1";
            this.textEdit_DY_Custom1.Size = new System.Drawing.Size(148, 20);
            this.textEdit_DY_Custom1.StyleController = this.layoutControl_Custom1;
            this.textEdit_DY_Custom1.TabIndex = 6;
            // 
            // textEdit_DX_Custom1
            // 
            this.textEdit_DX_Custom1.Location = new System.Drawing.Point(69, 31);
            this.textEdit_DX_Custom1.Name = "textEdit_DX_Custom1";
            this.textEdit_DX_Custom1.Size = new System.Drawing.Size(148, 20);
            this.textEdit_DX_Custom1.StyleController = this.layoutControl_Custom1;
            this.textEdit_DX_Custom1.TabIndex = 5;
            // 
            // textEdit_Custom1
            // 
            this.textEdit_Custom1.Location = new System.Drawing.Point(69, 7);
            this.textEdit_Custom1.Name = "textEdit_Custom1";
            this.textEdit_Custom1.Size = new System.Drawing.Size(148, 20);
            this.textEdit_Custom1.StyleController = this.layoutControl_Custom1;
            this.textEdit_Custom1.TabIndex = 4;
            // 
            // layoutControlGroup_Custom1
            // 
            this.layoutControlGroup_Custom1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_Custom1.GroupBordersVisible = false;
            this.layoutControlGroup_Custom1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.layoutControlItem40,
            this.layoutControlItem42});
            this.layoutControlGroup_Custom1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_Custom1.Name = "layoutControlGroup_Custom1";
            this.layoutControlGroup_Custom1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Custom1.Size = new System.Drawing.Size(224, 133);
            this.layoutControlGroup_Custom1.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.textEdit_DX_Custom1;
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem31.Name = "layoutControlItem27";
            this.layoutControlItem31.Size = new System.Drawing.Size(214, 24);
            this.layoutControlItem31.Text = "Diff X (IMEI)";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.textEdit_Custom1;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem32.Name = "layoutControlItem26";
            this.layoutControlItem32.Size = new System.Drawing.Size(214, 24);
            this.layoutControlItem32.Text = "Test Value";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.textEdit_DY_Custom1;
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem33.Name = "layoutControlItem28";
            this.layoutControlItem33.Size = new System.Drawing.Size(214, 24);
            this.layoutControlItem33.Text = "Diff Y (IMEI)";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.textEdit_Width_Custom1;
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(214, 24);
            this.layoutControlItem40.Text = "Width";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.cb_FontSize_Custom1;
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(214, 27);
            this.layoutControlItem42.Text = "Font size";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(59, 13);
            // 
            // groupControl_Labels
            // 
            this.groupControl_Labels.Controls.Add(this.layoutControl_Labels);
            this.groupControl_Labels.Location = new System.Drawing.Point(7, 317);
            this.groupControl_Labels.Name = "groupControl_Labels";
            this.groupControl_Labels.Size = new System.Drawing.Size(228, 156);
            this.groupControl_Labels.TabIndex = 11;
            this.groupControl_Labels.Text = "Labels";
            // 
            // layoutControl_Labels
            // 
            this.layoutControl_Labels.Controls.Add(this.lblNotAvailable);
            this.layoutControl_Labels.Controls.Add(this.textEdit_SpaceBetweenLabels);
            this.layoutControl_Labels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Labels.Location = new System.Drawing.Point(2, 21);
            this.layoutControl_Labels.Name = "layoutControl_Labels";
            this.layoutControl_Labels.Root = this.layoutControlGroup_Labels;
            this.layoutControl_Labels.Size = new System.Drawing.Size(224, 133);
            this.layoutControl_Labels.TabIndex = 0;
            this.layoutControl_Labels.Text = "layoutControl1";
            // 
            // lblNotAvailable
            // 
            this.lblNotAvailable.Location = new System.Drawing.Point(7, 47);
            this.lblNotAvailable.Name = "lblNotAvailable";
            this.lblNotAvailable.Size = new System.Drawing.Size(63, 13);
            this.lblNotAvailable.StyleController = this.layoutControl_Labels;
            this.lblNotAvailable.TabIndex = 5;
            this.lblNotAvailable.Text = "labelControl2";
            // 
            // textEdit_SpaceBetweenLabels
            // 
            this.textEdit_SpaceBetweenLabels.Location = new System.Drawing.Point(7, 23);
            this.textEdit_SpaceBetweenLabels.Name = "textEdit_SpaceBetweenLabels";
            this.textEdit_SpaceBetweenLabels.Size = new System.Drawing.Size(210, 20);
            this.textEdit_SpaceBetweenLabels.StyleController = this.layoutControl_Labels;
            this.textEdit_SpaceBetweenLabels.TabIndex = 4;
            // 
            // layoutControlGroup_Labels
            // 
            this.layoutControlGroup_Labels.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_Labels.GroupBordersVisible = false;
            this.layoutControlGroup_Labels.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem28,
            this.layoutControlItem39});
            this.layoutControlGroup_Labels.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_Labels.Name = "layoutControlGroup_Labels";
            this.layoutControlGroup_Labels.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Labels.Size = new System.Drawing.Size(224, 133);
            this.layoutControlGroup_Labels.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.textEdit_SpaceBetweenLabels;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem28.Name = "layoutControlItem24";
            this.layoutControlItem28.Size = new System.Drawing.Size(214, 40);
            this.layoutControlItem28.Text = "Space between labels (px)";
            this.layoutControlItem28.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.lblNotAvailable;
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(214, 83);
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(307, 814);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(146, 31);
            this.btnReset.StyleController = this.layoutControlMain;
            this.btnReset.TabIndex = 9;
            this.btnReset.Text = "Reset Defaults";
            // 
            // groupControl_Iccid
            // 
            this.groupControl_Iccid.Controls.Add(this.layoutControl_Mac);
            this.groupControl_Iccid.Location = new System.Drawing.Point(239, 317);
            this.groupControl_Iccid.Name = "groupControl_Iccid";
            this.groupControl_Iccid.Size = new System.Drawing.Size(227, 156);
            this.groupControl_Iccid.TabIndex = 8;
            this.groupControl_Iccid.Text = "ICCID";
            // 
            // layoutControl_Mac
            // 
            this.layoutControl_Mac.Controls.Add(this.cb_FontSize_Iccid);
            this.layoutControl_Mac.Controls.Add(this.textEdit_Width_Iccid);
            this.layoutControl_Mac.Controls.Add(this.textEdit_Iccid);
            this.layoutControl_Mac.Controls.Add(this.textEdit_DY_Iccid);
            this.layoutControl_Mac.Controls.Add(this.textEdit_DX_Iccid);
            this.layoutControl_Mac.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Mac.Location = new System.Drawing.Point(2, 21);
            this.layoutControl_Mac.Name = "layoutControl_Mac";
            this.layoutControl_Mac.Root = this.layoutControlGroup_Mac;
            this.layoutControl_Mac.Size = new System.Drawing.Size(223, 133);
            this.layoutControl_Mac.TabIndex = 0;
            this.layoutControl_Mac.Text = "layoutControl1";
            // 
            // cb_FontSize_Iccid
            // 
            this.cb_FontSize_Iccid.Location = new System.Drawing.Point(88, 103);
            this.cb_FontSize_Iccid.Name = "cb_FontSize_Iccid";
            this.cb_FontSize_Iccid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_FontSize_Iccid.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_FontSize_Iccid.Size = new System.Drawing.Size(128, 20);
            this.cb_FontSize_Iccid.StyleController = this.layoutControl_Mac;
            this.cb_FontSize_Iccid.TabIndex = 8;
            // 
            // textEdit_Width_Iccid
            // 
            this.textEdit_Width_Iccid.Location = new System.Drawing.Point(88, 79);
            this.textEdit_Width_Iccid.Name = "textEdit_Width_Iccid";
            this.textEdit_Width_Iccid.Size = new System.Drawing.Size(128, 20);
            this.textEdit_Width_Iccid.StyleController = this.layoutControl_Mac;
            this.textEdit_Width_Iccid.TabIndex = 7;
            // 
            // textEdit_Iccid
            // 
            this.textEdit_Iccid.Location = new System.Drawing.Point(88, 7);
            this.textEdit_Iccid.Name = "textEdit_Iccid";
            this.textEdit_Iccid.Size = new System.Drawing.Size(128, 20);
            this.textEdit_Iccid.StyleController = this.layoutControl_Mac;
            this.textEdit_Iccid.TabIndex = 6;
            // 
            // textEdit_DY_Iccid
            // 
            this.textEdit_DY_Iccid.Location = new System.Drawing.Point(88, 55);
            this.textEdit_DY_Iccid.Name = "textEdit_DY_Iccid";
            this.textEdit_DY_Iccid.Size = new System.Drawing.Size(128, 20);
            this.textEdit_DY_Iccid.StyleController = this.layoutControl_Mac;
            this.textEdit_DY_Iccid.TabIndex = 5;
            // 
            // textEdit_DX_Iccid
            // 
            this.textEdit_DX_Iccid.Location = new System.Drawing.Point(88, 31);
            this.textEdit_DX_Iccid.Name = "textEdit_DX_Iccid";
            this.textEdit_DX_Iccid.Size = new System.Drawing.Size(128, 20);
            this.textEdit_DX_Iccid.StyleController = this.layoutControl_Mac;
            this.textEdit_DX_Iccid.TabIndex = 4;
            // 
            // layoutControlGroup_Mac
            // 
            this.layoutControlGroup_Mac.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_Mac.GroupBordersVisible = false;
            this.layoutControlGroup_Mac.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem24,
            this.layoutControlItem29,
            this.layoutControlItem30});
            this.layoutControlGroup_Mac.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_Mac.Name = "layoutControlGroup_Mac";
            this.layoutControlGroup_Mac.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Mac.Size = new System.Drawing.Size(223, 133);
            this.layoutControlGroup_Mac.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.textEdit_DX_Iccid;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(213, 24);
            this.layoutControlItem19.Text = "Diff X (IMEI)";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(78, 13);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.textEdit_DY_Iccid;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(213, 24);
            this.layoutControlItem20.Text = "Diff Y (BarCode)";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(78, 13);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.textEdit_Iccid;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(213, 24);
            this.layoutControlItem24.Text = "Test Value";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(78, 13);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.textEdit_Width_Iccid;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(213, 24);
            this.layoutControlItem29.Text = "Width";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(78, 13);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.cb_FontSize_Iccid;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(213, 27);
            this.layoutControlItem30.Text = "Font size";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(78, 13);
            // 
            // groupControl_BarCode
            // 
            this.groupControl_BarCode.Controls.Add(this.layoutControl_BarCode);
            this.groupControl_BarCode.Location = new System.Drawing.Point(239, 167);
            this.groupControl_BarCode.Name = "groupControl_BarCode";
            this.groupControl_BarCode.Size = new System.Drawing.Size(227, 146);
            this.groupControl_BarCode.TabIndex = 7;
            this.groupControl_BarCode.Text = "BarCode (ICCID)";
            // 
            // layoutControl_BarCode
            // 
            this.layoutControl_BarCode.Controls.Add(this.textEdit_Height_BarCode);
            this.layoutControl_BarCode.Controls.Add(this.labelControl1);
            this.layoutControl_BarCode.Controls.Add(this.textEdit_Width_BarCode);
            this.layoutControl_BarCode.Controls.Add(this.textEdit_DY_BarCode);
            this.layoutControl_BarCode.Controls.Add(this.textEdit_DX_BarCode);
            this.layoutControl_BarCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_BarCode.Location = new System.Drawing.Point(2, 21);
            this.layoutControl_BarCode.Name = "layoutControl_BarCode";
            this.layoutControl_BarCode.Root = this.layoutControlGroup_BarCode;
            this.layoutControl_BarCode.Size = new System.Drawing.Size(223, 123);
            this.layoutControl_BarCode.TabIndex = 0;
            this.layoutControl_BarCode.Text = "layoutControl1";
            // 
            // textEdit_Height_BarCode
            // 
            this.textEdit_Height_BarCode.Location = new System.Drawing.Point(69, 79);
            this.textEdit_Height_BarCode.Name = "textEdit_Height_BarCode";
            this.textEdit_Height_BarCode.Size = new System.Drawing.Size(147, 20);
            this.textEdit_Height_BarCode.StyleController = this.layoutControl_BarCode;
            this.textEdit_Height_BarCode.TabIndex = 9;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(7, 103);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(102, 13);
            this.labelControl1.StyleController = this.layoutControl_BarCode;
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Symbology: Code128";
            // 
            // textEdit_Width_BarCode
            // 
            this.textEdit_Width_BarCode.Location = new System.Drawing.Point(69, 55);
            this.textEdit_Width_BarCode.Name = "textEdit_Width_BarCode";
            this.textEdit_Width_BarCode.Size = new System.Drawing.Size(147, 20);
            this.textEdit_Width_BarCode.StyleController = this.layoutControl_BarCode;
            this.textEdit_Width_BarCode.TabIndex = 6;
            // 
            // textEdit_DY_BarCode
            // 
            this.textEdit_DY_BarCode.Location = new System.Drawing.Point(69, 31);
            this.textEdit_DY_BarCode.Name = "textEdit_DY_BarCode";
            this.textEdit_DY_BarCode.Size = new System.Drawing.Size(147, 20);
            this.textEdit_DY_BarCode.StyleController = this.layoutControl_BarCode;
            this.textEdit_DY_BarCode.TabIndex = 5;
            // 
            // textEdit_DX_BarCode
            // 
            this.textEdit_DX_BarCode.Location = new System.Drawing.Point(69, 7);
            this.textEdit_DX_BarCode.Name = "textEdit_DX_BarCode";
            this.textEdit_DX_BarCode.Size = new System.Drawing.Size(147, 20);
            this.textEdit_DX_BarCode.StyleController = this.layoutControl_BarCode;
            this.textEdit_DX_BarCode.TabIndex = 4;
            // 
            // layoutControlGroup_BarCode
            // 
            this.layoutControlGroup_BarCode.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_BarCode.GroupBordersVisible = false;
            this.layoutControlGroup_BarCode.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem27});
            this.layoutControlGroup_BarCode.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_BarCode.Name = "layoutControlGroup_BarCode";
            this.layoutControlGroup_BarCode.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_BarCode.Size = new System.Drawing.Size(223, 123);
            this.layoutControlGroup_BarCode.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.textEdit_DX_BarCode;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(213, 24);
            this.layoutControlItem16.Text = "Diff X (IMEI)";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.textEdit_DY_BarCode;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(213, 24);
            this.layoutControlItem17.Text = "Diff Y (IMEI)";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.textEdit_Width_BarCode;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(213, 24);
            this.layoutControlItem21.Text = "Width";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.labelControl1;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(213, 17);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.textEdit_Height_BarCode;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(213, 24);
            this.layoutControlItem27.Text = "Height";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(59, 13);
            // 
            // groupControl_Imei
            // 
            this.groupControl_Imei.Controls.Add(this.layoutControl_Position);
            this.groupControl_Imei.Location = new System.Drawing.Point(239, 7);
            this.groupControl_Imei.Name = "groupControl_Imei";
            this.groupControl_Imei.Size = new System.Drawing.Size(227, 156);
            this.groupControl_Imei.TabIndex = 6;
            this.groupControl_Imei.Text = "IMEI";
            // 
            // groupControl_Margins
            // 
            this.groupControl_Margins.Controls.Add(this.layoutControl_Margins);
            this.groupControl_Margins.Location = new System.Drawing.Point(7, 167);
            this.groupControl_Margins.Name = "groupControl_Margins";
            this.groupControl_Margins.Size = new System.Drawing.Size(228, 146);
            this.groupControl_Margins.TabIndex = 5;
            this.groupControl_Margins.Text = "Margins";
            // 
            // layoutControl_Margins
            // 
            this.layoutControl_Margins.Controls.Add(this.textEdit_MarginBottom);
            this.layoutControl_Margins.Controls.Add(this.textEdit_MarginRight);
            this.layoutControl_Margins.Controls.Add(this.textEdit_MarginLeft);
            this.layoutControl_Margins.Controls.Add(this.textEdit_MarginTop);
            this.layoutControl_Margins.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Margins.Location = new System.Drawing.Point(2, 21);
            this.layoutControl_Margins.Name = "layoutControl_Margins";
            this.layoutControl_Margins.Root = this.layoutControlGroup_Margins;
            this.layoutControl_Margins.Size = new System.Drawing.Size(224, 123);
            this.layoutControl_Margins.TabIndex = 0;
            this.layoutControl_Margins.Text = "layoutControl1";
            // 
            // textEdit_MarginBottom
            // 
            this.textEdit_MarginBottom.Location = new System.Drawing.Point(71, 79);
            this.textEdit_MarginBottom.Name = "textEdit_MarginBottom";
            this.textEdit_MarginBottom.Size = new System.Drawing.Size(146, 20);
            this.textEdit_MarginBottom.StyleController = this.layoutControl_Margins;
            this.textEdit_MarginBottom.TabIndex = 7;
            // 
            // textEdit_MarginRight
            // 
            this.textEdit_MarginRight.Location = new System.Drawing.Point(71, 55);
            this.textEdit_MarginRight.Name = "textEdit_MarginRight";
            this.textEdit_MarginRight.Size = new System.Drawing.Size(146, 20);
            this.textEdit_MarginRight.StyleController = this.layoutControl_Margins;
            this.textEdit_MarginRight.TabIndex = 6;
            // 
            // textEdit_MarginLeft
            // 
            this.textEdit_MarginLeft.Location = new System.Drawing.Point(71, 7);
            this.textEdit_MarginLeft.Name = "textEdit_MarginLeft";
            this.textEdit_MarginLeft.Size = new System.Drawing.Size(146, 20);
            this.textEdit_MarginLeft.StyleController = this.layoutControl_Margins;
            this.textEdit_MarginLeft.TabIndex = 5;
            // 
            // textEdit_MarginTop
            // 
            this.textEdit_MarginTop.Location = new System.Drawing.Point(71, 31);
            this.textEdit_MarginTop.Name = "textEdit_MarginTop";
            this.textEdit_MarginTop.Size = new System.Drawing.Size(146, 20);
            this.textEdit_MarginTop.StyleController = this.layoutControl_Margins;
            this.textEdit_MarginTop.TabIndex = 4;
            // 
            // layoutControlGroup_Margins
            // 
            this.layoutControlGroup_Margins.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_Margins.GroupBordersVisible = false;
            this.layoutControlGroup_Margins.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13});
            this.layoutControlGroup_Margins.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_Margins.Name = "layoutControlGroup_Margins";
            this.layoutControlGroup_Margins.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Margins.Size = new System.Drawing.Size(224, 123);
            this.layoutControlGroup_Margins.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.textEdit_MarginTop;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(214, 24);
            this.layoutControlItem10.Text = "Top (mm)";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(61, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.textEdit_MarginLeft;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(214, 24);
            this.layoutControlItem11.Text = "Left (mm)";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(61, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.textEdit_MarginRight;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(214, 24);
            this.layoutControlItem12.Text = "Right (mm)";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(61, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.textEdit_MarginBottom;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(214, 41);
            this.layoutControlItem13.Text = "Bottom (mm)";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(61, 13);
            // 
            // groupControl_Report
            // 
            this.groupControl_Report.Controls.Add(this.layoutControl_Report);
            this.groupControl_Report.Location = new System.Drawing.Point(7, 7);
            this.groupControl_Report.Name = "groupControl_Report";
            this.groupControl_Report.Size = new System.Drawing.Size(228, 156);
            this.groupControl_Report.TabIndex = 4;
            this.groupControl_Report.Text = "Report Settings";
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(7, 814);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(146, 31);
            this.btnPreview.StyleController = this.layoutControlMain;
            this.btnPreview.TabIndex = 5;
            this.btnPreview.Text = "Preview";
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem23,
            this.layoutControlItem15,
            this.layoutControlItem_Labels,
            this.layoutControlItem18,
            this.layoutControlItem34,
            this.layoutControlItem38,
            this.layoutControlItem44,
            this.layoutControlItem57,
            this.layoutControlItem58});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(473, 852);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.groupControl_Report;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(0, 160);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(104, 160);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(232, 160);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.groupControl_Margins;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(0, 150);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(104, 150);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(232, 150);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.groupControl_Imei;
            this.layoutControlItem9.Location = new System.Drawing.Point(232, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(0, 160);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(104, 160);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(231, 160);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnPreview;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 807);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(150, 35);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnSave;
            this.layoutControlItem3.Location = new System.Drawing.Point(150, 807);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(150, 35);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.btnReset;
            this.layoutControlItem23.Location = new System.Drawing.Point(300, 807);
            this.layoutControlItem23.MaxSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(150, 35);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(163, 35);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.groupControl_BarCode;
            this.layoutControlItem15.Location = new System.Drawing.Point(232, 160);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(0, 150);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(104, 150);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(231, 150);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem_Labels
            // 
            this.layoutControlItem_Labels.Control = this.groupControl_Labels;
            this.layoutControlItem_Labels.Location = new System.Drawing.Point(0, 310);
            this.layoutControlItem_Labels.MaxSize = new System.Drawing.Size(0, 160);
            this.layoutControlItem_Labels.MinSize = new System.Drawing.Size(104, 160);
            this.layoutControlItem_Labels.Name = "layoutControlItem_Labels";
            this.layoutControlItem_Labels.Size = new System.Drawing.Size(232, 160);
            this.layoutControlItem_Labels.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Labels.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Labels.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.groupControl_Iccid;
            this.layoutControlItem18.Location = new System.Drawing.Point(232, 310);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(0, 160);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(104, 160);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(231, 160);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.groupControl_Custom1;
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 470);
            this.layoutControlItem34.MaxSize = new System.Drawing.Size(0, 160);
            this.layoutControlItem34.MinSize = new System.Drawing.Size(104, 160);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(232, 160);
            this.layoutControlItem34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.groupControl_Custom2;
            this.layoutControlItem38.Location = new System.Drawing.Point(232, 470);
            this.layoutControlItem38.MaxSize = new System.Drawing.Size(0, 160);
            this.layoutControlItem38.MinSize = new System.Drawing.Size(104, 160);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(231, 160);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.groupControl_Image1;
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 630);
            this.layoutControlItem44.MaxSize = new System.Drawing.Size(0, 160);
            this.layoutControlItem44.MinSize = new System.Drawing.Size(104, 160);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(232, 160);
            this.layoutControlItem44.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextVisible = false;
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.groupControl_Image2;
            this.layoutControlItem57.Location = new System.Drawing.Point(232, 630);
            this.layoutControlItem57.MaxSize = new System.Drawing.Size(0, 160);
            this.layoutControlItem57.MinSize = new System.Drawing.Size(104, 160);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(231, 160);
            this.layoutControlItem57.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem57.TextVisible = false;
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.labelControl2;
            this.layoutControlItem58.Location = new System.Drawing.Point(0, 790);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(463, 17);
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextVisible = false;
            // 
            // UCPrintLabelConfigGsm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCPrintLabelConfigGsm";
            this.Size = new System.Drawing.Size(490, 826);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Y_Imei.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Position)).EndInit();
            this.layoutControl_Position.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cb_FontSize_Imei.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Width_Imei.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Imei.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_X_Imei.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Position)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ReportHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Report)).EndInit();
            this.layoutControl_Report.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ReportWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Report)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Image2)).EndInit();
            this.groupControl_Image2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Image2)).EndInit();
            this.layoutControl_Image2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Height_Image2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Width_Image2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DY_Image2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DX_Image2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Image2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Image2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Image1)).EndInit();
            this.groupControl_Image1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Image1)).EndInit();
            this.layoutControl_Image1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Height_Image1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Width_Image1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DY_Image1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DX_Image1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Image1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Image1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Custom2)).EndInit();
            this.groupControl_Custom2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Custom2)).EndInit();
            this.layoutControl_Custom2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cb_FontSize_Custom2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Width_Custom2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DY_Custom2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DX_Custom2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Custom2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Custom2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Custom1)).EndInit();
            this.groupControl_Custom1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Custom1)).EndInit();
            this.layoutControl_Custom1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cb_FontSize_Custom1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Width_Custom1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DY_Custom1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DX_Custom1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Custom1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Custom1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Labels)).EndInit();
            this.groupControl_Labels.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Labels)).EndInit();
            this.layoutControl_Labels.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SpaceBetweenLabels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Labels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Iccid)).EndInit();
            this.groupControl_Iccid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Mac)).EndInit();
            this.layoutControl_Mac.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cb_FontSize_Iccid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Width_Iccid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Iccid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DY_Iccid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DX_Iccid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Mac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_BarCode)).EndInit();
            this.groupControl_BarCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_BarCode)).EndInit();
            this.layoutControl_BarCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Height_BarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Width_BarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DY_BarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DX_BarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_BarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Imei)).EndInit();
            this.groupControl_Imei.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Margins)).EndInit();
            this.groupControl_Margins.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Margins)).EndInit();
            this.layoutControl_Margins.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MarginBottom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MarginRight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MarginLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MarginTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Margins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Report)).EndInit();
            this.groupControl_Report.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Labels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            this.ResumeLayout(false);

		}

        #endregion
        #region Properties

        /// <summary>
        /// Created once in the constructor and never reassigned, so every binding, setter, Save,
        /// Reset and Preview act on the same instance; swapping it for a new object would leave the
        /// editors bound to the old one.
        /// </summary>
        private PrintLabelConfigGsm config;

		/// <summary>
		/// Write-only: the host sets the test value, and the textEdit_Imei binding reads the same
		/// config property.
		/// </summary>
		public string Imei
		{
			set
			{
				config.Imei = value;
			}
		}

		public string Iccid
		{
			set
			{
                config.Iccid = value;
			}
		}

		public string CustomText1
		{
			set
			{
				config.CustomText1 = value;
			}
		}

		public string CustomText2
		{
			set
			{
				config.CustomText2 = value;
			}
		}

		public string CustomImage1
		{
			set
			{
				config.CustomImage1 = value;
			}
		}

		public string CustomImage2
		{
			set
			{
				config.CustomImage2 = value;
			}
		}

		/// <summary>
		/// Sets the heading and whether the spacing editor can be used, then stores the count. Only
		/// 1 takes the disabled branch; any other value, including 0 or a negative, takes the else
		/// branch, so 3 gives "3 Labels per line" with spacing enabled.
		/// </summary>
		public int LabelsPerLine
		{
			set
			{
				if (value == 1)
				{
					groupControl_Labels.Text = "One Label per line";
					// The spacing value stays bound and stored in config; only user editing is
					// blocked.
					textEdit_SpaceBetweenLabels.Enabled = false;
					lblNotAvailable.Text = "Not applicable";
				}
				else
				{
					groupControl_Labels.Text = value + " Labels per line";
					textEdit_SpaceBetweenLabels.Enabled = true;
					// Clears the "Not applicable" note left by an earlier call with 1.
					lblNotAvailable.Text = "";
				}
				// Stored after the UI update, whichever branch ran.
				config.LabelsPerLine = value;
			}
		}


		#endregion

		#region .ctor

		/// <summary>
		/// Order matters: designer controls, then config, then the font lists, then the bindings,
		/// then the button handlers.
		/// </summary>
		public UCPrintLabelConfigGsm()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();

            // Must exist before any DataBindings.Add below, since each binding takes it as its
            // data source.
            config = new PrintLabelConfigGsm();
			
			// Lists are filled before the combos are bound, so the list is in place when the bound
			// font size is first shown.
			InitFontSize(cb_FontSize_Imei);
			InitFontSize(cb_FontSize_Iccid);
			InitFontSize(cb_FontSize_Custom1);
            InitFontSize(cb_FontSize_Custom2);

			// Each binding links the editor's EditValue to a config property named by string, with
			// formatting on so text converts to the property type. OnPropertyChanged writes to
			// config as the value changes, not on leaving the field. A renamed config property
			// breaks the binding at run time, not at compile time.
			textEdit_ReportWidth.DataBindings.Add("EditValue", config, "ReportWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            textEdit_ReportHeight.DataBindings.Add("EditValue", config, "ReportHeight", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            textEdit_MarginLeft.DataBindings.Add("EditValue", config, "MarginLeft", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            textEdit_MarginTop.DataBindings.Add("EditValue", config, "MarginTop", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            textEdit_MarginRight.DataBindings.Add("EditValue", config, "MarginRight", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            textEdit_MarginBottom.DataBindings.Add("EditValue", config, "MarginBottom", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            // The spacing editor feeds a config property with a different name,
            // WidthBetweenLabels.
            textEdit_SpaceBetweenLabels.DataBindings.Add("EditValue", config, "WidthBetweenLabels", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

			textEdit_Width_Imei.DataBindings.Add("EditValue", config, "Width_Imei", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
			textEdit_X_Imei.DataBindings.Add("EditValue", config, "X_Imei", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            textEdit_Y_Imei.DataBindings.Add("EditValue", config, "Y_Imei", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

			cb_FontSize_Imei.DataBindings.Add("EditValue", config, "FontSize_Imei", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

			textEdit_Width_BarCode.DataBindings.Add("EditValue", config, "Width_BarCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            textEdit_Height_BarCode.DataBindings.Add("EditValue", config, "Height_BarCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
			textEdit_DX_BarCode.DataBindings.Add("EditValue", config, "DX_BarCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
			textEdit_DY_BarCode.DataBindings.Add("EditValue", config, "DY_BarCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

			textEdit_Width_Iccid.DataBindings.Add("EditValue", config, "Width_Iccid", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
			textEdit_DX_Iccid.DataBindings.Add("EditValue", config, "DX_Iccid", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
			textEdit_DY_Iccid.DataBindings.Add("EditValue", config, "DY_Iccid", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
			cb_FontSize_Iccid.DataBindings.Add("EditValue", config, "FontSize_Iccid", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

			textEdit_Width_Custom1.DataBindings.Add("EditValue", config, "Width_Custom1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
			textEdit_DX_Custom1.DataBindings.Add("EditValue", config, "DX_Custom1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
			textEdit_DY_Custom1.DataBindings.Add("EditValue", config, "DY_Custom1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
			cb_FontSize_Custom1.DataBindings.Add("EditValue", config, "FontSize_Custom1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

			textEdit_Width_Custom2.DataBindings.Add("EditValue", config, "Width_Custom2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
			textEdit_DX_Custom2.DataBindings.Add("EditValue", config, "DX_Custom2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
			textEdit_DY_Custom2.DataBindings.Add("EditValue", config, "DY_Custom2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
			cb_FontSize_Custom2.DataBindings.Add("EditValue", config, "FontSize_Custom2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            textEdit_Width_Image1.DataBindings.Add("EditValue", config, "Width_Image1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            textEdit_Height_Image1.DataBindings.Add("EditValue", config, "Height_Image1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            textEdit_DX_Image1.DataBindings.Add("EditValue", config, "DX_Image1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            textEdit_DY_Image1.DataBindings.Add("EditValue", config, "DY_Image1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            textEdit_Width_Image2.DataBindings.Add("EditValue", config, "Width_Image2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            textEdit_Height_Image2.DataBindings.Add("EditValue", config, "Height_Image2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            textEdit_DX_Image2.DataBindings.Add("EditValue", config, "DX_Image2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            textEdit_DY_Image2.DataBindings.Add("EditValue", config, "DY_Image2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            
            // Test values are bound like the layout numbers, so they reach Preview subscribers
            // through config.
            textEdit_Imei.DataBindings.Add("EditValue", config, "Imei", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
			textEdit_Iccid.DataBindings.Add("EditValue", config, "Iccid", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
			textEdit_Custom1.DataBindings.Add("EditValue", config, "CustomText1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
			textEdit_Custom2.DataBindings.Add("EditValue", config, "CustomText2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            textEdit_Image1.DataBindings.Add("EditValue", config, "CustomImage1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            textEdit_Image2.DataBindings.Add("EditValue", config, "CustomImage2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
			
			// The button handlers are lambdas that ignore sender and args.
			btnPreview.Click += (EventHandler)((object param0, EventArgs param1) => {
				DoPreview();
			}
			);
			btnSave.Click += (EventHandler)((object param0, EventArgs param1) => {
                // The wait dialog covers the call to SaveSettings and is hidden before the message
                // box appears, so the two never overlap.
                quaviVia.Settings.WaitDialog.Show("");
				bool saved = config.SaveSettings();
				quaviVia.Settings.WaitDialog.Hide();
				// A false return from SaveSettings is reported to the user; nothing is rolled back
				// in the editors.
				if (saved)
					System.Windows.Forms.MessageBox.Show("Done !");
				else
					System.Windows.Forms.MessageBox.Show("Save Settings failed !");
			}
			);
			btnReset.Click += (EventHandler)((object param0, EventArgs param1) => {
				// ResetDefaults mutates the shared config in place; the preview that follows hands
				// the reset values to subscribers.
				config.ResetDefaults();
				DoPreview();
			}
			);
			// One handler serves both browse buttons; BrowseImage tells them apart by sender.
			btnBrowse1.Click += (EventHandler)(this.BrowseImage);
            btnBrowse2.Click += (EventHandler)(this.BrowseImage);
        }

        #endregion

        #region Methods

		/// <summary>
		/// Public so the host can request a preview without a click; it does nothing when no
		/// handler is subscribed.
		/// </summary>
		public void DoPreview()
		{
			if (me != null)
			{
				// Sender is this control, and the event argument is the live config object, not a
				// copy, so handlers see the current editor values.
				this.me((object)this, config);
			}
		}

		/// <summary>
		/// Clears first, so calling it twice on a combo does not duplicate entries. It then adds 14
		/// boxed float sizes from 2.25 to 8.75 in steps of 0.5; for example, the fifth item is 2.25
		/// + 4 × 0.5 = 4.25.
		/// </summary>
		private void InitFontSize(DevExpress.XtraEditors.ComboBoxEdit cb)
		{
			cb.Properties.Items.Clear();
			cb.Properties.Items.Add(2.25f);
			cb.Properties.Items.Add(2.75f);
			cb.Properties.Items.Add(3.25f);
			cb.Properties.Items.Add(3.75f);
			cb.Properties.Items.Add(4.25f);
			cb.Properties.Items.Add(4.75f);
			cb.Properties.Items.Add(5.25f);
			cb.Properties.Items.Add(5.75f);
			cb.Properties.Items.Add(6.25f);
			cb.Properties.Items.Add(6.75f);
			cb.Properties.Items.Add(7.25f);
			cb.Properties.Items.Add(7.75f);
			cb.Properties.Items.Add(8.25f);
			cb.Properties.Items.Add(8.75f);
		}

		/// <summary>
		/// Opens a file dialog and puts the chosen path into the image editor that matches the
		/// clicked button. Because that editor is bound to CustomImage1 or CustomImage2, the path
		/// reaches config through the binding. Cancel leaves both editors unchanged.
		/// </summary>
		private void BrowseImage(object sender, EventArgs e)
		{
			System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
			openFileDialog.RestoreDirectory = true;
			openFileDialog.Title = "Please select the image path";
			// The file chosen is not checked to be an image; any path the dialog returns is used.
			bool flag = openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK;
			// & is the non-short-circuit AND on bool, so sender.Equals runs even after Cancel, but
			// the result is the same as with &&. A sender that is neither button matches no
			// branch.
			if (flag & sender.Equals(btnBrowse1))
			{
				textEdit_Image1.Text = openFileDialog.FileName;
			}
			else if (flag & sender.Equals(btnBrowse2))
			{
                textEdit_Image2.Text = openFileDialog.FileName;
			}
		}

		#endregion
	}
}
