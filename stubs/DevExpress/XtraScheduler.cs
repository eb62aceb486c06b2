// Stand-in for DevExpress (DevExpress.XtraScheduler, .Drawing, .Services.Internal), written from the
// project's callers (the event editor's timeline and the date navigator). The scheduler control
// draws a timeline over LimitInterval: a header row a visible time scale, the appointments (rows of
// the data source read through the mappings, coloured by their label) and a selection bar of cells
// of the finest scale. It hit-tests, resizes appointments by their edges (AppointmentResizing /
// AppointmentResized), selects them, deletes them with the Delete key and raises its custom-draw
// and popup-menu events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraScheduler.Drawing;

namespace DevExpress.XtraScheduler
{
    public enum SchedulerViewType { Day, Week, Month, Timeline, WorkWeek, FullWeek, Gantt, Agenda, Year }
    public enum NavigationButtonVisibility { Auto, Always, Never }
    public enum AllowDisplayAppointmentForm { Auto, Never }
    public enum UsedAppointmentType { All, None, Recurring, NonRecurring, Custom, Appointment }
    public enum AppointmentContinueArrowDisplayType { Auto, Never, Arrow, ArrowWithText }
    public enum AppointmentTimeVisibility { Auto, Always, Never }
    public enum ResizedSide { AtStartTime, AtEndTime }
    public enum SchedulerHitTest { None, AppointmentContent, AppointmentResizingLeftEdge, AppointmentResizingRightEdge, SelectionBarCell, Cell, Timescale, Undefined }
    public enum SchedulerMenuItemId { DefaultMenu, AppointmentMenu, CustomCommand, NewAppointment, DeleteAppointment, OpenAppointment, GotoToday, SwitchViewMenu }

    public class TimeInterval
    {
        public TimeInterval() { }
        public TimeInterval(DateTime start, DateTime end) { Start = start; End = end; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public TimeSpan Duration { get { return End - Start; } }
        public bool Contains(DateTime t) { return t >= Start && t < End; }
    }

    public interface IPersistentObject
    {
        object GetRow(ISchedulerStorage storage);
    }

    /// <summary>A time span of one row of the data source.</summary>
    public class Appointment : IPersistentObject
    {
        readonly AppointmentStorage owner;
        DateTime start, end;
        string location, subject;
        internal Appointment(AppointmentStorage owner, object row) { this.owner = owner; Row = row; }
        internal object Row { get; private set; }
        public object Id { get; internal set; }
        public DateTime Start { get { return start; } set { start = value; owner.Write(this, owner.Mappings.Start, value); } }
        public DateTime End { get { return end; } set { end = value; owner.Write(this, owner.Mappings.End, value); } }
        public TimeSpan Duration { get { return end - start; } }
        public string Subject { get { return subject; } set { subject = value; owner.Write(this, owner.Mappings.Subject, value); } }
        public string Location { get { return location; } set { location = value; owner.Write(this, owner.Mappings.Location, value); } }
        public object LabelKey { get; internal set; }
        public object GetRow(ISchedulerStorage storage) { return Row; }
        internal void Load(DateTime s, DateTime e, string subj, string loc, object label) { start = s; end = e; subject = subj; location = loc; LabelKey = label; }
        internal Appointment CopyWith(DateTime s, DateTime e)
        {
            var a = new Appointment(owner, Row) { Id = Id };
            a.Load(s, e, subject, location, LabelKey);
            a.detached = true;
            return a;
        }
        internal bool detached;
    }

    public class AppointmentBaseCollection : List<Appointment> { }

    public class AppointmentMappingInfo
    {
        public string AppointmentId { get; set; }
        public string Start { get; set; }
        public string End { get; set; }
        public string Subject { get; set; }
        public string Label { get; set; }
        public string Location { get; set; }
        public string Description { get; set; }
    }

    public interface IAppointmentLabel
    {
        Color Color { get; }
        string DisplayName { get; }
        object Id { get; }
        void SetColor(Color color);
    }

    public interface IAppointmentLabelStorage : IEnumerable<IAppointmentLabel>
    {
        int Count { get; }
        void Clear();
        void Add(IAppointmentLabel label);
        IAppointmentLabel CreateNewLabel(object id, string displayName);
        IAppointmentLabel GetById(object id);
    }

