/*
 * Holds the program's shared services, forms and flags in static fields, and starts the program.
 * The static constructor runs before Main. It fills the flags, the user data folder name, the
 * machine name, the shutdown event and the device record. Main then creates the remaining
 * services, loads settings and runs MainForm2 until it closes, then saves the settings. Getters
 * for services created in Main return null until Main reaches them, and they stay null if Main
 * returns early.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Constants {
	internal static class AppState {
		private static ManualResetEvent shutdownSignal;

		private static DeviceInfo recordStore;

		private static MotionBuffer moveQueue;

		private static NodeRegistry pathSource;

		private static MotionController scheduler;

		private static AlarmList renderer;

		private static Tracker tracker;

		private static ProbeService probeService;

		private static NetworkClient motionHost;

		private static HardwarePort hardwarePort;

		private static UiBridge uiBridge;

		private static TreeBrowserForm dispatcher;

		private static LogForm notifier;

		private static Profile profile;

		private static MainForm2 reporter;

		private static Stream logStream;

		private static string machineId;

		private static bool isReady;

		private static string userDataDir;

		private static ResourceIndex pathResolver;

		private static string installDir;

		public static CpuUsageSampler mainSession;

		private static bool isLicensed;

		private static bool isDemo;

		private static bool isTrial;

		static AppState() {
			// Each flag is true when its loaded integer is nonzero.
			isLicensed = ResourceLoader.GetInt32(33640) != 0;
			isDemo = ResourceLoader.GetInt32(33644) != 0;
			isTrial = ResourceLoader.GetInt32(33648) != 0;
			mainSession = new CpuUsageSampler();
			userDataDir = ResourceHolder.GetString(16002);
			machineId = Environment.MachineName;
			logStream = null;
			reporter = null;
			// The event starts signaled or unsignaled depending on whether its loaded integer is
			// nonzero.
			shutdownSignal = new ManualResetEvent(ResourceLoader.GetInt32(33652) != 0);
			notifier = null;
			dispatcher = null;
			recordStore = new DeviceInfo();
		}

		public static bool IsLicensed {
			get { return isLicensed; }
			set { isLicensed = value; }
		}

		public static bool IsDemo {
			get { return isDemo; }
			set { isDemo = value; }
		}

		public static bool IsTrial {
			get { return isTrial; }
			set { isTrial = value; }
		}

		public static ResourceIndex PathResolver {
			get { return pathResolver; }
		}

		public static string InstallDir {
			get { return installDir; }
		}

		public static string UserDataDir {
			get { return userDataDir; }
		}

		/// <summary>
		/// Stays false until Main has built every service and the main form, just before the
		/// message loop starts.
		/// </summary>
		public static bool IsReady {
			get { return isReady; }
		}

		public static string MachineId {
			get { return machineId; }
		}

		public static Stream LogStream {
			get { return logStream; }
		}

		public static MainForm2 Reporter {
			get { return reporter; }
			set { reporter = value; }
		}

		public static ManualResetEvent ShutdownSignal {
			get { return shutdownSignal; }
		}

		public static LogForm Notifier {
			get { return notifier; }
			set { notifier = value; }
		}

		public static TreeBrowserForm Dispatcher {
			get { return dispatcher; }
			set { dispatcher = value; }
		}

		public static DeviceInfo RecordStore {
			get { return recordStore; }
		}

		internal static MotionBuffer MoveQueue {
			get { return moveQueue; }
		}

		public static NodeRegistry PathSource {
			get { return pathSource; }
		}

		internal static MotionController Scheduler {
			get { return scheduler; }
		}

		internal static AlarmList Renderer {
			get { return renderer; }
		}

		internal static UiBridge UiBridge {
			get { return uiBridge; }
		}

		internal static HardwarePort HardwarePort {
			get { return hardwarePort; }
		}

		internal static NetworkClient MotionHost {
			get { return motionHost; }
		}

		internal static ProbeService ProbeService {
			get { return probeService; }
		}

		internal static Tracker Tracker {
			get { return tracker; }
		}

		public static Profile Profile {
			get { return profile; }
			set { profile = value; }
		}

		/// <summary>
		/// Turns the null test into 1 or 0 and compares it with a loaded integer, so the result
		/// follows that integer and not the null test alone.
		/// </summary>
		public static bool IsProfileMissing {
			get { return (profile == null ? 1 : 0) == ResourceLoader.GetInt32(33628); }
		}

		public static DeviceWatcher Diagnostics {
			get { return diagnostics; }
			set { diagnostics = value; }
		}

		private static DeviceWatcher diagnostics;

		[STAThread]
		public static void Main(string[] args) {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// The install folder is the directory holding this assembly's file. userDataDir is
			// combined under it, and CreateDirectory does nothing if the folder already exists.
			installDir = Path.GetDirectoryName(typeof(AppState).Assembly.Location);
			Directory.CreateDirectory(Path.Combine(installDir, userDataDir));
			// Only the first argument is used. It is made absolute so it does not depend on the
			// working directory.
			string fileName = args.Length > 0 ? Path.GetFullPath(args[0]) : null;
			// When WindowNative.HandOver accepts the file, Main returns before creating any
			// service or form, which leaves every service getter null.
			if (fileName != null && WindowNative.HandOver(fileName))
				return;
			pathResolver = new ResourceIndex();
			scheduler = new MotionController();
			probeService = new ProbeService();
			moveQueue = new MotionBuffer();
			pathSource = new NodeRegistry();
			renderer = new AlarmList();
			tracker = new Tracker();
			motionHost = new NetworkClient();
			hardwarePort = new HardwarePort();
			uiBridge = new UiBridge();
			// Settings are in place before the form is created. Move2 and ArcMotion read
			// DefaultUnits.Settings when their properties are used.
			DefaultUnits.Settings = IxvoRo.Setting.Load();
			reporter = new MainForm2();
			reporter.LoadFile = fileName;
			reporter.AllowShow = true;
			isReady = true;
			// Blocks until the main form closes. Settings are saved only when Run returns
			// normally, so an exception escaping the loop skips the save.
			Application.Run(reporter);
			DefaultUnits.Settings.Save();
		}
	}
}
