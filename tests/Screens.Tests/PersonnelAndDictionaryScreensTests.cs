using System;
using System.Linq;
using Brarovo.Data;
using Brarovo.UI;
using Brarovo.UI.BRDCustomers.Cities;
using Brarovo.UI.BrdCustomers.Streets;
using Brarovo.UI.EDI.EdiSystems;
using Brarovo.UI.IncentiveProgram;
using Brarovo.UI.MedicalBook;
using Brarovo.UI.MenuTemplates;
using Brarovo.UI.Survey;
using Brarovo.UI.Users;
using Xunit;

namespace Screens.Tests
{
	/// <summary>
	/// The personnel screens and the dictionaries of the menu, opened against the server stand-in.
	/// </summary>
	[Collection("Connected client")]
	public class PersonnelAndDictionaryScreensTests
	{
		private readonly ConnectedClient client;

		public PersonnelAndDictionaryScreensTests(ConnectedClient client)
		{
			this.client = client;
		}

		private User Employee(string name, bool deleted = false)
		{
			return client.Save(new User(Guid.NewGuid()) { Name = name, Employee = true, Deleted = deleted });
		}

		private EmployeeSchedule Schedule(User employee, DateTime from, int hours)
		{
			return client.Save(new EmployeeSchedule(Guid.NewGuid()) { Employee = employee, DateFrom = from, DateTo = from.AddHours(hours) });
		}

		[Fact]
		public void AttendanceTypesShowTheSavedType()
		{
			var type = client.Save(new AttendanceType(Guid.NewGuid()) { Name = "Sick leave" });

			Assert.Contains(ConnectedClient.Open(new AttendanceTypeGridTab("Attendance types")).Records, t => t.Id == type.Id);
		}

		[Fact]
		public void SessionTimetableShowsTheSavedSessionType()
		{
			var type = client.Save(new SessionType(Guid.NewGuid()) { Name = "Morning" });

			Assert.Contains(ConnectedClient.Open(new SessionTimetableGridTab("Sessions")).Records, t => t.Id == type.Id);
		}

		[Fact]
		public void MedicalAnalysisTypesShowTheSavedType()
		{
			var type = client.Save(new MedicalAnalysisType(Guid.NewGuid()) { Name = "Fluorography" });

			Assert.Contains(ConnectedClient.Open(new MedicalBooksDictionaryTab("Analyses")).Records, t => t.Id == type.Id);
		}

		[Fact]
		public void IncentiveProgramsShowTheSavedProgram()
		{
			var program = client.Save(new MotivationProgram(Guid.NewGuid()) { Name = "Best waiter" });

			Assert.Contains(ConnectedClient.Open(new IncentiveProgramTab("Programs")).Records, p => p.Id == program.Id);
		}

		[Fact]
		public void MenuTemplatesShowTheSavedTemplate()
		{
			var template = client.Save(new MenuTemplate(Guid.NewGuid()) { Name = "Summer" });

			Assert.Contains(ConnectedClient.Open(new MenuTemplateGridTab()).Records, t => t.Id == template.Id);
		}

		[Fact]
		public void CitiesShowTheSavedCity()
		{
			var city = client.Save(new City(Guid.NewGuid(), "Tver"));

			Assert.Contains(ConnectedClient.Open(new CitiesTabPage()).Records, c => c.Id == city.Id && c.NameLocal == "Tver");
		}

		[Fact]
		public void StreetsShowTheSavedStreetWithItsCity()
		{
			var city = client.Save(new City(Guid.NewGuid(), "Kazan"));
			var street = client.Save(new Street(Guid.NewGuid(), "Baumana", city));

			var records = ConnectedClient.Open(new StreetsTabPage()).Records;

			Assert.Contains(records, s => s.Id == street.Id && s.City.Id == city.Id);
		}

		[Fact]
		public void SurveyItemsShowTheSavedItem()
		{
			var item = client.Save(new SurveyItem(Guid.NewGuid()) { Name = "Was the courier polite?" });

			Assert.Contains(ConnectedClient.Open(new SurveyItemsTabPage()).Records, i => i.Id == item.Id);
		}

