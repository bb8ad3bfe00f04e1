using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.Framework.Common.DependencyInjection;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Managers;
using Unity;
using Brarovo.UI;
using Brarovo.UI.VideoSpyControl;
using Brarovo.UI.VideoSpyControl.Common;
using Brarovo.UI.VideoUtils.Player;
using Xunit;

namespace Screens.Tests
{
	/// <summary>
	/// The transaction journal (the events journal of part 012) opened against the server stand-in.
	/// </summary>
	[Collection("Connected client")]
	public class TransactionJournalTests
	{
		private readonly ConnectedClient client;

		/// <summary>The completion models the program registers (its own subclass is part of the start chain).</summary>
		private sealed class CompletionModels : BrarovoCompletionModels
		{
		}

		public TransactionJournalTests(ConnectedClient client)
		{
			this.client = client;
			DiHelper.Container.RegisterInstance<IBrarovoCompletionModels>(new CompletionModels());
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

		private static INavigationEventList EventsList(Control control)
		{
			return control as INavigationEventList
				?? control.Controls.Cast<Control>().Select(EventsList).FirstOrDefault(list => list != null);
		}

		[Fact]
		public void JournalOfTerminalListsTheEventsTheServerAnswers()
		{
			var paid = new EventTypeMetadata { Id = "orderPaid", Name = "Order paid", Severity = 0 };
			Keep(new EventGroupMetadata { Id = "orders", Name = "Orders", EventTypes = new List<EventTypeMetadata> { paid }, CommonAttributes = new List<EventAttributeMetadata>() });
			var eventId = Guid.NewGuid();
			var userEvent = new UserEvent { Id = eventId, EventType = "orderPaid", Date = DateTime.Now.AddHours(-1) };
			userEvent.Attributes.Add(new UserEventAttribute("orderNum", "17"));
			Keep(userEvent);
			var terminal = client.Save(new Terminal(Guid.NewGuid()));

			var tab = new TransactionJournalPageTab("Journal", terminal);
			var page = tab.CreateControl();

			Assert.IsType<EventsJournalPage>(page);
			Assert.Equal("transactionJournalPage_" + terminal.Id, tab.GetTabPageId());
			var listed = EventsList(page).GetEventsList();
			var shown = Assert.Single(listed, e => e.Value.Id == eventId);
			Assert.Equal("17", shown.Value.GetAttributeString("orderNum"));
		}
	
		[Fact]
		public void SharedJournalPageOfTerminalLoadsTheEventsTheServerAnswers()
		{
			var paid = new EventTypeMetadata { Id = "orderPaid", Name = "Order paid", Severity = 0 };
			Keep(new EventGroupMetadata { Id = "orders", Name = "Orders", EventTypes = new List<EventTypeMetadata> { paid }, CommonAttributes = new List<EventAttributeMetadata>() });
			var eventId = Guid.NewGuid();
			var userEvent = new UserEvent { Id = eventId, EventType = "orderPaid", Date = DateTime.Now.AddHours(-1) };
			userEvent.Attributes.Add(new UserEventAttribute("orderNum", "18"));
			Keep(userEvent);
			var terminal = client.Save(new Terminal(Guid.NewGuid()));
			// The department chooser of the page needs the one corporation of the company, with the
			// departments other tests made under it as in any database.
			var corporation = EntityManager.INSTANCE.GetAllNotDeleted<Corporation>().Single();
			foreach (var department in EntityManager.INSTANCE.GetAllNotDeleted<DepartmentEntity>().Where(d => d.CEParent == null))
				department.CEParent = corporation;

			var page = new TransactionJournalPage(terminal);
			// What the page's load button does.
			Assert.True((bool)typeof(TransactionJournalPage).GetMethod("LoadData", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(page, null));

			var rows = ((System.Collections.IEnumerable)Find<Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid>(page).DataSource).Cast<EventHelper>();
			var shown = Assert.Single(rows, e => e.Value.Id == eventId);
			Assert.Equal("18", shown.Value.GetAttributeString("orderNum"));
		}

		[Fact]
		public void APresetAddedOnTheJournalIsSavedOnTheServerAndChosen()
		{
			// The server's event types, which the page lists.
			var paid = new EventTypeMetadata { Id = "orderPaid", Name = "Order paid", Severity = 0 };
			Keep(new EventGroupMetadata { Id = "orders", Name = "Orders", EventTypes = new List<EventTypeMetadata> { paid }, CommonAttributes = new List<EventAttributeMetadata>() });
			var terminal = client.Save(new Terminal(Guid.NewGuid()));
			// The main window the page's messages show over.
			Brarovo.Framework.Common.MainFormInstance.MainForm = Brarovo.Framework.Common.MainFormInstance.MainForm ?? new Form();
			var page = new TransactionJournalPageTab("Journal", terminal).CreateControl();
			var field = (Func<object, string, object>)((owner, name) => owner.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(owner));
			var presets = (BrarovoCompletion)field(page, "completionPreset");

			// The "add" item of the preset bar; the user names the preset in its editor and presses OK.
			using (var timer = new Timer { Interval = 50 })
			{
				timer.Tick += (sender, e) =>
				{
					var editor = Application.OpenForms.OfType<PresetEditor>().FirstOrDefault(f => f.Visible);
					if (editor == null)
						return;
					timer.Stop();
					((Control)field(editor, "textBoxName")).Text = "Night shift";
					((DevExpress.XtraEditors.SimpleButton)field(editor, "sbOk")).PerformClick();
				};
				timer.Start();
				((DevExpress.XtraBars.BarButtonItem)field(page, "barButtonAdd")).PerformClick();
			}

			var preset = Assert.IsType<EventsJournalPreset>(presets.EditValue);
			Assert.Equal("Night shift", preset.NameLocal);
			Assert.Same(EntityManager.INSTANCE.Get<EventsJournalPreset>(preset.Id), preset);
		}

		/// <summary>The preset as the server holds it (the client's copy is changed in place before the call).</summary>
		private static EventsJournalPreset Stored(EventsJournalPreset preset)
		{
			var get = new RemoteMethodCaller("screensTest", "getEventsJournalPreset");
			get.AddArg("id", typeof(Guid));
			return get.CreateCall<EventsJournalPreset>(preset.Id).CallSync();
		}

		[Fact]
		public void TheJournalsSaveButtonKeepsTheChosenEmployeeInThePresetOnTheServer()
		{
			// The server's event types, which the page lists.
			Keep(new EventGroupMetadata { Id = "orders", Name = "Orders", EventTypes = new List<EventTypeMetadata> { new EventTypeMetadata { Id = "orderPaid", Name = "Order paid", Severity = 0 } }, CommonAttributes = new List<EventAttributeMetadata>() });
			var anna = client.Save(new User(Guid.NewGuid()) { Name = "Anna of the journal", Employee = true });
			var preset = client.Save(new EventsJournalPreset(Guid.NewGuid(), new LocalizableValue("Cashiers"), false) { Filters = new Dictionary<string, string>() });
			Brarovo.Framework.Common.MainFormInstance.MainForm = Brarovo.Framework.Common.MainFormInstance.MainForm ?? new Form();
			var page = new TransactionJournalPageTab("Journal").CreateControl();
			var field = (Func<string, object>)(name => page.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(page));

			// The user chooses the preset, then the employee filter, and presses the bar's "save".
			((BrarovoCompletion)field("completionPreset")).EditValue = preset;
			((BrarovoCompletion)field("completionEmployee")).EditValue = anna;
			((DevExpress.XtraBars.BarButtonItem)field("barButtonSave")).PerformClick();

			Assert.Equal(anna.Id.ToString(), Stored(preset).Filters[typeof(User).Name]);
		}

		[Fact]
		public void APresetRenamedInItsEditorFromTheJournalIsSavedOnTheServerWithItsMinutes()
		{
			// The server's event types, which the page lists.
			Keep(new EventGroupMetadata { Id = "orders", Name = "Orders", EventTypes = new List<EventTypeMetadata> { new EventTypeMetadata { Id = "orderPaid", Name = "Order paid", Severity = 0 } }, CommonAttributes = new List<EventAttributeMetadata>() });
			// A preset of the last 30 minutes.
			var preset = client.Save(new EventsJournalPreset(Guid.NewGuid(), new LocalizableValue("Evenings"), false) { PeriodFilter = EventsJournalPresetTimeFilter.OFFSET_MINUTES, PeriodFilterOffset = 30 });
			string minutesShown = null;
			Brarovo.Framework.Common.MainFormInstance.MainForm = Brarovo.Framework.Common.MainFormInstance.MainForm ?? new Form();
			var page = new TransactionJournalPageTab("Journal").CreateControl();
			var field = (Func<object, string, object>)((owner, name) => owner.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(owner));
			((BrarovoCompletion)field(page, "completionPreset")).EditValue = preset;

			// The "edit" item of the preset bar; the user renames the preset in its editor and presses OK.
			using (var timer = new Timer { Interval = 50 })
			{
				timer.Tick += (sender, e) =>
				{
					var editor = Application.OpenForms.OfType<PresetEditor>().FirstOrDefault(f => f.Visible);
					if (editor == null)
						return;
					timer.Stop();
					((Control)field(editor, "textBoxName")).Text = "Late evenings";
					minutesShown = ((Control)field(editor, "textTime")).Text;
					((Control)field(editor, "textTime")).Text = "45";
					((DevExpress.XtraEditors.SimpleButton)field(editor, "sbOk")).PerformClick();
					if (editor.Visible)
						editor.Close();
				};
				timer.Start();
				((DevExpress.XtraBars.BarButtonItem)field(page, "barButtonEdit")).PerformClick();
			}

			Assert.Equal("30", minutesShown);
			Assert.Equal("Late evenings", Stored(preset).NameLocal);
			Assert.Equal(45, Stored(preset).PeriodFilterOffset);
		}

		[Fact]
		public void DeletingAPresetFromTheJournalMarksItDeletedOnTheServerAndChoosesTheDefaultOne()
		{
			// The server's event types, which the page lists.
			Keep(new EventGroupMetadata { Id = "orders", Name = "Orders", EventTypes = new List<EventTypeMetadata> { new EventTypeMetadata { Id = "orderPaid", Name = "Order paid", Severity = 0 } }, CommonAttributes = new List<EventAttributeMetadata>() });
			var standard = EntityManager.INSTANCE.GetAllNotDeleted<EventsJournalPreset>().FirstOrDefault(p => p.System)
				?? client.Save(new EventsJournalPreset(Guid.NewGuid(), new LocalizableValue("Standard"), true));
			var preset = client.Save(new EventsJournalPreset(Guid.NewGuid(), new LocalizableValue("Old shift"), false));
			Brarovo.Framework.Common.MainFormInstance.MainForm = Brarovo.Framework.Common.MainFormInstance.MainForm ?? new Form();
			var page = new TransactionJournalPageTab("Journal").CreateControl();
			var field = (Func<string, object>)(name => page.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(page));
			var presets = (BrarovoCompletion)field("completionPreset");

			presets.EditValue = preset;
			((DevExpress.XtraBars.BarButtonItem)field("barButtonDelete")).PerformClick();

			Assert.True(Stored(preset).Deleted);
			Assert.Equal(standard.Id, Assert.IsType<EventsJournalPreset>(presets.EditValue).Id);
		}

		private static T Find<T>(Control control) where T : Control
		{
			return control as T ?? control.Controls.Cast<Control>().Select(Find<T>).FirstOrDefault(found => found != null);
		}

		[Fact]
		public void LiveVideoListsTheRestaurantCamerasWithoutReachingTheirAgent()
		{
			var camera = client.Save(new Camera(Guid.NewGuid()) { NameLocal = "Hall camera", AgentId = Guid.NewGuid() });

			var tab = new LiveVideoPageTab("Live video");
			var page = tab.CreateControl();
			Assert.True(tab.LoadData(page));

			var rows = ((System.Collections.IEnumerable)Find<Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid>(page).DataSource).Cast<object>().ToList();
			var row = Assert.Single(rows, r => ((Camera)r.GetType().GetProperty("Camera").GetValue(r)).Id == camera.Id);
			// The agent has no address on this machine, so the camera shows no connection.
			Assert.False((bool)row.GetType().GetProperty("HasConnection").GetValue(row));
			Assert.True(tab.Closed(page));
		}
	
		private static VideoSpyEventHelper EventAt(DateTime time)
		{
			return new VideoSpyEventHelper(new UserEvent { Id = Guid.NewGuid(), EventType = "orderPaid", Date = time });
		}

		[Fact]
		public void PlayingAnEventChainsTheNearEventsIntoOneClipAndReportsAnUnreachableAgent()
		{
			var player = new VideoPlayerPanel();
			var manager = new VideoEventsManager { VideoPlayerPanel = player, EventsShortList = new EventsShortList(), VideoCameraControl = new VideoCameraControl() };
			manager.Start();
			var camera = new Camera(Guid.NewGuid()) { NameLocal = "Bar camera", AgentId = Guid.NewGuid() };
			var noon = DateTime.Today.AddHours(12);
			var events = new List<VideoSpyEventHelper> { EventAt(noon), EventAt(noon.AddSeconds(15)), EventAt(noon.AddSeconds(60)) };

			manager.StartPlayVideoForEvent(events[0], camera, events);

			// 10 s before the first event to 20 s after the second; the third is more than 20 s later.
			Assert.Equal(45, player.ClipDuration);
			Assert.Equal("Bar camera", player.CameraName);
			// The camera's agent has no address on this machine, so the download reports it.
			Assert.Equal("Service URL was not found.", player.Error);
			manager.Stop();
		}

		[Fact]
		public void TheAdvancedVideoSettingsKeepTheWindowAroundAnEventForTheCameras()
		{
			var control = new VideoCameraControl();
			// In the dialog: 30 s after an event, none before (a side without time falls back to 5 s); OK.
			EventHandler answer = (sender, e) =>
			{
				foreach (var dialog in Application.OpenForms.OfType<AdvancedVideoSettings>().Where(f => f.Visible).ToList())
				{
					dialog.TimeMinus = 0;
					dialog.TimePlus = 30;
					dialog.AcceptButton.PerformClick();
				}
			};
			// The settings are saved in a file of their own and put back afterwards.
			var settings = Brarovo.UI.VideoUtils.Settings.VideoSettings.Instance;
			var before = settings.PlayerSettings;
			var path = Brarovo.UI.VideoUtils.Settings.VideoSettings.FilePath;
			Brarovo.UI.VideoUtils.Settings.VideoSettings.FilePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".xml");
			try
			{
				Application.Idle += answer;
				((DevExpress.XtraEditors.SimpleButton)typeof(VideoCameraControl)
					.GetField("buttonAdvanced", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(control)).PerformClick();
				Application.Idle -= answer;

				Assert.Equal(30, control.TimePlus);
				Assert.Equal(5, control.TimeMinus);
				Assert.Equal(30, settings.PlayerSettings.EventDeltaSecPlus);
				Assert.True(System.IO.File.Exists(Brarovo.UI.VideoUtils.Settings.VideoSettings.FilePath));
			}
			finally
			{
				System.IO.File.Delete(Brarovo.UI.VideoUtils.Settings.VideoSettings.FilePath);
				Brarovo.UI.VideoUtils.Settings.VideoSettings.FilePath = path;
				settings.PlayerSettings = before;
			}
		}
		[Fact]
		public void TheAdvancedVideoSettingsSaveAnAgentOnItsComputedAddress()
		{
			// A computer's agent with its addresses (the loopback and the network's), a camera on it.
			var agent = client.Save(new Agent(Guid.NewGuid()) { NameLocal = "Hall computer", Addresses = new List<string> { "127.0.0.1", "192.168.0.17" } });
			var camera = client.Save(new Camera(Guid.NewGuid()) { NameLocal = "Hall camera", AgentId = agent.Id });
			// Cameras other tests left on agents the server does not know are taken away (the dialog lists their agents by name).
			foreach (var stray in EntityManager.INSTANCE.GetAllNotDeleted<Camera>().Where(c => c.AgentId.HasValue && EntityManager.INSTANCE.Get<Agent>(c.AgentId.Value) == null).ToList())
			{
				stray.Deleted = true;
				client.Save(stray);
			}
			var control = new VideoCameraControl();
			var messages = new List<string>();
			// In the dialog, the agent stands on its computed address (as by default); OK.
			EventHandler answer = (sender, e) =>
			{
				foreach (var dialog in Application.OpenForms.OfType<AdvancedVideoSettings>().Where(f => f.Visible).ToList())
				{
					dialog.AcceptButton.PerformClick();
					if (!dialog.IsDisposed)
						dialog.Close();
				}
			};
			var path = Brarovo.UI.VideoUtils.Settings.VideoSettings.FilePath;
			Brarovo.UI.VideoUtils.Settings.VideoSettings.FilePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".xml");
			DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => { messages.Add(args.Text); return DialogResult.OK; };
			try
			{
				Application.Idle += answer;
				((DevExpress.XtraEditors.SimpleButton)typeof(VideoCameraControl)
					.GetField("buttonAdvanced", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(control)).PerformClick();
				Application.Idle -= answer;

				// Saved without the address error; the agent is reached on its network address.
				Assert.Empty(messages);
				Assert.Equal("http://192.168.0.17:8090", Brarovo.UI.VideoUtils.Settings.AgentHelper.GetAgentUrl(agent.Id));
			}
			finally
			{
				DevExpress.XtraEditors.XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
				System.IO.File.Delete(Brarovo.UI.VideoUtils.Settings.VideoSettings.FilePath);
				Brarovo.UI.VideoUtils.Settings.VideoSettings.FilePath = path;
				camera.Deleted = true;
				client.Save(camera);
			}
		}

			[Fact]
		public void AnIpCameraAddedFromTheLiveVideoMenuIsListedAndKeptInTheVideoSettings()
		{
			var settingsFile = Brarovo.UI.VideoUtils.Settings.VideoSettings.FilePath;
			Brarovo.UI.VideoUtils.Settings.VideoSettings.FilePath = System.IO.Path.GetTempFileName();
			var tab = new LiveVideoPageTab("Live video");
			var page = tab.CreateControl();
			Assert.True(tab.LoadData(page));
			var grid = Find<Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid>(page);
			var before = ((System.Collections.IEnumerable)grid.DataSource).Cast<object>().Count();
			// The dialog: an address typed, OK.
			EventHandler answer = (sender, e) =>
			{
				var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "AddIPCameraDlg" && f.Visible);
				if (dialog == null)
					return;
				Func<string, object> field = name => dialog.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dialog);
				((DevExpress.XtraEditors.ComboBoxEdit)field("comboBoxURL")).EditValue = "http://127.0.0.1/mjpg/video.mjpg";
				((DevExpress.XtraEditors.SimpleButton)field("sbOk")).PerformClick();
			};
			Application.Idle += answer;
			try
			{
				var menu = new DevExpress.XtraGrid.Views.Grid.GridMenuEventArgs();
				page.GetType().GetMethod("gridView_ShowGridMenu", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(page, new object[] { null, menu });
				menu.Menu.Items[0].GenerateClickEvent();

				var rows = ((System.Collections.IEnumerable)grid.DataSource).Cast<object>().ToList();
				Assert.Equal(before + 1, rows.Count);
				Assert.Equal("http://127.0.0.1/mjpg/video.mjpg", rows.Last().GetType().GetProperty("IpCameraUrl").GetValue(rows.Last()));
				var kept = Assert.Single(Brarovo.UI.VideoUtils.Settings.VideoSettings.Instance.IpCameras);
				Assert.Equal(20, kept.Fps);
				Assert.Contains("video.mjpg", System.IO.File.ReadAllText(Brarovo.UI.VideoUtils.Settings.VideoSettings.FilePath));
			}
			finally
			{
				Application.Idle -= answer;
				Assert.True(tab.Closed(page));
				Brarovo.UI.VideoUtils.Settings.VideoSettings.Instance.IpCameras.Clear();
				System.IO.File.Delete(Brarovo.UI.VideoUtils.Settings.VideoSettings.FilePath);
				Brarovo.UI.VideoUtils.Settings.VideoSettings.FilePath = settingsFile;
			}
		}

		/// <summary>The live video page with one URL-only IP camera kept in a settings file of its own; its row's menu.</summary>
		private static DevExpress.XtraGrid.Menu.GridViewMenu IpCameraRowMenu(LiveVideoPageTab tab, out UserControl page, out Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid grid)
		{
			Brarovo.UI.VideoUtils.Settings.VideoSettings.FilePath = System.IO.Path.GetTempFileName();
			Brarovo.UI.VideoUtils.Settings.VideoSettings.Instance.IpCameras.Add(new Brarovo.UI.VideoUtils.Settings.IPCameraSettings { Url = "http://127.0.0.1/mjpg/video.mjpg", Model = "Axis" });
			page = tab.CreateControl();
			Assert.True(tab.LoadData(page));
			grid = Find<Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid>(page);
			var row = ((System.Collections.IEnumerable)grid.DataSource).Cast<object>().Count() - 1;
			var menu = new DevExpress.XtraGrid.Views.Grid.GridMenuEventArgs
			{
				MenuType = DevExpress.XtraGrid.Views.Grid.GridMenuType.Row,
				HitInfo = new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo { RowHandle = row, InRow = true }
			};
			page.GetType().GetMethod("gridView_ShowGridMenu", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(page, new object[] { null, menu });
			return menu.Menu;
		}

		private static void CloseIpCameraPage(LiveVideoPageTab tab, UserControl page, string settingsFile)
		{
			Assert.True(tab.Closed(page));
			Brarovo.UI.VideoUtils.Settings.VideoSettings.Instance.IpCameras.Clear();
			System.IO.File.Delete(Brarovo.UI.VideoUtils.Settings.VideoSettings.FilePath);
			Brarovo.UI.VideoUtils.Settings.VideoSettings.FilePath = settingsFile;
		}

		[Fact]
		public void EditingAnIpCameraFromItsRowMenuKeepsTheNewAddressAndFrameRate()
		{
			var settingsFile = Brarovo.UI.VideoUtils.Settings.VideoSettings.FilePath;
			var tab = new LiveVideoPageTab("Live video");
			UserControl page = null;
			// The dialog shows the kept camera; a new address and 10 frames a second, OK.
			EventHandler answer = (sender, e) =>
			{
				var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "AddIPCameraDlg" && f.Visible);
				if (dialog == null)
					return;
				Func<string, object> field = name => dialog.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dialog);
				Assert.Equal("http://127.0.0.1/mjpg/video.mjpg", ((DevExpress.XtraEditors.ComboBoxEdit)field("comboBoxURL")).EditValue);
				((DevExpress.XtraEditors.ComboBoxEdit)field("comboBoxURL")).EditValue = "http://127.0.0.1/axis-cgi/mjpg/video.cgi";
				((DevExpress.XtraEditors.ComboBoxEdit)field("comboBoxFPS")).EditValue = 10;
				((DevExpress.XtraEditors.SimpleButton)field("sbOk")).PerformClick();
			};
			Application.Idle += answer;
			try
			{
				var menu = IpCameraRowMenu(tab, out page, out var grid);
				menu.Items[1].GenerateClickEvent();

				var row = ((System.Collections.IEnumerable)grid.DataSource).Cast<object>().Last();
				Assert.Equal("http://127.0.0.1/axis-cgi/mjpg/video.cgi", row.GetType().GetProperty("IpCameraUrl").GetValue(row));
				var kept = Assert.Single(Brarovo.UI.VideoUtils.Settings.VideoSettings.Instance.IpCameras);
				Assert.Equal(10, kept.Fps);
				Assert.Contains("video.cgi", System.IO.File.ReadAllText(Brarovo.UI.VideoUtils.Settings.VideoSettings.FilePath));
			}
			finally
			{
				Application.Idle -= answer;
				CloseIpCameraPage(tab, page, settingsFile);
			}
		}

		[Fact]
		public void DeletingAnIpCameraFromItsRowMenuDropsItFromTheListAndTheVideoSettings()
		{
			var settingsFile = Brarovo.UI.VideoUtils.Settings.VideoSettings.FilePath;
			var tab = new LiveVideoPageTab("Live video");
			UserControl page = null;
			try
			{
				var menu = IpCameraRowMenu(tab, out page, out var grid);
				var before = ((System.Collections.IEnumerable)grid.DataSource).Cast<object>().Count();
				menu.Items[2].GenerateClickEvent();

				Assert.Equal(before - 1, ((System.Collections.IEnumerable)grid.DataSource).Cast<object>().Count());
				Assert.Empty(Brarovo.UI.VideoUtils.Settings.VideoSettings.Instance.IpCameras);
				Assert.DoesNotContain("video.mjpg", System.IO.File.ReadAllText(Brarovo.UI.VideoUtils.Settings.VideoSettings.FilePath));
			}
			finally
			{
				CloseIpCameraPage(tab, page, settingsFile);
			}
		}
	}
}
