/*
 * Checks how a service schedule moves its due date, what completing or skipping it records, how
 * its reminder status is chosen, and which schedules a vehicle lists as reminders. Rows are built
 * with helpers from ServiceJobTests on a database of the test's own, and Column reads a single
 * schedule column back directly. The reminder collection is walked as a cursor that already stands
 * on its first entry. MoveNext, Rewind, Skip and Dismiss act on the current entry.
 */
using System;
using System.Collections.Generic;
using TelreRo.VehicleMaintenance.BusinessLogic;
using Xunit;

namespace VehicleManager.Tests
{
	/// <summary>
	/// Service schedules and the reminders of a vehicle, on a new database. A vehicle's reminders are
	/// loaded once per process, so only one test reads them.
	/// </summary>
	public class ReminderScheduleTests
	{
		/// <summary>
		/// Odometer columns come back as long values and date columns as DateTime, so the asserts
		/// compare against 1000L and DateTime values.
		/// </summary>
		private static object Column(string column, int scheduleId)
		{
			return HostDatabase.Scalar("SELECT " + column + " FROM SERVICESCHEDULE WHERE SERVICESCHEDULEID = " + scheduleId);
		}

		[Fact]
		public void IncrementDateMovesOnByEachFrequencyForm()
		{
			DateTime d = new DateTime(2024, 1, 31);
			Assert.Equal(new DateTime(2024, 2, 1), ServiceSchedule.IncrementDate(d, "Daily"));
			Assert.Equal(new DateTime(2024, 2, 7), ServiceSchedule.IncrementDate(d, "Weekly"));
			// A month from the 31st lands on the last day of a shorter month: the 29th in a
			// leap-year February, and the 30th three months on.
			Assert.Equal(new DateTime(2024, 2, 29), ServiceSchedule.IncrementDate(d, "Monthly"));
			Assert.Equal(new DateTime(2025, 1, 31), ServiceSchedule.IncrementDate(d, "Yearly"));
			Assert.Equal(new DateTime(2024, 2, 10), ServiceSchedule.IncrementDate(d, "every 10 Days"));
			Assert.Equal(new DateTime(2024, 2, 14), ServiceSchedule.IncrementDate(d, "every 2 Weeks"));
			Assert.Equal(new DateTime(2024, 4, 30), ServiceSchedule.IncrementDate(d, "every 3 Months"));
			Assert.Equal(new DateTime(2026, 1, 31), ServiceSchedule.IncrementDate(d, "every 2 Years"));
			// An empty or unknown form moves on one month, as Monthly does.
			Assert.Equal(new DateTime(2024, 2, 29), ServiceSchedule.IncrementDate(d, ""));
			Assert.Equal(new DateTime(2024, 2, 29), ServiceSchedule.IncrementDate(d, "Fortnightly"));
		}

		[Fact]
		public void CompletingAScheduleRecordsTheServiceAndMovesTheNextDuePointFromTheLatestCompletion()
		{
			HostDatabase.Open();
			Vehicle v = ServiceJobTests.AddVehicle(1000);
			int item = ServiceJobTests.AddServiceItem("Tires");
			ServiceSchedule ss = new ServiceSchedule();
			ss.VehicleId = v.VEHICLEID;
			ss.ServiceItemId = item;
			ss.CalendarFrequency = "every 6 Months";
			ss.OdometerFrequency = 5000;
			ss.NextDueDate = DateTime.Today;
			ss.NextDueOdometer = 900;
			int id = ss.Update();
			// A second save of the new schedule updates the row it inserted.
			ss.NextDueOdometer = 1000;
			Assert.Equal(0, ss.Update());
			Assert.Equal(1000L, Column("NEXTDUEODOMETER", id));
			Assert.Equal(1L, HostDatabase.Scalar("SELECT COUNT(*) FROM SERVICESCHEDULE"));
			ss = new ServiceSchedule(id);
			// From odometer 12000 with a 5000 frequency, the next due and reminder odometers
			// become 17000 and the due date moves six months. A SERVICE row is added and the
			// vehicle's odometer is raised to 12000.
			ss.Complete(new DateTime(2024, 1, 15), 12000);
			Assert.Equal(new DateTime(2024, 7, 15), Column("NEXTDUEDATE", id));
			Assert.Equal(17000L, Column("NEXTDUEODOMETER", id));
			Assert.Equal(17000L, Column("NEXTREMINDERODOMETER", id));
			Assert.Equal(12000f, HostDatabase.Scalar("SELECT COMPLETIONODOMETERREADING FROM SERVICE WHERE SERVICEITEM_ID = " + item));
			Assert.Equal(12000f, new Vehicle(v.VEHICLEID).ODOMETERREADING);

			// An older completion is still recorded as a service, but the due date stays based on
			// the latest completion.
			ss.Complete(new DateTime(2023, 1, 15), 11000);
			Assert.Equal(new DateTime(2024, 7, 15), Column("NEXTDUEDATE", id));
			Assert.Equal(2L, HostDatabase.Scalar("SELECT COUNT(*) FROM SERVICE"));
		}