    public class AppointmentLabel : IAppointmentLabel
    {
        public AppointmentLabel(object id, string displayName) { Id = id; DisplayName = displayName; Color = id is Color ? (Color)id : Color.LightSteelBlue; }
        public Color Color { get; private set; }
        public string DisplayName { get; private set; }
        public object Id { get; private set; }
        public void SetColor(Color color) { Color = color; }
    }

    public class AppointmentLabelCollection : IAppointmentLabelStorage
    {
        readonly List<IAppointmentLabel> list = new List<IAppointmentLabel>();
        public int Count { get { return list.Count; } }
        public void Clear() { list.Clear(); }
        public void Add(IAppointmentLabel label) { list.Add(label); }
        public IAppointmentLabel CreateNewLabel(object id, string displayName) { return new AppointmentLabel(id, displayName); }
        /// <summary>The label of a key: its id, its position, its colour or its name.</summary>
        public IAppointmentLabel GetById(object id)
        {
            if (id == null) return null;
            var l = list.FirstOrDefault(x => Equals(x.Id, id));
            if (l != null) return l;
            if (id is int && (int)id >= 0 && (int)id < list.Count) return list[(int)id];
            if (id is Color) return list.FirstOrDefault(x => x.Color.ToArgb() == ((Color)id).ToArgb());
            return list.FirstOrDefault(x => x.DisplayName == Convert.ToString(id));
        }
        public IEnumerator<IAppointmentLabel> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>The appointments: one a row of DataSource, read and written through Mappings.</summary>
    public class AppointmentStorage
    {
        object dataSource;
        readonly Dictionary<object, Appointment> byRow = new Dictionary<object, Appointment>();
        internal event EventHandler Changed;
        public AppointmentStorage() { Mappings = new AppointmentMappingInfo(); Labels = new AppointmentLabelCollection(); }
        public AppointmentMappingInfo Mappings { get; private set; }
        public IAppointmentLabelStorage Labels { get; private set; }
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                var old = dataSource as IBindingList;
                if (old != null) old.ListChanged -= OnListChanged;
                dataSource = value;
                var bl = value as IBindingList;
                if (bl != null) bl.ListChanged += OnListChanged;
                OnListChanged(this, null);
            }
        }
        void OnListChanged(object sender, ListChangedEventArgs e) { if (Changed != null) Changed(this, EventArgs.Empty); }
        IList Rows
        {
            get
            {
                var src = dataSource is IListSource ? ((IListSource)dataSource).GetList() : dataSource as IList;
                return src ?? new object[0];
            }
        }
        public int Count { get { return Rows.Count; } }
        public Appointment this[int index] { get { return Items[index]; } }

        /// <summary>The appointments of the rows, read afresh from the rows.</summary>
        public List<Appointment> Items
        {
            get
            {
                var result = new List<Appointment>();
                var seen = new HashSet<object>();
                foreach (var row in Rows.Cast<object>().ToList())
                {
                    if (row == null) continue;
                    Appointment a;
                    if (!byRow.TryGetValue(row, out a)) byRow[row] = a = new Appointment(this, row);
                    a.Id = Read(row, Mappings.AppointmentId);
                    a.Load(ToDate(Read(row, Mappings.Start)), ToDate(Read(row, Mappings.End)), Convert.ToString(Read(row, Mappings.Subject)), Convert.ToString(Read(row, Mappings.Location)), Read(row, Mappings.Label));
                    seen.Add(row);
                    result.Add(a);
                }
                foreach (var gone in byRow.Keys.Where(k => !seen.Contains(k)).ToList()) byRow.Remove(gone);
                return result;
            }
        }
        static DateTime ToDate(object v) { return v is DateTime ? (DateTime)v : v == null ? DateTime.MinValue : Convert.ToDateTime(v); }
        static object Read(object row, string member)
        {
            if (string.IsNullOrEmpty(member)) return null;
            var p = TypeDescriptor.GetProperties(row).Find(member, false);
            return p == null ? null : p.GetValue(row);
        }
        internal void Write(Appointment a, string member, object value)
        {
            if (a.detached || string.IsNullOrEmpty(member) || a.Row == null) return;
            var p = TypeDescriptor.GetProperties(a.Row).Find(member, false);
            if (p == null || p.IsReadOnly) return;
            try { p.SetValue(a.Row, p.PropertyType == typeof(string) ? Convert.ToString(value) : value); }
            catch (ArgumentException) { }
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
        internal bool Remove(Appointment a)
        {
            var list = Rows;
            if (list.IsReadOnly || list.IsFixedSize || !list.Contains(a.Row)) return false;
            list.Remove(a.Row);
            byRow.Remove(a.Row);
            return true;
        }
    }

