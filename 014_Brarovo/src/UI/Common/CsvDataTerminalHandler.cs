/*
 * Moves product data between CSV files written or read by CsvProductConverter and a data terminal
 * driver, running each job in a modal LongTaskDialog whose BackgroundWorker does the work.
 * CsvDataTerminalHandler builds a fresh handler for every call and returns that handler's result.
 * Loading first downloads from the device into the driver's InputPath, then lets the user pick CSV
 * files, parses each one and moves it into an archive folder. Unloading writes nomenclature and
 * CSV to OutputPath and uploads them to the device. Exceptions from a worker are stored and
 * rethrown on the calling thread after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Common.Csv;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.DataTerminal;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Helpers;
using System.IO;
using Container = Brarovo.Data.Container;

namespace Brarovo.UI.Common {
	public class CsvDataTerminalHandler {
		/// <summary>
		/// Hyphens replace colons so the timestamp can be part of a Windows file name.
		/// </summary>
		private const string EndOfFileFormat = "MM-dd-yyyy HH-mm-ss";

		#region public methods

		/// <summary>
		/// Fills the resource mask with the caller's format text and the current local time, so two
		/// calls within the same second give the same name.
		/// </summary>
		public string CreateFileName(string format) {
			return String.Format(Brarovo.GuiCommon.Properties.Resources.CsvDataTerminalHandlerFileNameMask,
			                     format, DateTime.Now.ToString(EndOfFileFormat));
		}

		//иначе DataTerminal выдаст ексепшн FormatException, перехватить его не можем (потому что он в BackgroundeWorker)
		//а все почему она принимает символ '#'
		public static string NormalizeDocumentNumber(string num) {
			return FileHelper.NormalizeFileName(num, '-');
		}

		/// <summary>
		/// Nomenclature is written only when needUnloadNomenclature is true; CSV writing and the
		/// device upload happen either way.
		/// </summary>
		public UnloadToCsvResult UnloadToCsv(IDataTerminalDriver drv, CsvProductConverter conv, bool needUnloadNomenclature = true) {
			var converterTerminal = new UnloadToCsvHandler(drv, conv, needUnloadNomenclature);
			return converterTerminal.Unload();
		}

		public UnloadToCsvResult GenerateNomenclatureForBulkUnload(IDataTerminalDriver drv, CsvProductConverter conv) {
			var converterTerminal = new BulkUnloadNomenclatureHandler(drv, conv);
			return converterTerminal.Unload();
		}

		public UnloadToCsvResult BulkUnloadToCsv(IDataTerminalDriver drv, CsvProductConverter conv) {
			var converterTerminal = new BulkUnloadToCsvHandler(drv, conv);
			return converterTerminal.Unload();
		}


		public UnloadToCsvResult BullUnloadToTerminal(IDataTerminalDriver drv, CsvProductConverter conv) {
			var converterTerminal = new BulkUnloadToDeviceHandler(drv, conv);
			return converterTerminal.Unload();
		}

		/// <summary>
		/// The filter receives every path that matched the mask and returns the ones offered to the
		/// user; a null filter offers them all. When needLoadFromTerminal is false, the device
		/// download is skipped.
		/// </summary>
		public LoadFromCsvResult LoadFromCsv(IWin32Window parent, IDataTerminalDriver drv, CsvProductConverter conv, 
                                    string mask, Func<IEnumerable<string>, IEnumerable<string>> filter, bool needLoadFromTerminal = true) {
			var loader = new LoadFromCsvHandler(drv, conv);
			return loader.Load(parent, mask, filter, needLoadFromTerminal);
		}

		#endregion
	}

	/// <summary>
	/// Success is true only when every dialog shown ended with DialogResult.OK and at least one
	/// file was chosen.
	/// </summary>
	public class LoadFromCsvResult {
		public LoadFromCsvResult() {
			Records = new List<ICsvProductRecord>();
			NotSupportedItems = new List<CsvDataTerminalItem>();
		}

		public List<ICsvProductRecord> Records { get; set; }
		public List<CsvDataTerminalItem> NotSupportedItems { get; set; }
		public bool Success { get; set; }
	}

	/// <summary>
	/// Meant for a single Load call, since exception, result and syncEventDlg keep their state
	/// afterwards.
	/// </summary>
	internal class LoadFromCsvHandler {
		private readonly CsvProductConverter converter;
		private readonly LongTaskDialog dialog;
		private readonly LongTaskDialog dialogFromDevice;
		private readonly DataTerminalDriverBase drv;
		/// <summary>
		/// Written on a worker thread and rethrown by Load after the dialog closes, so the failure
		/// reaches the caller.
		/// </summary>
		private Exception exception;
		/// <summary>
		/// Starts unsignaled; dialog_Shown sets it and nothing resets it, so any later wait passes
		/// at once.
		/// </summary>
		private readonly ManualResetEvent syncEventDlg = new ManualResetEvent(false);
		private readonly LoadFromCsvResult result = new LoadFromCsvResult();

		public LoadFromCsvHandler(IDataTerminalDriver driver, CsvProductConverter conv) {
			converter = conv;
			// A driver that does not derive from DataTerminalDriverBase makes this cast throw
			// InvalidCastException.
			drv = (DataTerminalDriverBase)driver;

			dialog = new LongTaskDialog {
				Caption = Brarovo.GuiCommon.Properties.Resources.LoadFromCsvCaption,
				MessageText = Brarovo.GuiCommon.Properties.Resources.LoadFromCsvProccessMsg
			};
			dialog.DoWork += DoWork;
			dialog.Shown += dialog_Shown;

			dialogFromDevice = new LongTaskDialog {
				Caption = Brarovo.GuiCommon.Properties.Resources.LoadFromDataTerminalCaption,
				MessageText = Brarovo.GuiCommon.Properties.Resources.LoadFromCsvProccessMsg
			};
			dialogFromDevice.DoWork += DoWorkFromTerminal;
			// Only the device download dialog stops the driver when the user cancels.
			dialogFromDevice.CancelLoading += dialogFromDevice_CancelLoading;
		}

		private void dialogFromDevice_CancelLoading() {
			if (drv != null) {
				drv.Stop();
			}
		}

		private void dialog_Shown(object sender, EventArgs e) {
			syncEventDlg.Set();
		}

		public bool LoadDataFromTerminal() {
			return dialogFromDevice.ShowDialog() == DialogResult.OK;
		}

		public LoadFromCsvResult Load(IWin32Window parent, string mask, Func<IEnumerable<string>, IEnumerable<string>> filter, bool needLoadFromTerminal) {
			DialogResult res = DialogResult.OK;
			if (needLoadFromTerminal) {
				res = dialogFromDevice.ShowDialog();
			}

			if (res == DialogResult.OK) {
				// Listing and choosing the files happens on the calling thread, between the two
				// dialogs.
				var files = GetCsvFiles(parent, drv.InputPath, mask, filter);
				// Having no chosen file counts as a cancel, so the parsing dialog is never shown.
				res = files.Any() ? dialog.ShowDialog(files) : DialogResult.Cancel;
			}

			// Checked after both dialogs, so a failure in either worker surfaces here and is not
			// reported as Success false.
			if (exception != null) {
				throw exception;
			}

			result.Success = res == DialogResult.OK;
			return result;
		}

		private void DoWorkFromTerminal(object sender, DoWorkEventArgs e) {
			try {
				var bWorker = sender as BackgroundWorker;
				if (bWorker == null) {
					throw new BrarovoException(Brarovo.GuiCommon.Properties.Resources.LoadFromCsvHandlerDoWorkFromTerminalError);
				}

				drv.DownloadFromDevice();
			} catch (Exception ex) {
				exception = ex;
				e.Cancel = true;
			}
		}

		private void DoWork(object sender, DoWorkEventArgs e) {
			try {
				var bWorker = sender as BackgroundWorker;
				if (bWorker == null) {
					throw new BrarovoException(Brarovo.GuiCommon.Properties.Resources.LoadFromCsvHandlerDoWorkWorkerNullError);
				}
				if (e.Argument == null) {
					throw new BrarovoException(Brarovo.GuiCommon.Properties.Resources.LoadFromCsvHandlerDoWorkArgumentNullError);
				}

				// Waits until dialog_Shown fires, so the dialog exists before dialog.Invoke
				// updates its text.
				syncEventDlg.WaitOne();

				// Load passes the list from GetCsvFiles as the argument, and that list is a
				// List<string>, which this cast needs.
				var filesForImport = (List<string>) e.Argument;
				var count = 0;

				// The archive folder sits under InputPath and is created on first use.
				var archivePath = Path.Combine(drv.InputPath, Brarovo.GuiCommon.Properties.Resources.LoadFromCsvHandlerBraratroArchive);
				if (!Directory.Exists(archivePath)) {
					Directory.CreateDirectory(archivePath);
				}

				var records = new List<ICsvProductRecord>();
				foreach (var file in filesForImport) {
					// count is incremented inside the UI-thread delegate, so the message numbers
					// files from 1; the third file shows 3.
					dialog.Invoke(new GuiUtil.Runnable(() => {
						                                 dialog.MessageText =
						                                 	string.Format(
						                                 	              Brarovo.GuiCommon.Properties.Resources.LoadFromCsvProccessMsg,
						                                 	              ++count,
						                                 	              Path.GetFileName(file));
					                                 }));
					var tmp = converter.FromCsv(file);
					records.AddRange(tmp);

					// Checked after each file is parsed. On cancel, that file stays in place and
					// result.Records is not set, while files handled earlier have already been
					// moved to the archive.
					if (bWorker.CancellationPending) {
						e.Cancel = true;
						return;
					}

					// A file is archived only after it parsed, so a parse error leaves it in the
					// input folder.
					CopyToArchive(file, archivePath);
					// Appends the converter's NotSupportedItems once for each file.
					result.NotSupportedItems.AddRange(converter.NotSupportedItems);
				}
				// Records are published only after every chosen file was handled.
				result.Records = records;
			} catch (Exception ex) {
				exception = ex;
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Moves the file into destFolder under its own name, overwriting any file of that name
		/// already there.
		/// </summary>
		private static void CopyToArchive(string path, string destFolder)
		{
			var file = Path.GetFileNameWithoutExtension(path);
			var ext = Path.GetExtension(path);

			// For example, destFolder "out" and path "in\a.csv" give "out\a.csv".
			var outDirPath = string.Format("{0}\\{1}{2}", destFolder, file, ext);
			File.Copy(path, outDirPath, true);
			File.Delete(path);
		}

		/// <summary>
		/// Returns full paths of the files to load. The list is empty when nothing matched, the
		/// filter left nothing, the user cancelled, or the user selected nothing.
		/// </summary>
		public static IEnumerable<string> GetCsvFiles(IWin32Window parent, string path, string mask, Func<IEnumerable<string>, IEnumerable<string>> filter) {
			var selFiles = new List<string>();
			// The mask is a format string that receives the wildcard: a mask of "IN_{0}" searches
			// for "IN_*.csv".
			var searchPattern = string.Format(mask, "*.csv");
			var files = Directory.GetFiles(path, searchPattern);

			// The user is told only here and when nothing is selected; a filter that leaves no
			// files returns an empty list without a message.
			if (files.Length == 0) {
				GuiUtil.ShowInfoMessage(parent, string.Format(Brarovo.GuiCommon.Properties.Resources.InputCsvFolderEmpty, path),
				                        Brarovo.GuiCommon.Properties.Resources.LoadingFiles);
			} else {
				var filesForChoose = filter == null ? files.ToList() : filter(files).ToList();
				if (filesForChoose.Any()) {
					// A single candidate is returned without asking the user.
					if (filesForChoose.Count == 1) {
						selFiles = filesForChoose;
					} else {
						var chooser = new ChooseItemFromListControl {
							Title = Brarovo.GuiCommon.Properties.Resources.LoadingFiles,
							Description = Brarovo.GuiCommon.Properties.Resources.FilesList
						};

						//выводим только имена файлов
						chooser.SetItems(filesForChoose.Select(Path.GetFileName));

						//если юзер выбрал файлы - возвращаем пути к файлам
						if (chooser.ShowDialog(parent) == DialogResult.OK) {
							if (chooser.SelectedItems.Any()) {
								// The chooser shows bare file names, so each selected value is
								// joined back onto the folder path.
								selFiles.AddRange(chooser.SelectedItems.Select(i => Path.Combine(path, ((i)).Value.ToString())));
							} else {
								GuiUtil.ShowInfoMessage(parent, Brarovo.GuiCommon.Properties.Resources.NotCsvFilesForLoading,
														Brarovo.GuiCommon.Properties.Resources.LoadingFiles);
							}
						}
					}
				}
			}

			return selFiles;
		}
	}

	public class UnloadToCsvResult {
		public UnloadToCsvResult(IDictionary<Product, List<Container>> containers, int amountUnloadedRecords) {
			// Copies the entries, so later changes to the converter's dictionary do not reach the
			// result; the lists inside are still shared.
			IncorrectContainers = new Dictionary<Product, List<Container>>(containers);
			AmountUnloadedRecords = amountUnloadedRecords;
		}

		public Dictionary<Product, List<Container>> IncorrectContainers { get; set; }
		public int AmountUnloadedRecords { get; set; }	
		public bool Success { get; set; }
	}

	/// <summary>
	/// Its members are protected and DoWork is virtual, so a derived handler can replace the work
	/// while reusing the dialog, the sync event and Unload.
	/// </summary>
	public class UnloadToCsvHandler {
		protected readonly CsvProductConverter converter;
		protected readonly LongTaskDialog dialog;
		protected readonly DataTerminalDriverBase drv;
		protected Exception exception;
		/// <summary>
		/// Assigned by DoWork on the worker thread; Unload reads it after the dialog closes.
		/// </summary>
		protected UnloadToCsvResult result;
		protected readonly bool needUploadNomenclature;

		protected readonly ManualResetEvent syncEvent = new ManualResetEvent(false);

		public UnloadToCsvHandler(IDataTerminalDriver driver, CsvProductConverter conv, bool needUploadNomenclature = true) {
			this.needUploadNomenclature = needUploadNomenclature;
			converter = conv;
			drv = (DataTerminalDriverBase) driver;

			dialog = new LongTaskDialog {
				Caption = Brarovo.GuiCommon.Properties.Resources.UnloadToCsvCaption,
				MessageText = Brarovo.GuiCommon.Properties.Resources.UnloadToCsvProcessMsg
			};
			dialog.DoWork += DoWork;
			dialog.Shown += dialog_Shown;

			dialog.CancelLoading += dialog_CancelLoading;
		}

		private void dialog_CancelLoading() {
			if (drv != null) {
				drv.Stop();
			}
		}

		private void dialog_Shown(object sender, EventArgs e) {
			syncEvent.Set();
		}

		public UnloadToCsvResult Unload() {
			// Cleared so that an exception from an earlier Unload on the same instance is not
			// rethrown.
			exception = null;
			var res = dialog.ShowDialog();
			if (exception != null) {
				throw exception;
			}

			result.Success = res == DialogResult.OK;
			return result;
		}

		protected virtual void DoWork(object sender, DoWorkEventArgs e) {
			try {
				var bWorker = sender as BackgroundWorker;
				if (bWorker == null) {
					throw new BrarovoException("BackgroundWorker is null.");
				}
				syncEvent.WaitOne();
				if (needUploadNomenclature) {
					var amountUnloadedRecords = converter.ToNomenclature(drv.OutputPath);
					result = new UnloadToCsvResult(converter.WrongContainers, amountUnloadedRecords);
				} else {
					// When nomenclature is skipped, the result reports no wrong containers and
					// zero records.
					result = new UnloadToCsvResult(new Dictionary<Product, List<Container>>(), 0);
				}
				
				// The only CancellationPending check, made before the CSV is written to
				// OutputPath.
				if (bWorker.CancellationPending)
				{
					e.Cancel = true;
					return;
				}
				converter.ToCsv(drv.OutputPath, true);

				// Changes the caption on the UI thread to show that the device upload step has
				// begun.
				dialog.Invoke(new GuiUtil.Runnable(() => dialog.Caption = Brarovo.GuiCommon.Properties.Resources.UnloadToDataTerminalCaption));

				drv.UploadToDevice();
			} catch (Exception ex) {
				exception = ex;
				e.Cancel = true;
			}
			finally {
				// Runs after success, failure and cancel alike, so the converter's document file
				// cleanup on OutputPath always happens.
				converter.RemoveDocumentFile(drv.OutputPath);
			}
		}
	}
}