		[Fact]
		public void ReminderStatusIsPastDueThenUpcomingByDateThenByOdometer()
		{
			HostDatabase.Open();
			Vehicle v = ServiceJobTests.AddVehicle(10000);
			// Builds an unsaved schedule for a vehicle at odometer 10000 and returns its status.
			Func<int, long, int, long, string> status = (dueDays, dueOdometer, reminderDays, reminderOdometer) =>
			{
				ServiceSchedule ss = new ServiceSchedule();
				ss.VehicleId = v.VEHICLEID;
				ss.NextDueDate = DateTime.Today.AddDays(dueDays);
				ss.NextDueOdometer = dueOdometer;
				ss.NextReminderDate = DateTime.Today.AddDays(reminderDays);
				ss.NextReminderOdometer = reminderOdometer;
				return ss.ReminderStatus;
			};
			Assert.Equal("PastDueDate", status(-1, 9000, -1, 9000));
			// A due odometer of 9999 is already passed at 10000, and that wins over a reminder
			// date of today.
			Assert.Equal("PastDueOdometer", status(30, 9999, 0, 9999));
			// 13 against 14 days, and 10400 against 10500, sit on either side of the reminder
			// cut-offs for a vehicle at 10000.
			Assert.Equal("UpcomingDueDate", status(30, 20000, 13, 20000));
			Assert.Equal("UpcomingDueOdometer", status(30, 20000, 30, 10400));
			Assert.Equal("UpToDate", status(30, 20000, 14, 10500));

			// With no odometer or reminder values set, both statuses report UpToDate.
			ServiceSchedule noDueOdometer = new ServiceSchedule();
			noDueOdometer.VehicleId = v.VEHICLEID;
			noDueOdometer.NextDueDate = DateTime.Today.AddDays(30);
			Assert.Equal("UpToDate", noDueOdometer.ReminderStatus);
			Assert.Equal("UpToDate", noDueOdometer.ServiceStatus);
		}

		[Fact]
		public void AVehiclesRemindersAreItsDueSchedulesWithTheirMessagesAndCanBeSkippedOrDismissed()
		{
			HostDatabase.Open();
			Vehicle v = ServiceJobTests.AddVehicle(10000);
			int oil = ServiceJobTests.AddServiceItem("Oil change"), tires = ServiceJobTests.AddServiceItem("Tires");
			DateTime due = DateTime.Today.AddDays(-3), soon = DateTime.Today.AddDays(13), later = DateTime.Today.AddDays(60);
			int byDate = ServiceJobTests.AddSchedule(v, oil, "Monthly", 3000, due, 12000);
			int byOdometer = ServiceJobTests.AddSchedule(v, tires, "Yearly", 5000, later, 10400);
			int upcoming = ServiceJobTests.AddSchedule(v, ServiceJobTests.AddServiceItem("Brakes"), "Yearly", 5000, soon, 20000);
			// This schedule is 14 days and 10501 away, and the next one belongs to another
			// vehicle, so neither is expected among the reminders.
			ServiceJobTests.AddSchedule(v, ServiceJobTests.AddServiceItem("Wash"), "Monthly", 3000, DateTime.Today.AddDays(14), 10501);
			ServiceJobTests.AddSchedule(ServiceJobTests.AddVehicle(0), oil, "Monthly", 3000, due, 0);

			ReminderCollection reminders = v.ReminderCollection;
			List<string> messages = new List<string>();
			do
				messages.Add(reminders.SERVICESCHEDULEID + " " + reminders.ReminderStatus + ": " + reminders.Message);
			while (reminders.MoveNext());
			// Only the three due schedules of this vehicle appear. Each message names the item,
			// the date or odometer, and the vehicle's model.
			Assert.Equal(new[] {
				byDate + " PastDueDate: Oil change was due on " + due.ToShortDateString() + " for your Focus",
				byOdometer + " UpcomingDueOdometer: Tires is due at 10400 for your Focus",
				upcoming + " UpcomingDueDate: Brakes is due on " + soon.ToShortDateString() + " for your Focus" }, messages);

			int skipped = 0;
			EventHandler onSkip = (s, e) => skipped++;
			// The event is static, so the handler is removed in finally to keep it from counting
			// in other tests.
			ReminderCollection.ReminderSkipped += onSkip;
			try
			{
				reminders.Rewind();
				reminders.Skip();
			}
			finally
			{
				ReminderCollection.ReminderSkipped -= onSkip;
			}
			Assert.Equal(1, skipped);
			// Skipping the monthly schedule moves its due and reminder dates one month on from the
			// old due date. Its reminder odometer moves from 12000 by 3000 to 15000.
			Assert.Equal(due.AddMonths(1), Column("NEXTDUEDATE", byDate));
			Assert.Equal(due.AddMonths(1), Column("NEXTREMINDERDATE", byDate));
			Assert.Equal(15000L, Column("NEXTREMINDERODOMETER", byDate));

			// Dismissing the next reminder leaves the due values alone and moves only the
			// reminder: one year on and 5000 on from 10400.
			reminders.MoveNext();
			reminders.Dismiss();
			Assert.Equal(later, Column("NEXTDUEDATE", byOdometer));
			Assert.Equal(10400L, Column("NEXTDUEODOMETER", byOdometer));
			Assert.Equal(later.AddYears(1), Column("NEXTREMINDERDATE", byOdometer));
			Assert.Equal(15400L, Column("NEXTREMINDERODOMETER", byOdometer));
		}
	}
}
