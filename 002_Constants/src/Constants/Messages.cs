using System;

namespace Constants
{
	internal sealed class Messages
	{
		public const string ErrorTitle = "Error";

		public const string NotImplementedText = "Not implemented";

		public const string NotSupportedText = "Not supported";

		public const string GCodeErrorText = "Error in GCode!";

		public const string EvaluationVersionTitle = "Evaluation Version";

		public const string EvaluationVersionText = "Evaluation version! \r\n\r\nThis is limited evaluation version.\r\nAfter registration all limitations will be removed.";

		public const string ExpiredText = "This version is expired. Program is truncated!";

		public const string CommandLimitMessage = "Only {0} commands send to controller!";

		public const string LicenseActivatedText = "License activated successfully!";

		public const string UpgradeFirmwareText = "Please upgrade firmware to version";

		public const string MachineRunningText = "Machine is running!";

		public const string OutOfBoundariesText = "Program is out of machine boundaries!";

		public const string ProgramPausedText = "Program is paused!";

		public const string ResumeQuestionText = "Do you want to resume program?";

		// No language tables are loaded (ResourceIndex.GetLanguageIdx): the fallback is the text.
		public static string Translate(int languageIdx, string key, string fallback)
		{
			return fallback;
		}
	}
}
