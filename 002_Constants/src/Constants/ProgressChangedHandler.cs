namespace Constants {
	delegate void ProgressChangedHandler(object sender, ChangeEventArgs e);
}
