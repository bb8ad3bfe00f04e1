using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Managers;
using DevExpress.XtraGrid;
using Screens.Tests;
using Xunit;

namespace MiscScreens.Tests
{
	/// <summary>
	/// The hall plans list and editor and the reserves and deliveries journal against the server
	/// stand-in.
	/// </summary>
	[Collection("Connected client")]
	public class HallPlansAndReservesTests
	{
		private readonly ConnectedClient client;

		public HallPlansAndReservesTests(ConnectedClient client)
		{
			this.client = client;
			// As the main form does before any screen opens.
			if (LayoutSaveHelperBuilder.Factory == null)
			{
				LayoutSaveHelperBuilder.Factory = new RMSLayoutSaveHelperFactory();
			}
		}

		private static void Keep<T>(T value)
		{
			var save = new RemoteMethodCaller("screensTest", "save" + typeof(T).Name);
			save.AddArg("value", typeof(T));
			save.CreateCall<object>(value).CallSync();
		}

		private static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
		}

		private static object Value(object row, string property)
		{
			return row.GetType().GetProperty(property).GetValue(row);
		}

		private RestaurantSectionSchema SavedPlan(string name)
		{
			var section = new RestaurantSection(Guid.NewGuid()) { Name = "Hall " + name };
			var table = new Table(Guid.NewGuid(), new LocalizableValue("T1"), 1, 4) { Section = section };
			section.Tables.Add(table);
			section = client.Save(section);
			table = section.Tables.Single();
			var plan = new RestaurantSectionSchema(Guid.NewGuid())
			{
				Name = name,
				NameLocal = name,
				Section = section,
				Width = 800,
				Height = 600,
				Modifier = ServerSession.CurrentSession.GetCurrentUser(),
				ColorBack = 0xFFFFFF,
				Objects = new List<RestaurantSectionObject>
				{
					new RestaurantSectionTable(10, 20, 100, 0, 60, 60, TableType.TABLE_TYPE_ELLIPSE, table),
					new RestaurantSectionMark(100, 200, int.MaxValue, 0, 80, 20, "Bar", 0x102030, new Font("Arial", 9).ToXmlFont().GetSerializedData()),
				}
			};
			return client.Save(plan);
		}

		[Fact]
		public void SchemesListShowsTheStoredPlansWithTheirHallAndSize()
		{
			var plan = SavedPlan("Summer terrace");

			var tab = new SchemesListGridTab("Plans");
			var control = tab.CreateControl();
			Assert.True(tab.LoadData(control));

			var records = Field<IList>(control, "records").Cast<object>().ToList();
			var row = records.Single(r => Value(r, "Schema").Equals(plan));
			Assert.Equal("Summer terrace", Value(row, "Name"));
			Assert.Equal("800x600", Value(row, "Size"));
			Assert.Equal("Hall Summer terrace", Value(row, "ContainsSections"));
			Assert.False((bool)Value(row, "Main"));
		}

		[Fact]
		public void PlanObjectsKeepTheirKindValuesAndFontThroughTheServer()
		{
			var plan = SavedPlan("Winter hall");

			var table = plan.Objects.OfType<RestaurantSectionTable>().Single();
			Assert.Equal(TableType.TABLE_TYPE_ELLIPSE, table.Type);
			Assert.Equal(10, table.X);
			Assert.Equal(60, table.Width);
			var mark = plan.Objects.OfType<RestaurantSectionMark>().Single();
			Assert.Equal("Bar", mark.Text);
			// Colours are kept as 0xRRGGBB and fonts as escaped XML.
			Assert.Equal(Color.FromArgb(0x10, 0x20, 0x30), mark.Color.GetColorByIntValue());
			var font = mark.Font.GetDeserializedData<XmlFont>().ToFont();
			Assert.Equal(9f, font.Size);
			// A copy is a new object of the same kind with the same values.
			var copy = (RestaurantSectionMark)mark.Copy();
			Assert.NotSame(mark, copy);
			Assert.Equal(mark.Text, copy.Text);
			Assert.Equal(mark.Z, copy.Z);
		}