    public interface ISchedulerStorage
    {
        AppointmentStorage Appointments { get; }
        AppointmentBaseCollection GetAppointments(DateTime start, DateTime end);
    }

    public class PersistentObjectCancelEventArgs : CancelEventArgs
    {
        public PersistentObjectCancelEventArgs(object obj) { Object = obj; }
        public object Object { get; private set; }
    }
    public delegate void PersistentObjectCancelEventHandler(object sender, PersistentObjectCancelEventArgs e);

    public class SchedulerDataStorage : Component, ISchedulerStorage
    {
        public SchedulerDataStorage() { Appointments = new AppointmentStorage(); }
        public AppointmentStorage Appointments { get; private set; }
        public event PersistentObjectCancelEventHandler AppointmentDeleting;
        /// <summary>The appointments that overlap the span.</summary>
        public AppointmentBaseCollection GetAppointments(DateTime start, DateTime end)
        {
            var r = new AppointmentBaseCollection();
            r.AddRange(Appointments.Items.Where(a => a.End > start && a.Start < end));
            return r;
        }
        internal bool Delete(Appointment a)
        {
            var e = new PersistentObjectCancelEventArgs(a);
            if (AppointmentDeleting != null) AppointmentDeleting(this, e);
            if (e.Cancel) return false;
            Appointments.Remove(a);
            return true;
        }
    }

    public abstract class TimeScale
    {
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public int Width { get; set; } = 50;
        public string DisplayFormat { get; set; }
        public abstract TimeSpan Span { get; }
    }

    public class TimeScaleFixedInterval : TimeScale
    {
        public TimeSpan Value { get; set; } = TimeSpan.FromHours(1);
        public override TimeSpan Span { get { return Value; } }
    }

    public class TimeScaleCollection : Collection<TimeScale>
    {
        public void AddRange(TimeScale[] scales) { foreach (var s in scales) Add(s); }
    }

    public class SelectionBarOptions { public bool Visible { get; set; } = true; public int Height { get; set; } = 20; }
    public class AppointmentDisplayOptions
    {
        public AppointmentContinueArrowDisplayType ContinueArrowDisplayType { get; set; }
        public AppointmentTimeVisibility StartTimeVisibility { get; set; }
        public AppointmentTimeVisibility EndTimeVisibility { get; set; }
    }

    public class SchedulerViewInfo
    {
        readonly SchedulerControl control;
        internal SchedulerViewInfo(SchedulerControl control) { this.control = control; }
        public SchedulerHitInfo CalcHitInfo(Point p, bool layoutOnly) { return control.HitTest(p); }
    }

    public abstract class SchedulerViewBase
    {
        internal SchedulerControl Control;
        public SchedulerViewInfo ViewInfo { get { return new SchedulerViewInfo(Control); } }
        public void SelectAppointment(Appointment appointment) { Control.Select(appointment); }
        public AppointmentBaseCollection SelectedAppointments { get { var r = new AppointmentBaseCollection(); if (Control.Selected != null) r.Add(Control.Selected); return r; } }
        public bool Enabled { get; set; } = true;
    }

    public class TimelineView : SchedulerViewBase
    {
        public TimeScaleCollection Scales { get; } = new TimeScaleCollection();
        public SelectionBarOptions SelectionBar { get; } = new SelectionBarOptions();
        public AppointmentDisplayOptions AppointmentDisplayOptions { get; } = new AppointmentDisplayOptions();
        public bool EnableInfiniteScrolling { get; set; }
        public bool ShowMoreButtons { get; set; }
        public bool TimelineScrollBarVisible { get; set; } = true;
    }

    public class SchedulerViewRepository
    {
        internal SchedulerViewRepository(SchedulerControl control) { TimelineView = new TimelineView { Control = control }; }
        public TimelineView TimelineView { get; private set; }
    }

