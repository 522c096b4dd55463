using System;
using DevComponents.DotNetBar;
using System.Collections.Concurrent;
using DevComponents.Schedule.Model;
using DevComponents.DotNetBar.Schedule;
using Pechkin;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using MySql.Data.MySqlClient;

namespace Program
{
    partial class Form1
    {
        private void ustawnieniaKalendarza()
        {//ustawienia kalendarza wypożyczalni
            //wyczyść kalendarz z bieżących ustawi
            try
            {
                calendarView1.CalendarModel.WorkDays.Clear();
                calendarView1.TimeIndicator.IndicatorTime = DateTime.Now;
                calendarView1.TimeIndicator.Visibility = eTimeIndicatorVisibility.AllResources;
                calendarView1.TimeIndicator.IndicatorArea = eTimeIndicatorArea.All;
                calendarView1.TimeLineHeight = Properties.Settings.Default.oknoWypozyczalniaWysokoscWierszy;
                calendarView1.TimeLineColumnWidth = Properties.Settings.Default.oknoWypozyczalniaSzerokoscKolumn;
                calendarView1.MultiUserTabHeight = 50;
                calendarView1.TimeLineMultiUserTabWidth = 200;
                calendarView1.TimeLineMultiUserTabOrientation = eOrientation.Horizontal;
                calendarView1.TimeLineStretchRowHeight = true;
                calendarView1.AllDayDisplayMode = eAllDayDisplayMode.Fixed;
                calendarView1.FixedAllDayPanelHeight = 1;
                calendarView1.TimeSlotDuration = (60);
                calendarView1.TimeLineCanExtendRange = Properties.Settings.Default.tabelaRezerwacjeDynamiczneTimeLine;
                if (chWypGodzRobocze.Checked)
                {
                    calendarView1.ShowOnlyWorkDayHours = true;
                }
                else
                {
                    calendarView1.ShowOnlyWorkDayHours = false;
                }
                calendarView1.EnableDragDrop = true;
                calendarView1.EnableDragCopy = true;


                if (Properties.Settings.Default.oknoWypozyczalniaRokMc)
                {
                    calendarView1.TimeLineShowPeriodHeader = true;
                }
                else
                {
                    calendarView1.TimeLineShowPeriodHeader = false;
                }

                if (Properties.Settings.Default.oknoWypozyczalniaWysokoscWierszy > 69 && Properties.Settings.Default.oknoWypozyczalniaScrollPosredni)//scroll pośredni
                {
                    calendarView1.TimeLineCondensedViewVisibility = eCondensedViewVisibility.AllResources;
                }
                else
                {
                    calendarView1.TimeLineCondensedViewVisibility = eCondensedViewVisibility.Hidden;
                }

                calendarView1.CalendarModel.WorkDays.Add(new WorkDay(DayOfWeek.Monday, new WorkTime(Properties.Settings.Default.oknoWypozyczalniaCzynneOd, 0), new WorkTime(Properties.Settings.Default.oknoWypozyczalniaCzynneDo, 0)));
                calendarView1.CalendarModel.WorkDays.Add(new WorkDay(DayOfWeek.Tuesday, new WorkTime(Properties.Settings.Default.oknoWypozyczalniaCzynneOd, 0), new WorkTime(Properties.Settings.Default.oknoWypozyczalniaCzynneDo, 0)));
                calendarView1.CalendarModel.WorkDays.Add(new WorkDay(DayOfWeek.Wednesday, new WorkTime(Properties.Settings.Default.oknoWypozyczalniaCzynneOd, 0), new WorkTime(Properties.Settings.Default.oknoWypozyczalniaCzynneDo, 0)));
                calendarView1.CalendarModel.WorkDays.Add(new WorkDay(DayOfWeek.Thursday, new WorkTime(Properties.Settings.Default.oknoWypozyczalniaCzynneOd, 0), new WorkTime(Properties.Settings.Default.oknoWypozyczalniaCzynneDo, 0)));
                calendarView1.CalendarModel.WorkDays.Add(new WorkDay(DayOfWeek.Friday, new WorkTime(Properties.Settings.Default.oknoWypozyczalniaCzynneOd, 0), new WorkTime(Properties.Settings.Default.oknoWypozyczalniaCzynneDo, 0)));
                if (Properties.Settings.Default.oknoWypozyczalniaCzynneDni == "dni: Pn-So" || Properties.Settings.Default.oknoWypozyczalniaCzynneDni == "dni: Pn-Nd")
                {
                    calendarView1.CalendarModel.WorkDays.Add(new WorkDay(DayOfWeek.Saturday, new WorkTime(Properties.Settings.Default.oknoWypozyczalniaCzynneOd, 0), new WorkTime(Properties.Settings.Default.oknoWypozyczalniaCzynneDo, 0)));
                }
                if (Properties.Settings.Default.oknoWypozyczalniaCzynneDni == "dni: Pn-Nd")
                {
                    calendarView1.CalendarModel.WorkDays.Add(new WorkDay(DayOfWeek.Sunday, new WorkTime(Properties.Settings.Default.oknoWypozyczalniaCzynneOd, 0), new WorkTime(Properties.Settings.Default.oknoWypozyczalniaCzynneDo, 0)));
                }
                //*************************0, skok daty------------------------------------- 
                if (Properties.Settings.Default.oknoWypozyczalniaCzynneSkok == "skok: 1 godz.")
                {
                    calendarView1.TimeLinePeriod = eTimeLinePeriod.Hours;
                    calendarView1.TimeLineInterval = 1;
                }
                else if (Properties.Settings.Default.oknoWypozyczalniaCzynneSkok == "skok: Jak czynne")
                {
                    calendarView1.TimeLinePeriod = eTimeLinePeriod.Hours;
                    calendarView1.TimeLineInterval = 6;
                }
                else if (Properties.Settings.Default.oknoWypozyczalniaCzynneSkok == "skok: 24 godz.")
                {
                    calendarView1.TimeLinePeriod = eTimeLinePeriod.Days;
                    calendarView1.TimeLineInterval = 1;
                }
                else
                {
                    calendarView1.TimeLinePeriod = eTimeLinePeriod.Hours;
                    calendarView1.TimeLineInterval = 1;
                }


                //******************************* legenda, *************tabela rez**************
                SqlConnection con = new SqlConnection(polacz);
                con.Open();

                SqlDataAdapter adapter = new SqlDataAdapter("select rezs_id rodzaj,rezs_kR,rezs_kG,rezs_kB from nex_wyp__sl_rezstatus where rezs_przeznaczenie= @przeznaczenie ", con);
                adapter.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? string.Empty);
                DataTable dt111 = new DataTable();
                adapter.Fill(dt111);

                con.Close();
                foreach (DataRow row2 in dt111.Rows)
                {
                    Color color1 = Color.FromArgb(Convert.ToInt16(row2["rezs_kR"].ToString()), Convert.ToInt16(row2["rezs_kG"].ToString()), Convert.ToInt16(row2["rezs_kB"].ToString()));

                    calendarView1.CategoryColors.Add(new AppointmentCategoryColor(row2["rodzaj"].ToString(), Color.Black, Color.Black, new DevComponents.DotNetBar.Schedule.ColorDef(Color.White, color1)));
                }
            }
            catch
            {
            }
        }


    }
}
