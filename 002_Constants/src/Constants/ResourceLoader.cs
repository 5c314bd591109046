using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Constants {
	// The constants blob: one "id=value" line a constant, in Constants.txt embedded in the program.
	internal static class ResourceLoader {
		private static readonly Dictionary<int, string> values = Read();

		private static Dictionary<int, string> Read() {
			Dictionary<int, string> result = new Dictionary<int, string>();
			using (StreamReader reader = new StreamReader(typeof(ResourceLoader).Assembly.GetManifestResourceStream("Constants.txt"))) {
				string line;
				while ((line = reader.ReadLine()) != null) {
					int eq = line.IndexOf('=');
					if (eq > 0 && !line.StartsWith("#"))
						result[int.Parse(line.Substring(0, eq), CultureInfo.InvariantCulture)] = line.Substring(eq + 1);
				}
			}
			return result;
		}

		internal static string GetText(int id) {
			string value;
			if (!values.TryGetValue(id, out value))
				throw new KeyNotFoundException("Constant " + id + " is missing from Constants.txt");
			return value;
		}

		public static int GetInt32(int id) => int.Parse(GetText(id), CultureInfo.InvariantCulture);

		public static double GetDouble(int id) => double.Parse(GetText(id), CultureInfo.InvariantCulture);

		public static float GetSingle(int id) => float.Parse(GetText(id), CultureInfo.InvariantCulture);
	}

	internal static class ResourceHolder {
		public static string GetString(int id) => ResourceLoader.GetText(id).Replace("\\n", "\n");
	}
}