    public class NavigationButtonOptions { public NavigationButtonVisibility Visibility { get; set; } }
    public class SchedulerOptionsView
    {
        public bool HideSelection { get; set; }
        public NavigationButtonOptions NavigationButtons { get; } = new NavigationButtonOptions();
    }
    public class SchedulerOptionsCustomization
    {
        public AllowDisplayAppointmentForm AllowDisplayAppointmentForm { get; set; }
        public UsedAppointmentType AllowAppointmentDrag { get; set; }
        public UsedAppointmentType AllowAppointmentDragBetweenResources { get; set; }
        public UsedAppointmentType AllowAppointmentResize { get; set; }
        public UsedAppointmentType AllowInplaceEditor { get; set; }
        public UsedAppointmentType AllowAppointmentDelete { get; set; }
        public bool AllowAppointmentMultiSelect { get; set; } = true;
    }
    public class DateNavigationBarOptions { public bool Visible { get; set; } = true; }

    public class SchedulerHitInfo
    {
        public SchedulerHitTest HitTest { get; internal set; }
        public SchedulerViewInfoBase ViewInfo { get; internal set; }
        public Point HitPoint { get; internal set; }
    }

    public class AppointmentResizeEventArgs : EventArgs
    {
        public AppointmentResizeEventArgs(Appointment source, Appointment edited, ResizedSide side) { SourceAppointment = source; EditedAppointment = edited; ResizedSide = side; Allow = true; }
        public Appointment SourceAppointment { get; private set; }
        public Appointment EditedAppointment { get; private set; }
        public ResizedSide ResizedSide { get; private set; }
        public bool Allow { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void AppointmentResizeEventHandler(object sender, AppointmentResizeEventArgs e);

    public class SchedulerMenuItem : DXMenuItem
    {
        public SchedulerMenuItem(string caption, SchedulerMenuItemId id) : base(caption) { Id = id; }
        public SchedulerMenuItemId Id { get; private set; }
    }

    public class SchedulerPopupMenu : DXMenuItem
    {
        public SchedulerPopupMenu(SchedulerMenuItemId id) { Id = id; Items = new List<DXMenuItem>(); }
        public SchedulerMenuItemId Id { get; private set; }
        public List<DXMenuItem> Items { get; private set; }
        public void RemoveMenuItem(SchedulerMenuItemId id)
        {
            Items.RemoveAll(i => (i is SchedulerMenuItem && ((SchedulerMenuItem)i).Id == id) || (i is SchedulerPopupMenu && ((SchedulerPopupMenu)i).Id == id));
        }
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(SchedulerPopupMenu menu) { Menu = menu; }
        public SchedulerPopupMenu Menu { get; private set; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class CustomDrawObjectEventArgs : EventArgs
    {
        readonly Action drawDefault;
        public CustomDrawObjectEventArgs(SchedulerViewInfoBase info, Rectangle bounds, GraphicsCache cache, Action drawDefault)
        {
            ObjectInfo = info; Bounds = bounds; Cache = cache; this.drawDefault = drawDefault;
        }
        public SchedulerViewInfoBase ObjectInfo { get; private set; }
        public Rectangle Bounds { get; private set; }
        public GraphicsCache Cache { get; private set; }
        public Graphics Graphics { get { return Cache.Graphics; } }
        public bool Handled { get; set; }
        public void DrawDefault() { drawDefault(); }
    }
    public delegate void CustomDrawObjectEventHandler(object sender, CustomDrawObjectEventArgs e);

    /// <summary>A timeline of appointments (see the file's head).</summary>
    public class SchedulerControl : Control
    {
        const int HeaderHeight = 20, AppointmentHeight = 24, EdgeGrip = 4;
        readonly HScrollBar scroll;
        int updating;
        Appointment resizing; ResizedSide resizeSide; Appointment resizeCopy;
        public SchedulerControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            BackColor = Color.White;
            DataStorage = new SchedulerDataStorage();
            DataStorage.Appointments.Changed += (s, e) => { if (updating == 0) Invalidate(); };
            Views = new SchedulerViewRepository(this);
            OptionsView = new SchedulerOptionsView();
            OptionsCustomization = new SchedulerOptionsCustomization();
            DateNavigationBar = new DateNavigationBarOptions();
            var now = DateTime.Today;
            LimitInterval = new TimeInterval(now, now.AddDays(1));
            scroll = new HScrollBar { Dock = DockStyle.Bottom, Visible = false };
            scroll.ValueChanged += (s, e) => Invalidate();
            Controls.Add(scroll);
        }
        public SchedulerDataStorage DataStorage { get; set; }
        public SchedulerViewRepository Views { get; private set; }
        public TimelineView TimelineView { get { return Views.TimelineView; } }
        public SchedulerViewType ActiveViewType { get; set; } = SchedulerViewType.Timeline;
        public SchedulerViewBase ActiveView { get { return Views.TimelineView; } }
        public SchedulerOptionsView OptionsView { get; private set; }
        public SchedulerOptionsCustomization OptionsCustomization { get; private set; }
        public DateNavigationBarOptions DateNavigationBar { get; private set; }
        public TimeInterval LimitInterval { get; private set; }
        public DateTime Start { get { return LimitInterval.Start; } set { var d = LimitInterval.Duration; LimitInterval.Start = value; LimitInterval.End = value + d; Invalidate(); } }
        public event AppointmentResizeEventHandler AppointmentResizing;
        public event AppointmentResizeEventHandler AppointmentResized;
        public event CustomDrawObjectEventHandler CustomDrawAppointment;
        public event CustomDrawObjectEventHandler CustomDrawAppointmentBackground;
        public event CustomDrawObjectEventHandler CustomDrawTimeCell;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        internal Appointment Selected { get; private set; }

        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (updating > 0) updating--; Invalidate(); }
        internal void Select(Appointment a) { Selected = a; Invalidate(); }
        protected virtual void RaiseBeforeDispose() { }
        protected override void Dispose(bool disposing) { if (disposing) RaiseBeforeDispose(); base.Dispose(disposing); }

        IEnumerable<TimeScale> EnabledScales { get { return TimelineView.Scales.Where(s => s.Enabled); } }
        TimeScale BaseScale { get { return EnabledScales.OrderBy(s => s.Span).FirstOrDefault(); } }
        TimeSpan CellSpan { get { var b = BaseScale; return b == null || b.Span <= TimeSpan.Zero ? TimeSpan.FromHours(1) : b.Span; } }
        int CellCount { get { return Math.Max(1, (int)Math.Ceiling(LimitInterval.Duration.Ticks / (double)CellSpan.Ticks)); } }

        /// <summary>Pixels a base cell: the scale's width, widened so the whole interval fills the control.</summary>
        double CellWidth
        {
            get
            {
                var b = BaseScale;
                double w = b == null ? 50 : Math.Max(1, b.Width);
                return Math.Max(w, ClientSize.Width / (double)CellCount);
            }
        }
        int TotalWidth { get { return (int)Math.Ceiling(CellWidth * CellCount); } }
        int XOf(DateTime t) { return (int)Math.Round((t - LimitInterval.Start).Ticks / (double)CellSpan.Ticks * CellWidth) - (scroll.Visible ? scroll.Value : 0); }
        DateTime TimeOf(int x) { return LimitInterval.Start + TimeSpan.FromTicks((long)((x + (scroll.Visible ? scroll.Value : 0)) / CellWidth * CellSpan.Ticks)); }
        int HeadersHeight { get { return EnabledScales.Count(s => s.Visible) * HeaderHeight; } }
        Rectangle SelectionBarBounds
        {
            get
            {
                int bottom = ClientSize.Height - (scroll.Visible ? scroll.Height : 0);
                return TimelineView.SelectionBar.Visible ? new Rectangle(0, bottom - TimelineView.SelectionBar.Height, ClientSize.Width, TimelineView.SelectionBar.Height) : new Rectangle(0, bottom, ClientSize.Width, 0);
            }
        }

        void UpdateScroll()
        {
            int over = TotalWidth - ClientSize.Width;
            bool want = TimelineView.TimelineScrollBarVisible && over > 0;
            if (scroll.Visible != want) scroll.Visible = want;
            if (want) { scroll.Maximum = over + scroll.LargeChange - 1; if (scroll.Value > over) scroll.Value = over; }
        }

        /// <summary>The appointments with their rectangles, stacked in lanes so that none overlap.</summary>
        List<AppointmentViewInfo> LayOutAppointments()
        {
            var result = new List<AppointmentViewInfo>();
            var laneEnds = new List<DateTime>();
            int top = HeadersHeight + 2;
            foreach (var a in DataStorage.Appointments.Items.OrderBy(x => x.Start))
            {
                int lane = laneEnds.FindIndex(end => end <= a.Start);
                if (lane < 0) { lane = laneEnds.Count; laneEnds.Add(a.End); } else laneEnds[lane] = a.End;
                var shown = a == resizing && resizeCopy != null ? resizeCopy : a;
                int x0 = XOf(shown.Start), x1 = XOf(shown.End);
                result.Add(new AppointmentViewInfo(a, new Rectangle(x0, top + lane * (AppointmentHeight + 2), Math.Max(2, x1 - x0), AppointmentHeight)));
            }
            return result;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            UpdateScroll();
            var g = e.Graphics;
            using (var cache = new GraphicsCache(g))
            {
                int y = 0;
                foreach (var scale in EnabledScales.Where(s => s.Visible).OrderByDescending(s => s.Span))
                {
                    for (var t = LimitInterval.Start; t < LimitInterval.End; t += scale.Span)
                    {
                        var r = new Rectangle(XOf(t), y, XOf(t + scale.Span) - XOf(t), HeaderHeight);
                        if (r.Right < 0 || r.Left > ClientSize.Width) continue;
                        var info = new TimeCell(new TimeInterval(t, t + scale.Span), r);
                        var args = new CustomDrawObjectEventArgs(info, r, cache, () => DrawHeaderCell(g, r, t, scale));
                        if (CustomDrawTimeCell != null) CustomDrawTimeCell(this, args);
                        if (!args.Handled) DrawHeaderCell(g, r, t, scale);
                    }
                    y += HeaderHeight;
                }
                foreach (var info in LayOutAppointments())
                {
                    var r = info.Bounds;
                    var bg = new CustomDrawObjectEventArgs(info, r, cache, () => DrawAppointmentBackground(g, info));
                    if (CustomDrawAppointmentBackground != null) CustomDrawAppointmentBackground(this, bg);
                    if (!bg.Handled) DrawAppointmentBackground(g, info);
                    var fg = new CustomDrawObjectEventArgs(info, r, cache, () => DrawAppointmentText(g, info));
                    if (CustomDrawAppointment != null) CustomDrawAppointment(this, fg);
                    if (!fg.Handled) DrawAppointmentText(g, info);
                    if (info.Appointment == Selected && !OptionsView.HideSelection) g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width - 1, r.Height - 1);
                }
                var bar = SelectionBarBounds;
                if (bar.Height > 0)
                    for (int i = 0; i < CellCount; i++)
                    {
                        var t = LimitInterval.Start + TimeSpan.FromTicks(CellSpan.Ticks * i);
                        var r = new Rectangle(XOf(t), bar.Y, Math.Max(1, XOf(t + CellSpan) - XOf(t)), bar.Height);
                        if (r.Right < 0 || r.Left > ClientSize.Width) continue;
                        var info = new SelectionBarCell(new TimeInterval(t, t + CellSpan), r);
                        var args = new CustomDrawObjectEventArgs(info, r, cache, () => g.DrawRectangle(Pens.LightGray, r.X, r.Y, r.Width - 1, r.Height - 1));
                        if (CustomDrawTimeCell != null) CustomDrawTimeCell(this, args);
                        if (!args.Handled) args.DrawDefault();
                    }
            }
        }

        void DrawHeaderCell(Graphics g, Rectangle r, DateTime t, TimeScale scale)
        {
            g.FillRectangle(SystemBrushes.Control, r);
            g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
            TextRenderer.DrawText(g, t.ToString(scale.DisplayFormat ?? "HH:mm"), Font, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        void DrawAppointmentBackground(Graphics g, AppointmentViewInfo info)
        {
            var label = DataStorage.Appointments.Labels.GetById(info.Appointment.LabelKey);
            using (var b = new SolidBrush(label == null ? Color.LightSteelBlue : label.Color)) g.FillRectangle(b, info.Bounds);
            g.DrawRectangle(Pens.Gray, info.Bounds.X, info.Bounds.Y, info.Bounds.Width - 1, info.Bounds.Height - 1);
        }

        void DrawAppointmentText(Graphics g, AppointmentViewInfo info)
        {
            TextRenderer.DrawText(g, info.Appointment.Subject, Font, info.InnerBounds, Color.Black, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        /// <summary>What lies under a point: an appointment (its body or an edge), a selection-bar cell or a time cell.</summary>
        internal SchedulerHitInfo HitTest(Point p)
        {
            var hit = new SchedulerHitInfo { HitPoint = p, HitTest = SchedulerHitTest.None };
            var bar = SelectionBarBounds;
            if (bar.Contains(p))
            {
                var t = TimeOf(p.X);
                long i = (t - LimitInterval.Start).Ticks / CellSpan.Ticks;
                var start = LimitInterval.Start + TimeSpan.FromTicks(CellSpan.Ticks * i);
                hit.HitTest = SchedulerHitTest.SelectionBarCell;
                hit.ViewInfo = new SelectionBarCell(new TimeInterval(start, start + CellSpan), new Rectangle(XOf(start), bar.Y, XOf(start + CellSpan) - XOf(start), bar.Height));
                return hit;
            }
            var info = LayOutAppointments().LastOrDefault(a => a.Bounds.Contains(p));
            if (info != null)
            {
                hit.ViewInfo = info;
                hit.HitTest = p.X <= info.Bounds.Left + EdgeGrip ? SchedulerHitTest.AppointmentResizingLeftEdge
                            : p.X >= info.Bounds.Right - EdgeGrip ? SchedulerHitTest.AppointmentResizingRightEdge
                            : SchedulerHitTest.AppointmentContent;
                return hit;
            }
            if (p.Y < HeadersHeight) hit.HitTest = SchedulerHitTest.Timescale;
            else hit.HitTest = SchedulerHitTest.Cell;
            var ts = TimeOf(p.X);
            hit.ViewInfo = new TimeCell(new TimeInterval(ts, ts + CellSpan), Rectangle.Empty);
            return hit;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            var hit = HitTest(e.Location);
            var info = hit.ViewInfo as AppointmentViewInfo;
            if (info != null) Select(info.Appointment);
            if (e.Button == MouseButtons.Left && info != null && OptionsCustomization.AllowAppointmentResize != UsedAppointmentType.None
                && (hit.HitTest == SchedulerHitTest.AppointmentResizingLeftEdge || hit.HitTest == SchedulerHitTest.AppointmentResizingRightEdge))
            {
                resizing = info.Appointment;
                resizeSide = hit.HitTest == SchedulerHitTest.AppointmentResizingLeftEdge ? ResizedSide.AtStartTime : ResizedSide.AtEndTime;
                resizeCopy = resizing.CopyWith(resizing.Start, resizing.End);
            }
        }

        DateTime Snap(DateTime t)
        {
            long cells = (long)Math.Round((t - LimitInterval.Start).Ticks / (double)CellSpan.Ticks);
            return LimitInterval.Start + TimeSpan.FromTicks(CellSpan.Ticks * cells);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (resizing != null)
            {
                var t = Snap(TimeOf(e.X));
                var start = resizeSide == ResizedSide.AtStartTime ? t : resizing.Start;
                var end = resizeSide == ResizedSide.AtEndTime ? t : resizing.End;
                if (end <= start) return;
                var edited = resizing.CopyWith(start, end);
                var args = new AppointmentResizeEventArgs(resizing, edited, resizeSide);
                if (AppointmentResizing != null) AppointmentResizing(this, args);
                if (args.Allow) { resizeCopy = edited; Invalidate(); }
                return;
            }
            var hit = HitTest(e.Location);
            Cursor = hit.HitTest == SchedulerHitTest.AppointmentResizingLeftEdge || hit.HitTest == SchedulerHitTest.AppointmentResizingRightEdge ? Cursors.SizeWE : Cursors.Default;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (resizing != null)
            {
                var source = resizing; var edited = resizeCopy;
                resizing = null; resizeCopy = null;
                if (edited != null && (edited.Start != source.Start || edited.End != source.End))
                {
                    source.Start = edited.Start;
                    source.End = edited.End;
                    if (AppointmentResized != null) AppointmentResized(this, new AppointmentResizeEventArgs(source, source, resizeSide));
                }
                Invalidate();
            }
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Right) ShowMenu(e.Location);
        }

        void ShowMenu(Point p)
        {
            var hit = HitTest(p);
            var info = hit.ViewInfo as AppointmentViewInfo;
            var menu = new SchedulerPopupMenu(info != null ? SchedulerMenuItemId.AppointmentMenu : SchedulerMenuItemId.DefaultMenu);
            if (info != null)
            {
                var appointment = info.Appointment;
                var delete = new SchedulerMenuItem("Delete", SchedulerMenuItemId.DeleteAppointment);
                delete.Click += (s, e) => DeleteAppointment(appointment);
                menu.Items.Add(delete);
            }
            if (PopupMenuShowing != null) PopupMenuShowing(this, new PopupMenuShowingEventArgs(menu));
            if (menu.Items.Count == 0) return;
            var strip = new ContextMenuStrip();
            foreach (var item in menu.Items) strip.Items.Add(item.ToMenuItem());
            strip.Show(this, p);
        }

        void DeleteAppointment(Appointment a)
        {
            if (DataStorage.Delete(a) && Selected == a) Selected = null;
            Invalidate();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Delete && Selected != null) DeleteAppointment(Selected);
        }
    }

    public class DateRange
    {
        public DateRange(DateTime day) : this(day.Date, day.Date.AddDays(1)) { }
        public DateRange(DateTime start, DateTime end) { Start = start; End = end; }
        public DateTime Start { get; private set; }
        public DateTime End { get; private set; }
    }

    public class DateRangeCollection : Collection<DateRange> { }

    /// <summary>A month calendar whose selection is the span of its selected ranges.</summary>
    public class DateNavigator : MonthCalendar
    {
        public DateNavigator() { MaxSelectionCount = 366; SelectedRanges = new DateRangeCollection(); DateSelected += (s, e) => SyncRanges(); }
        public DateRangeCollection SelectedRanges { get; private set; }
        public DateTime DateTime { get { return SelectionStart; } set { SetDate(value); } }
        /// <summary>Shows the selected ranges as the calendar's selection.</summary>
        public void LayoutChanged()
        {
            if (SelectedRanges.Count == 0) return;
            var start = SelectedRanges.Min(r => r.Start);
            var end = SelectedRanges.Max(r => r.End).AddDays(-1);
            SelectionRange = new SelectionRange(start, end < start ? start : end);
        }
        void SyncRanges()
        {
            SelectedRanges.Clear();
            for (var d = SelectionStart.Date; d <= SelectionEnd.Date; d = d.AddDays(1)) SelectedRanges.Add(new DateRange(d));
        }
    }
}

namespace DevExpress.XtraScheduler.Drawing
{
    public abstract class SchedulerViewInfoBase
    {
        protected SchedulerViewInfoBase(Rectangle bounds) { Bounds = bounds; }
        public Rectangle Bounds { get; private set; }
        public Rectangle InnerBounds { get { return Rectangle.Inflate(Bounds, -2, -2); } }
        public bool Selected { get; set; }
    }

    public class TimeCell : SchedulerViewInfoBase
    {
        public TimeCell(DevExpress.XtraScheduler.TimeInterval interval, Rectangle bounds) : base(bounds) { Interval = interval; }
        public DevExpress.XtraScheduler.TimeInterval Interval { get; private set; }
    }

    public class SelectionBarCell : TimeCell
    {
        public SelectionBarCell(DevExpress.XtraScheduler.TimeInterval interval, Rectangle bounds) : base(interval, bounds) { }
    }

    public class AppointmentViewInfo : SchedulerViewInfoBase
    {
        public AppointmentViewInfo(DevExpress.XtraScheduler.Appointment appointment, Rectangle bounds) : base(bounds) { Appointment = appointment; }
        public DevExpress.XtraScheduler.Appointment Appointment { get; private set; }
    }
}

namespace DevExpress.XtraScheduler.Services.Internal
{
    /// <summary>Gives the order in which appointments are laid out.</summary>
    public interface IExternalAppointmentCompareService
    {
        IComparer<DevExpress.XtraScheduler.Appointment> Comparer { get; }
    }
}
