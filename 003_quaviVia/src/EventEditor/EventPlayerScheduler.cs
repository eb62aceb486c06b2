/*
 * Shows an EventPlayer's actions as appointments on a DevExpress timeline and keeps that timeline
 * in step with playback. The timeline has a one-second scale and a hidden 250 ms scale, whose
 * width is sized from the player's frame time. After both Player and InitScheduler have been set
 * up, player events (load, second change, frame-time change, end and action selection) update the
 * visible interval, trigger repaints and select appointments. Mouse handlers on the selection bar
 * seek the player, and on a global appointment they drag a crop start. Flags set in OnMouseDown
 * gate OnMouseMove and are cleared in OnMouseUp.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using quaviVia.Settings;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace quaviVia.EventEditor.Player
{
    internal class EventPlayerScheduler : SchedulerControl
    {
        /// <summary>
        /// Set by the Player setter, and never replaced after that.
        /// </summary>
        private EventPlayer player;

        /// <summary>
        /// Only the first non-null assignment has any effect; later ones are ignored. That
        /// assignment subscribes to the six player events that RaiseBeforeDispose later detaches,
        /// and binds the player's action list as the appointment source.
        /// </summary>
        public EventPlayer Player
        {
            set
            {
                if (player == null && value != null)
                {
                    player = value;

                    player.BeforeLoad += EventBeforeLoad;
                    player.Loaded += EventLoaded;
                    player.SecondChanged += EventSecondChanged;
                    player.FrameTimeChanged += EventFrameTimeChanged;
                    player.ActionSelected += EventActionSelected;
                    player.Ended += EventEnded;

                    player.ActionsDataSource.SyncObject = this;
                    DataStorage.Appointments.DataSource = player.ActionsDataSource;
                }
            }
        }

        /// <summary>
        /// Fill colour for selection-bar cells inside the current second that do not hold the
        /// playback position.
        /// </summary>
        private readonly Color selectionColorSecond;
        /// <summary>
        /// Fill colour for the selection-bar cell that holds the current playback position.
        /// </summary>
        private readonly Color selectionColorFrame;

        /// <summary>
        /// Set by OnMouseDown only when the press lands on a cell of the current second; it lets
        /// OnMouseMove scrub the player.
        /// </summary>
        private bool allowMouseMovingSelectionBar;
        /// <summary>
        /// Set by OnMouseDown when the press hits a global action's crop marker; it lets
        /// OnMouseMove move CropStart and lets OnMouseUp commit it.
        /// </summary>
        private bool allowMouseMovingGlobalAppointment;

        /// <summary>
        /// Re-entrancy guard for DoRefresh.
        /// </summary>
        private bool isRefreshing;

        private bool eventLoaded => player != null && player.EventLoaded;

        private DateTime ReferenceTimeStart => player.ReferenceTime;

        /// <summary>
        /// One frame past the end of the event. For example, with TotalTime 10000 and FrameTime 40
        /// it is ReferenceTime plus 10040 ms; this is the bound used for hit tests and resizing.
        /// </summary>
        private DateTime ReferenceTimeEnd => player.ReferenceTime.AddMilliseconds(player.TotalTime + player.FrameTime);

        /// <summary>
        /// End of the event without the extra frame; resized appointments are clamped to this
        /// value.
        /// </summary>
        private DateTime RealTimeEnd => player.ReferenceTime.AddMilliseconds(player.TotalTime);

        /// <summary>
        /// Depends on InitScheduler having added the seconds scale first, at index 0; it is null
        /// before that.
        /// </summary>
        private TimeScale timeScaleSeconds => (TimelineView.Scales.Count != 0) ? TimelineView.Scales[0] : null;

        /// <summary>
        /// Index 1 is the 250 ms scale added second by InitScheduler; it is null until both scales
        /// exist.
        /// </summary>
        private TimeScale timeScaleMiliseconds => (TimelineView.Scales.Count >= 2) ? TimelineView.Scales[1] : null;

        public EventPlayerScheduler()
        {
            selectionColorSecond = Color.Green;
            selectionColorFrame = default(Color).GetHexaColor("00BB00");
        }

        /// <summary>
        /// Configures a timeline in which appointments can only be resized, never dragged, edited
        /// in place or opened in a form. It also adds the two scales, maps PlayerAction properties
        /// to appointment fields, creates one coloured label per ActionTypeColors value and
        /// attaches the drawing, resize and menu handlers.
        /// </summary>
        public void InitScheduler()
        {
            ActiveViewType = SchedulerViewType.Timeline;

            DateNavigationBar.Visible = false;

            Views.TimelineView.SelectionBar.Visible = true;
            OptionsView.HideSelection = true;
            OptionsView.NavigationButtons.Visibility = NavigationButtonVisibility.Never;
            OptionsCustomization.AllowDisplayAppointmentForm = AllowDisplayAppointmentForm.Never;
            OptionsCustomization.AllowAppointmentDrag = UsedAppointmentType.None;
            OptionsCustomization.AllowAppointmentDragBetweenResources = UsedAppointmentType.None;
            OptionsCustomization.AllowAppointmentResize = UsedAppointmentType.Appointment;
            OptionsCustomization.AllowInplaceEditor = UsedAppointmentType.None;
            OptionsCustomization.AllowAppointmentMultiSelect = false;

            TimeScaleFixedInterval secondsScale = new TimeScaleFixedInterval
            {
                Value = TimeSpan.FromSeconds(1),
                DisplayFormat = "mm:ss"
            };

            TimeScaleFixedInterval millisecondsScale = new TimeScaleFixedInterval
            {
                Value = TimeSpan.FromMilliseconds(250),
                Visible = false
            };

            // A placeholder 30-second window, from 00:00:01 to 00:00:30 today; EventLoaded
            // replaces it with the player's reference time once an event loads.
            LimitInterval.Start = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 1);
            LimitInterval.End = LimitInterval.Start.AddSeconds(29);

            // The scales are cleared first so that the seconds scale sits at index 0 and the
            // millisecond scale at index 1, as timeScaleSeconds and timeScaleMiliseconds expect.
            TimelineView.Scales.Clear();
            TimelineView.Scales.Add(secondsScale);
            TimelineView.Scales.Add(millisecondsScale);

            TimelineView.EnableInfiniteScrolling = false;
            TimelineView.AppointmentDisplayOptions.ContinueArrowDisplayType = AppointmentContinueArrowDisplayType.Auto;
            TimelineView.AppointmentDisplayOptions.StartTimeVisibility = AppointmentTimeVisibility.Never;
            TimelineView.AppointmentDisplayOptions.EndTimeVisibility = AppointmentTimeVisibility.Never;
            TimelineView.ShowMoreButtons = false;
            TimelineView.TimelineScrollBarVisible = true;

            // These strings name PlayerAction properties. Label reads Color, which must match one
            // of the labels built below, and Location carries the "cropped" marker written by
            // OnMouseMove.
            DataStorage.Appointments.Mappings.AppointmentId = "ID";
            DataStorage.Appointments.Mappings.Start = "StartTime";
            DataStorage.Appointments.Mappings.End = "EndTime";
            DataStorage.Appointments.Mappings.Subject = "Name";
            DataStorage.Appointments.Mappings.Label = "Color";
            DataStorage.Appointments.Mappings.Location = "Location";

            IAppointmentLabelStorage labelStorage = DataStorage.Appointments.Labels;
            labelStorage.Clear();
            // Each enum value becomes a label whose id is the value itself, so an action's Color
            // value picks the label with that colour.
            foreach (string eventName in Enum.GetNames(typeof(ActionTypeColors)))
            {
                ActionTypeColors color = (ActionTypeColors)Enum.Parse(typeof(ActionTypeColors), eventName);
                IAppointmentLabel label = labelStorage.CreateNewLabel(color, color.ToString());
                label.SetColor(color.GetColor());
                labelStorage.Add(label);
            }

            // Every appointment deletion goes through RemoveEventAction, which either removes the
            // action from the player or cancels the deletion.
            DataStorage.AppointmentDeleting += RemoveEventAction;

            CustomDrawTimeCell += OnCustomDrawTimeCell;
            AppointmentResizing += OnAppointmentResizing;
            AppointmentResized += OnAppointmentResized;
            CustomDrawAppointment += OnCustomDrawAppointment;
            CustomDrawAppointmentBackground += OnCustomDrawAppointmentBackground;
            PopupMenuShowing += OnPopupMenuShowing;
        }

        /// <summary>
        /// The millisecond scale width depends on Width, so it is recomputed on each resize.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            SetScaleWidth();
        }

        /// <summary>
        /// Clears Selected on every cell so the built-in selection highlight never appears. The
        /// only cells painted specially are selection-bar cells inside the loaded event's range
        /// that belong to the player's current second.
        /// </summary>
        private void OnCustomDrawTimeCell(object sender, CustomDrawObjectEventArgs e)
        {
            if (e.ObjectInfo is SelectionBarCell)
            {
                SelectionBarCell cellViewInfo = (SelectionBarCell)e.ObjectInfo;
                cellViewInfo.Selected = false;

                if (!eventLoaded)
                    return;

                if (cellViewInfo.Interval.Start < ReferenceTimeStart)
                    return;

                if (cellViewInfo.Interval.End > ReferenceTimeEnd)
                    return;

                // The offset is truncated to whole seconds; a cell starting 2.75 s after the
                // reference counts as second 2.
                int cellSecond = (int)(cellViewInfo.Interval.Start - ReferenceTimeStart).TotalSeconds;
                if (cellSecond == player.CurrentSecond)
                {
                    double cellMilliseconds = (cellViewInfo.Interval.Start - ReferenceTimeStart).TotalMilliseconds;
                    double cellMillisecondsEnd = (cellViewInfo.Interval.End - ReferenceTimeStart).TotalMilliseconds;
                    // The playback position in milliseconds is CurrentSecond times 1000 plus
                    // DiffFrameTime. For example, second 3 with DiffFrameTime 500 gives 3500,
                    // which falls in the cell spanning 3500 to 3750.
                    double playerMilliseconds = TimeSpan.FromSeconds(player.CurrentSecond).TotalMilliseconds + player.DiffFrameTime;
                    bool isFrame = playerMilliseconds >= cellMilliseconds && playerMilliseconds < cellMillisecondsEnd;

                    // The default look is drawn first and then covered with the fill; Handled
                    // keeps the scheduler from drawing the cell again.
                    e.DrawDefault();

                    Rectangle cellRectangle = e.Bounds;
                    if (isFrame)
                        e.Cache.FillRectangle(selectionColorFrame, cellRectangle);
                    else
                        e.Cache.FillRectangle(selectionColorSecond, cellRectangle);
                    e.Handled = true;
                }
            }
            else if (e.ObjectInfo is TimeCell)
            {
                TimeCell cellViewInfo = (TimeCell)e.ObjectInfo;
                cellViewInfo.Selected = false;
            }
        }

        /// <summary>
        /// A press on a selection-bar cell of the current second arms scrubbing. A press on an
        /// appointment clears the selection of actions on its camera, then either seeks into a
        /// non-global action or checks whether the press grabbed a global action's crop marker; in
        /// both cases the action is then selected in the player.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            if (!eventLoaded)
                return;

            Point p = new Point(e.X, e.Y);
            SchedulerHitInfo hitInfo = ActiveView.ViewInfo.CalcHitInfo(p, false);

            if (hitInfo.HitTest == SchedulerHitTest.SelectionBarCell)
            {
                SelectionBarCell cellViewInfo = (SelectionBarCell)hitInfo.ViewInfo;

                if (cellViewInfo.Interval.Start < ReferenceTimeStart)
                    return;

                if (cellViewInfo.Interval.End > ReferenceTimeEnd)
                    return;

                int cellSecond = (int)(cellViewInfo.Interval.Start - ReferenceTimeStart).TotalSeconds;
                if (cellSecond == player.CurrentSecond)
                {
                    allowMouseMovingSelectionBar = true;
                    return;
                }
            }
            else if (hitInfo.HitTest == SchedulerHitTest.AppointmentContent)
            {
                AppointmentViewInfo viewInfoObject = hitInfo.ViewInfo as AppointmentViewInfo;
                Appointment appointment = viewInfoObject.Appointment;
                PlayerAction playerAction = appointment.GetRow(DataStorage) as PlayerAction;
                if (playerAction == null)
                    return;

                player.UnselectAllActions(playerAction.Camera, true);

                if (!playerAction.IsGlobal)
                {
                    // Clamps playback into the action's last frame range. For example, with Start
                    // 2000, End 5000, FrameTime 40 and a current time of 6000, the player seeks to
                    // 4960.
                    if (player.CurrentTime < playerAction.Start)
                        player.SeekTime(playerAction.Start);
                    else if (player.CurrentTime > playerAction.End - player.FrameTime)
                        player.SeekTime(playerAction.End - player.FrameTime);
                }
                else
                {
                    GlobalPlayerAction globalAction = playerAction as GlobalPlayerAction;

                    Rectangle rec = viewInfoObject.InnerBounds;
                    // The crop marker's x position and a frame-sized tolerance are both obtained
                    // by rescaling action times onto the appointment's inner bounds. The press
                    // grabs the marker only when e.X lies within start ± frameTime.
                    int start = (int)Conversion.RescaleDouble(globalAction.Start, globalAction.End, globalAction.CropStart, rec.X, rec.X + rec.Width);
                    int frameTime = (int)Conversion.RescaleDouble(globalAction.Start, globalAction.End, player.FrameTime, rec.X, rec.X + rec.Width);
                    if (e.X >= start - frameTime && e.X <= start + frameTime)
                    {
                        allowMouseMovingGlobalAppointment = true;
                        if (globalAction.ActionType != ActionType.Audio)
                        {
                            // Inside and outside views exclude each other: if the other view
                            // type's first action is already cropped past its first frame, the
                            // drag is refused and a warning is shown. Audio actions skip this
                            // check.
                            ActionType otherActionType = (globalAction.ActionType == ActionType.InsideView) ?
                                ActionType.OutsideView :
                                ActionType.InsideView;

                            List<PlayerAction> otherActions = player.ActionsDataSource
                                .Where(item => item.ActionType == otherActionType).ToList();
                            if (otherActions.Count != 0)
                            {
                                GlobalPlayerAction globalOtherAction = otherActions[0] as GlobalPlayerAction;
                                if (globalOtherAction != null && globalOtherAction.CropStart > player.FrameTime)
                                {
                                    allowMouseMovingGlobalAppointment = false;
                                    MessageBox.Show("Only one view can be cropped !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                }
                            }
                        }

                        // Cropping marks the one action OnMouseMove may change; OnMouseUp clears
                        // it on every global action.
                        if (allowMouseMovingGlobalAppointment)
                            globalAction.Cropping = true;
                    }

                }

                // The handler is detached so that EventActionSelected does not react to a
                // selection this control made itself.
                player.ActionSelected -= EventActionSelected;
                player.SelectAction(playerAction);
                player.ActionSelected += EventActionSelected;
            }
        }

        /// <summary>
        /// While scrubbing is armed, dragging over selection-bar cells seeks the player. While a
        /// crop drag is armed, moving over the cropping global appointment moves its CropStart to
        /// the pointer, snapped to whole frames.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (!eventLoaded)
                return;

            Point p = new Point(e.X, e.Y);
            SchedulerHitInfo hitInfo = ActiveView.ViewInfo.CalcHitInfo(p, false);

            if (hitInfo.HitTest == SchedulerHitTest.SelectionBarCell)
            {
                if (!allowMouseMovingSelectionBar)
                    return;

                SelectionBarCell cellViewInfo = (SelectionBarCell)hitInfo.ViewInfo;

                if (cellViewInfo.Interval.Start < ReferenceTimeStart)
                    return;

                if (cellViewInfo.Interval.End > ReferenceTimeEnd)
                    return;

                int cellSecond = (int)(cellViewInfo.Interval.Start - ReferenceTimeStart).TotalSeconds;
                // Within the current second, the player seeks to the cell's start unless that cell
                // already holds the playback position, so hovering the same cell does not seek
                // again.
                if (cellSecond == player.CurrentSecond)
                {
                    double cellMilliseconds = (cellViewInfo.Interval.Start - ReferenceTimeStart).TotalMilliseconds;
                    double cellMillisecondsEnd = (cellViewInfo.Interval.End - ReferenceTimeStart).TotalMilliseconds;
                    double playerMilliseconds = TimeSpan.FromSeconds(player.CurrentSecond).TotalMilliseconds + player.DiffFrameTime;
                    bool isFrame = playerMilliseconds >= cellMilliseconds && playerMilliseconds < cellMillisecondsEnd;

                    if (!isFrame)
                        player.SeekTime(cellMilliseconds);
                }
                else
                {
                    // Moving into a later second seeks to that second's start, and moving into an
                    // earlier one seeks to its last frame. For example, second 4 with FrameTime 40
                    // seeks to 4960 ms.
                    if (cellSecond > player.CurrentSecond)
                        player.SeekTime(TimeSpan.FromSeconds(cellSecond).TotalMilliseconds);
                    else
                        player.SeekTime(TimeSpan.FromSeconds(cellSecond + 1).TotalMilliseconds - player.FrameTime);
                }
            }
            else if (hitInfo.HitTest == SchedulerHitTest.AppointmentContent)
            {
                AppointmentViewInfo viewInfoObject = hitInfo.ViewInfo as AppointmentViewInfo;
                Appointment appointment = viewInfoObject.Appointment;
                PlayerAction playerAction = appointment.GetRow(DataStorage) as PlayerAction;
                if (playerAction == null)
                    return;

                if (!playerAction.IsGlobal)
                    return;

                if (!allowMouseMovingGlobalAppointment)
                    return;

                GlobalPlayerAction globalAction = playerAction as GlobalPlayerAction;
                if (!globalAction.Cropping)
                    return;

                Rectangle rec = viewInfoObject.InnerBounds;
                // Maps the pointer x back into the action's Start..End time, then floors the
                // result to a frame boundary with integer division. For example, 1234 with
                // FrameTime 40 becomes 30 × 40 = 1200.
                int start = (int)Conversion.RescaleDouble(rec.X, rec.X + rec.Width, e.X, globalAction.Start, globalAction.End);
                start = player.FrameTime * (start / player.FrameTime);
                globalAction.CropStart = start;
                // Location shows "cropped" only when the crop lies past the first frame; anything
                // at or below one frame counts as uncropped.
                if (start > player.FrameTime)
                    appointment.Location = "cropped";
                else
                    appointment.Location = string.Empty;

                Refresh();
            }
        }

        /// <summary>
        /// Commits a crop drag only when the release lands on appointment content; the drag flags
        /// are reset afterwards when an event is loaded.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            if (!eventLoaded)
                return;

            Point p = new Point(e.X, e.Y);
            SchedulerHitInfo hitInfo = ActiveView.ViewInfo.CalcHitInfo(p, false);

            if (hitInfo.HitTest == SchedulerHitTest.AppointmentContent)
            {
                if (allowMouseMovingGlobalAppointment)
                {
                    AppointmentViewInfo viewInfoObject = hitInfo.ViewInfo as AppointmentViewInfo;
                    Appointment appointment = viewInfoObject.Appointment;
                    PlayerAction playerAction = appointment.GetRow(DataStorage) as PlayerAction;
                    if (playerAction != null)
                    {
                        // The appointment's span is saved before the player is told the action
                        // starts at CropStartTime. The appointment and the action are then
                        // restored to that span, so the bar keeps its full length while the player
                        // holds the cropped start.
                        DateTime appStart = appointment.Start;
                        DateTime appEnd = appointment.End;

                        GlobalPlayerAction globalAction = playerAction as GlobalPlayerAction;
                        playerAction.StartTime = globalAction.CropStartTime;
                        playerAction.EndTime = appEnd;
                        player.ChangeActionTime(playerAction);

                        appointment.Start = appStart;
                        appointment.End = appEnd;
                        playerAction.StartTime = appointment.Start;
                        playerAction.EndTime = appointment.End;

                        // After the crop is committed, playback returns to time 0 and the action
                        // is selected again, with the ActionSelected handler detached around that
                        // call.
                        player.SeekTime(0);
                        player.ActionSelected -= EventActionSelected;
                        player.SelectAction(playerAction);
                        player.ActionSelected += EventActionSelected;
                    }

                    // Clears the Cropping mark on every global action, not just the one under the
                    // pointer.
                    foreach (PlayerAction pa in player.ActionsDataSource)
                    {
                        GlobalPlayerAction globalAction = pa as GlobalPlayerAction;
                        if (globalAction != null && globalAction.Cropping)
                            globalAction.Cropping = false;
                    }
                }
            }

            allowMouseMovingSelectionBar = false;
            allowMouseMovingGlobalAppointment = false;
        }

        /// <summary>
        /// Refuses any resize of a global action and any resize that starts before the reference
        /// time. An end past ReferenceTimeEnd sets Allow to false without returning, so the method
        /// still goes on to clamp the end.
        /// </summary>
        private void OnAppointmentResizing(object sender, AppointmentResizeEventArgs e)
        {
            if (!eventLoaded)
                return;

            PlayerAction playerAction = e.EditedAppointment.GetRow(DataStorage) as PlayerAction;
            if (playerAction == null)
                return;

            if (playerAction.IsGlobal)
            {
                e.Allow = false;
                e.Handled = true;
                return;
            }

            if (e.EditedAppointment.Start < ReferenceTimeStart)
            {
                e.Allow = false;
                e.Handled = true;
                return;
            }

            if ((e.EditedAppointment.End > ReferenceTimeEnd))
            {
                e.Allow = false;
                e.Handled = true;
            }

            // Clamps the end to the real end. For example, with TotalTime 10000, an end at
            // ReferenceTime plus 10040 ms becomes ReferenceTime plus 10000 ms.
            if (e.EditedAppointment.End > RealTimeEnd)
                e.EditedAppointment.End = RealTimeEnd;
        }

        /// <summary>
        /// Writes the new times into the action and tells the player. An action that reaches the
        /// real end is passed an explicit range ending at TotalTime plus FrameTime, so it covers
        /// the final frame. The player then seeks to the edited edge and the action is selected
        /// again.
        /// </summary>
        private void OnAppointmentResized(object sender, AppointmentResizeEventArgs e)
        {
            if (!eventLoaded)
                return;

            PlayerAction playerAction = e.EditedAppointment.GetRow(DataStorage) as PlayerAction;
            if (playerAction == null)
                return;

            if (playerAction.IsGlobal)
                return;

            playerAction.StartTime = e.EditedAppointment.Start;
            playerAction.EndTime = e.EditedAppointment.End;
            if (playerAction.EndTime < RealTimeEnd)
                player.ChangeActionTime(playerAction);
            else
                player.ChangeActionTime(playerAction, playerAction.Start, player.TotalTime + player.FrameTime);

            if (e.ResizedSide == ResizedSide.AtStartTime)
            {
                player.SeekTime(playerAction.Start);
            }
            else if (e.ResizedSide == ResizedSide.AtEndTime)
            {
                // Dragging the end seeks to the action's last frame, or to the player's last
                // position when the action runs to the end.
                if (playerAction.EndTime < RealTimeEnd)
                    player.SeekTime(playerAction.End - player.FrameTime);
                else
                    player.SeekLast();
            }

            player.UnselectAllActions(playerAction.Camera, true);
            player.ActionSelected -= EventActionSelected;
            player.SelectAction(playerAction);
            player.ActionSelected += EventActionSelected;
        }

        private void OnCustomDrawAppointment(object sender, CustomDrawObjectEventArgs e)
        {
        }

        /// <summary>
        /// Only global actions get custom backgrounds: the default background, a one-pixel gradient
        /// line at the frame-time position, and a band from that line to the crop start when
        /// CropStart is not zero.
        /// </summary>
        private void OnCustomDrawAppointmentBackground(object sender, CustomDrawObjectEventArgs e)
        {
            AppointmentViewInfo viewInfoObject = e.ObjectInfo as AppointmentViewInfo;
            if (viewInfoObject == null)
                return;

            GlobalPlayerAction playerAction = viewInfoObject.Appointment.GetRow(DataStorage) as GlobalPlayerAction;
            if (playerAction == null)
                return;

            e.DrawDefault();

            Rectangle rec = new Rectangle(
                viewInfoObject.Bounds.X + 2,
                viewInfoObject.Bounds.Y + 2,
                viewInfoObject.Bounds.Width - 4,
                viewInfoObject.Bounds.Height - 4);

            // The full timeline length including the trailing frame; FrameTime is rescaled against
            // it to place the line.
            double totalMilliseconds = (ReferenceTimeEnd - ReferenceTimeStart).TotalMilliseconds;

            int frameTime = (int)Conversion.RescaleDouble(0, totalMilliseconds, player.FrameTime, rec.X, rec.X + rec.Width);
            Color color = playerAction.Color.GetColor();

            Rectangle actionRec = new Rectangle(
                frameTime - 1,
                rec.Y,
                1,
                rec.Height);

            // A shape is painted only when it lies entirely within the inset bounds.
            if (rec.Contains(actionRec))
            {
                Brush brush = e.Cache.GetGradientBrush(actionRec, color, Color.Black, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                try { e.Cache.FillRectangle(brush, actionRec); }
                catch { }
            }

            if (playerAction.CropStart != 0)
            {
                // Unlike the line, the crop position is rescaled over the action's own Start..End
                // span.
                int cropStart = (int)Conversion.RescaleDouble(playerAction.Start, playerAction.End, playerAction.CropStart, rec.X, rec.X + rec.Width);
                Rectangle cropRec = new Rectangle(
                    frameTime - 1,
                    rec.Y,
                    cropStart - frameTime - 1,
                    rec.Height);

                if (rec.Contains(cropRec))
                {
                    Brush cropBrush = e.Cache.GetGradientBrush(cropRec, color, Color.Black, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                    try { e.Cache.FillRectangle(cropBrush, cropRec); }
                    catch { }
                }
            }

            // Handled stops the scheduler from drawing its background over the custom marks.
            e.Handled = true;
        }

        /// <summary>
        /// Menus other than the default one are emptied. The default menu keeps only CustomCommand
        /// items; ids are collected first and removed after the loop, so the items collection is
        /// not changed while it is being enumerated.
        /// </summary>
        private void OnPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.Menu.Id != SchedulerMenuItemId.DefaultMenu)
            {
                e.Menu.Items.Clear();
                return;
            }

            List<SchedulerMenuItemId> itemsToRemove = new List<SchedulerMenuItemId>();
            foreach (DXMenuItem item in e.Menu.Items)
            {
                if (item is SchedulerMenuItem)
                {
                    SchedulerMenuItem menu = (SchedulerMenuItem)item;
                    if (menu.Id != SchedulerMenuItemId.CustomCommand)
                        itemsToRemove.Add(menu.Id);
                }
                else if (item is SchedulerPopupMenu)
                {
                    SchedulerPopupMenu menu = (SchedulerPopupMenu)item;
                    if (menu.Id != SchedulerMenuItemId.CustomCommand)
                        itemsToRemove.Add(menu.Id);
                }
            }

            foreach (SchedulerMenuItemId id in itemsToRemove)
                e.Menu.RemoveMenuItem(id);
        }

        /// <summary>
        /// Detaches the six player events that the Player setter attached, before base disposal
        /// runs.
        /// </summary>
        protected override void RaiseBeforeDispose()
        {
            if (player != null)
            {
                player.BeforeLoad -= EventBeforeLoad;
                player.Loaded -= EventLoaded;
                player.SecondChanged -= EventSecondChanged;
                player.FrameTimeChanged -= EventFrameTimeChanged;
                player.ActionSelected -= EventActionSelected;
                player.Ended -= EventEnded;
            }

            base.RaiseBeforeDispose();
        }

        /// <summary>
        /// A deletion goes through only for a non-global action while an event is loaded, and the
        /// action is then removed from the player. Every other deletion, including one whose row is
        /// not a PlayerAction, is cancelled.
        /// </summary>
        private void RemoveEventAction(object sender, PersistentObjectCancelEventArgs e)
        {
            bool appointmentRemoved = false;

            Appointment appointment = e.Object as Appointment;
            if (appointment != null)
            {
                PlayerAction playerAction = appointment.GetRow(DataStorage) as PlayerAction;
                if (playerAction != null)
                {
                    if (eventLoaded && !playerAction.IsGlobal)
                    {
                        appointmentRemoved = true;
                        player.RemoveAction(playerAction, false);
                    }
                }
            }

            if (!appointmentRemoved)
                e.Cancel = true;
        }

        private void EventBeforeLoad(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Ignored when the args report that no event was loaded. Otherwise the visible interval
        /// becomes the reference time plus TotalSeconds + 1 seconds; for example, 9 seconds gives a
        /// 10-second window. The scale width is resized inside BeginUpdate and EndUpdate.
        /// </summary>
        private void EventLoaded(object sender, EventLoadedArgs e)
        {
            if (!e.eventLoaded)
                return;
            
            Action call = () =>
            {
                BeginUpdate();
                LimitInterval.Start = player.ReferenceTime;
                LimitInterval.End = LimitInterval.Start.AddSeconds(player.TotalSeconds + 1);
                SetScaleWidth();
                Refresh();
                EndUpdate();
            };
            ControlExt.SafeInvoke(this, call, true);
        }

        /// <summary>
        /// Second, frame-time and end notifications only need a repaint, since cell painting reads
        /// the player's state directly.
        /// </summary>
        private void EventSecondChanged(object sender, EventArgs e)
        {
            DoRefresh();
        }

        private void EventFrameTimeChanged(object sender, EventArgs e)
        {
            DoRefresh();
        }

        private void EventEnded(object sender, EventArgs e)
        {
            DoRefresh();
        }

        /// <summary>
        /// Detaches itself while working so that the selection it makes does not re-enter it. It
        /// finds the appointment whose action ID matches among those in the reference range,
        /// selects it, and clears the action selection on that action's camera.
        /// </summary>
        private void EventActionSelected(object sender, PlayerActionArgs e)
        {
            if (!eventLoaded)
                return;

            player.ActionSelected -= EventActionSelected;

            AppointmentBaseCollection appointments = DataStorage.GetAppointments(ReferenceTimeStart, ReferenceTimeEnd);
            Appointment appSelected = null;
            foreach (Appointment app in appointments)
            {
                PlayerAction playerAction = app.GetRow(DataStorage) as PlayerAction;
                if (playerAction != null && playerAction.ID == e.playerAction.ID)
                {
                    appSelected = app;
                    break;
                }
            }
            if (appSelected != null)
            {
                ActiveView.SelectAppointment(appSelected);
                player.UnselectAllActions(e.playerAction.Camera, true);
            }

            player.ActionSelected += EventActionSelected;
        }

        /// <summary>
        /// Sizes the millisecond scale as a share of one second's width. For example, Width 1100
        /// with TotalSeconds 10 gives 100 px per second; FrameTime 40 then gives 4 px, which is
        /// raised to the 10 px minimum. Integer division truncates each step.
        /// </summary>
        private void SetScaleWidth()
        {
            if (timeScaleMiliseconds == null)
                return;

            if (timeScaleSeconds == null)
                return;

            if (!eventLoaded)
                return;

            int width = Width / (player.TotalSeconds + 1);
            int millisecondsWidth = width * player.FrameTime / 1000;
            if (millisecondsWidth < 10)
                millisecondsWidth = 10;

            timeScaleMiliseconds.Width = millisecondsWidth;
        }

        /// <summary>
        /// isRefreshing drops any refresh request that arrives while one is already running through
        /// ControlExt.SafeInvoke, and is reset afterwards.
        /// </summary>
        private void DoRefresh()
        {
            if (isRefreshing)
                return;
            isRefreshing = true;

            Action call = () =>
            {
                Refresh();
            };
            ControlExt.SafeInvoke(this, call, true);

            isRefreshing = false;
        }
    }
}
