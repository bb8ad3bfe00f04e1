/*
 * Builds a "DEBUG" WPF menu whose entries run diagnostic actions against the running client. Some
 * actions are general: opening the log or config file, forcing garbage collection, blocking the UI
 * thread, repainting the main window, and flipping simulation flags on the shared configuration
 * object. Most of the others drive the media agent of the first selected camera tile, found by
 * GetSelectedCameraGridObjectViewModel. Many of those switch the tile to reliable streaming,
 * detach the tile's own frame handler and attach a logging callback before issuing a GOP,
 * single-frame or buffered read. The private fields are per-instance state handed from a menu
 * handler to the frame callbacks it subscribes, so the instance that built the menu must stay
 * alive while those callbacks run.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using SolneDor.Base;
using SolneDor.Base.Configuration;
using SolneDor.BusinessLogic;
using SolneDor.BusinessLogic.Camera;
using SolneDor.BusinessLogic.HeavyweightEvents;
using SolneDor.BusinessLogic.MediaStream;
using SolneDor.ConfigurationUI;
using SolneDor.Controls;
using SolneDor.Controls.Utils;
using SolneDor.Controls.ViewModels;
using SolneDor.Media;
using System.Windows.Interop;

namespace SolneDor.ClientUI
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Create builds a new menu tree on each call, but every click handler it wires is bound to
    /// this instance, so all menus built by one factory share the fields below.
    /// </summary>
    public class DebugMenuFactory : IFactory<MenuItem>
    {
        /// <summary>
        /// The logger is keyed by the declaring type, which is found through reflection on the
        /// current method.
        /// </summary>
        private static readonly ILogger Log = LoggerFactory.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Target time of the most recent GOP request from one of the "Request GOP" handlers; each
        /// handler writes it and then reads it immediately to log and issue the request.
        /// </summary>
        private long _tempGridObjectForRequestGopTime;
        /// <summary>
        /// Number of frames Save200FramesCallback has written so far. MenuItemDebug_Save200Frames
        /// resets it to 0, and 0 also means that no frame has been kept yet, so leading P-frames
        /// are skipped.
        /// </summary>
        private int _frameCounter;
        /// <summary>
        /// Timestamp of the first video I-frame that MediaAgent_NewMediaFrameEvent3 sees before it
        /// issues its buffered read. 0 means nothing has been captured yet, and it is assigned only
        /// in that callback.
        /// </summary>
        private long _iFrameTimstamp;
        /// <summary>
        /// Cleared by the export handler before it requests a GOP and set by
        /// MediaAgent_NewMediaFrameEvent3 on the first non-EndOfGop frame, so StartBuffered is
        /// issued once per export click.
        /// </summary>
        private bool _startBufferedRequested;
        /// <summary>
        /// The standalone CameraAgent created by MenuItemDebug_RequestGOP_For_Export;
        /// MediaAgent_NewMediaFrameEvent3 issues its buffered read through this field.
        /// </summary>
        private MediaAgent _testMediaAgent;

        /// <summary>
        /// Adds one MenuItem per action under a top-level "DEBUG" item, in the order the entries
        /// appear on screen. Each entry is wired to a Click handler of this instance, and the
        /// caller owns the returned root item.
        /// </summary>
        public MenuItem Create()
        {
            var menuItemDebug = new MenuItem { Header = "DEBUG" };

            var menuItemDebugShowClientLogfile = new MenuItem { Header = "Open client log file" };
            menuItemDebugShowClientLogfile.Click += MenuItemDebug_ShowClientLogfile;
            menuItemDebug.Items.Add(menuItemDebugShowClientLogfile);

            var menuItemDebugShowClientConfigfile = new MenuItem { Header = "Open client config file" };
            menuItemDebugShowClientConfigfile.Click += MenuItemDebug_ShowClientConfigfile;
            menuItemDebug.Items.Add(menuItemDebugShowClientConfigfile);

            var menuItemDebugForceGc = new MenuItem { Header = "Force garbage collection" };
            menuItemDebugForceGc.Click += Debug_ForceGCCollect;
            menuItemDebug.Items.Add(menuItemDebugForceGc);

            var menuItemDebugDumpDirectshowObjects = new MenuItem { Header = "Dump DirectShow Objects" };
            menuItemDebugDumpDirectshowObjects.Click += Debug_DumpDirectshowObjects;
            menuItemDebug.Items.Add(menuItemDebugDumpDirectshowObjects);

            var menuItemDebugForceRepaint = new MenuItem { Header = "ForceRepaint" };
            menuItemDebugForceRepaint.Click += Debug_ForceRepaint;
            menuItemDebug.Items.Add(menuItemDebugForceRepaint);

            var menuItemDebugResourceStatistic = new MenuItem { Header = "Resource statistics" };
            menuItemDebugResourceStatistic.Click += Debug_ResourceStatistic;
            menuItemDebug.Items.Add(menuItemDebugResourceStatistic);

            var menuItemDebugFreezeUIThread = new MenuItem { Header = "Freeze UI Thread 5 sec" };
            menuItemDebugFreezeUIThread.Click += Debug_FreezeUIThread;
            menuItemDebug.Items.Add(menuItemDebugFreezeUIThread);

            var menuItemDebugCenterPTZ = new MenuItem { Header = "CenterPTZ" };
            menuItemDebug.Items.Add(menuItemDebugCenterPTZ);

            // Thirteen (x, y) positions for the CenterPTZ submenu. Each pair becomes one child
            // item whose header is the two numbers; for example (25, 75) gives the header "25 75",
            // and clicking it calls DebugCenterPTZ(25, 75).
            var pairs = new List<Tuple<int, int>> { new Tuple<int, int>(50, 50), new Tuple<int, int>(0, 0), new Tuple<int, int>(0, 100), new Tuple<int, int>(100, 0), new Tuple<int, int>(100, 100), new Tuple<int, int>(10, 10), new Tuple<int, int>(10, 90), new Tuple<int, int>(90, 10), new Tuple<int, int>(90, 90), new Tuple<int, int>(25, 25), new Tuple<int, int>(25, 75), new Tuple<int, int>(75, 25), new Tuple<int, int>(75, 75) };

            foreach (var posTuple in pairs)
            {
                // The lambda below captures these loop-local copies, so each submenu item keeps
                // its own pair rather than a shared loop value.
                var x = posTuple.Item1;
                var y = posTuple.Item2;
                var menuItemDebugItem = new MenuItem { Header = string.Format("{0} {1}", x, y) };
                menuItemDebugItem.Click += (sender, e) => DebugCenterPTZ(x, y);
                menuItemDebugCenterPTZ.Items.Add(menuItemDebugItem);
            }

            var menuItemDebugMiscDebuggingEntry = new MenuItem { Header = "Misc debugging entry" };
            menuItemDebugMiscDebuggingEntry.Click += MenuItemDebug_MiscDebuggingEntry;
            menuItemDebug.Items.Add(menuItemDebugMiscDebuggingEntry);

            var menuItemDebugSPCStatus = new MenuItem { Header = "Set SPC Area Status" };
            menuItemDebugSPCStatus.Click += MenuItemDebug_SPCStatus;
            menuItemDebug.Items.Add(menuItemDebugSPCStatus);

            var menuItemDebugSPCReset = new MenuItem { Header = "Rest all SPC Alarms" };
            menuItemDebugSPCReset.Click += MenuItemDebug_SPCReset;
            menuItemDebug.Items.Add(menuItemDebugSPCReset);

            var menuItemDebugCameraConversion = new MenuItem { Header = "Camera Conversion" };
            menuItemDebugCameraConversion.Click += MenuItemDebug_CameraConversion;
            menuItemDebug.Items.Add(menuItemDebugCameraConversion);

            // Its handler builds a separate CameraAgent for the selected camera instead of reusing
            // the tile's agent; see MenuItemDebug_RequestGOP_For_Export.
            var menuItemDebugExportProblem = new MenuItem { Header = "Jonas Export Problem" };
            menuItemDebugExportProblem.Click += MenuItemDebug_RequestGOP_For_Export;
            menuItemDebug.Items.Add(menuItemDebugExportProblem);

            var menuItemDebugRequestGOPNow = new MenuItem { Header = "Request GOP now" };
            menuItemDebugRequestGOPNow.Click += MenuItemDebug_RequestGOPNow;
            menuItemDebug.Items.Add(menuItemDebugRequestGOPNow);

            var menuItemDebugRequestGOP = new MenuItem { Header = "Request GOP gap" };
            menuItemDebugRequestGOP.Click += MenuItemDebug_RequestGOP;
            menuItemDebug.Items.Add(menuItemDebugRequestGOP);

            var menuItemDebugRequestGOPFuture = new MenuItem { Header = "Request GOP future" };
            menuItemDebugRequestGOPFuture.Click += MenuItemDebug_RequestGOPFuture;
            menuItemDebug.Items.Add(menuItemDebugRequestGOPFuture);

            var menuItemDebugRequestGOPPast = new MenuItem { Header = "Request GOP past" };
            menuItemDebugRequestGOPPast.Click += MenuItemDebug_RequestGOPPast;
            menuItemDebug.Items.Add(menuItemDebugRequestGOPPast);

            var menuItemDebugRequestGOPProductive = new MenuItem { Header = "Request GOP productive" };
            menuItemDebugRequestGOPProductive.Click += MenuItemDebug_RequestGOPProductive;
            menuItemDebug.Items.Add(menuItemDebugRequestGOPProductive);

            var menuItemDebugRequestGOPProductiveEnd = new MenuItem { Header = "Request GOP productiveEnd" };
            menuItemDebugRequestGOPProductiveEnd.Click += MenuItemDebug_RequestGOPProductiveEnd;
            menuItemDebug.Items.Add(menuItemDebugRequestGOPProductiveEnd);

            var menuItemDebugRequestGOPFailover = new MenuItem { Header = "Request GOP failover" };
            menuItemDebugRequestGOPFailover.Click += MenuItemDebug_RequestGOPFailover;
            menuItemDebug.Items.Add(menuItemDebugRequestGOPFailover);

            var menuItemDebugRequestGOPFailoverEnd = new MenuItem { Header = "Request GOP failoverEnd" };
            menuItemDebugRequestGOPFailoverEnd.Click += MenuItemDebug_RequestGOPFailoverEnd;
            menuItemDebug.Items.Add(menuItemDebugRequestGOPFailoverEnd);
           
            var menuItemDebugRequestPacketsOneHour = new MenuItem { Header = "Request Packets One hour" };
            menuItemDebugRequestPacketsOneHour.Click += MenuItemDebug_RequestPacketsOneHour;
            menuItemDebug.Items.Add(menuItemDebugRequestPacketsOneHour);

            var menuItemDebugRequestPacketsOneHourAudio = new MenuItem { Header = "Request Audio Packets One hour" };
            menuItemDebugRequestPacketsOneHourAudio.Click += MenuItemDebug_RequestPacketsOneHourAudio;
            menuItemDebug.Items.Add(menuItemDebugRequestPacketsOneHourAudio);

            var menuItemDebugRequestPreviousFrame = new MenuItem { Header = "Request Previous Frame" };
            menuItemDebugRequestPreviousFrame.Click += MenuItemDebug_RequestPreviousFrame;
            menuItemDebug.Items.Add(menuItemDebugRequestPreviousFrame);

            var menuItemDebugRequestNextFrame = new MenuItem { Header = "Request Next Frame" };
            menuItemDebugRequestNextFrame.Click += MenuItemDebug_RequestNextFrame;
            menuItemDebug.Items.Add(menuItemDebugRequestNextFrame);
            
            var menuItemDebugAnnounceArchiveOperations = new MenuItem { Header = "Announce ArchiveOperation events"};
            menuItemDebugAnnounceArchiveOperations.Click += MenuItemDebug_AnnounceArchiveOperations;
            menuItemDebug.Items.Add(menuItemDebugAnnounceArchiveOperations);
            
            var menuItemDebugDisconnect = new MenuItem { Header = "Disconnect" };
            // Runs the application-wide disconnect command with a null parameter, the same command
            // the regular menu uses.
            menuItemDebugDisconnect.Click += (obj, e) => MenuCommands.DisconnectCommand.Execute(null);
            menuItemDebug.Items.Add(menuItemDebugDisconnect);

            var menuItemDebugReinit = new MenuItem { Header = "Reinit With different Cam" };
            menuItemDebugReinit.Click += MenuItemDebug_Reinit;
            menuItemDebug.Items.Add(menuItemDebugReinit);

            var menuItemDebugEnableBuffer = new MenuItem { Header = "Enable 500ms Buffer in Businesslogic" };
            menuItemDebugEnableBuffer.Click += MenuItemDebug_EnableBuffer;
            menuItemDebug.Items.Add(menuItemDebugEnableBuffer);

            var menuItemDebugDisableBuffer = new MenuItem { Header = "Disable Buffer in Businesslogic" };
            menuItemDebugDisableBuffer.Click += MenuItemDebug_DisableBuffer;
            menuItemDebug.Items.Add(menuItemDebugDisableBuffer);

            var menuItemDebugPreventAutoScanInDeviceFinder = new MenuItem { Header = "Prevent AutoScan In DeviceFinder" };
            menuItemDebugPreventAutoScanInDeviceFinder.Click += MenuItemDebug_PreventAutoScanInDeviceFinder;
            menuItemDebug.Items.Add(menuItemDebugPreventAutoScanInDeviceFinder);

            var menuItemDebugToggleMissingHeaderInRecognitionAgent = new MenuItem { Header = "Toggle missing header in RecognitionAgent" };
            menuItemDebugToggleMissingHeaderInRecognitionAgent.Click += MenuItemDebug_ToggleMissingHeaderInRecognitionAgent;
            menuItemDebug.Items.Add(menuItemDebugToggleMissingHeaderInRecognitionAgent);

            var menuItemDebugToggleNetworkLatencyInRecognitionAgentHeader = new MenuItem { Header = "Toggle NetworkLatency on RecognitionAgent.Header" };
            menuItemDebugToggleNetworkLatencyInRecognitionAgentHeader.Click += MenuItemDebug_ToggleNetworkLatencyOnRecognitionAgentHeader;
            menuItemDebug.Items.Add(menuItemDebugToggleNetworkLatencyInRecognitionAgentHeader);

            var menuItemDebugToggleNetworkLatencyInRecognitionAgentKnownLPR = new MenuItem { Header = "Toggle NetworkLatency on requesting known LPRs from RecognitionAgent" };
            menuItemDebugToggleNetworkLatencyInRecognitionAgentKnownLPR.Click += MenuItemDebug_ToggleNetworkLatencyOnKnownLPRsFromRecognitionAgent;
            menuItemDebug.Items.Add(menuItemDebugToggleNetworkLatencyInRecognitionAgentKnownLPR);

            var menuItemDebugSendAudioToDM = new MenuItem { Header = "Send Audio To DM" };
            menuItemDebugSendAudioToDM.Click += MenuItemDebug_SendAudioToDM;
            menuItemDebug.Items.Add(menuItemDebugSendAudioToDM);

            var menuItemDebugCreateLprEvent = new MenuItem { Header = "Create LPR Event" };
            menuItemDebugCreateLprEvent.Click += MenuItemDebug_CreateLprEvent;
            menuItemDebug.Items.Add(menuItemDebugCreateLprEvent);

            MenuItem menuItemDebugSave200Frames = new MenuItem { Header = "Save 200 Frames" };
            menuItemDebugSave200Frames.Click += MenuItemDebug_Save200Frames;
            menuItemDebug.Items.Add(menuItemDebugSave200Frames);

            MenuItem menuItemDebugSelectedIndexChange = new MenuItem { Header = "Set SelectedIndex to 1" };
            menuItemDebugSelectedIndexChange.Click += SelectedIndexChange;
            menuItemDebug.Items.Add(menuItemDebugSelectedIndexChange);

            return menuItemDebug;
        }

        /// <summary>
        /// Makes the second grid layer (index 1) the selected layer in the main window's
        /// surveillance mode. It assumes at least two layers exist.
        /// </summary>
        private void SelectedIndexChange(object o, RoutedEventArgs routedEventArgs)
        {

            ApplicationViewModel.ViewModel.MainWindow.SurveillenceModeGridLayers.SelectedGridLayerViewModel =
                ApplicationViewModel.ViewModel.MainWindow.SurveillenceModeGridLayers.GridLayerViewModels[1];
        }

        /// <summary>
        /// Opens the camera converter window without blocking (Show, not ShowDialog). Its view
        /// model is constructed with a null argument, and the inner braces only limit the scope of
        /// the context variable.
        /// </summary>
        private void MenuItemDebug_CameraConversion(object sender, RoutedEventArgs e)
        {
            CameraConverterWindow camConver = new CameraConverterWindow();
            {
                CameraConverterViewModel context = new CameraConverterViewModel(null);

                camConver.DataContext = context;
            }
            camConver.Show();
        }

        /// <summary>
        /// Builds an LPR event from fixed test values, stamped with the current time and tagged
        /// with Germany as the country, and hands it to the recognition agent of the first
        /// installation. The result of TrySendLPREventData is not checked.
        /// </summary>
        public void MenuItemDebug_CreateLprEvent(object sender, RoutedEventArgs e)
        {
            var lprEvent = new LPREventData("", -1L, "", 999L, -1L, 12345L, "HD-GS 700H", "MyTestList", 23456L, TimeConversion.NowAsLong,
                "MyLPRModule", "MyLPRCamera", 50,false, -1, CountryCode.Germany)
            {
                LaneName = "MyLPRLaneName"
            };

            // Indexing [0] requires at least one installation ID; with none, this line throws
            // before anything is sent.
            var install = InstallationManager.GetInstance().GetInstallationIDs()[0];
            InstallationManager.GetInstance().GetInstallation(install).RecognitionAgent.TrySendLPREventData(lprEvent);
        }

        /// <summary>
        /// Sets the timestamp-normalizer buffer of the selected camera's media agent to 500,
        /// matching the "500ms" menu header; nothing happens when no camera tile is selected.
        /// </summary>
        public void MenuItemDebug_EnableBuffer(object sender, RoutedEventArgs e)
        {
            CameraGridObjectViewModel cameraGridObject = GetSelectedCameraGridObjectViewModel();
            if (cameraGridObject != null)
            {
                cameraGridObject.CameraGridObject.MediaAgent.ConfigureTimestampNormalizerBuffer(500);
            }
        }

        /// <summary>
        /// Configures the same buffer with 0, which the menu header presents as turning the buffer
        /// off.
        /// </summary>
        public void MenuItemDebug_DisableBuffer(object sender, RoutedEventArgs e)
        {
            CameraGridObjectViewModel cameraGridObject = GetSelectedCameraGridObjectViewModel();
            if (cameraGridObject != null)
            {
                cameraGridObject.CameraGridObject.MediaAgent.ConfigureTimestampNormalizerBuffer(0);
            }
        }

        /// <summary>
        /// Flips the flag on the shared ConfigurationManager.Conf object, so each click toggles it;
        /// this handler does not save the configuration.
        /// </summary>
        public void MenuItemDebug_PreventAutoScanInDeviceFinder(object sender, RoutedEventArgs e)
        {
            var config = ConfigurationManager.Conf;
            config.PreventAutoScanInDeviceFinder = !config.PreventAutoScanInDeviceFinder;
        }

        /// <summary>
        /// Toggles the simulated missing-header flag on the shared configuration; clicking twice
        /// restores the previous value.
        /// </summary>
        public void MenuItemDebug_ToggleMissingHeaderInRecognitionAgent(object sender, RoutedEventArgs e)
        {
            var config = ConfigurationManager.Conf;
            config.SimulateMissingHeaderInRecognitionAgent = !config.SimulateMissingHeaderInRecognitionAgent;
        }

        /// <summary>
        /// Toggles simulated network latency for header requests to the recognition agent on the
        /// shared configuration object.
        /// </summary>
        public void MenuItemDebug_ToggleNetworkLatencyOnRecognitionAgentHeader(object sender, RoutedEventArgs e)
        {
            var config = ConfigurationManager.Conf;
            config.SimulateNetworkLatencyOnRecognitionAgentHeaderRequest = !config.SimulateNetworkLatencyOnRecognitionAgentHeaderRequest;
        }

        /// <summary>
        /// Toggles simulated network latency for known-LPR requests to the recognition agent on the
        /// shared configuration object.
        /// </summary>
        public void MenuItemDebug_ToggleNetworkLatencyOnKnownLPRsFromRecognitionAgent(object sender, RoutedEventArgs e)
        {
            var config = ConfigurationManager.Conf;
            config.SimulateNetworkLatencyOnKnownLPRsFromRecognitionAgent = !config.SimulateNetworkLatencyOnKnownLPRsFromRecognitionAgent;
        }

        /// <summary>
        /// Searches for a selected camera tile in this order: the main window, then every other
        /// window in ApplicationViewModel.ViewModel.Windows, then each window's grid-layers view
        /// models, their layers, and the objects in each layer. It returns the first
        /// CameraGridObjectViewModel with IsSelected set, so when several tiles are selected only
        /// the first found is used. It returns null when no camera tile is selected.
        /// </summary>
        private CameraGridObjectViewModel GetSelectedCameraGridObjectViewModel()
        {
            var windows = new List<VmsWindowViewModel> {ApplicationViewModel.ViewModel.MainWindow};
            windows.AddRange(ApplicationViewModel.ViewModel.Windows);
            foreach (VmsWindowViewModel vmsWindowViewModel in windows)
            {
                foreach (GridLayersViewModel gridLayersViewModel in vmsWindowViewModel.GetGridLayersViewModels())
                {
                    foreach (GridLayerViewModel gridLayerViewModel in gridLayersViewModel.GridLayerViewModels)
                    {
                        foreach (GridObjectViewModel gridObjectViewModel in gridLayerViewModel.GridObjects)
                        {
                            var cameraGridObject = gridObjectViewModel as CameraGridObjectViewModel;
                            if (cameraGridObject != null && cameraGridObject.IsSelected)
                                return cameraGridObject;
                        }
                    }
                }
            }
            return null;
        }

        public void MenuItemDebug_SendAudioToDM(object sender, RoutedEventArgs e)
        {
            try
            {
                // The path is relative to the process's current working directory. The file is
                // read before any camera check, so a missing file throws and is logged even when
                // no tile is selected.
                var wavBytes = File.ReadAllBytes($"Tests{Path.DirectorySeparatorChar}Durchsage.wav");
                // Skips the first 44 bytes, the size of the canonical RIFF/WAVE header, then cuts
                // the rest into 320-byte chunks.
                var offset = 44;
                var bytesToRead = 320;
                var datalist = new List<byte[]>();
                // The strict comparison stops before any chunk that would reach the end of the
                // array. For example, a 1,004-byte file gives chunks at offsets 44 and 364, and
                // stops at 684 because 684 + 320 is not below 1,004, so the last 320 bytes are not
                // queued.
                while (offset + bytesToRead < wavBytes.Length)
                {
                    var bytes = new byte[bytesToRead];
                    System.Buffer.BlockCopy(wavBytes, offset, bytes, 0, bytesToRead);

                    offset += bytesToRead;
                    datalist.Add(bytes);
                }
                var cameraGridObject = GetSelectedCameraGridObjectViewModel();
                if (cameraGridObject != null)
                {
                    // Opens the talk channel, waits 500 ms, sends each chunk as G.711 µ-law with a
                    // 20 ms pause after each, waits 500 ms again and closes the channel. All of
                    // this runs on the clicking thread, which stays blocked for the whole
                    // playback.
                    cameraGridObject.CameraGridObject.MediaAgent.StartTalking(null);
                    Thread.Sleep(500);
                    foreach (var bytes in datalist)
                    {
                        cameraGridObject.CameraGridObject.MediaAgent.SendAudioData(bytes, MediaCodec.G711µLaw);
                        Thread.Sleep(20);
                    }
                    Thread.Sleep(500);
                    cameraGridObject.CameraGridObject.MediaAgent.StopTalking(null);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including the file read, is only logged with its message and stack
                // trace; the user sees no dialog.
                Log.Error(nameof(MenuItemDebug_SendAudioToDM), ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Reads one frame backwards from the tile's current FrameTime, in reliable mode. The
        /// frames reach the logging callback instead of the tile, because the tile's
        /// OnNewMediaFrameFromCamera handler is removed. The cast to CameraGridObjectImpl throws
        /// InvalidCastException for any other implementation.
        /// </summary>
        public void MenuItemDebug_RequestPreviousFrame(object sender, RoutedEventArgs e)
        {
            CameraGridObjectViewModel cameraGridObject = GetSelectedCameraGridObjectViewModel();
            if (cameraGridObject != null)
            {
                cameraGridObject.CameraGridObject.CameraStreamMode = StreamMode.Reliable;
                // Removing a handler that is not subscribed does nothing, but the += below adds
                // the logger again on every click, so after three clicks each frame is logged
                // three times.
                cameraGridObject.CameraGridObject.MediaAgent.NewMediaFrameEvent -= ((CameraGridObjectImpl)cameraGridObject.CameraGridObject).OnNewMediaFrameFromCamera;
                cameraGridObject.CameraGridObject.MediaAgent.NewMediaFrameEvent += MediaAgent_NewMediaFrameEvent;
                
                long time = cameraGridObject.CameraGridObject.FrameTime;

                Log.Info(nameof(MenuItemDebug_RequestPreviousFrame), "RequestPreviousFrame: " + TimeConversion.LongToDateTimeStringWithMillisec(time));
                cameraGridObject.CameraGridObject.MediaAgent.ReadFrame(GotoMode.Backward, time, 1);
            }
            else
            {
                Log.Info(nameof(MenuItemDebug_RequestPreviousFrame), "no camera selected");
            }
        }

        /// <summary>
        /// Mirrors MenuItemDebug_RequestPreviousFrame, but reads one frame forward from the tile's
        /// current FrameTime.
        /// </summary>
        public void MenuItemDebug_RequestNextFrame(object sender, RoutedEventArgs e)
        {
            CameraGridObjectViewModel cameraGridObject = GetSelectedCameraGridObjectViewModel();
            if (cameraGridObject != null)
            {
                cameraGridObject.CameraGridObject.CameraStreamMode = StreamMode.Reliable;
                cameraGridObject.CameraGridObject.MediaAgent.NewMediaFrameEvent -= ((CameraGridObjectImpl)cameraGridObject.CameraGridObject).OnNewMediaFrameFromCamera;
                cameraGridObject.CameraGridObject.MediaAgent.NewMediaFrameEvent += MediaAgent_NewMediaFrameEvent;
                
                long time = cameraGridObject.CameraGridObject.FrameTime;

                Log.Info(nameof(MenuItemDebug_RequestNextFrame), "RequestNextFrame: " + TimeConversion.LongToDateTimeStringWithMillisec(time));
                cameraGridObject.CameraGridObject.MediaAgent.ReadFrame(GotoMode.Forward, time, 1);
            }
            else
            {
                Log.Info(nameof(MenuItemDebug_RequestNextFrame), "no camera selected");
            }
        }
        /// <summary>
        /// Requests a group of pictures at a hard-coded instant on the selected camera. It first
        /// sets reliable mode and the maximum playback speed (float.MaxValue), then routes the
        /// agent's frames to the logging callback in place of the tile.
        /// </summary>
        public void MenuItemDebug_RequestGOP(object sender, RoutedEventArgs e)
        {
            CameraGridObjectViewModel cameraGridObject = GetSelectedCameraGridObjectViewModel();
            if (cameraGridObject != null)
            {
                cameraGridObject.CameraGridObject.CameraStreamMode = StreamMode.Reliable;
                cameraGridObject.CameraGridObject.MediaAgent.SetPlaybackSpeed(float.MaxValue);
                cameraGridObject.CameraGridObject.MediaAgent.NewMediaFrameEvent -= ((CameraGridObjectImpl)cameraGridObject.CameraGridObject).OnNewMediaFrameFromCamera;
                cameraGridObject.CameraGridObject.MediaAgent.NewMediaFrameEvent += MediaAgent_NewMediaFrameEvent;

                _tempGridObjectForRequestGopTime = cameraGridObject.IsArchiveMode ? cameraGridObject.Time : TimeConversion.DateTimeToLong(DateTime.Now);

                long timeDifferenceInTheFuture = 0;

                _tempGridObjectForRequestGopTime = TimeConversion.DateTimeToLong(new DateTime(2017, 9, 25, 15, 18, 40));

                Log.Info(nameof(MenuItemDebug_RequestGOP), "ReadGroupOfPictures: " + TimeConversion.LongToDateTimeStringWithMillisec(_tempGridObjectForRequestGopTime-timeDifferenceInTheFuture));
                // timeDifferenceInTheFuture is 0, so the requested time is exactly the stored
                // target.
                cameraGridObject.CameraGridObject.MediaAgent.ReadGroupOfPictures(_tempGridObjectForRequestGopTime - timeDifferenceInTheFuture);
            }
            else
            {
                Log.Info(nameof(MenuItemDebug_RequestGOP), "no camera selected");
            }
        }

        /// <summary>
        /// Builds a second CameraAgent for the selected tile's entity, with its own
        /// MediaStreamFactory over new TCP and UDP demux managers, and initialises it in reliable
        /// mode. The tile's own agent and handlers are left alone. Its frames go to
        /// MediaAgent_NewMediaFrameEvent3, which follows this GOP request with a buffered read.
        /// </summary>
        public void MenuItemDebug_RequestGOP_For_Export(object sender, RoutedEventArgs e)
        {
            CameraGridObjectViewModel cameraGridObjectViewModel = GetSelectedCameraGridObjectViewModel();
            if (cameraGridObjectViewModel == null)
            {
                Log.Info(nameof(MenuItemDebug_RequestGOP_For_Export), "no camera selected");
                return;
            }
            InstallationManager installationManager = InstallationManager.GetInstance();
            CameraAgent mediaAgent = new CameraAgent(cameraGridObjectViewModel.CameraGridObject.Entity, new MediaStreamFactory(installationManager, new TcpDemuxManager(installationManager), new UDPDemuxManager()));
            mediaAgent.Init(StreamMode.Reliable);
            // Stored so that MediaAgent_NewMediaFrameEvent3 can call StartBuffered on this agent;
            // each click replaces the previous agent in this field.
            _testMediaAgent = mediaAgent;
            mediaAgent.NewMediaFrameEvent += MediaAgent_NewMediaFrameEvent3;
            // The base time is the tile's playback time in archive mode, otherwise the current
            // time.
            long num = cameraGridObjectViewModel.IsArchiveMode ? cameraGridObjectViewModel.Time : TimeConversion.DateTimeToLong(DateTime.Now);
            // Must be cleared before ReadGroupOfPictures so that the first frame delivered
            // triggers the buffered read.
            _startBufferedRequested = false;
            // TimeConversion longs are combined with TimeConversion.MillisecondsIn in this file,
            // so they are milliseconds and 10000L starts the GOP ten seconds before the base time.
            long time = num - 10000L;
            Log.Info(nameof(MenuItemDebug_RequestGOP_For_Export), "ReadGroupOfPictures: " + TimeConversion.LongToDateTimeStringWithMillisec(time));
            mediaAgent.ReadGroupOfPictures(time);
        }

        /// <summary>
        /// Requests a GOP at "now" for the selected camera: the tile's playback time in archive
        /// mode, otherwise the current wall-clock time converted by TimeConversion. It uses the
        /// same reliable-mode, maximum-speed and logging-callback setup as the other GOP handlers.
        /// </summary>
        public void MenuItemDebug_RequestGOPNow(object sender, RoutedEventArgs e)
        {
            CameraGridObjectViewModel cameraGridObject = GetSelectedCameraGridObjectViewModel();
            if (cameraGridObject != null)
            {
                cameraGridObject.CameraGridObject.CameraStreamMode = StreamMode.Reliable;
                cameraGridObject.CameraGridObject.MediaAgent.SetPlaybackSpeed(float.MaxValue);
                cameraGridObject.CameraGridObject.MediaAgent.NewMediaFrameEvent -= ((CameraGridObjectImpl)cameraGridObject.CameraGridObject).OnNewMediaFrameFromCamera;
                cameraGridObject.CameraGridObject.MediaAgent.NewMediaFrameEvent += MediaAgent_NewMediaFrameEvent;

                _tempGridObjectForRequestGopTime = cameraGridObject.IsArchiveMode ? cameraGridObject.Time : TimeConversion.DateTimeToLong(DateTime.Now);

                long timeDifferenceInTheFuture = 0;

                Log.Info(nameof(MenuItemDebug_RequestGOPNow), "ReadGroupOfPictures: " + TimeConversion.LongToDateTimeStringWithMillisec(_tempGridObjectForRequestGopTime - timeDifferenceInTheFuture));
                cameraGridObject.CameraGridObject.MediaAgent.ReadGroupOfPictures(_tempGridObjectForRequestGopTime - timeDifferenceInTheFuture);
            }
            else
            {
                Log.Info(nameof(MenuItemDebug_RequestGOPNow), "no camera selected");
            }
        }

        /// <summary>
        /// Same GOP request as MenuItemDebug_RequestGOPNow, but the target is a hard-coded instant
        /// instead of the tile's time.
        /// </summary>
        public void MenuItemDebug_RequestGOPFuture(object sender, RoutedEventArgs e)
        {
            CameraGridObjectViewModel cameraGridObject = GetSelectedCameraGridObjectViewModel();
            if (cameraGridObject != null)
            {
                cameraGridObject.CameraGridObject.CameraStreamMode = StreamMode.Reliable;
                cameraGridObject.CameraGridObject.MediaAgent.SetPlaybackSpeed(float.MaxValue);
                cameraGridObject.CameraGridObject.MediaAgent.NewMediaFrameEvent -= ((CameraGridObjectImpl)cameraGridObject.CameraGridObject).OnNewMediaFrameFromCamera;
                cameraGridObject.CameraGridObject.MediaAgent.NewMediaFrameEvent += MediaAgent_NewMediaFrameEvent;

                long timeDifferenceInTheFuture = 0;

                _tempGridObjectForRequestGopTime = TimeConversion.DateTimeToLong(new DateTime(2020, 9, 25, 13, 36, 0));

                Log.Info(nameof(MenuItemDebug_RequestGOPFuture), "ReadGroupOfPictures: " + TimeConversion.LongToDateTimeStringWithMillisec(_tempGridObjectForRequestGopTime - timeDifferenceInTheFuture));
                cameraGridObject.CameraGridObject.MediaAgent.ReadGroupOfPictures(_tempGridObjectForRequestGopTime - timeDifferenceInTheFuture);
            }
            else
            {
                Log.Info(nameof(MenuItemDebug_RequestGOPFuture), "no camera selected");
            }
        }


        /// <summary>
        /// Same GOP request with a different hard-coded target instant; frames and end-of-GOP
        /// markers are logged by MediaAgent_NewMediaFrameEvent.
        /// </summary>
        public void MenuItemDebug_RequestGOPPast(object sender, RoutedEventArgs e)
        {
            CameraGridObjectViewModel cameraGridObject = GetSelectedCameraGridObjectViewModel();
            if (cameraGridObject != null)
            {
                cameraGridObject.CameraGridObject.CameraStreamMode = StreamMode.Reliable;
                cameraGridObject.CameraGridObject.MediaAgent.SetPlaybackSpeed(float.MaxValue);
                cameraGridObject.CameraGridObject.MediaAgent.NewMediaFrameEvent -= ((CameraGridObjectImpl)cameraGridObject.CameraGridObject).OnNewMediaFrameFromCamera;
                cameraGridObject.CameraGridObject.MediaAgent.NewMediaFrameEvent += MediaAgent_NewMediaFrameEvent;

                long timeDifferenceInTheFuture = 0;

                _tempGridObjectForRequestGopTime = TimeConversion.DateTimeToLong(new DateTime(1980, 9, 25, 13, 36, 0));

                Log.Info(nameof(MenuItemDebug_RequestGOPPast), "ReadGroupOfPictures: " + TimeConversion.LongToDateTimeStringWithMillisec(_tempGridObjectForRequestGopTime - timeDifferenceInTheFuture));
                cameraGridObject.CameraGridObject.MediaAgent.ReadGroupOfPictures(_tempGridObjectForRequestGopTime - timeDifferenceInTheFuture);
            }
            else
            {
                Log.Info(nameof(MenuItemDebug_RequestGOPPast), "no camera selected");
            }
        }

        /// <summary>
        /// Same GOP request with another hard-coded target instant, a few seconds after the one
        /// used by MenuItemDebug_RequestGOPProductive.
        /// </summary>
        public void MenuItemDebug_RequestGOPProductiveEnd(object sender, RoutedEventArgs e)
        {
            CameraGridObjectViewModel cameraGridObject = GetSelectedCameraGridObjectViewModel();
            if (cameraGridObject != null)
            {
                cameraGridObject.CameraGridObject.CameraStreamMode = StreamMode.Reliable;
                cameraGridObject.CameraGridObject.MediaAgent.SetPlaybackSpeed(float.MaxValue);
                cameraGridObject.CameraGridObject.MediaAgent.NewMediaFrameEvent -= ((CameraGridObjectImpl)cameraGridObject.CameraGridObject).OnNewMediaFrameFromCamera;
                cameraGridObject.CameraGridObject.MediaAgent.NewMediaFrameEvent += MediaAgent_NewMediaFrameEvent;

                long timeDifferenceInTheFuture = 0;

                _tempGridObjectForRequestGopTime = TimeConversion.DateTimeToLong(new DateTime(2017, 9, 25, 15, 18, 26));

                Log.Info(nameof(MenuItemDebug_RequestGOPProductiveEnd), "ReadGroupOfPictures: " + TimeConversion.LongToDateTimeStringWithMillisec(_tempGridObjectForRequestGopTime - timeDifferenceInTheFuture));
                cameraGridObject.CameraGridObject.MediaAgent.ReadGroupOfPictures(_tempGridObjectForRequestGopTime - timeDifferenceInTheFuture);
            }
            else
            {
                Log.Info(nameof(MenuItemDebug_RequestGOPProductiveEnd), "no camera selected");
            }
        }

        /// <summary>
        /// Same GOP request with a hard-coded target instant four seconds before the one used by
        /// MenuItemDebug_RequestGOPProductiveEnd.
        /// </summary>
        public void MenuItemDebug_RequestGOPProductive(object sender, RoutedEventArgs e)
        {
            CameraGridObjectViewModel cameraGridObject = GetSelectedCameraGridObjectViewModel();
            if (cameraGridObject != null)
            {
                cameraGridObject.CameraGridObject.CameraStreamMode = StreamMode.Reliable;
                cameraGridObject.CameraGridObject.MediaAgent.SetPlaybackSpeed(float.MaxValue);
                cameraGridObject.CameraGridObject.MediaAgent.NewMediaFrameEvent -= ((CameraGridObjectImpl)cameraGridObject.CameraGridObject).OnNewMediaFrameFromCamera;
                cameraGridObject.CameraGridObject.MediaAgent.NewMediaFrameEvent += MediaAgent_NewMediaFrameEvent;

                long timeDifferenceInTheFuture = 0;

                _tempGridObjectForRequestGopTime = TimeConversion.DateTimeToLong(new DateTime(2017, 9, 25, 15, 18, 22));

                Log.Info(nameof(MenuItemDebug_RequestGOPProductive), "ReadGroupOfPictures: " + TimeConversion.LongToDateTimeStringWithMillisec(_tempGridObjectForRequestGopTime - timeDifferenceInTheFuture));
                cameraGridObject.CameraGridObject.MediaAgent.ReadGroupOfPictures(_tempGridObjectForRequestGopTime - timeDifferenceInTheFuture);
            }
            else
            {
                Log.Info(nameof(MenuItemDebug_RequestGOPProductive), "no camera selected");
            }
        }

        /// <summary>
        /// Same GOP request with a hard-coded target instant shortly after the two "productive"
        /// targets.
        /// </summary>
        public void MenuItemDebug_RequestGOPFailover(object sender, RoutedEventArgs e)
        {
            CameraGridObjectViewModel cameraGridObject = GetSelectedCameraGridObjectViewModel();
            if (cameraGridObject != null)
            {
                cameraGridObject.CameraGridObject.CameraStreamMode = StreamMode.Reliable;
                cameraGridObject.CameraGridObject.MediaAgent.SetPlaybackSpeed(float.MaxValue);
                cameraGridObject.CameraGridObject.MediaAgent.NewMediaFrameEvent -= ((CameraGridObjectImpl)cameraGridObject.CameraGridObject).OnNewMediaFrameFromCamera;
                cameraGridObject.CameraGridObject.MediaAgent.NewMediaFrameEvent += MediaAgent_NewMediaFrameEvent;

                long timeDifferenceInTheFuture = 0;

                _tempGridObjectForRequestGopTime = TimeConversion.DateTimeToLong(new DateTime(2017, 9, 25, 15, 19, 0));

                Log.Info(nameof(MenuItemDebug_RequestGOPFailover), "ReadGroupOfPictures: " + TimeConversion.LongToDateTimeStringWithMillisec(_tempGridObjectForRequestGopTime - timeDifferenceInTheFuture));
                cameraGridObject.CameraGridObject.MediaAgent.ReadGroupOfPictures(_tempGridObjectForRequestGopTime - timeDifferenceInTheFuture);
            }
            else
            {
                Log.Info(nameof(MenuItemDebug_RequestGOPFailover), "no camera selected");
            }
        }

        /// <summary>
        /// Same GOP request as the other fixed-time handlers, with its own hard-coded target.
        /// </summary>
        public void MenuItemDebug_RequestGOPFailoverEnd(object sender, RoutedEventArgs e)
        {
            CameraGridObjectViewModel cameraGridObject = GetSelectedCameraGridObjectViewModel();
            if (cameraGridObject != null)
            {
                cameraGridObject.CameraGridObject.CameraStreamMode = StreamMode.Reliable;
                cameraGridObject.CameraGridObject.MediaAgent.SetPlaybackSpeed(float.MaxValue);
                cameraGridObject.CameraGridObject.MediaAgent.NewMediaFrameEvent -= ((CameraGridObjectImpl)cameraGridObject.CameraGridObject).OnNewMediaFrameFromCamera;
                cameraGridObject.CameraGridObject.MediaAgent.NewMediaFrameEvent += MediaAgent_NewMediaFrameEvent;

                long timeDifferenceInTheFuture = 0;

                // Adding 20 to the converted value moves the target 20 ms past the whole second.
                _tempGridObjectForRequestGopTime = TimeConversion.DateTimeToLong(new DateTime(2017, 9, 25, 15, 35, 22)) + 20;

                Log.Info(nameof(MenuItemDebug_RequestGOPFailoverEnd), "ReadGroupOfPictures: " + TimeConversion.LongToDateTimeStringWithMillisec(_tempGridObjectForRequestGopTime - timeDifferenceInTheFuture));
                cameraGridObject.CameraGridObject.MediaAgent.ReadGroupOfPictures(_tempGridObjectForRequestGopTime - timeDifferenceInTheFuture);
            }
            else
            {
                Log.Info(nameof(MenuItemDebug_RequestGOPFailoverEnd), "no camera selected");
            }
        }

        /// <summary>
        /// Starts a buffered read of the last hour from the selected camera, at maximum speed and
        /// in reliable mode, with an empty frame-type list, -1 and 8192 as the remaining arguments.
        /// Frames go to MediaAgent_NewMediaFrameEvent2, which logs only video I-frames.
        /// DateTime.Now is read twice, so the start and end bounds come from two separate clock
        /// readings.
        /// </summary>
        public void MenuItemDebug_RequestPacketsOneHour(object sender, RoutedEventArgs e)
        {
            CameraGridObjectViewModel cameraGridObject = GetSelectedCameraGridObjectViewModel();
            if (cameraGridObject != null)
            {
                cameraGridObject.CameraGridObject.CameraStreamMode = StreamMode.Reliable;
                cameraGridObject.CameraGridObject.MediaAgent.SetPlaybackSpeed(float.MaxValue);
                cameraGridObject.CameraGridObject.MediaAgent.NewMediaFrameEvent -= ((CameraGridObjectImpl)cameraGridObject.CameraGridObject).OnNewMediaFrameFromCamera;
                cameraGridObject.CameraGridObject.MediaAgent.NewMediaFrameEvent += MediaAgent_NewMediaFrameEvent2;
                cameraGridObject.CameraGridObject.MediaAgent.StartBuffered(new List<FrameType>(), -1, TimeConversion.DateTimeToLong(DateTime.Now) - TimeConversion.MillisecondsIn(1, 0, 0, 0), TimeConversion.DateTimeToLong(DateTime.Now), 8192);
            }
            else
            {
                Log.Info(nameof(MenuItemDebug_RequestPacketsOneHour), "no camera selected");
            }
        }


        /// <summary>
        /// Same one-hour buffered read, but the frame-type list holds only FrameType.Audio, and
        /// every frame is logged by MediaAgent_NewMediaFrameEvent.
        /// </summary>
        public void MenuItemDebug_RequestPacketsOneHourAudio(object sender, RoutedEventArgs e)
        {
            CameraGridObjectViewModel cameraGridObject = GetSelectedCameraGridObjectViewModel();
            if (cameraGridObject != null)
            {
                cameraGridObject.CameraGridObject.CameraStreamMode = StreamMode.Reliable;
                cameraGridObject.CameraGridObject.MediaAgent.SetPlaybackSpeed(float.MaxValue);
                cameraGridObject.CameraGridObject.MediaAgent.NewMediaFrameEvent -= ((CameraGridObjectImpl)cameraGridObject.CameraGridObject).OnNewMediaFrameFromCamera;
                cameraGridObject.CameraGridObject.MediaAgent.NewMediaFrameEvent += MediaAgent_NewMediaFrameEvent;
                cameraGridObject.CameraGridObject.MediaAgent.StartBuffered(new List<FrameType> { FrameType.Audio }, -1, TimeConversion.DateTimeToLong(DateTime.Now) - TimeConversion.MillisecondsIn(1, 0, 0, 0), TimeConversion.DateTimeToLong(DateTime.Now), 8192);
            }
            else
            {
                Log.Info(nameof(MenuItemDebug_RequestGOP), "no camera selected");
            }
        }

        /// <summary>
        /// Resets the counter and subscribes Save200FramesCallback to the selected camera's media
        /// agent; the tile's own frame handler stays attached. A second click before the run ends
        /// subscribes the callback again, so each frame reaches it twice.
        /// </summary>
        public void MenuItemDebug_Save200Frames(object sender, RoutedEventArgs e)
        {
            _frameCounter = 0;
            CameraGridObjectViewModel cameraGridObject = GetSelectedCameraGridObjectViewModel();
            if (cameraGridObject != null)
            {
                cameraGridObject.CameraGridObject.MediaAgent.NewMediaFrameEvent += Save200FramesCallback;
            }
            else
            {
                Log.Info(nameof(MenuItemDebug_Save200Frames), "no camera selected");
            }
        }

        /// <summary>
        /// Ignores non-video frames. As long as nothing has been saved, it drops VideoPFrame
        /// frames, so the first saved frame is some other video type. It then saves frames 0 to 199
        /// into the TestFrames folder. The first video frame after the 200th unsubscribes the
        /// callback from the camera that is selected at that moment.
        /// </summary>
        private void Save200FramesCallback(MediaFrame obj)
        {
            if (obj.IsVideoFrame)
            {
                if (_frameCounter == 0 && obj.FrameType == FrameType.VideoPFrame)
                {
                    return;
                }

                if (_frameCounter < 200)
                {
                    if (_frameCounter == 0)
                    {
                        // Created only before the first frame; CreateDirectory does nothing if the
                        // folder already exists.
                        System.IO.Directory.CreateDirectory("TestFrames");
                    }

                    // File names combine the codec, "_frame_" and the counter, so a run produces
                    // names ending in _frame_0 through _frame_199 under TestFrames.
                    obj.SafeOptimizedMediaFrame("TestFrames\\" + obj.MediaCodec + "_frame_" + _frameCounter);
                    _frameCounter++;
                }
                else if (_frameCounter >= 200)
                {
                    CameraGridObjectViewModel cameraGridObject = GetSelectedCameraGridObjectViewModel();
                    if (cameraGridObject != null)
                    {
                        cameraGridObject.CameraGridObject.MediaAgent.NewMediaFrameEvent -= Save200FramesCallback;
                    }
                }
            }
        }

        /// <summary>
        /// Logging callback for the one-hour packet request; it writes one line per video I-frame
        /// and ignores every other frame type.
        /// </summary>
        private void MediaAgent_NewMediaFrameEvent2(MediaFrame obj)
        {
            if (obj.FrameType == FrameType.VideoIFrame)
            {
                Log.Info(nameof(MediaAgent_NewMediaFrameEvent2), "New IfRame: " + TimeConversion.LongToDateTimeStringWithMillisec(obj.TimeStamp));
            }
        }

        /// <summary>
        /// Logging callback shared by the GOP and single-frame handlers. An EndOfGop marker is
        /// logged as the start of a new GOP with its timestamp; any other frame is logged with its
        /// type and timestamp.
        /// </summary>
        private void MediaAgent_NewMediaFrameEvent(MediaFrame obj)
        {
            if (obj.FrameType == FrameType.EndOfGop)
            {
              Log.Info(nameof(MediaAgent_NewMediaFrameEvent), "End of GOP, new GOP at: " + TimeConversion.LongToDateTimeStringWithMillisec(obj.TimeStamp));
            }
            else
            {
              Log.Info(nameof(MediaAgent_NewMediaFrameEvent), string.Format("New Frame: {0} timestamp: {1}",  obj.FrameType, TimeConversion.LongToDateTimeStringWithMillisec(obj.TimeStamp)));
            }
        }

        /// <summary>
        /// Callback for the export agent. It logs every frame, and on the first non-EndOfGop frame
        /// after an export click it issues a single buffered read on _testMediaAgent covering 3000
        /// ms from the captured I-frame timestamp. For example, a first I-frame at time T leads to
        /// StartBuffered(T, T + 3000, false).
        /// </summary>
        private void MediaAgent_NewMediaFrameEvent3(MediaFrame obj)
        {
            if (obj.FrameType == FrameType.EndOfGop)
            {
              Log.Info(nameof(MediaAgent_NewMediaFrameEvent3), "End of GOP, new GOP at: " + TimeConversion.LongToDateTimeStringWithMillisec(obj.TimeStamp));
            }
            else
            {
              // The timestamp is captured before the flag is set below, so only a video I-frame
              // arriving as the first frame is recorded. If the first frame is of another type and
              // nothing was captured before, the buffered read starts at 0.
              if (_iFrameTimstamp == 0L && !_startBufferedRequested && obj.FrameType == FrameType.VideoIFrame)
                _iFrameTimstamp = obj.TimeStamp;
              Log.Info(nameof(MediaAgent_NewMediaFrameEvent3), string.Format("New Frame: {0} timestamp: {1}", obj.FrameType, TimeConversion.LongToDateTimeStringWithMillisec(obj.TimeStamp)));
              // Every later frame returns here, after being logged, without issuing another
              // request.
              if (_startBufferedRequested)
                return;
              _startBufferedRequested = true;
              _testMediaAgent.StartBuffered(_iFrameTimstamp, _iFrameTimstamp + 3000L, false);
            }
        }

        /// <summary>
        /// Calls Init on the selected tile's CameraGridObjectImpl to set it up again. Tiles backed
        /// by another implementation are silently skipped, and a log line is written only when no
        /// camera is selected.
        /// </summary>
        public void MenuItemDebug_Reinit(object sender, RoutedEventArgs e)
        {
            CameraGridObjectViewModel cameraGridObject = GetSelectedCameraGridObjectViewModel();
            if (cameraGridObject != null)
            {
                CameraGridObjectImpl gridObjectImpl = cameraGridObject.CameraGridObject as CameraGridObjectImpl;
                if (gridObjectImpl != null)
                {
                    gridObjectImpl.Init();
                }
            }
            else
            {
                Log.Info(nameof(MenuItemDebug_Reinit), "no camera selected");
            }
        }

        /// <summary>
        /// Announces one VideoSourceArchiveOperation event for each camera entity in the main
        /// window's selected grid layer, filled with the current user's IDs and names and the
        /// tile's media time. Afterwards it stops the selected camera's agent and starts a buffered
        /// audio-only read of the last five minutes at maximum speed.
        /// </summary>
        public void MenuItemDebug_AnnounceArchiveOperations(object sender, RoutedEventArgs e)
        {
            foreach (GridObjectViewModel gridObject in ApplicationViewModel.ViewModel.MainWindow.GetGridLayersViewModel().SelectedGridLayerViewModel.GridObjects)
            {
                var installationId = gridObject.InstallationID;
                var entityId = gridObject.EntityID;
                var entity = InstallationManager.GetLightweightEntity(installationId, entityId);
                // Grid objects whose entity cannot be found or is not a camera entity type produce
                // no event.
                if(entity == null || !entity.IsEqualOrSubtypeOf(EntityType.CameraEntity)) continue;

                var installationFacade = InstallationManager.GetInstance().GetInstallation(installationId);

                var archiveOperationsEvent = new VideoSourceArchiveOperation()
                {
                    InstallationID = installationId,
                    EventID = InstallationManager.GetNextId(installationId),
                    Time = DateTime.Now,
                    CauseID = installationFacade.AuthAgent.CurrentUserID,
                    SolneDorUser = installationFacade.AuthAgent.GetCurrentUserName(),
                    SourceID = entityId,
                    VideoSourceName = entity.Name,
                    MediaTime = GetGridObjectTime(gridObject),
                    ActiveDirectoryUser = installationFacade.AuthAgent.CurrentUserActiveDirectoryName
                };

                // Events are sent through the event agent of the installation the grid object
                // belongs to, so objects from several installations are announced to their own
                // installations.
                installationFacade.EventAgent.Announce(archiveOperationsEvent);
            }
            
            CameraGridObjectViewModel cameraGridObject = GetSelectedCameraGridObjectViewModel();
            if (cameraGridObject != null)
            {
                cameraGridObject.CameraGridObject.CameraStreamMode = StreamMode.Reliable;
                // The agent is stopped before the speed change and the new buffered read, so the
                // audio read starts from a stopped stream.
                cameraGridObject.CameraGridObject.MediaAgent.Stop();
                cameraGridObject.CameraGridObject.MediaAgent.SetPlaybackSpeed(float.MaxValue);

                cameraGridObject.CameraGridObject.MediaAgent.StartBuffered(new List<FrameType> { FrameType.Audio }, -1, TimeConversion.DateTimeToLong(DateTime.Now) - TimeConversion.MillisecondsIn(0, 5, 0, 0), TimeConversion.DateTimeToLong(DateTime.Now), 8192);
            }
            else
            {
                Log.Info(nameof(MenuItemDebug_AnnounceArchiveOperations), "no camera selected");
            }
        }
        
        /// <summary>
        /// Returns the tile's playback time for camera tiles and -1 for any other grid object,
        /// which becomes the event's MediaTime.
        /// </summary>
        private long GetGridObjectTime(GridObjectViewModel go)
        {
            var cameraObject = go as CameraGridObjectViewModel;
            if (cameraObject == null)
                return -1;
            return cameraObject.Time;
        }

        /// <summary>
        /// Starts resource-statistics collection first, then shows it, so the view has data being
        /// gathered when it opens.
        /// </summary>
        private void Debug_ResourceStatistic(object sender, RoutedEventArgs e)
        {
            ApplicationViewModel.ViewModel.StartResourceStatistics();
            ApplicationViewModel.ViewModel.ShowResourceStatistics();
        }

        /// <summary>
        /// Runs ten rounds of GC.Collect, waiting for pending finalizers, and a 10 ms sleep on a
        /// started Task, so the UI thread is not blocked; a full run takes at least 100 ms. The
        /// task is not awaited, and nothing observes its outcome.
        /// </summary>
        private void Debug_ForceGCCollect(object sender, RoutedEventArgs e)
        {
            Task t = new Task(() =>
                {
                    for (int i = 0; i < 10; i++)
                    {
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                        // ReSharper disable once PossiblyMistakenUseOfThreadSleep
                        Thread.Sleep(10);
                    }
                });
            t.Start();
        }


        private void Debug_DumpDirectshowObjects(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Blocks the calling UI thread for 5000 ms, so the client stops responding to input and
        /// rendering for that time.
        /// </summary>
        private void Debug_FreezeUIThread(object sender, RoutedEventArgs e)
        {
            Thread.Sleep(5000);
        }

        /// <summary>
        /// Calls Win32 InvalidateRect on the main window handle with a null rectangle, which
        /// invalidates the whole client area; true asks for the background to be erased before the
        /// repaint.
        /// </summary>
        private void Debug_ForceRepaint(object sender, RoutedEventArgs e)
        {
            WindowInteropHelper w = new WindowInteropHelper(DelegateUtils.MainWindow);
            NativeMethods.InvalidateRect(w.Handle, IntPtr.Zero, true);
        }

        /// <summary>
        /// The log file is taken from a "log" folder that sits next to the default configuration
        /// folder (one level up via ".."), then opened through Process.Start.
        /// </summary>
        private void MenuItemDebug_ShowClientLogfile(object sender, RoutedEventArgs e)
        {
          Process.Start(Path.Combine(ConfigurationManager.GetDefaultFolderName(), ".." + Path.DirectorySeparatorChar + "log", "client.log"));
        }

        /// <summary>
        /// Opens client.conf.xml from the default configuration folder through Process.Start.
        /// </summary>
        private void MenuItemDebug_ShowClientConfigfile(object sender, RoutedEventArgs e)
        {
          Process.Start(Path.Combine(ConfigurationManager.GetDefaultFolderName(), "client.conf.xml"));
        }

        /// <summary>
        /// Always targets the first grid object of the first surveillance-mode layer, not the
        /// selected tile, and passes x and y unchanged to SetCenterPTZ. If that object is not a
        /// camera tile, nothing happens; if the layer list or object list is empty, the indexing
        /// throws.
        /// </summary>
        private void DebugCenterPTZ(int x, int y)
        {
            CameraGridObjectViewModel cameraGridObject = ApplicationViewModel.ViewModel.MainWindow.SurveillenceModeGridLayers.GridLayerViewModels[0].GridObjects[0] as CameraGridObjectViewModel;
            if (cameraGridObject != null)
            {
                cameraGridObject.CameraGridObject.MediaAgent.SetCenterPTZ(x, y);
            }
        }

        void MenuItemDebug_MiscDebuggingEntry(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Toggles the status of the first SPC area trigger found: 0 becomes 1 and any other value
        /// becomes 0, so a status of 2 is set to 0. A dialog then shows the old and new values and
        /// the returned error as text.
        /// </summary>
        void MenuItemDebug_SPCStatus(object sender, RoutedEventArgs e)
        {
            var spcAreas = InstallationManager.GetLightweightEntitiesByType(EntityType.SPCAreaTriggers);
            // Both a null result and an empty list lead to the "not found" dialog before the [0]
            // index is used.
            if (spcAreas == null || spcAreas.Count == 0)
            {
                VmsDialogs.ShowInfo("No spc area triggers found", string.Empty);
                return;
            }
            var spcArea = spcAreas[0];
            int oldStatus = spcArea.Status;
            int newStatus = oldStatus == 0 ? 1 : 0;
            Error error = SPCHelper.SetState(spcArea.InstallationID, spcArea.ID, newStatus);
            VmsDialogs.ShowInfo(string.Format("Set status of {0} ({1}) from {2} to {3}", spcArea.Name, spcArea.ID.FormatAsIDWithOriginalValue(), oldStatus, newStatus), error.ToString());
        }

        /// <summary>
        /// Resets all alarms of the first SPC area trigger found and shows the returned error as
        /// text. With no triggers it only shows the "not found" dialog.
        /// </summary>
        void MenuItemDebug_SPCReset(object sender, RoutedEventArgs e)
        {
            var spcAreas = InstallationManager.GetLightweightEntitiesByType(EntityType.SPCAreaTriggers);
            if (spcAreas == null || spcAreas.Count == 0)
            {
                VmsDialogs.ShowInfo("No spc area triggers found", string.Empty);
                return;
            }
            var spcArea = spcAreas[0];
            Error error = SPCHelper.ResetAllAlarms(spcArea.InstallationID, spcArea.ID);
            VmsDialogs.ShowInfo(string.Format("Reset all alarms of {0} ({1})", spcArea.Name, spcArea.ID.FormatAsIDWithOriginalValue()), error.ToString());
        }

    }

}
