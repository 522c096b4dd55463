// Stand-in for the DevComponents DotNetBar schedule calendar (DevComponents.DotNetBar.Schedule.CalendarView and the
// types around it). Written from the program's own calls: a Windows Forms control that shows the displayed owners as
// rows and time as columns (the TimeLine, Day, Week, Month and Year views differ in range and slot length), paints the
// model's appointments as boxes in their category colours, keeps the date and owner selection, and raises the events
// the program handles (item click and double-click, mouse up with the appointment as sender, owner and date changes,
// and AppointmentViewChanged after an appointment is dragged to another time or owner).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.Schedule.Model;

namespace DevComponents.DotNetBar
{
    public enum eOrientation { Horizontal, Vertical }
    public enum eCornerType { Inherit, Square }

    /// <summary>The background settings of a control; the program only sets the corner type.</summary>
    public class ElementStyle
    {
        /// <summary>
        /// CornerType is only stored: this stub draws no background or corners from it.
        /// </summary>
        public eCornerType CornerType { get; set; }
    }
}

namespace DevComponents.DotNetBar.Schedule
{
    public enum eCalendarView { Day, Week, Month, Year, TimeLine }
    public enum eTimeLinePeriod { Minutes, Hours, Days }
    public enum eCondensedViewVisibility { Default, AllResources, SelectedResource, Hidden }
    public enum eTimeIndicatorVisibility { Hidden, AllResources }
    public enum eTimeIndicatorArea { All, TimeRule }
    public enum eAllDayDisplayMode { Auto, Fixed }

    /// <summary>A fill of one colour or of a gradient of two.</summary>
    public class ColorDef
    {
        public ColorDef(Color color) { Colors = new[] { color }; }
        public ColorDef(Color start, Color end) { Colors = new[] { start, end }; }
        internal Color[] Colors { get; }
    }

    public class AppointmentCategoryColor
    {
        public AppointmentCategoryColor(string colorName, Color textColor, Color borderColor, ColorDef backColor)
        {
            ColorName = colorName;
            TextColor = textColor;
            BorderColor = borderColor;
            BackColor = backColor;
        }
        internal string ColorName { get; }
        internal Color TextColor { get; }
        internal Color BorderColor { get; }
        internal ColorDef BackColor { get; }
    }

    /// <summary>The category colours by name; adding a name again replaces its colours.</summary>
    public class AppointmentCategoryColorCollection
    {
        private readonly Dictionary<string, AppointmentCategoryColor> byName = new Dictionary<string, AppointmentCategoryColor>();
        private readonly Control owner;
        internal AppointmentCategoryColorCollection(Control owner) { this.owner = owner; }
        public void Add(AppointmentCategoryColor color)
        {
            byName[color.ColorName ?? ""] = color;
            owner.Invalidate();
        }
        internal AppointmentCategoryColor Find(string name) =>
            name != null && byName.TryGetValue(name, out var c) ? c : null;
    }

