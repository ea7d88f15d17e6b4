/// <summary>
/// Receives the input string when a network error dialog's OK press ends.
/// </summary>
public interface ShowNetWorkErrorDelegate
{
	void OnBtnOkDownEnd(string input);
}