		[Fact]
		public void EdiSystemsShowTheSavedSystem()
		{
			var system = client.Save(new EdiSystem(Guid.NewGuid()) { Name = "Orders exchange" });

			Assert.Contains(ConnectedClient.Open(new EdiSystemsTabPage("EDI")).Records, s => s.Id == system.Id);
		}

		[Fact]
		public void ScheduleShowsTheSessionsStartingInThePeriod()
		{
			var cook = Employee("Scheduled cook");
			var inPeriod = Schedule(cook, DateTime.Today.AddDays(2).AddHours(9), 8);
			var later = Schedule(cook, DateTime.Today.AddMonths(3), 8);

			var records = ConnectedClient.Open(new ScheduleTab("Schedule")).Records;

			Assert.Contains(records, s => s.Id == inPeriod.Id);
			Assert.DoesNotContain(records, s => s.Id == later.Id);
		}

		[Fact]
		public void PlanningShowsTheSessionsOfThisWeek()
		{
			var monday = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7));
			var cook = Employee("Planned cook");
			var sunday = Schedule(cook, monday.AddDays(6).AddHours(10), 6);
			var nextMonday = Schedule(cook, monday.AddDays(7).AddHours(10), 6);

			var records = ConnectedClient.Open(new PlanningScheduleTab("Planning")).Records;

			Assert.Contains(records, s => s.Id == sunday.Id);
			Assert.DoesNotContain(records, s => s.Id == nextMonday.Id);
		}

		[Fact]
		public void SessionsToEmployeesAreListedByEmployeeName()
		{
			var day = DateTime.Today.AddDays(3).AddHours(8);
			var zoe = Schedule(Employee("Zoe"), day, 4);
			var adam = Schedule(Employee("Adam"), day.AddHours(1), 4);

			var records = ConnectedClient.Open(new SetSessionsToEmployeesTab("Sessions to employees")).Records.ToList();

			Assert.True(records.FindIndex(s => s.Id == adam.Id) < records.FindIndex(s => s.Id == zoe.Id));
		}

		[Fact]
		public void LaborCostShowsTheHoursOfEachSession()
		{
			var session = Schedule(Employee("Working cook"), DateTime.Today.AddDays(-2).AddHours(9), 8);

			var records = ConnectedClient.Open(new LaborCostGridTab("Labour")).Records;

			Assert.Equal(8m, records.Single(s => s.Id == session.Id).Hours);
		}

		[Fact]
		public void MedicalBooksReportShowsTheBooksOfCurrentEmployeesAndNeedsAttentionWhenOneExpired()
		{
			var current = client.Save(new MedicalBook(Guid.NewGuid()) { Employee = Employee("Baker"), ValidTo = DateTime.Today.AddDays(-1) });
			var ofDeleted = client.Save(new MedicalBook(Guid.NewGuid()) { Employee = Employee("Former baker", deleted: true), ValidTo = DateTime.Today });

			var tab = new MedicalBooksReportTab("Medical books");
			var control = (MedicalBooksReportControl)tab.CreateControl();
			Assert.True(tab.LoadData(control));

			Assert.Contains(control.Records, b => b.Id == current.Id);
			Assert.DoesNotContain(control.Records, b => b.Id == ofDeleted.Id);
			Assert.True(MedicalBooksReportControl.IsNeedAttentionNewsAny());
		}

		[Fact]
		public void PenaltiesAndBonusesListTheEmployeesAndKeepOneTabPerEmployeeAndKind()
		{
			var waiter = Employee("Fined waiter");
			var guest = client.Save(new User(Guid.NewGuid()) { Name = "Not an employee", Client = true });

			var records = ConnectedClient.Open(new PenaltyOrBonusTab("Penalties", canEdit: true, isPenalty: true)).Records;

			Assert.Contains(records, u => u.Id == waiter.Id);
			Assert.DoesNotContain(records, u => u.Id == guest.Id);
			Assert.NotEqual(PenaltyOrBonusTab.BuildTabPageId(waiter, true), PenaltyOrBonusTab.BuildTabPageId(waiter, false));
		}
	}
}
