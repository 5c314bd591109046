namespace Constants {
	delegate bool ProgressCallback(long current, long count, string msg, int update);
}