		[Fact]
		public void BrokenFontTextReadsAsNoFont()
		{
			Assert.Null("not xml".GetDeserializedData<XmlFont>());
			Assert.Equal(0x123456, Color.FromArgb(0x12, 0x34, 0x56).GetIntValueByColor());
		}

		private static Reserve Banquet(Table table)
		{
			return new Reserve
			{
				Date = DateTime.Today.AddHours(19),
				IsBanquet = true,
				Status = ReserveStatus.NEW,
				OrderNumber = "42",
				OrderId = Guid.NewGuid(),
				Guests = 6,
				DurationMinutes = 90,
				ReservedTables = new List<Table> { table },
				Created = new ChangeInfo(null, DateTime.Today),
				Modified = new ChangeInfo(null, DateTime.Today),
				BanquetSaleItems = new List<IItemWithDishInfo>(),
			};
		}

		private static Delivery ClosedDelivery()
		{
			return new Delivery
			{
				Date = DateTime.Today.AddHours(12),
				TimeToPrepare = DateTime.Today.AddHours(11),
				Number = 7,
				Status = DeliveryStatus.CLOSED,
				PayedSum = 350m,
				OrderId = Guid.NewGuid(),
				Group = new Group(Guid.NewGuid()),
				Address = new DeliveryAddress { House = "1" },
			};
		}

		[Fact]
		public void ReservesPageShowsTheReservesAndDeliveriesOfThePeriod()
		{
			var section = client.Save(new RestaurantSection(Guid.NewGuid()) { Name = "Main hall" });
			var table = client.Save(new Table(Guid.NewGuid(), new LocalizableValue("T5"), 5, 4) { Section = section });
			Keep(new ReserveDto { Reserve = Banquet(table), PrepaySum = 100m });
			Keep(new DeliveryDto { Delivery = ClosedDelivery(), PrepaySum = 50m });

			var tab = new ReservesPageTab("Reserves");
			var control = tab.CreateControl();
			Assert.True(tab.LoadData(control));

			var rows = Field<List<ReserveDeliveryRecord>>(control, "recordsList");
			var banquet = rows.OfType<ReserveRecord>().Single();
			Assert.Equal("5", banquet.ReservedTables);
			Assert.Equal("Main hall", banquet.RestaurantSection);
			Assert.Equal(TimeSpan.FromMinutes(90), banquet.Duration);
			// An open banquet shows its prepayment as paid.
			Assert.Equal(100m, banquet.PayedSum);
			Assert.False(banquet.IsClosed);
			var delivery = rows.OfType<DeliveryRecord>().Single();
			// A closed delivery shows what was paid, not the prepayment.
			Assert.Equal(350m, delivery.PayedSum);
			Assert.Equal(350m, delivery.Sum);
			Assert.True(delivery.IsClosed);
			Assert.Equal("7", delivery.DeliveryNumber);
			// No street: the address is not valid and the cell stays empty.
			Assert.Null(delivery.DeliveryAddress);
		}

		[Fact]
		public void OpenDeliverySumsItsItemsAndItsItemsAreDeliveryItems()
		{
			var dish = new DishReportItem { Id = Guid.NewGuid(), DishAmount = 2, DishDiscountSum = 120m };
			var delivery = ClosedDelivery();
			delivery.Status = DeliveryStatus.NEW;
			delivery.DeliverySaleItems = new List<IItemWithDishInfo> { dish, new DishReportItem { Id = Guid.NewGuid(), DishAmount = 1, DishDiscountSum = 30m } };

			var record = new DeliveryRecord(new DeliveryDto { Delivery = delivery, PrepaySum = 40m });

			Assert.Equal(150m, record.Sum);
			Assert.Equal(40m, record.PayedSum);
			Assert.False(record.IsButtonCashOperationsEnabled);
			var item = record.SaleItems.First();
			Assert.True(item.IsDeliverySaleItem);
			Assert.False(item.IsBanquetSaleItem);
			Assert.Equal(delivery.TimeToPrepare, item.DateTimeToPrepare);
			Assert.Equal(delivery.Date, item.DateTimeToDeliver);
		}
	}
}