    /// <summary>The owner keys shown as rows, in order.</summary>
    public class DisplayedOwnerCollection : Collection<string>
    {
        private readonly Control owner;
        internal DisplayedOwnerCollection(Control owner) { this.owner = owner; }
        protected override void InsertItem(int index, string item) { base.InsertItem(index, item); owner.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); owner.Invalidate(); }
    }

    public class TimeIndicator
    {
        private readonly Control owner;
        private DateTime indicatorTime = DateTime.Now;
        private eTimeIndicatorVisibility visibility = eTimeIndicatorVisibility.Hidden;
        internal TimeIndicator(Control owner) { this.owner = owner; }
        public DateTime IndicatorTime { get => indicatorTime; set { indicatorTime = value; owner.Invalidate(); } }
        public eTimeIndicatorVisibility Visibility { get => visibility; set { visibility = value; owner.Invalidate(); } }
        /// <summary>
        /// IndicatorArea and BorderColor are only stored here. OnPaint always draws the indicator
        /// as a fixed-colour line down the whole content area, whatever these hold.
        /// </summary>
        public eTimeIndicatorArea IndicatorArea { get; set; }
        public Color BorderColor { get; set; }
        public object Tag { get; set; }
    }

    /// <summary>The view of one appointment in a CalendarView; the sender of its item events.</summary>
    public class AppointmentView
    {
        internal AppointmentView(Appointment appointment) { Appointment = appointment; }
        public Appointment Appointment { get; }
        public bool IsSelected { get => Appointment.IsSelected; set => Appointment.IsSelected = value; }
    }

    /// <summary>The old and new date of a view's range or scroll position.</summary>
    public class DateChangeEventArgs : EventArgs
    {
        internal DateChangeEventArgs(DateTime oldValue, DateTime newValue) { OldValue = oldValue; NewValue = newValue; }
        internal DateTime OldValue { get; }
        internal DateTime NewValue { get; }
    }

    public class SelectedOwnerChangedEventArgs : EventArgs
    {
        internal SelectedOwnerChangedEventArgs(string oldValue, string newValue) { OldValue = oldValue; NewValue = newValue; }
        internal string OldValue { get; }
        internal string NewValue { get; }
    }

    /// <summary>Raised after an appointment was dragged: it is the selected one and holds its new times and owner.</summary>
    public class AppointmentViewChangedEventArgs : EventArgs
    {
        internal AppointmentViewChangedEventArgs(AppointmentView view, string oldOwnerKey, DateTime oldStartTime, DateTime oldEndTime)
        {
            AppointmentView = view;
            OldOwnerKey = oldOwnerKey;
            OldStartTime = oldStartTime;
            OldEndTime = oldEndTime;
        }
        internal AppointmentView AppointmentView { get; }
        internal string OldOwnerKey { get; }
        internal DateTime OldStartTime { get; }
        internal DateTime OldEndTime { get; }
    }

    public class CalendarView : Control
    {
        private const int SlotHeaderHeight = 20, PeriodHeaderHeight = 20, MaxSlots = 50000;

        private readonly HScrollBar hScroll = new HScrollBar();
        private readonly VScrollBar vScroll = new VScrollBar();
        private readonly ToolTip tip = new ToolTip();
        private readonly ConditionalWeakTable<Appointment, AppointmentView> views = new ConditionalWeakTable<Appointment, AppointmentView>();

        private eCalendarView selectedView = eCalendarView.Day;
        private DateTime timeLineStart = DateTime.Today, timeLineEnd = DateTime.Today.AddMonths(1), timeLineScroll = DateTime.Today;
        private DateTime dayViewDate = DateTime.Today;
        private DateTime weekStart = DateTime.Today, weekEnd = DateTime.Today.AddDays(6);
        private DateTime monthStart = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), monthEnd = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1);
        private DateTime yearStart = new DateTime(DateTime.Today.Year, 1, 1), yearEnd = new DateTime(DateTime.Today.Year, 12, 31);
        private eTimeLinePeriod timeLinePeriod = eTimeLinePeriod.Minutes;
        private int timeLineInterval = 30, timeLineColumnWidth = 50, timeLineHeight = 40, timeSlotDuration = 30, ownerTabWidth = 150;
        private bool showOnlyWorkDayHours, stretchRows, showPeriodHeader = true;
        private string selectedOwner;
        private bool settingScroll;
        private DateTime? selectionStart, selectionEnd;

        public CalendarView()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            BackColor = Color.White;
            CalendarModel = new CalendarModel();
            CalendarModel.Changed += (s, e) => Invalidate();
            DisplayedOwners = new DisplayedOwnerCollection(this);
            CategoryColors = new AppointmentCategoryColorCollection(this);
            TimeIndicator = new TimeIndicator(this);
            BackgroundStyle = new ElementStyle();
            hScroll.ValueChanged += (s, e) => OnHorizontalScroll();
            vScroll.ValueChanged += (s, e) => Invalidate();
            Controls.Add(hScroll);
            Controls.Add(vScroll);
        }

        // ---- events -------------------------------------------------------------------------------------------

        public event EventHandler<SelectedOwnerChangedEventArgs> SelectedOwnerChanged;
        public event EventHandler<DateChangeEventArgs> TimeLineViewStartDateChanged;
        public event EventHandler<DateChangeEventArgs> TimeLineViewEndDateChanged;
        public event EventHandler<DateChangeEventArgs> TimeLineViewScrollDateChanged;
        public event EventHandler<AppointmentViewChangedEventArgs> AppointmentViewChanged;
        /// <summary>Raised with the clicked AppointmentView as sender.</summary>
        public event EventHandler ItemClick;
        /// <summary>Raised with the double-clicked AppointmentView as sender.</summary>
        public event MouseEventHandler ItemDoubleClick;
        public event EventHandler ToolTipShowing;
        /// <summary>Mouse up, with the AppointmentView under the mouse as sender, or the control elsewhere.</summary>
        public new event MouseEventHandler MouseUp;

        // ---- model and look -----------------------------------------------------------------------------------

        public CalendarModel CalendarModel { get; }
        public DisplayedOwnerCollection DisplayedOwners { get; }
        public AppointmentCategoryColorCollection CategoryColors { get; }
        public TimeIndicator TimeIndicator { get; }
        public ElementStyle BackgroundStyle { get; }
        public VScrollBar VScrollBar => vScroll;

        /// <summary>
        /// Most settings from here to EnableDragCopy are only stored and have no effect on layout,
        /// painting or mouse handling in this stub. The exceptions are Is24HourFormat,
        /// TimeRulerFontSm and EnableDragDrop. In DotNetBar these settings change how the views are
        /// laid out and behave.
        /// </summary>
        public Size AutoScrollMinSize { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public bool Is24HourFormat { get; set; } = true;
        public bool LabelTimeSlots { get; set; }
        /// <summary>
        /// The key is only stored: nothing in this stub reads or checks it, so no licence state
        /// changes how the control runs.
        /// </summary>
        public string LicenseKey { get; set; }
        public int MultiUserTabHeight { get; set; } = 19;
        /// <summary>
        /// TimeRulerFont is never read here. Only TimeRulerFontSm, falling back to Font, is used
        /// for the slot header text.
        /// </summary>
        public Font TimeRulerFont { get; set; }
        public Font TimeRulerFontSm { get; set; }
        public eCalendarView YearViewLinkView { get; set; } = eCalendarView.Day;
        public eOrientation TimeLineMultiUserTabOrientation { get; set; }
        public eAllDayDisplayMode AllDayDisplayMode { get; set; }
        public int FixedAllDayPanelHeight { get; set; }
        public bool TimeLineCanExtendRange { get; set; }
        public eCondensedViewVisibility TimeLineCondensedViewVisibility { get; set; }
        public bool EnableDragDrop { get; set; } = true;
        /// <summary>
        /// EnableDragCopy is never read in this stub. A drag always moves the appointment and never
        /// copies it, whatever this holds.
        /// </summary>
        public bool EnableDragCopy { get; set; }

        public eCalendarView SelectedView { get => selectedView; set { selectedView = value; Invalidate(); } }
        public int TimeSlotDuration { get => timeSlotDuration; set { timeSlotDuration = Math.Max(1, value); Invalidate(); } }
        public bool ShowOnlyWorkDayHours { get => showOnlyWorkDayHours; set { showOnlyWorkDayHours = value; Invalidate(); } }
        public eTimeLinePeriod TimeLinePeriod { get => timeLinePeriod; set { timeLinePeriod = value; Invalidate(); } }
        public int TimeLineInterval { get => timeLineInterval; set { timeLineInterval = Math.Max(1, value); Invalidate(); } }
        public int TimeLineColumnWidth { get => timeLineColumnWidth; set { timeLineColumnWidth = Math.Max(4, value); Invalidate(); } }
        public int TimeLineHeight { get => timeLineHeight; set { timeLineHeight = Math.Max(8, value); Invalidate(); } }
        public int TimeLineMultiUserTabWidth { get => ownerTabWidth; set { ownerTabWidth = Math.Max(0, value); Invalidate(); } }
        public bool TimeLineStretchRowHeight { get => stretchRows; set { stretchRows = value; Invalidate(); } }
        public bool TimeLineShowPeriodHeader { get => showPeriodHeader; set { showPeriodHeader = value; Invalidate(); } }

        // ---- dates of the views -------------------------------------------------------------------------------

        public DateTime DayViewDate { get => dayViewDate; set { dayViewDate = value.Date; Invalidate(); } }
        public DateTime WeekViewStartDate { get => weekStart; set { weekStart = value.Date; Invalidate(); } }
        public DateTime WeekViewEndDate { get => weekEnd; set { weekEnd = value.Date; Invalidate(); } }
        public DateTime MonthViewStartDate { get => monthStart; set { monthStart = value.Date; Invalidate(); } }
        public DateTime MonthViewEndDate { get => monthEnd; set { monthEnd = value.Date; Invalidate(); } }
        public DateTime YearViewStartDate { get => yearStart; set { yearStart = value.Date; Invalidate(); } }
        public DateTime YearViewEndDate { get => yearEnd; set { yearEnd = value.Date; Invalidate(); } }

        public DateTime TimeLineViewStartDate
        {
            get => timeLineStart;
            set
            {
                var old = timeLineStart;
                timeLineStart = value;
                Invalidate();
                if (old != value) TimeLineViewStartDateChanged?.Invoke(this, new DateChangeEventArgs(old, value));
            }
        }

        public DateTime TimeLineViewEndDate
        {
            get => timeLineEnd;
            set
            {
                var old = timeLineEnd;
                timeLineEnd = value;
                Invalidate();
                if (old != value) TimeLineViewEndDateChanged?.Invoke(this, new DateChangeEventArgs(old, value));
            }
        }

        /// <summary>The time shown at the left edge of the timeline; setting it scrolls there.</summary>
        public DateTime TimeLineViewScrollStartDate
        {
            get => timeLineScroll;
            set
            {
                var old = timeLineScroll;
                if (selectedView == eCalendarView.TimeLine)
                {
                    UpdateLayout();
                    settingScroll = true;
                    try { SetScroll(hScroll, (int)TimeToX(value)); } finally { settingScroll = false; }
                }
                timeLineScroll = value;
                if (old != value) TimeLineViewScrollDateChanged?.Invoke(this, new DateChangeEventArgs(old, value));
            }
        }

        // ---- selection ----------------------------------------------------------------------------------------

        public string SelectedOwner
        {
            get => selectedOwner;
            set
            {
                if (selectedOwner == value) return;
                var old = selectedOwner;
                selectedOwner = value;
                EnsureOwnerVisible(value);
                Invalidate();
                SelectedOwnerChanged?.Invoke(this, new SelectedOwnerChangedEventArgs(old, value));
            }
        }

        public DateTime? DateSelectionStart { get => selectionStart; set { selectionStart = value; Invalidate(); } }
        public DateTime? DateSelectionEnd { get => selectionEnd; set { selectionEnd = value; Invalidate(); } }

        /// <summary>The views of the selected appointments.</summary>
        public List<AppointmentView> SelectedAppointments =>
            CalendarModel.Appointments.Where(a => a.IsSelected).Select(ViewOf).ToList();

        private AppointmentView ViewOf(Appointment a) => views.GetValue(a, x => new AppointmentView(x));

        // ---- layout -------------------------------------------------------------------------------------------

        private List<DateTime> slots = new List<DateTime>();
        private TimeSpan slotLength = TimeSpan.FromHours(1);
        private int slotWidth = 50, rowHeight = 40, headerHeight = SlotHeaderHeight, tabWidth = 150;
        private Rectangle content;
        private readonly List<KeyValuePair<AppointmentView, Rectangle>> boxes = new List<KeyValuePair<AppointmentView, Rectangle>>();

        private void Range(out DateTime from, out DateTime to, out TimeSpan step, out int width)
        {
            switch (selectedView)
            {
                case eCalendarView.TimeLine:
                    from = timeLineStart;
                    to = EndOf(timeLineEnd);
                    step = timeLinePeriod == eTimeLinePeriod.Minutes ? TimeSpan.FromMinutes(timeLineInterval)
                         : timeLinePeriod == eTimeLinePeriod.Hours ? TimeSpan.FromHours(timeLineInterval)
                         : TimeSpan.FromDays(timeLineInterval);
                    width = timeLineColumnWidth;
                    break;
                case eCalendarView.Week:
                    from = weekStart; to = EndOf(weekEnd); step = TimeSpan.FromMinutes(Math.Max(60, timeSlotDuration)); width = 40;
                    break;
                case eCalendarView.Month:
                    from = monthStart; to = EndOf(monthEnd); step = TimeSpan.FromDays(1); width = 36;
                    break;
                case eCalendarView.Year:
                    from = yearStart; to = EndOf(yearEnd); step = TimeSpan.FromDays(1); width = 18;
                    break;
                default:
                    from = dayViewDate; to = dayViewDate.AddDays(1); step = TimeSpan.FromMinutes(timeSlotDuration); width = 50;
                    break;
            }
            if (to <= from) to = from.AddDays(1);
        }

        /// <summary>A date without a time of day ends the range with its whole day.</summary>
        private static DateTime EndOf(DateTime end) => end.TimeOfDay == TimeSpan.Zero ? end.AddDays(1) : end;

        private bool IsWorkTime(DateTime slot)
        {
            if (CalendarModel.WorkDays.Count == 0) return true;
            var day = CalendarModel.WorkDays.Find(slot.DayOfWeek);
            if (day == null) return false;
            var t = slot.TimeOfDay;
            return t >= day.WorkStartTime.ToTimeSpan() && t < day.WorkEndTime.ToTimeSpan();
        }

        private void UpdateLayout()
        {
            Range(out var from, out var to, out var step, out var width);
            slotLength = step;
            slotWidth = width;
            slots = new List<DateTime>();
            bool onlyWork = showOnlyWorkDayHours && step < TimeSpan.FromDays(1);
            for (var t = from; t < to && slots.Count < MaxSlots; t += step)
                if (!onlyWork || IsWorkTime(t)) slots.Add(t);

            headerHeight = SlotHeaderHeight + (selectedView != eCalendarView.TimeLine || showPeriodHeader ? PeriodHeaderHeight : 0);
            tabWidth = Math.Min(ownerTabWidth, Math.Max(0, Width / 2));
            int sb = SystemInformation.HorizontalScrollBarHeight, vb = SystemInformation.VerticalScrollBarWidth;
            content = new Rectangle(tabWidth, headerHeight, Math.Max(1, Width - tabWidth - vb), Math.Max(1, Height - headerHeight - sb));
            rowHeight = timeLineHeight;
            if (stretchRows && DisplayedOwners.Count > 0 && DisplayedOwners.Count * rowHeight < content.Height)
                rowHeight = content.Height / DisplayedOwners.Count;

            hScroll.SetBounds(0, Height - sb, Width - vb, sb);
            vScroll.SetBounds(Width - vb, 0, vb, Height - sb);
            SetRange(hScroll, slots.Count * slotWidth, content.Width);
            SetRange(vScroll, DisplayedOwners.Count * rowHeight, content.Height);
        }

        private static void SetRange(ScrollBar bar, int total, int page)
        {
            bar.Minimum = 0;
            bar.Maximum = Math.Max(0, total - 1);
            bar.LargeChange = Math.Max(1, page);
            bar.SmallChange = Math.Max(1, page / 10);
            bar.Enabled = total > page;
            int max = Math.Max(0, total - page);
            if (bar.Value > max) bar.Value = max;
        }

        private static void SetScroll(ScrollBar bar, int value) =>
            bar.Value = Math.Max(bar.Minimum, Math.Min(value, Math.Max(bar.Minimum, bar.Maximum - bar.LargeChange + 1)));

        private void OnHorizontalScroll()
        {
            if (selectedView == eCalendarView.TimeLine && slots.Count > 0 && !settingScroll)
            {
                var old = timeLineScroll;
                timeLineScroll = XToTime(hScroll.Value);
                if (old != timeLineScroll) TimeLineViewScrollDateChanged?.Invoke(this, new DateChangeEventArgs(old, timeLineScroll));
            }
            Invalidate();
        }

        private int SlotIndex(DateTime t)
        {
            int i = slots.BinarySearch(t);
            return i >= 0 ? i : ~i - 1;
        }

        /// <summary>The position of a time along the time axis, counted from the first slot.</summary>
        private double TimeToX(DateTime t)
        {
            if (slots.Count == 0) return 0;
            int i = SlotIndex(t);
            if (i < 0) return 0;
            double frac = (t - slots[i]).Ticks / (double)slotLength.Ticks;
            return (i + Math.Min(1, frac)) * slotWidth;
        }

        private DateTime XToTime(double x)
        {
            if (slots.Count == 0) return timeLineStart;
            int i = Math.Max(0, Math.Min(slots.Count - 1, (int)(x / slotWidth)));
            return slots[i];
        }

        private int ScreenX(double x) => content.X + (int)Math.Round(x) - hScroll.Value;
        private int RowTop(int row) => content.Y + row * rowHeight - vScroll.Value;

        private int RowAt(int y)
        {
            if (y < content.Y || rowHeight <= 0) return -1;
            int row = (y - content.Y + vScroll.Value) / rowHeight;
            return row < DisplayedOwners.Count ? row : -1;
        }

        private int SlotAt(int x)
        {
            if (x < content.X || slotWidth <= 0) return -1;
            int i = (x - content.X + hScroll.Value) / slotWidth;
            return i < slots.Count ? i : -1;
        }

        private DateTime SlotEnd(int i) => slots[i] + slotLength;

        private void EnsureOwnerVisible(string owner)
        {
            int row = owner == null ? -1 : DisplayedOwners.IndexOf(owner);
            if (row < 0 || !IsHandleCreated) return;
            UpdateLayout();
            int top = row * rowHeight;
            if (top < vScroll.Value || top + rowHeight > vScroll.Value + content.Height) SetScroll(vScroll, top);
        }

        /// <summary>Places the appointments of the displayed owners; overlapping ones share their row in lanes.</summary>
        private void LayoutAppointments()
        {
            boxes.Clear();
            if (slots.Count == 0) return;
            DateTime from = slots[0], to = slots[slots.Count - 1] + slotLength;
            var rows = new Dictionary<string, int>();
            for (int i = 0; i < DisplayedOwners.Count; i++)
                if (DisplayedOwners[i] != null && !rows.ContainsKey(DisplayedOwners[i])) rows[DisplayedOwners[i]] = i;
            foreach (var group in CalendarModel.Appointments
                         .Where(a => a.OwnerKey != null && rows.ContainsKey(a.OwnerKey) && a.Overlaps(from, to))
                         .GroupBy(a => a.OwnerKey))
            {
                int row = rows[group.Key];
                int top = RowTop(row);
                if (top + rowHeight < content.Y || top > content.Bottom) continue;
                var laneEnds = new List<DateTime>();
                var placed = new List<KeyValuePair<Appointment, int>>();
                foreach (var a in group.OrderBy(a => a.StartTime).ThenBy(a => a.EndTime))
                {
                    int lane = laneEnds.FindIndex(end => end <= a.StartTime);
                    if (lane < 0) { lane = laneEnds.Count; laneEnds.Add(a.EndTime); }
                    else laneEnds[lane] = a.EndTime;
                    placed.Add(new KeyValuePair<Appointment, int>(a, lane));
                }
                int laneHeight = Math.Max(4, (rowHeight - 4) / Math.Max(1, laneEnds.Count));
                foreach (var p in placed)
                {
                    int x1 = ScreenX(TimeToX(p.Key.StartTime)), x2 = ScreenX(TimeToX(p.Key.EndTime));
                    var r = new Rectangle(x1, top + 2 + p.Value * laneHeight, Math.Max(4, x2 - x1), laneHeight - 1);
                    boxes.Add(new KeyValuePair<AppointmentView, Rectangle>(ViewOf(p.Key), r));
                }
            }
        }

        // ---- painting -----------------------------------------------------------------------------------------

        protected override void OnPaint(PaintEventArgs e)
        {
            UpdateLayout();
            LayoutAppointments();
            var g = e.Graphics;
            var gridPen = Pens.Gainsboro;
            var dayPen = Pens.DarkGray;
            var textColor = Enabled ? ForeColor : SystemColors.GrayText;
            int firstSlot = Math.Max(0, hScroll.Value / slotWidth);
            int lastSlot = Math.Min(slots.Count - 1, (hScroll.Value + content.Width) / slotWidth);
            int firstRow = Math.Max(0, vScroll.Value / rowHeight);
            int lastRow = Math.Min(DisplayedOwners.Count - 1, (vScroll.Value + content.Height) / rowHeight);
            bool subDay = slotLength < TimeSpan.FromDays(1);

            g.SetClip(content);
            // cells outside working hours and the selected range
            for (int i = firstSlot; i <= lastSlot; i++)
            {
                int x = ScreenX(i * (double)slotWidth);
                if (subDay && !IsWorkTime(slots[i]) || !subDay && slots[i].DayOfWeek == DayOfWeek.Sunday)
                    g.FillRectangle(Brushes.WhiteSmoke, x, content.Y, slotWidth, content.Height);
            }
            int selRow = selectedOwner == null ? -1 : DisplayedOwners.IndexOf(selectedOwner);
            if (selRow >= 0 && selectionStart.HasValue && selectionEnd.HasValue && boxes.All(b => !b.Key.IsSelected))
            {
                DateTime s = selectionStart.Value < selectionEnd.Value ? selectionStart.Value : selectionEnd.Value;
                DateTime en = selectionStart.Value < selectionEnd.Value ? selectionEnd.Value : selectionStart.Value;
                int x1 = ScreenX(TimeToX(s)), x2 = ScreenX(TimeToX(en));
                using (var b = new SolidBrush(Color.FromArgb(200, 221, 255))) g.FillRectangle(b, x1, RowTop(selRow), Math.Max(2, x2 - x1), rowHeight);
            }
            for (int i = firstSlot; i <= lastSlot + 1 && i <= slots.Count; i++)
            {
                int x = ScreenX(i * (double)slotWidth);
                bool dayEdge = i == slots.Count || i == 0 || slots[i].Date != slots[i - 1].Date && subDay || !subDay && slots[i].Day == 1;
                g.DrawLine(dayEdge ? dayPen : gridPen, x, content.Y, x, content.Bottom);
            }
            for (int r = firstRow; r <= lastRow + 1; r++)
                g.DrawLine(gridPen, content.X, RowTop(r), content.Right, RowTop(r));

            foreach (var box in boxes) PaintAppointment(g, box.Key, box.Value);
            if (drag != null && drag.Moved) PaintDragPreview(g);

            if (TimeIndicator.Visibility != eTimeIndicatorVisibility.Hidden && slots.Count > 0 &&
                TimeIndicator.IndicatorTime >= slots[0] && TimeIndicator.IndicatorTime < slots[slots.Count - 1] + slotLength)
            {
                int x = ScreenX(TimeToX(TimeIndicator.IndicatorTime));
                using (var p = new Pen(Color.FromArgb(235, 80, 40), 2)) g.DrawLine(p, x, content.Y, x, content.Bottom);
            }
            g.ResetClip();

            PaintTimeHeader(g, firstSlot, lastSlot, subDay, textColor);
            PaintOwnerTabs(g, firstRow, lastRow, selRow, textColor);
            g.FillRectangle(SystemBrushes.Control, 0, 0, tabWidth, headerHeight);
            g.FillRectangle(SystemBrushes.Control, hScroll.Right, vScroll.Bottom, Width - hScroll.Right, Height - vScroll.Bottom);
        }

        private void PaintTimeHeader(Graphics g, int firstSlot, int lastSlot, bool subDay, Color textColor)
        {
            g.SetClip(new Rectangle(content.X, 0, content.Width, headerHeight));
            g.FillRectangle(SystemBrushes.Control, content.X, 0, content.Width, headerHeight);
            int slotTop = headerHeight - SlotHeaderHeight;
            var font = TimeRulerFontSm ?? Font;
            if (slotTop > 0 && firstSlot <= lastSlot)
            {
                // the period header: one cell for the day (or the month) that the slots below belong to
                int i = firstSlot;
                while (i <= lastSlot)
                {
                    int j = i;
                    while (j + 1 < slots.Count && SamePeriod(slots[j + 1], slots[i], subDay)) j++;
                    var r = new Rectangle(ScreenX(i * (double)slotWidth), 0, (j - i + 1) * slotWidth, slotTop);
                    g.DrawRectangle(Pens.DarkGray, r);
                    string text = subDay ? slots[i].ToString("dddd, d MMMM yyyy") : slots[i].ToString("MMMM yyyy");
                    TextRenderer.DrawText(g, text, Font, Rectangle.Intersect(r, new Rectangle(content.X, 0, content.Width, slotTop)), textColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    i = j + 1;
                }
            }
            for (int i = firstSlot; i <= lastSlot; i++)
            {
                var r = new Rectangle(ScreenX(i * (double)slotWidth), slotTop, slotWidth, SlotHeaderHeight);
                g.DrawRectangle(Pens.DarkGray, r);
                string text = subDay ? slots[i].ToString(Is24HourFormat ? "HH:mm" : "h:mm tt") : slots[i].ToString("%d");
                TextRenderer.DrawText(g, text, font, r, textColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding | TextFormatFlags.SingleLine);
            }
            g.ResetClip();
        }

        private static bool SamePeriod(DateTime a, DateTime b, bool subDay) =>
            subDay ? a.Date == b.Date : a.Year == b.Year && a.Month == b.Month;

        private void PaintOwnerTabs(Graphics g, int firstRow, int lastRow, int selRow, Color textColor)
        {
            g.SetClip(new Rectangle(0, content.Y, tabWidth, content.Height));
            g.FillRectangle(SystemBrushes.Control, 0, content.Y, tabWidth, content.Height);
            for (int r = firstRow; r <= lastRow; r++)
            {
                var rect = new Rectangle(0, RowTop(r), tabWidth - 1, rowHeight);
                if (r == selRow) using (var b = new SolidBrush(Color.FromArgb(255, 236, 181))) g.FillRectangle(b, rect);
                g.DrawRectangle(Pens.DarkGray, rect);
                TextRenderer.DrawText(g, DisplayedOwners[r], Font, Rectangle.Inflate(rect, -3, -1), textColor, TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
            }
            g.ResetClip();
        }

        private void PaintAppointment(Graphics g, AppointmentView view, Rectangle r)
        {
            var a = view.Appointment;
            var category = CategoryColors.Find(a.CategoryColor);
            var colors = category?.BackColor?.Colors ?? new[] { Color.FromArgb(198, 219, 247) };
            if (colors.Length > 1 && r.Width > 0 && r.Height > 0)
                using (var b = new LinearGradientBrush(new Rectangle(r.X, r.Y - 1, r.Width, r.Height + 2), colors[0], colors[colors.Length - 1], LinearGradientMode.Vertical))
                    g.FillRectangle(b, r);
            else
                using (var b = new SolidBrush(colors[0])) g.FillRectangle(b, r);
            // the status strip at the left: the TimeMarkedAs value, in its named colour where it is one
            var status = Color.FromName(a.TimeMarkedAs ?? "");
            using (var b = new SolidBrush(status.IsKnownColor ? status : Color.SteelBlue))
                g.FillRectangle(b, r.X, r.Y, Math.Min(5, r.Width), r.Height);
            var border = category == null || category.BorderColor.IsEmpty ? Color.SteelBlue : category.BorderColor;
            using (var p = new Pen(a.IsSelected ? Color.Black : border, a.IsSelected ? 3 : 1)) g.DrawRectangle(p, r);
            var text = category == null || category.TextColor.IsEmpty ? Color.Black : category.TextColor;
            TextRenderer.DrawText(g, a.Subject, Font, new Rectangle(r.X + 7, r.Y + 1, r.Width - 8, r.Height - 2), text,
                TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
        }

        // ---- mouse: selection, clicks, dragging ---------------------------------------------------------------

        private sealed class DragState
        {
            public AppointmentView View; public Rectangle Box; public Point Start; public bool Resize; public bool Moved; public Point Now;
        }

        private DragState drag;
        private bool selecting;
        private AppointmentView hovered;

        private AppointmentView HitAppointment(Point p, out Rectangle box)
        {
            for (int i = boxes.Count - 1; i >= 0; i--)
                if (boxes[i].Value.Contains(p)) { box = boxes[i].Value; return boxes[i].Key; }
            box = Rectangle.Empty;
            return null;
        }

        private void SelectOnly(Appointment a)
        {
            foreach (var other in CalendarModel.Appointments)
                if (other != a && other.IsSelected) other.IsSelected = false;
            if (a != null && !a.IsSelected) a.IsSelected = true;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (CanFocus) Focus();
            UpdateLayout();
            LayoutAppointments();
            var view = HitAppointment(e.Location, out var box);
            if (view != null)
            {
                SelectOnly(view.Appointment);
                SelectedOwner = view.Appointment.OwnerKey;
                if (e.Button == MouseButtons.Left && EnableDragDrop && !view.Appointment.Locked)
                    drag = new DragState { View = view, Box = box, Start = e.Location, Now = e.Location, Resize = e.X >= box.Right - 4 };
            }
            else
            {
                int row = RowAt(e.Y), slot = SlotAt(e.X);
                if (row >= 0 && (slot >= 0 || e.X < content.X))
                {
                    SelectOnly(null);
                    SelectedOwner = DisplayedOwners[row];
                    if (slot >= 0)
                    {
                        selectionStart = slots[slot];
                        selectionEnd = SlotEnd(slot);
                        selecting = e.Button == MouseButtons.Left;
                    }
                    Invalidate();
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (drag != null)
            {
                drag.Now = e.Location;
                if (Math.Abs(e.X - drag.Start.X) > 3 || Math.Abs(e.Y - drag.Start.Y) > 3) drag.Moved = true;
                Invalidate();
                return;
            }
            if (selecting)
            {
                int slot = SlotAt(e.X);
                if (slot >= 0 && selectionStart.HasValue)
                {
                    selectionEnd = slots[slot] >= selectionStart.Value ? SlotEnd(slot) : slots[slot];
                    Invalidate();
                }
                return;
            }
            var view = HitAppointment(e.Location, out _);
            if (view == hovered) return;
            hovered = view;
            if (view == null) { tip.SetToolTip(this, null); return; }
            ToolTipShowing?.Invoke(view, EventArgs.Empty);
            tip.SetToolTip(this, view.Appointment.Tooltip ?? view.Appointment.Subject);
        }

        /// <summary>The times and owner an appointment is dragged to, moved by whole slots.</summary>
        private void DragTarget(DragState drag, out DateTime start, out DateTime end, out string owner)
        {
            var a = drag.View.Appointment;
            int delta = (int)Math.Round((drag.Now.X - drag.Start.X) / (double)slotWidth);
            start = a.StartTime;
            end = a.EndTime;
            owner = a.OwnerKey;
            if (drag.Resize)
            {
                end = Shift(a.EndTime, delta);
                if (end <= start) end = start + slotLength;
                return;
            }
            start = Shift(a.StartTime, delta);
            end = start + (a.EndTime - a.StartTime);
            int row = RowAt(Math.Max(content.Y, drag.Now.Y));
            if (row >= 0) owner = DisplayedOwners[row];
        }

        private DateTime Shift(DateTime t, int slotsBy)
        {
            int i = SlotIndex(t);
            if (i < 0 || slots.Count == 0) return t + TimeSpan.FromTicks(slotLength.Ticks * slotsBy);
            int j = Math.Max(0, Math.Min(slots.Count - 1, i + slotsBy));
            return t + (slots[j] - slots[i]);
        }

        private void PaintDragPreview(Graphics g)
        {
            DragTarget(drag, out var start, out var end, out var owner);
            int row = DisplayedOwners.IndexOf(owner);
            if (row < 0) return;
            int x1 = ScreenX(TimeToX(start)), x2 = ScreenX(TimeToX(end));
            using (var p = new Pen(Color.Black, 2) { DashStyle = DashStyle.Dash })
                g.DrawRectangle(p, x1, RowTop(row) + 2, Math.Max(4, x2 - x1), rowHeight - 4);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            var finished = drag;
            drag = null;
            selecting = false;
            if (finished != null && finished.Moved)
            {
                DragTarget(finished, out var start, out var end, out var owner);
                var a = finished.View.Appointment;
                if (start != a.StartTime || end != a.EndTime || owner != a.OwnerKey)
                {
                    var args = new AppointmentViewChangedEventArgs(finished.View, a.OwnerKey, a.StartTime, a.EndTime);
                    a.StartTime = start;
                    a.EndTime = end;
                    a.OwnerKey = owner;
                    SelectedOwner = owner;
                    Invalidate();
                    AppointmentViewChanged?.Invoke(this, args);
                }
            }
            else if (e.Button == MouseButtons.Left)
            {
                var clicked = HitAppointment(e.Location, out _);
                if (clicked != null && e.Button == MouseButtons.Left) ItemClick?.Invoke(clicked, EventArgs.Empty);
            }
            Invalidate();
            base.OnMouseUp(e);
            UpdateLayout();
            LayoutAppointments();
            var over = HitAppointment(e.Location, out _);
            MouseUp?.Invoke(over != null ? (object)over : this, e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            var view = HitAppointment(e.Location, out _);
            if (view != null) ItemDoubleClick?.Invoke(view, e);
            base.OnMouseDoubleClick(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            var bar = (ModifierKeys & Keys.Shift) != 0 ? (ScrollBar)hScroll : vScroll;
            SetScroll(bar, bar.Value - Math.Sign(e.Delta) * (bar == vScroll ? rowHeight : slotWidth * 3));
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Invalidate(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip.Dispose();
            base.Dispose(disposing);
        }
    }
}
