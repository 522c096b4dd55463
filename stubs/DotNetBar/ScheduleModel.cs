// Stand-in for the DevComponents DotNetBar schedule model (DevComponents.Schedule.Model): the appointments, work days
// and calendar model that the program fills for its CalendarView. Written from the program's own calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DevComponents.Schedule.Model
{
    /// <summary>
    /// Keeps appointments and work days for a calendar model: adding, replacing, removing or
    /// clearing appointments, adding or clearing work days, and setting IsSelected raise the
    /// model's Changed event. GetDay gives the appointments that overlap the date's
    /// midnight-to-midnight span, ordered by start time; one whose end is not after its start
    /// counts for the day it starts on.
    /// </summary>
    public class Appointment
    {
        /// <summary>Values the program puts in TimeMarkedAs.</summary>
        public static readonly string TimerMarkerBusy = "Busy";
        public static readonly string CategoryBlue = "Blue";

        private bool isSelected;
        internal CalendarModel Model;

        public int Id { get; set; }
        public string OwnerKey { get; set; }
        public string Subject { get; set; }
        public string Tooltip { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public string CategoryColor { get; set; }
        public string TimeMarkedAs { get; set; }
        public bool Locked { get; set; }

        public bool IsSelected
        {
            get => isSelected;
            set { isSelected = value; Model?.OnChanged(); }
        }

        internal bool Overlaps(DateTime from, DateTime to) =>
            StartTime < to && (EndTime > from || (StartTime >= from && EndTime <= StartTime));
    }

    public class AppointmentCollection : Collection<Appointment>
    {
        private readonly CalendarModel model;
        internal AppointmentCollection(CalendarModel model) { this.model = model; }
        protected override void InsertItem(int index, Appointment item) { item.Model = model; base.InsertItem(index, item); model.OnChanged(); }
        protected override void SetItem(int index, Appointment item) { item.Model = model; base.SetItem(index, item); model.OnChanged(); }
        protected override void RemoveItem(int index) { this[index].Model = null; base.RemoveItem(index); model.OnChanged(); }
        protected override void ClearItems() { foreach (var a in this) a.Model = null; base.ClearItems(); model.OnChanged(); }
    }

    public struct WorkTime
    {
        public WorkTime(int hour, int minute) { Hour = hour; Minute = minute; }
        internal int Hour { get; }
        internal int Minute { get; }
        internal TimeSpan ToTimeSpan() => new TimeSpan(Hour, Minute, 0);
    }

    public class WorkDay
    {
        public WorkDay(DayOfWeek dayOfWeek, WorkTime workStartTime, WorkTime workEndTime)
        {
            DayOfWeek = dayOfWeek;
            WorkStartTime = workStartTime;
            WorkEndTime = workEndTime;
        }
        internal DayOfWeek DayOfWeek { get; }
        internal WorkTime WorkStartTime { get; }
        internal WorkTime WorkEndTime { get; }
    }

    public class WorkDayCollection : Collection<WorkDay>
    {
        private readonly CalendarModel model;
        internal WorkDayCollection(CalendarModel model) { this.model = model; }
        protected override void InsertItem(int index, WorkDay item) { base.InsertItem(index, item); model.OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); model.OnChanged(); }
        internal WorkDay Find(DayOfWeek day) => this.FirstOrDefault(w => w.DayOfWeek == day);
    }

    /// <summary>One day of the model with the appointments that fall on it.</summary>
    public class Day
    {
        internal Day(IEnumerable<Appointment> appointments)
        {
            Appointments = new ReadOnlyCollection<Appointment>(appointments.ToList());
        }
        public ReadOnlyCollection<Appointment> Appointments { get; }
    }

    public class CalendarModel
    {
        public CalendarModel()
        {
            Appointments = new AppointmentCollection(this);
            WorkDays = new WorkDayCollection(this);
        }

        public AppointmentCollection Appointments { get; }
        public WorkDayCollection WorkDays { get; }

        /// <summary>Raised when an appointment, its selection or the work days change.</summary>
        internal event EventHandler Changed;
        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public Day GetDay(DateTime date)
        {
            var day = date.Date;
            return new Day(Appointments.Where(a => a.Overlaps(day, day.AddDays(1))).OrderBy(a => a.StartTime));
        }
    }
}
