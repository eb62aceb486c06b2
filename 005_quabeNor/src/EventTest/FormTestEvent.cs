/*
 * Lists network connections from devices in a grid and plays the events downloaded from them in a
 * player form hosted as an MDI child, next to map and speed views. The constructor builds the
 * player form, hands its Player to a PlayerController wired to the map and speed controls, and
 * binds the grid to the DataSource list of a WlanController. The write-only settings forward to
 * the two controllers and should be set before the form is shown, because OnShown reads three of
 * them once to hide columns and then calls WaitConnections. Grid handlers turn row indexes into
 * WlanConnection objects through GetConnection, which returns null for indexes outside the list.
 * OnClosing unhooks the keyboard and disposes the player form and both controllers.
 */
using quaviVia.ActivityMonitor;
using quaviVia.ActivityMonitor.WinApi;
using quaviVia.DevExpressEx;
using quaviVia.Maps;
using quaviVia.Player;
using quaviVia.Settings;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace quabeNor.EventTest
{
	public class FormTestEvent : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Created in the constructor; its Player is passed to playerController, and OnClosing
		/// closes and then disposes it.
		/// </summary>
		private FormPlayer formPlayer;

		/// <summary>
		/// Owns the connection list behind the grid; most public setters below only forward to it.
		/// </summary>
		private WlanController wlanController;

		private PlayerController playerController;

		/// <summary>
		/// Created once in the constructor; its KeyDown events go to KeyDownAction until OnClosing
		/// unsubscribes and disposes it.
		/// </summary>
		private readonly KeyboardHookListener m_KeyboardHookManager;

		private IContainer components;

		private DevExpress.XtraBars.BarManager barManager;

		private DevExpress.XtraBars.Bar barMain;

		private DevExpress.XtraBars.BarDockControl barDockControlTop;

		private DevExpress.XtraBars.BarDockControl barDockControlBottom;

		private DevExpress.XtraBars.BarDockControl barDockControlLeft;

		private DevExpress.XtraBars.BarDockControl barDockControlRight;

		private DevExpress.XtraBars.Docking.DockManager dockManager;

		private DevExpress.XtraBars.Docking.DockPanel dockPanelMap;

		private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;

		private DevExpress.XtraBars.Docking.DockPanel dockPanelConnections;

		private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;

		private DevExpress.XtraBars.Docking.DockPanel panelContainer;

		private DevExpress.XtraBars.Docking.DockPanel dockPanelGraphics;

		private DevExpress.XtraBars.Docking.ControlContainer controlContainer2;

		private PlayerMap playerMap;

		private PlayerSpeed playerSpeed;

		private DevExpress.XtraLayout.LayoutControl layoutControl_Connections;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Connections;

		private DevExpress.XtraGrid.GridControl gridControl_Connections;

		private DevExpress.XtraGrid.Views.Grid.GridView gridView_Connections;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

		private DevExpress.XtraEditors.SimpleButton btnClearConnections;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

		private DevExpress.XtraGrid.Columns.GridColumn col_serial_number;

		private DevExpress.XtraGrid.Columns.GridColumn col_ip;

		private DevExpress.XtraGrid.Columns.GridColumn col_firmware;

		private DevExpress.XtraGrid.Columns.GridColumn col_files;

		private DevExpress.XtraGrid.Columns.GridColumn col_current_size;

		private DevExpress.XtraGrid.Columns.GridColumn col_total_size;

		private DevExpress.XtraGrid.Columns.GridColumn col_current_activity;

		private DevExpress.XtraGrid.Columns.GridColumn col_all_activities;

		private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBarCurrent;

		private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBarAll;

		private DevExpress.XtraGrid.Columns.GridColumn col_good_files;

		private DevExpress.XtraGrid.Columns.GridColumn col_rate;

		private BindingSource bindingSource;

		private DevExpress.XtraGrid.Columns.GridColumn col_events;

		private DevExpress.XtraGrid.Columns.GridColumn col_connection_status;

		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit_TransferStatus;

		private DevExpress.XtraGrid.Columns.GridColumn col_play;

		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit_Play;

		private DevExpress.XtraGrid.Columns.GridColumn col_transfer_logs;

		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit_ViewLog;

		private DevExpress.XtraBars.BarButtonItem barButtonItem_PrevEvent;

		private DevExpress.XtraBars.BarEditItem barEditItem_EventPath;

		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;

		private DevExpress.XtraBars.BarButtonItem barButtonItem_NextEvent;

		private DevExpress.XtraGrid.Columns.GridColumn col_total_shock_events;

		private DevExpress.XtraGrid.Columns.GridColumn col_gps_connected;

		private DevExpress.XtraBars.Docking.DockPanel panelContainer1;

		private DevExpress.XtraBars.Docking.DockPanel dockPanel_TransferLog;

		private DevExpress.XtraBars.Docking.ControlContainer controlContainer3;

		private UCTransferLogs uTransferLogs;

		private DevExpress.XtraGrid.Columns.GridColumn col_data_uploaded;

		private DevExpress.XtraGrid.Columns.GridColumn col_device_mac;

		private DevExpress.XtraGrid.Columns.GridColumn col_print_label;

		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit_PrintLabel;

		private DevExpress.XtraGrid.Columns.GridColumn col_device_sd_card;

		private DevExpress.XtraGrid.Columns.GridColumn col_device_imei;

		private DevExpress.XtraGrid.Columns.GridColumn col_device_imsi;

		private DevExpress.XtraGrid.Columns.GridColumn col_device_iccid;

		private DevExpress.XtraGrid.Columns.GridColumn col_cell_connection_status;

		private DevExpress.XtraGrid.Columns.GridColumn cell_operators;

		private DevExpress.XtraGrid.Columns.GridColumn col_cell_signal_strength;

		private XtraTabbedMdiManagerEx xtraTabbedMdiManager;

		/// <summary>
		/// Write-only settings forwarded to wlanController; this form never reads them back except
		/// in OnShown.
		/// </summary>
		public bool ConnectAdminCenter
		{
			set
			{
				this.wlanController.ConnectAdminCenter = value;
			}
		}

		public string ListenIP
		{
			set
			{
				this.wlanController.ListenIP = value;
				this.dockPanelConnections.Text = "Waiting for connections (IP Address: " + value + ")";
			}
		}

		/// <summary>
		/// OnShown also uses this value to show or hide the Total Shock Events column.
		/// </summary>
		public bool ValidateShockEventsNumber
		{
			set
			{
				this.wlanController.ValidateShockEventsNumber = value;
			}
		}

		/// <summary>
		/// OnShown also uses this value to show or hide the GPS Connected column.
		/// </summary>
		public bool ValidateGpsConnected
		{
			set
			{
				this.wlanController.ValidateGpsConnected = value;
			}
		}

		public bool AllowUnknownNetworkType
		{
			set
			{
				this.wlanController.AllowUnknownNetworkType = value;
			}
		}

		/// <summary>
		/// OnShown also uses this value to show or hide the Print Label column.
		/// </summary>
		public bool AllowPrintLabel
		{
			set
			{
				this.wlanController.AllowPrintLabel = value;
			}
		}

		public int KeepAliveSeconds
		{
			set
			{
				this.wlanController.KeepAliveSeconds = value;
			}
		}

		/// <summary>
		/// Each label setting has an _X3 twin forwarded to its own controller property; this form
		/// does not choose between the two.
		/// </summary>
		public int LabelsPerLine
		{
			set
			{
				this.wlanController.LabelsPerLine = value;
			}
		}

		public int LabelsPerLine_X3
		{
			set
			{
				this.wlanController.LabelsPerLine_X3 = value;
			}
		}

		public string LabelCustomText1
		{
			set
			{
				this.wlanController.LabelCustomText1 = value;
			}
		}

		public string LabelCustomText1_X3
		{
			set
			{
				this.wlanController.LabelCustomText1_X3 = value;
			}
		}

		public string LabelCustomText2
		{
			set
			{
				this.wlanController.LabelCustomText2 = value;
			}
		}

		public string LabelCustomText2_X3
		{
			set
			{
				this.wlanController.LabelCustomText2_X3 = value;
			}
		}

		public string LabelCustomImage1
		{
			set
			{
				this.wlanController.LabelCustomImage1 = value;
			}
		}

		public string LabelCustomImage1_X3
		{
			set
			{
				this.wlanController.LabelCustomImage1_X3 = value;
			}
		}

		public string LabelCustomImage2
		{
			set
			{
				this.wlanController.LabelCustomImage2 = value;
			}
		}

		public string LabelCustomImage2_X3
		{
			set
			{
				this.wlanController.LabelCustomImage2_X3 = value;
			}
		}

		/// <summary>
		/// Unlike the other settings, this one goes to playerController.
		/// </summary>
		public bool DeleteAllEvents
		{
			set
			{
				this.playerController.DeleteAllEvents = value;
			}
		}

		public FormTestEvent()
		{
			// The wait dialog opened here stays up until OnLoad hides it.
			WaitDialog.Show("");
			// Must run first, because it creates every control used below; it also sets
			// IsMdiContainer, without which assigning MdiParent throws.
			this.InitializeComponent();
			this.playerMap.MapProvider = MapProviders.OpenStreetMap;
			this.playerMap.EnableSnapToRoad = false;
			this.formPlayer = new FormPlayer();
			this.formPlayer.MdiParent = this;
			this.formPlayer.Show();
			// The controller needs the Player of the form built just above, so formPlayer has to
			// exist first.
			this.playerController = new PlayerController(this.formPlayer.Player);
			this.playerController.PlayerMap = this.playerMap;
			this.playerController.PlayerSpeed = this.playerSpeed;
			// Shows the path of the event being played in the read-only toolbar text box.
			this.playerController.OnDisplayEventPath += delegate(string eventPath)
			{
				this.barEditItem_EventPath.EditValue = eventPath;
			};
			this.wlanController = new WlanController(this);
			this.wlanController.OnConnectionClosed += new MethodInvoker(this.ConectionClosed);
			// Binds the grid to the controller's list, so grid data-source indexes are positions
			// in DataSource as read by GetConnection.
			this.bindingSource.DataSource = this.wlanController.DataSource;
			this.m_KeyboardHookManager = new KeyboardHookListener(new GlobalHooker());
			this.m_KeyboardHookManager.Enabled = true;
			this.m_KeyboardHookManager.KeyDown += new KeyEventHandler(this.KeyDownAction);
			// The Remove Inactive Connections button asks the controller to prune its list.
			this.btnClearConnections.Click += delegate(object param0, EventArgs param1)
			{
				this.wlanController.RemoveInactiveConnections();
			};
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Closes the dialog opened at the start of the constructor.
			WaitDialog.Hide();
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			// Column visibility is read only here, so changing these settings after the form is
			// shown leaves the columns as they are.
			this.col_print_label.Visible = this.wlanController.AllowPrintLabel;
			this.col_total_shock_events.Visible = this.wlanController.ValidateShockEventsNumber;
			this.col_gps_connected.Visible = this.wlanController.ValidateGpsConnected;
			// Called last, after the columns are set up.
			this.wlanController.WaitConnections();
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			base.OnClosing(e);
			// The handler is removed before the hook is disposed, so no key events reach this form
			// while it closes.
			this.m_KeyboardHookManager.KeyDown -= new KeyEventHandler(this.KeyDownAction);
			this.m_KeyboardHookManager.Dispose();
			this.formPlayer.Close();
			this.formPlayer.Dispose();
			this.wlanController.Dispose();
			this.playerController.Dispose();
		}

		/// <summary>
		/// Fills the unbound columns, whose FieldName values must match the strings tested here.
		/// Each branch returns early and leaves the cell empty when the row index no longer maps to
		/// a connection.
		/// </summary>
		private void gridView_Connections_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
		{
			if (e.Column.FieldName == "connection_status" && e.IsGetData)
			{
				WlanConnection connection = this.GetConnection(e.ListSourceRowIndex);
				if (connection == null)
				{
					return;
				}
				// New shows install_start and Finished shows install_wait; any other status,
				// Failed included, shows install_failed.
				if (connection.ConnectionStatus == WlanConnectionStatusType.New)
				{
					e.Value = quabeNor.Properties.Resources.install_start;
				}
				else
				{
					if (connection.ConnectionStatus == WlanConnectionStatusType.Finished)
					{
						e.Value = quabeNor.Properties.Resources.install_wait;
					}
					else
					{
						e.Value = quabeNor.Properties.Resources.install_failed;
					}
				}
			}
			if (e.Column.FieldName == "play" && e.IsGetData)
			{
				WlanConnection connection2 = this.GetConnection(e.ListSourceRowIndex);
				if (connection2 == null)
				{
					return;
				}
				// For example 1 gives "Play (1 event)", 3 gives "Play (3 events)", and 0 gives an
				// empty cell with no link text.
				int totalEventsDownloaded = connection2.TotalEventsDownloaded;
				if (totalEventsDownloaded != 0)
				{
					string str = (totalEventsDownloaded != 1) ? "events" : "event";
					e.Value = "Play (" + totalEventsDownloaded.ToString() + " " + str + ")";
				}
				else
				{
					e.Value = string.Empty;
				}
			}
			if (e.Column.FieldName == "view_transfer_log" && e.IsGetData)
			{
				WlanConnection connection3 = this.GetConnection(e.ListSourceRowIndex);
				if (connection3 == null)
				{
					return;
				}
				// A New connection gets an empty link; any other status gets null, which the
				// hyperlink editor shows as its NullText "View".
				if (connection3.ConnectionStatus == WlanConnectionStatusType.New)
				{
					e.Value = string.Empty;
				}
				else
				{
					e.Value = null;
				}
			}
			if (e.Column.FieldName == "print_label" && e.IsGetData)
			{
				WlanConnection connection4 = this.GetConnection(e.ListSourceRowIndex);
				if (connection4 == null)
				{
					return;
				}
				// For example, Available with 30 seconds remaining reads "Print (30 sec until
				// close)"; a status outside these five leaves the value unset.
				if (connection4.PrintLabelStatus == PrintLabelStatusType.Unknow)
				{
					e.Value = string.Empty;
				}
				else
				{
					if (connection4.PrintLabelStatus == PrintLabelStatusType.NotAvailable)
					{
						e.Value = "N/A";
					}
					else
					{
						if (connection4.PrintLabelStatus == PrintLabelStatusType.Available)
						{
							e.Value = "Print (" + connection4.PrintLabelRemainingTime.ToString() + " sec until close)";
						}
						else
						{
							if (connection4.PrintLabelStatus == PrintLabelStatusType.Printed)
							{
								e.Value = "Label printed";
							}
							else
							{
								if (connection4.PrintLabelStatus == PrintLabelStatusType.NotPrinted)
								{
									e.Value = "Label not printed";
								}
							}
						}
					}
				}
			}
			else
			{
				// Reached only when the field is not print_label, which is always the case for the
				// three fields tested below.
				if (e.Column.FieldName == "gps_connected" && e.IsGetData)
				{
					WlanConnection connection5 = this.GetConnection(e.ListSourceRowIndex);
					if (connection5 == null)
					{
						return;
					}
					// Yes or No appears only after the connection has left New and GpsConnected
					// holds a value; otherwise the cell is blank.
					if (connection5.ConnectionStatus != WlanConnectionStatusType.New)
					{
						bool? gpsConnected = connection5.GpsConnected;
						if (gpsConnected.HasValue)
						{
							e.Value = (connection5.GpsConnected.Value ? "Yes" : "No");
						}
						else
						{
							e.Value = string.Empty;
						}
					}
					else
					{
						e.Value = string.Empty;
					}
				}
				else
				{
					if (e.Column.FieldName == "current_activity" && e.IsGetData)
					{
						WlanConnection connection6 = this.GetConnection(e.ListSourceRowIndex);
						if (connection6 == null)
						{
							return;
						}
						// Both percentages feed progress bars that have ShowTitle set, so the
						// number is drawn on the bar.
						e.Value = connection6.CurrentPercent;
					}
					else
					{
						if (e.Column.FieldName == "all_activities" && e.IsGetData)
						{
							WlanConnection connection7 = this.GetConnection(e.ListSourceRowIndex);
							if (connection7 == null)
							{
								return;
							}
							e.Value = connection7.TotalPercent;
						}
					}
				}
			}
		}

		/// <summary>
		/// Formats the bound SD card size with "N0", which rounds: if Conversion.ToSizeGB returned
		/// 31.6, the cell would read "32 GB". A null size gives an empty cell.
		/// </summary>
		private void gridView_Connections_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			if (e.Column.FieldName == "DeviceDiskSize")
			{
				WlanConnection connection = this.GetConnection(e.ListSourceRowIndex);
				if (connection == null)
				{
					return;
				}
				if (connection.DeviceDiskSize.HasValue)
				{
					e.DisplayText = Conversion.ToSizeGB(connection.DeviceDiskSize.Value).ToString("N0") + " GB";
				}
				else
				{
					e.DisplayText = "";
				}
			}
		}

		private void gridView_Connections_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
		{
			// The row handle is first turned into a data-source index, because handles are not
			// list positions once the grid is sorted.
			WlanConnection connection = this.GetConnection(this.gridView_Connections.GetDataSourceRowIndex(e.RowHandle));
			if (connection == null)
			{
				return;
			}
			// Finished rows are drawn in green and Failed rows in red; any other status keeps the
			// default color.
			if (connection.ConnectionStatus == WlanConnectionStatusType.Finished)
			{
				e.Appearance.ForeColor = System.Drawing.Color.Green;
				return;
			}
			if (connection.ConnectionStatus == WlanConnectionStatusType.Failed)
			{
				e.Appearance.ForeColor = System.Drawing.Color.Red;
			}
		}

		private void gridView_Connections_MouseUp(object sender, MouseEventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
			// Looks up the column under the pointer; text stays empty unless the click lands in a
			// row cell.
			DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo gridHitInfo = gridView.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
			string text = "";
			int num = 0;
			while (text == "" && num < gridView.Columns.Count)
			{
				if (gridHitInfo.InRowCell && gridHitInfo.Column == gridView.Columns[num])
				{
					text = gridView.Columns[num].FieldName;
				}
				else
				{
					num++;
				}
			}
			if (text == "play" && e.Button == MouseButtons.Left)
			{
				// Acts on the focused row's connection, not on the row found by the hit test.
				WlanConnection connection = this.GetConnection(gridView.GetFocusedDataSourceRowIndex());
				if (connection == null)
				{
					return;
				}
				// Playing also loads that connection's transfer log into the log panel; an empty
				// event list stops here and plays nothing.
				this.uTransferLogs.TransferLog = connection.TransferLog;
				System.Collections.Generic.List<Event> eventsList = connection.GetEventsList();
				if (eventsList.Count != 0)
				{
					WaitDialog.Show("");
					this.playerController.Play(eventsList);
					this.CheckPlayButtonState();
					WaitDialog.Hide();
					return;
				}
			}
			else
			{
				if (text == "view_transfer_log" && e.Button == MouseButtons.Left)
				{
					WlanConnection connection2 = this.GetConnection(gridView.GetFocusedDataSourceRowIndex());
					if (connection2 == null)
					{
						return;
					}
					// New connections show no link in this column, so a click on one is ignored.
					if (connection2.ConnectionStatus == WlanConnectionStatusType.New)
					{
						return;
					}
					this.uTransferLogs.TransferLog = connection2.TransferLog;
					return;
				}
				else
				{
					if (text == "print_label" && e.Button == MouseButtons.Left)
					{
						WlanConnection connection3 = this.GetConnection(gridView.GetFocusedDataSourceRowIndex());
						if (connection3 == null)
						{
							return;
						}
						// Left to the connection; this handler sets no label status text itself.
						connection3.PrintLabel();
					}
				}
			}
		}

		/// <summary>
		/// Both buttons start disabled in InitializeComponent and are re-enabled by
		/// CheckPlayButtonState after a play or step.
		/// </summary>
		private void barButtonItem_PrevEvent_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			WaitDialog.Show("");
			this.playerController.PlayPrev();
			this.CheckPlayButtonState();
			WaitDialog.Hide();
		}

		private void barButtonItem_NextEvent_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			WaitDialog.Show("");
			this.playerController.PlayNext();
			this.CheckPlayButtonState();
			WaitDialog.Hide();
		}

		private void KeyDownAction(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.I && Control.ModifierKeys == (Keys.Shift | Keys.Control | Keys.Alt))
			{
				if (!this.playerController.addStatistics)
				{
					this.playerController.addStatistics = true;
					WaitDialog.Show("Event info activated !", 1000);
					return;
				}
				else
				{
					this.playerController.addStatistics = false;
					WaitDialog.Show("Event info deactivated !", 1000);
				}
			}
		}

		/// <summary>
		/// Refreshes the grid through SafeInvoke when a connection closes; any exception from the
		/// refresh is swallowed, so a failed refresh gives no sign.
		/// </summary>
		private void ConectionClosed()
		{
			System.Action method = delegate()
			{
				this.gridView_Connections.RefreshData();
			};
			try
			{
				this.SafeInvoke(method, true);
			}
			catch
			{
			}
		}

		/// <summary>
		/// The next and previous buttons take their enabled state from the controller after every
		/// play or step.
		/// </summary>
		private void CheckPlayButtonState()
		{
			this.barButtonItem_NextEvent.Enabled = this.playerController.GetNextEvent;
			this.barButtonItem_PrevEvent.Enabled = this.playerController.GetPrevEvent;
		}

		/// <summary>
		/// Returns null for an empty list or an index outside 0 to Count-1. For example, with Count
		/// 3, both -1 and 3 give null. A throwing indexer also gives null, so callers only need a
		/// null check.
		/// </summary>
		private WlanConnection GetConnection(int dataSourceIndex)
		{
			if (this.wlanController.DataSource.Count == 0)
			{
				return null;
			}
			if (dataSourceIndex < 0 || dataSourceIndex > this.wlanController.DataSource.Count - 1)
			{
				return null;
			}
			try
			{
				return this.wlanController.DataSource[dataSourceIndex];
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// components holds items such as barManager, dockManager and bindingSource; the
		/// controllers and formPlayer are disposed in OnClosing, not here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: a toolbar with the previous and next buttons around the event path
		/// box, the connections grid docked at the bottom, and on the right tabbed map and speed
		/// panels above the transfer log panel. It also wires the grid's RowStyle, unbound data,
		/// display text and MouseUp handlers.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTestEvent));
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barMain = new DevExpress.XtraBars.Bar();
            this.barButtonItem_PrevEvent = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem_EventPath = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barButtonItem_NextEvent = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanelConnections = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.layoutControl_Connections = new DevExpress.XtraLayout.LayoutControl();
            this.btnClearConnections = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_Connections = new DevExpress.XtraGrid.GridControl();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView_Connections = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_connection_status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit_TransferStatus = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.col_play = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit_Play = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.col_print_label = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit_PrintLabel = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.col_transfer_logs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit_ViewLog = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.col_serial_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_total_shock_events = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_gps_connected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_data_uploaded = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_firmware = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_files = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_events = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_current_size = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_total_size = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_current_activity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemProgressBarCurrent = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.col_all_activities = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemProgressBarAll = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.col_good_files = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_rate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_device_sd_card = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_device_mac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_device_imei = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_device_imsi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_device_iccid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_cell_connection_status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_cell_signal_strength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cell_operators = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup_Connections = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.panelContainer = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanelMap = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.playerMap = new quaviVia.Player.PlayerMap();
            this.dockPanelGraphics = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer2 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.playerSpeed = new quaviVia.Player.PlayerSpeed();
            this.dockPanel_TransferLog = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer3 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.uTransferLogs = new quabeNor.EventTest.UCTransferLogs();
            this.xtraTabbedMdiManager = new quaviVia.DevExpressEx.XtraTabbedMdiManagerEx();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.dockPanelConnections.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Connections)).BeginInit();
            this.layoutControl_Connections.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Connections)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Connections)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_TransferStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit_Play)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit_PrintLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit_ViewLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBarCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBarAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Connections)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.panelContainer1.SuspendLayout();
            this.panelContainer.SuspendLayout();
            this.dockPanelMap.SuspendLayout();
            this.controlContainer1.SuspendLayout();
            this.dockPanelGraphics.SuspendLayout();
            this.controlContainer2.SuspendLayout();
            this.dockPanel_TransferLog.SuspendLayout();
            this.controlContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMain});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.DockManager = this.dockManager;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_PrevEvent,
            this.barEditItem_EventPath,
            this.barButtonItem_NextEvent});
            this.barManager.MainMenu = this.barMain;
            this.barManager.MaxItemId = 3;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            // 
            // barMain
            // 
            this.barMain.BarName = "Main menu";
            this.barMain.DockCol = 0;
            this.barMain.DockRow = 0;
            this.barMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrevEvent, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem_EventPath, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_NextEvent, true)});
            this.barMain.OptionsBar.AllowQuickCustomization = false;
            this.barMain.OptionsBar.DisableCustomization = true;
            this.barMain.OptionsBar.DrawDragBorder = false;
            this.barMain.OptionsBar.MultiLine = true;
            this.barMain.OptionsBar.UseWholeRow = true;
            this.barMain.Text = "Main menu";
            // 
            // barButtonItem_PrevEvent
            // 
            this.barButtonItem_PrevEvent.Caption = "<- Play Previous Event";
            this.barButtonItem_PrevEvent.Enabled = false;
            this.barButtonItem_PrevEvent.Id = 0;
            this.barButtonItem_PrevEvent.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_PrevEvent.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_PrevEvent.Name = "barButtonItem_PrevEvent";
            this.barButtonItem_PrevEvent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PrevEvent_ItemClick);
            // 
            // barEditItem_EventPath
            // 
            this.barEditItem_EventPath.Caption = "barEditItem1";
            this.barEditItem_EventPath.Edit = this.repositoryItemTextEdit1;
            this.barEditItem_EventPath.EditWidth = 300;
            this.barEditItem_EventPath.Id = 1;
            this.barEditItem_EventPath.Name = "barEditItem_EventPath";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.ReadOnly = true;
            // 
            // barButtonItem_NextEvent
            // 
            this.barButtonItem_NextEvent.Caption = "Play Next Event ->";
            this.barButtonItem_NextEvent.Enabled = false;
            this.barButtonItem_NextEvent.Id = 2;
            this.barButtonItem_NextEvent.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_NextEvent.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_NextEvent.Name = "barButtonItem_NextEvent";
            this.barButtonItem_NextEvent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_NextEvent_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1132, 20);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 770);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1132, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 20);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 750);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1132, 20);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 750);
            // 
            // dockManager
            // 
            this.dockManager.Form = this;
            this.dockManager.MenuManager = this.barManager;
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanelConnections,
            this.panelContainer1});
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanelConnections
            // 
            this.dockPanelConnections.Controls.Add(this.dockPanel1_Container);
            this.dockPanelConnections.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelConnections.ID = new System.Guid("7b683b4f-eaab-4629-81c4-07d59e205981");
            this.dockPanelConnections.Location = new System.Drawing.Point(0, 520);
            this.dockPanelConnections.Name = "dockPanelConnections";
            this.dockPanelConnections.OriginalSize = new System.Drawing.Size(200, 250);
            this.dockPanelConnections.Options.AllowFloating = false;
            this.dockPanelConnections.Options.FloatOnDblClick = false;
            this.dockPanelConnections.Options.ShowAutoHideButton = false;
            this.dockPanelConnections.Options.ShowCloseButton = false;
            this.dockPanelConnections.Options.ShowMaximizeButton = false;
            this.dockPanelConnections.Size = new System.Drawing.Size(1132, 250);
            this.dockPanelConnections.Text = "Connections";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.layoutControl_Connections);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 24);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(1124, 222);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // layoutControl_Connections
            // 
            this.layoutControl_Connections.Controls.Add(this.btnClearConnections);
            this.layoutControl_Connections.Controls.Add(this.gridControl_Connections);
            this.layoutControl_Connections.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Connections.Location = new System.Drawing.Point(0, 0);
            this.layoutControl_Connections.Name = "layoutControl_Connections";
            this.layoutControl_Connections.Root = this.layoutControlGroup_Connections;
            this.layoutControl_Connections.Size = new System.Drawing.Size(1124, 222);
            this.layoutControl_Connections.TabIndex = 0;
            this.layoutControl_Connections.Text = "layoutControl1";
            // 
            // btnClearConnections
            // 
            this.btnClearConnections.Location = new System.Drawing.Point(7, 193);
            this.btnClearConnections.Name = "btnClearConnections";
            this.btnClearConnections.Size = new System.Drawing.Size(196, 22);
            this.btnClearConnections.StyleController = this.layoutControl_Connections;
            this.btnClearConnections.TabIndex = 7;
            this.btnClearConnections.Text = "Remove Inactive Connections";
            // 
            // gridControl_Connections
            // 
            this.gridControl_Connections.DataSource = this.bindingSource;
            // 
            // gridControl_Connections.EmbeddedNavigator
            // 
            this.gridControl_Connections.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl_Connections.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl_Connections.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl_Connections.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl_Connections.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl_Connections.Location = new System.Drawing.Point(7, 7);
            this.gridControl_Connections.MainView = this.gridView_Connections;
            this.gridControl_Connections.MenuManager = this.barManager;
            this.gridControl_Connections.Name = "gridControl_Connections";
            this.gridControl_Connections.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBarCurrent,
            this.repositoryItemProgressBarAll,
            this.repositoryItemPictureEdit_TransferStatus,
            this.repositoryItemHyperLinkEdit_Play,
            this.repositoryItemHyperLinkEdit_ViewLog,
            this.repositoryItemHyperLinkEdit_PrintLabel});
            this.gridControl_Connections.Size = new System.Drawing.Size(1110, 182);
            this.gridControl_Connections.TabIndex = 4;
            this.gridControl_Connections.UseEmbeddedNavigator = true;
            this.gridControl_Connections.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Connections});
            // 
            // gridView_Connections
            // 
            this.gridView_Connections.ColumnPanelRowHeight = 50;
            this.gridView_Connections.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_connection_status,
            this.col_play,
            this.col_print_label,
            this.col_transfer_logs,
            this.col_serial_number,
            this.col_total_shock_events,
            this.col_gps_connected,
            this.col_data_uploaded,
            this.col_ip,
            this.col_firmware,
            this.col_files,
            this.col_events,
            this.col_current_size,
            this.col_total_size,
            this.col_current_activity,
            this.col_all_activities,
            this.col_good_files,
            this.col_rate,
            this.col_device_sd_card,
            this.col_device_mac,
            this.col_device_imei,
            this.col_device_imsi,
            this.col_device_iccid,
            this.col_cell_connection_status,
            this.col_cell_signal_strength,
            this.cell_operators});
            this.gridView_Connections.GridControl = this.gridControl_Connections;
            this.gridView_Connections.Name = "gridView_Connections";
            this.gridView_Connections.OptionsBehavior.Editable = false;
            this.gridView_Connections.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_Connections.OptionsCustomization.AllowGroup = false;
            this.gridView_Connections.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView_Connections.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView_Connections.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_Connections.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView_Connections.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView_Connections.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView_Connections.OptionsView.ColumnAutoWidth = false;
            this.gridView_Connections.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView_Connections.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_Connections.OptionsView.ShowGroupPanel = false;
            this.gridView_Connections.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_Connections_RowStyle);
            this.gridView_Connections.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_Connections_CustomUnboundColumnData);
            this.gridView_Connections.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_Connections_CustomColumnDisplayText);
            this.gridView_Connections.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridView_Connections_MouseUp);
            // 
            // col_connection_status
            // 
            this.col_connection_status.Caption = " ";
            this.col_connection_status.ColumnEdit = this.repositoryItemPictureEdit_TransferStatus;
            this.col_connection_status.FieldName = "connection_status";
            this.col_connection_status.Name = "col_connection_status";
            this.col_connection_status.OptionsColumn.AllowSize = false;
            this.col_connection_status.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_connection_status.OptionsColumn.FixedWidth = true;
            this.col_connection_status.OptionsFilter.AllowFilter = false;
            this.col_connection_status.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_connection_status.Visible = true;
            this.col_connection_status.VisibleIndex = 0;
            this.col_connection_status.Width = 25;
            // 
            // repositoryItemPictureEdit_TransferStatus
            // 
            this.repositoryItemPictureEdit_TransferStatus.Name = "repositoryItemPictureEdit_TransferStatus";
            this.repositoryItemPictureEdit_TransferStatus.NullText = " ";
            this.repositoryItemPictureEdit_TransferStatus.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.repositoryItemPictureEdit_TransferStatus.ZoomAccelerationFactor = 1D;
            // 
            // col_play
            // 
            this.col_play.AppearanceCell.Options.UseTextOptions = true;
            this.col_play.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_play.AppearanceHeader.Options.UseTextOptions = true;
            this.col_play.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_play.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_play.Caption = "Play Events";
            this.col_play.ColumnEdit = this.repositoryItemHyperLinkEdit_Play;
            this.col_play.FieldName = "play";
            this.col_play.Name = "col_play";
            this.col_play.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_play.Visible = true;
            this.col_play.VisibleIndex = 1;
            this.col_play.Width = 100;
            // 
            // repositoryItemHyperLinkEdit_Play
            // 
            this.repositoryItemHyperLinkEdit_Play.AutoHeight = false;
            this.repositoryItemHyperLinkEdit_Play.Name = "repositoryItemHyperLinkEdit_Play";
            // 
            // col_print_label
            // 
            this.col_print_label.AppearanceCell.Options.UseTextOptions = true;
            this.col_print_label.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_print_label.AppearanceHeader.Options.UseTextOptions = true;
            this.col_print_label.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_print_label.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_print_label.Caption = "Print Label";
            this.col_print_label.ColumnEdit = this.repositoryItemHyperLinkEdit_PrintLabel;
            this.col_print_label.FieldName = "print_label";
            this.col_print_label.Name = "col_print_label";
            this.col_print_label.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_print_label.Visible = true;
            this.col_print_label.VisibleIndex = 2;
            this.col_print_label.Width = 130;
            // 
            // repositoryItemHyperLinkEdit_PrintLabel
            // 
            this.repositoryItemHyperLinkEdit_PrintLabel.AutoHeight = false;
            this.repositoryItemHyperLinkEdit_PrintLabel.Name = "repositoryItemHyperLinkEdit_PrintLabel";
            this.repositoryItemHyperLinkEdit_PrintLabel.NullText = "Print";
            // 
            // col_transfer_logs
            // 
            this.col_transfer_logs.AppearanceCell.Options.UseTextOptions = true;
            this.col_transfer_logs.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_transfer_logs.AppearanceHeader.Options.UseTextOptions = true;
            this.col_transfer_logs.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_transfer_logs.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_transfer_logs.Caption = "View Transfer Log";
            this.col_transfer_logs.ColumnEdit = this.repositoryItemHyperLinkEdit_ViewLog;
            this.col_transfer_logs.FieldName = "view_transfer_log";
            this.col_transfer_logs.Name = "col_transfer_logs";
            this.col_transfer_logs.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_transfer_logs.Visible = true;
            this.col_transfer_logs.VisibleIndex = 3;
            this.col_transfer_logs.Width = 70;
            // 
            // repositoryItemHyperLinkEdit_ViewLog
            // 
            this.repositoryItemHyperLinkEdit_ViewLog.AutoHeight = false;
            this.repositoryItemHyperLinkEdit_ViewLog.Name = "repositoryItemHyperLinkEdit_ViewLog";
            this.repositoryItemHyperLinkEdit_ViewLog.NullText = "View";
            // 
            // col_serial_number
            // 
            this.col_serial_number.AppearanceCell.Options.UseTextOptions = true;
            this.col_serial_number.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_serial_number.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.col_serial_number.AppearanceHeader.Options.UseFont = true;
            this.col_serial_number.AppearanceHeader.Options.UseTextOptions = true;
            this.col_serial_number.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_serial_number.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_serial_number.Caption = "Serial Number";
            this.col_serial_number.FieldName = "SerialNumber";
            this.col_serial_number.Name = "col_serial_number";
            this.col_serial_number.Visible = true;
            this.col_serial_number.VisibleIndex = 4;
            this.col_serial_number.Width = 100;
            // 
            // col_total_shock_events
            // 
            this.col_total_shock_events.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.col_total_shock_events.AppearanceHeader.Options.UseFont = true;
            this.col_total_shock_events.AppearanceHeader.Options.UseTextOptions = true;
            this.col_total_shock_events.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_total_shock_events.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_total_shock_events.Caption = "Total Shock Events";
            this.col_total_shock_events.DisplayFormat.FormatString = "d";
            this.col_total_shock_events.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_total_shock_events.FieldName = "TotalEventsShock";
            this.col_total_shock_events.Name = "col_total_shock_events";
            this.col_total_shock_events.Visible = true;
            this.col_total_shock_events.VisibleIndex = 5;
            this.col_total_shock_events.Width = 60;
            // 
            // col_gps_connected
            // 
            this.col_gps_connected.AppearanceCell.Options.UseTextOptions = true;
            this.col_gps_connected.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_gps_connected.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.col_gps_connected.AppearanceHeader.Options.UseFont = true;
            this.col_gps_connected.AppearanceHeader.Options.UseTextOptions = true;
            this.col_gps_connected.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_gps_connected.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_gps_connected.Caption = "GPS Connected";
            this.col_gps_connected.FieldName = "gps_connected";
            this.col_gps_connected.Name = "col_gps_connected";
            this.col_gps_connected.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_gps_connected.Visible = true;
            this.col_gps_connected.VisibleIndex = 6;
            this.col_gps_connected.Width = 80;
            // 
            // col_data_uploaded
            // 
            this.col_data_uploaded.AppearanceCell.Options.UseTextOptions = true;
            this.col_data_uploaded.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_data_uploaded.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.col_data_uploaded.AppearanceHeader.Options.UseFont = true;
            this.col_data_uploaded.AppearanceHeader.Options.UseTextOptions = true;
            this.col_data_uploaded.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_data_uploaded.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_data_uploaded.Caption = "Admin Center Data Upload";
            this.col_data_uploaded.FieldName = "AdminCenterUploadStatus";
            this.col_data_uploaded.Name = "col_data_uploaded";
            this.col_data_uploaded.Visible = true;
            this.col_data_uploaded.VisibleIndex = 7;
            this.col_data_uploaded.Width = 100;
            // 
            // col_ip
            // 
            this.col_ip.AppearanceCell.Options.UseTextOptions = true;
            this.col_ip.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ip.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ip.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ip.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ip.Caption = "IP Address";
            this.col_ip.FieldName = "DeviceIP";
            this.col_ip.Name = "col_ip";
            this.col_ip.Visible = true;
            this.col_ip.VisibleIndex = 8;
            this.col_ip.Width = 100;
            // 
            // col_firmware
            // 
            this.col_firmware.AppearanceHeader.Options.UseTextOptions = true;
            this.col_firmware.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_firmware.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_firmware.Caption = "Fw";
            this.col_firmware.DisplayFormat.FormatString = "N1";
            this.col_firmware.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_firmware.FieldName = "FirmwareVersion";
            this.col_firmware.Name = "col_firmware";
            this.col_firmware.Visible = true;
            this.col_firmware.VisibleIndex = 9;
            this.col_firmware.Width = 50;
            // 
            // col_files
            // 
            this.col_files.AppearanceHeader.Options.UseTextOptions = true;
            this.col_files.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_files.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_files.Caption = "Total Files";
            this.col_files.DisplayFormat.FormatString = "d";
            this.col_files.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_files.FieldName = "TotalFiles";
            this.col_files.Name = "col_files";
            this.col_files.Visible = true;
            this.col_files.VisibleIndex = 10;
            this.col_files.Width = 60;
            // 
            // col_events
            // 
            this.col_events.AppearanceHeader.Options.UseTextOptions = true;
            this.col_events.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_events.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_events.Caption = "Total Events";
            this.col_events.DisplayFormat.FormatString = "d";
            this.col_events.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_events.FieldName = "TotalEvents";
            this.col_events.Name = "col_events";
            this.col_events.Visible = true;
            this.col_events.VisibleIndex = 11;
            this.col_events.Width = 60;
            // 
            // col_current_size
            // 
            this.col_current_size.AppearanceHeader.Options.UseTextOptions = true;
            this.col_current_size.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_current_size.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_current_size.Caption = "Current Size (MB)";
            this.col_current_size.DisplayFormat.FormatString = "N2";
            this.col_current_size.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_current_size.FieldName = "CurrentSize";
            this.col_current_size.Name = "col_current_size";
            this.col_current_size.Visible = true;
            this.col_current_size.VisibleIndex = 12;
            this.col_current_size.Width = 65;
            // 
            // col_total_size
            // 
            this.col_total_size.AppearanceHeader.Options.UseTextOptions = true;
            this.col_total_size.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_total_size.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_total_size.Caption = "Total Size (MB)";
            this.col_total_size.DisplayFormat.FormatString = "N2";
            this.col_total_size.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_total_size.FieldName = "TotalSize";
            this.col_total_size.Name = "col_total_size";
            this.col_total_size.Visible = true;
            this.col_total_size.VisibleIndex = 13;
            this.col_total_size.Width = 65;
            // 
            // col_current_activity
            // 
            this.col_current_activity.AppearanceHeader.Options.UseTextOptions = true;
            this.col_current_activity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_current_activity.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_current_activity.Caption = "Current Activity";
            this.col_current_activity.ColumnEdit = this.repositoryItemProgressBarCurrent;
            this.col_current_activity.FieldName = "current_activity";
            this.col_current_activity.Name = "col_current_activity";
            this.col_current_activity.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_current_activity.Visible = true;
            this.col_current_activity.VisibleIndex = 14;
            // 
            // repositoryItemProgressBarCurrent
            // 
            this.repositoryItemProgressBarCurrent.Name = "repositoryItemProgressBarCurrent";
            this.repositoryItemProgressBarCurrent.ReadOnly = true;
            this.repositoryItemProgressBarCurrent.ShowTitle = true;
            // 
            // col_all_activities
            // 
            this.col_all_activities.AppearanceHeader.Options.UseTextOptions = true;
            this.col_all_activities.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_all_activities.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_all_activities.Caption = "Total Activities";
            this.col_all_activities.ColumnEdit = this.repositoryItemProgressBarAll;
            this.col_all_activities.FieldName = "all_activities";
            this.col_all_activities.Name = "col_all_activities";
            this.col_all_activities.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_all_activities.Visible = true;
            this.col_all_activities.VisibleIndex = 15;
            // 
            // repositoryItemProgressBarAll
            // 
            this.repositoryItemProgressBarAll.Name = "repositoryItemProgressBarAll";
            this.repositoryItemProgressBarAll.ReadOnly = true;
            this.repositoryItemProgressBarAll.ShowTitle = true;
            // 
            // col_good_files
            // 
            this.col_good_files.AppearanceHeader.Options.UseTextOptions = true;
            this.col_good_files.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_good_files.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_good_files.Caption = "Current File";
            this.col_good_files.FieldName = "CurrentFile";
            this.col_good_files.Name = "col_good_files";
            this.col_good_files.Visible = true;
            this.col_good_files.VisibleIndex = 16;
            this.col_good_files.Width = 60;
            // 
            // col_rate
            // 
            this.col_rate.AppearanceHeader.Options.UseTextOptions = true;
            this.col_rate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_rate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_rate.Caption = "Rate (KB/s)";
            this.col_rate.DisplayFormat.FormatString = "N1";
            this.col_rate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_rate.FieldName = "CurrentRate";
            this.col_rate.Name = "col_rate";
            this.col_rate.Visible = true;
            this.col_rate.VisibleIndex = 17;
            this.col_rate.Width = 60;
            // 
            // col_device_sd_card
            // 
            this.col_device_sd_card.AppearanceCell.Options.UseTextOptions = true;
            this.col_device_sd_card.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_device_sd_card.AppearanceHeader.Options.UseTextOptions = true;
            this.col_device_sd_card.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_device_sd_card.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_device_sd_card.Caption = "SD Card Size";
            this.col_device_sd_card.FieldName = "DeviceDiskSize";
            this.col_device_sd_card.Name = "col_device_sd_card";
            this.col_device_sd_card.Visible = true;
            this.col_device_sd_card.VisibleIndex = 18;
            this.col_device_sd_card.Width = 100;
            // 
            // col_device_mac
            // 
            this.col_device_mac.AppearanceHeader.Options.UseTextOptions = true;
            this.col_device_mac.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_device_mac.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_device_mac.Caption = "MAC Address";
            this.col_device_mac.FieldName = "DeviceMac";
            this.col_device_mac.Name = "col_device_mac";
            this.col_device_mac.Visible = true;
            this.col_device_mac.VisibleIndex = 19;
            this.col_device_mac.Width = 110;
            // 
            // col_device_imei
            // 
            this.col_device_imei.AppearanceHeader.Options.UseTextOptions = true;
            this.col_device_imei.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_device_imei.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_device_imei.Caption = "Imei";
            this.col_device_imei.FieldName = "DeviceImei";
            this.col_device_imei.Name = "col_device_imei";
            this.col_device_imei.Visible = true;
            this.col_device_imei.VisibleIndex = 20;
            this.col_device_imei.Width = 110;
            // 
            // col_device_imsi
            // 
            this.col_device_imsi.AppearanceHeader.Options.UseTextOptions = true;
            this.col_device_imsi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_device_imsi.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_device_imsi.Caption = "Imsi";
            this.col_device_imsi.FieldName = "DeviceImsi";
            this.col_device_imsi.Name = "col_device_imsi";
            this.col_device_imsi.Visible = true;
            this.col_device_imsi.VisibleIndex = 21;
            this.col_device_imsi.Width = 110;
            // 
            // col_device_iccid
            // 
            this.col_device_iccid.AppearanceHeader.Options.UseTextOptions = true;
            this.col_device_iccid.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_device_iccid.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_device_iccid.Caption = "Iccid";
            this.col_device_iccid.FieldName = "DeviceIccid";
            this.col_device_iccid.Name = "col_device_iccid";
            this.col_device_iccid.Visible = true;
            this.col_device_iccid.VisibleIndex = 22;
            this.col_device_iccid.Width = 130;
            // 
            // col_cell_connection_status
            // 
            this.col_cell_connection_status.AppearanceCell.Options.UseTextOptions = true;
            this.col_cell_connection_status.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_cell_connection_status.AppearanceHeader.Options.UseTextOptions = true;
            this.col_cell_connection_status.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_cell_connection_status.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_cell_connection_status.Caption = "Network Type";
            this.col_cell_connection_status.FieldName = "CellNetworkType";
            this.col_cell_connection_status.Name = "col_cell_connection_status";
            this.col_cell_connection_status.Visible = true;
            this.col_cell_connection_status.VisibleIndex = 23;
            this.col_cell_connection_status.Width = 50;
            // 
            // col_cell_signal_strength
            // 
            this.col_cell_signal_strength.AppearanceCell.Options.UseTextOptions = true;
            this.col_cell_signal_strength.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_cell_signal_strength.AppearanceHeader.Options.UseTextOptions = true;
            this.col_cell_signal_strength.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_cell_signal_strength.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_cell_signal_strength.Caption = "Signal strength";
            this.col_cell_signal_strength.FieldName = "CellSignalStrength";
            this.col_cell_signal_strength.Name = "col_cell_signal_strength";
            this.col_cell_signal_strength.Visible = true;
            this.col_cell_signal_strength.VisibleIndex = 24;
            // 
            // cell_operators
            // 
            this.cell_operators.AppearanceCell.Options.UseTextOptions = true;
            this.cell_operators.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cell_operators.AppearanceHeader.Options.UseTextOptions = true;
            this.cell_operators.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cell_operators.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cell_operators.Caption = "Operator";
            this.cell_operators.FieldName = "CellOperators";
            this.cell_operators.Name = "cell_operators";
            this.cell_operators.Visible = true;
            this.cell_operators.VisibleIndex = 25;
            // 
            // layoutControlGroup_Connections
            // 
            this.layoutControlGroup_Connections.CustomizationFormText = "layoutControlGroup_Connections";
            this.layoutControlGroup_Connections.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_Connections.GroupBordersVisible = false;
            this.layoutControlGroup_Connections.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem1});
            this.layoutControlGroup_Connections.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_Connections.Name = "layoutControlGroup_Connections";
            this.layoutControlGroup_Connections.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Connections.Size = new System.Drawing.Size(1124, 222);
            this.layoutControlGroup_Connections.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnClearConnections;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 186);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(200, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(200, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1114, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl_Connections;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1114, 186);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // panelContainer1
            // 
            this.panelContainer1.Controls.Add(this.panelContainer);
            this.panelContainer1.Controls.Add(this.dockPanel_TransferLog);
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.panelContainer1.ID = new System.Guid("de4541f4-7829-4f70-b3d3-fb664216220d");
            this.panelContainer1.Location = new System.Drawing.Point(782, 20);
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.OriginalSize = new System.Drawing.Size(350, 200);
            this.panelContainer1.Size = new System.Drawing.Size(350, 500);
            this.panelContainer1.TabsPosition = DevExpress.XtraBars.Docking.TabsPosition.Top;
            this.panelContainer1.Text = "panelContainer1";
            // 
            // panelContainer
            // 
            this.panelContainer.ActiveChild = this.dockPanelMap;
            this.panelContainer.Controls.Add(this.dockPanelMap);
            this.panelContainer.Controls.Add(this.dockPanelGraphics);
            this.panelContainer.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.panelContainer.ID = new System.Guid("1e999672-abe6-4cfa-8836-5d8b0e5db87a");
            this.panelContainer.Location = new System.Drawing.Point(0, 0);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.OriginalSize = new System.Drawing.Size(350, 247);
            this.panelContainer.Options.AllowFloating = false;
            this.panelContainer.Options.FloatOnDblClick = false;
            this.panelContainer.Options.ShowAutoHideButton = false;
            this.panelContainer.Options.ShowCloseButton = false;
            this.panelContainer.Options.ShowMaximizeButton = false;
            this.panelContainer.Size = new System.Drawing.Size(350, 249);
            this.panelContainer.Tabbed = true;
            this.panelContainer.TabsPosition = DevExpress.XtraBars.Docking.TabsPosition.Top;
            this.panelContainer.Text = "panelContainer1";
            // 
            // dockPanelMap
            // 
            this.dockPanelMap.Controls.Add(this.controlContainer1);
            this.dockPanelMap.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelMap.FloatVertical = true;
            this.dockPanelMap.ID = new System.Guid("6bd7a79a-417c-489a-b683-bc4d6b871ed4");
            this.dockPanelMap.Location = new System.Drawing.Point(5, 50);
            this.dockPanelMap.Name = "dockPanelMap";
            this.dockPanelMap.OriginalSize = new System.Drawing.Size(342, 195);
            this.dockPanelMap.Options.AllowFloating = false;
            this.dockPanelMap.Options.FloatOnDblClick = false;
            this.dockPanelMap.Options.ShowAutoHideButton = false;
            this.dockPanelMap.Options.ShowCloseButton = false;
            this.dockPanelMap.Options.ShowMaximizeButton = false;
            this.dockPanelMap.Size = new System.Drawing.Size(341, 194);
            this.dockPanelMap.Text = "Map info";
            // 
            // controlContainer1
            // 
            this.controlContainer1.Controls.Add(this.playerMap);
            this.controlContainer1.Location = new System.Drawing.Point(0, 0);
            this.controlContainer1.Name = "controlContainer1";
            this.controlContainer1.Size = new System.Drawing.Size(341, 194);
            this.controlContainer1.TabIndex = 0;
            // 
            // playerMap
            // 
            this.playerMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playerMap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.playerMap.ForeColor = System.Drawing.Color.Red;
            this.playerMap.Location = new System.Drawing.Point(0, 0);
            this.playerMap.Name = "playerMap";
            this.playerMap.Size = new System.Drawing.Size(341, 194);
            this.playerMap.TabIndex = 0;
            // 
            // dockPanelGraphics
            // 
            this.dockPanelGraphics.Controls.Add(this.controlContainer2);
            this.dockPanelGraphics.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelGraphics.ID = new System.Guid("88ef37ab-e9df-4020-ba13-db3c6b9bc88b");
            this.dockPanelGraphics.Location = new System.Drawing.Point(5, 50);
            this.dockPanelGraphics.Name = "dockPanelGraphics";
            this.dockPanelGraphics.OriginalSize = new System.Drawing.Size(342, 195);
            this.dockPanelGraphics.Options.AllowFloating = false;
            this.dockPanelGraphics.Options.FloatOnDblClick = false;
            this.dockPanelGraphics.Options.ShowAutoHideButton = false;
            this.dockPanelGraphics.Options.ShowCloseButton = false;
            this.dockPanelGraphics.Options.ShowMaximizeButton = false;
            this.dockPanelGraphics.Size = new System.Drawing.Size(341, 194);
            this.dockPanelGraphics.Text = "Speed graphic";
            // 
            // controlContainer2
            // 
            this.controlContainer2.Controls.Add(this.playerSpeed);
            this.controlContainer2.Location = new System.Drawing.Point(0, 0);
            this.controlContainer2.Name = "controlContainer2";
            this.controlContainer2.Size = new System.Drawing.Size(341, 194);
            this.controlContainer2.TabIndex = 0;
            // 
            // playerSpeed
            // 
            this.playerSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playerSpeed.Location = new System.Drawing.Point(0, 0);
            this.playerSpeed.Name = "playerSpeed";
            this.playerSpeed.Size = new System.Drawing.Size(341, 194);
            this.playerSpeed.TabIndex = 0;
            // 
            // dockPanel_TransferLog
            // 
            this.dockPanel_TransferLog.Controls.Add(this.controlContainer3);
            this.dockPanel_TransferLog.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanel_TransferLog.ID = new System.Guid("cab40f16-edd2-420a-ba01-e272ee34c180");
            this.dockPanel_TransferLog.Location = new System.Drawing.Point(0, 249);
            this.dockPanel_TransferLog.Name = "dockPanel_TransferLog";
            this.dockPanel_TransferLog.OriginalSize = new System.Drawing.Size(350, 248);
            this.dockPanel_TransferLog.Options.AllowFloating = false;
            this.dockPanel_TransferLog.Options.FloatOnDblClick = false;
            this.dockPanel_TransferLog.Options.ShowAutoHideButton = false;
            this.dockPanel_TransferLog.Options.ShowCloseButton = false;
            this.dockPanel_TransferLog.Options.ShowMaximizeButton = false;
            this.dockPanel_TransferLog.Size = new System.Drawing.Size(350, 251);
            this.dockPanel_TransferLog.Text = "Transfer Log for selected device";
            // 
            // controlContainer3
            // 
            this.controlContainer3.Controls.Add(this.uTransferLogs);
            this.controlContainer3.Location = new System.Drawing.Point(5, 23);
            this.controlContainer3.Name = "controlContainer3";
            this.controlContainer3.Size = new System.Drawing.Size(341, 224);
            this.controlContainer3.TabIndex = 0;
            // 
            // uTransferLogs
            // 
            this.uTransferLogs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uTransferLogs.Location = new System.Drawing.Point(0, 0);
            this.uTransferLogs.Name = "uTransferLogs";
            this.uTransferLogs.Size = new System.Drawing.Size(341, 224);
            this.uTransferLogs.TabIndex = 0;
            // 
            // xtraTabbedMdiManager
            // 
            this.xtraTabbedMdiManager.HeaderButtons = DevExpress.XtraTab.TabButtons.None;
            this.xtraTabbedMdiManager.MdiParent = this;
            // 
            // FormTestEvent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1132, 770);
            this.Controls.Add(this.panelContainer1);
            this.Controls.Add(this.dockPanelConnections);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = "FormTestEvent";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Event test - Transfer and Play";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.dockPanelConnections.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Connections)).EndInit();
            this.layoutControl_Connections.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Connections)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Connections)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_TransferStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit_Play)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit_PrintLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit_ViewLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBarCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBarAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Connections)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.panelContainer1.ResumeLayout(false);
            this.panelContainer.ResumeLayout(false);
            this.dockPanelMap.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            this.dockPanelGraphics.ResumeLayout(false);
            this.controlContainer2.ResumeLayout(false);
            this.dockPanel_TransferLog.ResumeLayout(false);
            this.controlContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
